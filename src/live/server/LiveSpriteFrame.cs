/*
 * Holds the per-frame state that LiveSprite keeps across update passes: the image path and id set
 * by reload, the image's last seen modification time and CRC32, and any bytes loaded during the
 * current pass. The dynamic __hx_ overrides expose these five fields by hash.
 */
using System;

namespace live.server
{
	using haxe.io;
	using haxe.lang;
	
	public class LiveSpriteFrame : HxObject
	{
		public LiveSpriteFrame(EmptyObject empty)
		{
		}
		
		
		public LiveSpriteFrame()
		{
			unchecked
			{
				LiveSpriteFrame.__hx_ctor_live_server_LiveSpriteFrame(this);
			}
		}
		
		
		/// <summary>
		/// Starting with time 0 means the first successful stat with a positive time makes update
		/// read the image.
		/// </summary>
		protected static void __hx_ctor_live_server_LiveSpriteFrame(LiveSpriteFrame __hx_this)
		{
			__hx_this.bytes = null;
			__hx_this.hash = 0;
			__hx_this.time = 0;
			__hx_this.id = null;
			__hx_this.path = null;
		}
		
		
		public string path;
		
		public string id;
		
		/// <summary>
		/// Milliseconds since the epoch of the last image read; 0 after a failed stat, so the next
		/// success rereads the file.
		/// </summary>
		public double time;
		
		/// <summary>
		/// CRC32 of the last bytes read; it is compared only when the mtime advances, to tell a
		/// real content change from a touched file.
		/// </summary>
		public int hash;
		
		/// <summary>
		/// Non-null only within an update pass, between reading the file and either building the
		/// payload or finding no change.
		/// </summary>
		public Bytes bytes;
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1158164430:
					{
						this.hash = ((int) (value) );
						return value;
					}
					
					
					case 1291635725:
					{
						this.time = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Untyped writes by field hash; bytes is cast directly, while the others convert through
		/// the Runtime helpers.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1033373803:
					{
						this.bytes = ((Bytes) value );
						return value;
					}
					
					
					case 1158164430:
					{
						this.hash = ((int) (Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1291635725:
					{
						this.time = ((double) (Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 23515:
					{
						this.id = Runtime.toString(value);
						return value;
					}
					
					
					case 1246881189:
					{
						this.path = Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1033373803:
					{
						return this.bytes;
					}
					
					
					case 1158164430:
					{
						return this.hash;
					}
					
					
					case 1291635725:
					{
						return this.time;
					}
					
					
					case 23515:
					{
						return this.id;
					}
					
					
					case 1246881189:
					{
						return this.path;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1158164430:
					{
						return ((double) (this.hash) );
					}
					
					
					case 1291635725:
					{
						return this.time;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(Array<string> baseArr)
		{
			baseArr.push("bytes");
			baseArr.push("hash");
			baseArr.push("time");
			baseArr.push("id");
			baseArr.push("path");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}
