/*
 * Two function objects that share a LiveRoom's name-to-content cache, ccCache. The first is called
 * with a regex match whose group 1 is a file name relative to the room's dir. It records the
 * file's full path and time in extraFiles and stores its text in ccCache; when check is set, it
 * also feeds the file's bytes into the running CRC in crc1[0]. Any failure sets ccError[0]. The
 * second returns a file's text by name, loading and caching it on a miss. The captured arrays are
 * used only at index 0, so updates reach the code that built them.
 */
namespace live.server {
	public class LiveRoom_update2_212__Fun : global::haxe.lang.Function {
		public LiveRoom_update2_212__Fun(global::haxe.ds.StringMap<double> fileTimes, global::haxe.crypto.Crc32[] crc1, bool check, bool[] ccError, global::haxe.ds.StringMap<string> ccCache, global::live.server.LiveRoom _gthis) : base(1, 0) {
			this.fileTimes = fileTimes;
			this.crc1 = crc1;
			this.check = check;
			this.ccError = ccError;
			this.ccCache = ccCache;
			this._gthis = _gthis;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::EReg match = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::EReg) (((object) (__fn_float1) )) ) : ((global::EReg) (__fn_dyn1) ));
				string fn = match.matched(1);
				try {
					string fullpath = global::haxe.io.Path.join(new global::Array<string>(new string[]{this._gthis.dir, fn}));
					if (global::sys.FileSystem.exists(fullpath)) {
						// A time already in fileTimes wins. Otherwise the file's mtime is
						// converted to milliseconds: UTC ticks minus Date.epochTicks, divided by
						// 10,000 ticks per millisecond, so 10,000,000 ticks past it give 1000.
						global::haxe.lang.Null<double> mtime = this.fileTimes.get(fullpath);
						if (!( mtime.hasValue )) {
							global::Date date = ((global::Date) (global::haxe.lang.Runtime.getField(global::sys.FileSystem.stat(fullpath), "mtime", 262801146, true)) );
							mtime = new global::haxe.lang.Null<double>(((double) ( ( ((long) ( System.TimeZone.CurrentTimeZone.ToUniversalTime(date.date).Ticks - Date.epochTicks ) ) ) / 10000.0 )), true);
						}
						
						this._gthis.extraFiles.push(new global::haxe.lang.DynamicObject(new int[]{1246881189, 1291635725}, new object[]{fullpath, mtime.toDynamic()}, new int[]{}, new double[]{}));
						if (this.check) {
							// With check set, the file is read once as bytes, which serve both the
							// CRC and the cached text.
							global::haxe.io.Bytes bytes = global::sys.io.File.getBytes(fullpath);
							{
								#line 230 "src/live/server/LiveRoom.hx"
								byte[] bytes1 = bytes.b;
								#line 230 "src/live/server/LiveRoom.hx"
								int i = 0;
								#line 230 "src/live/server/LiveRoom.hx"
								int len = bytes.length;
								#line 230 "src/live/server/LiveRoom.hx"
								while (( i < len )) {
									#line 230 "src/live/server/LiveRoom.hx"
									int i1 = ((int) (i++) );
									#line 230 "src/live/server/LiveRoom.hx"
									// Bitwise CRC step without a lookup table: the low byte of the
									// running value XORed with the data byte is shifted eight
									// times, then merged with the running value shifted right by
									// 8. The uint casts make every shift unsigned, and unchecked
									// lets the ints wrap.
									int i2 = ( ( this.crc1[0].crc ^ ((int) (bytes1[i1]) ) ) & 255 );
									#line 230 "src/live/server/LiveRoom.hx"
									for (int bit = 0; bit < 8; bit++) {
										#line 230 "src/live/server/LiveRoom.hx"
										i2 = ( ((int) ( ((uint) (i2) ) >> 1 )) ^ ( -( i2 & 1 ) & -306674912 ) );
									}
									
									#line 230 "src/live/server/LiveRoom.hx"
									this.crc1[0].crc = ( ((int) ( ((uint) (this.crc1[0].crc) ) >> 8 )) ^ i2 );
								}
								
							}
							
							string str = bytes.toString();
							this.ccCache.set(fn, str);
						}
						else {
							string content = global::sys.io.File.getContent(fullpath);
							this.ccCache.set(fn, content);
						}
						
					}
					else {
						// A missing file is cached as an empty string and not added to extraFiles;
						// the second function then returns it without touching the disk.
						this.ccCache.set(fn, "");
					}
					
				}
				catch (global::System.Exception __ex__) {
					// Any failure, including one after extraFiles was already extended, is only
					// reported: the message is printed, ccError[0] is set and the match is left
					// without a cache entry.
					global::haxe.NativeStackTrace.exception = __ex__;
					global::System.Console.WriteLine((("Couldn\'t retrieve contents of " + this._gthis.name) + ":") + fn + ".");
					this.ccError[0] = true;
				}
				
			}
			
			return null;
		}
		
		public global::haxe.ds.StringMap<double> fileTimes;
		
		public global::haxe.crypto.Crc32[] crc1;
		
		public bool check;
		
		public bool[] ccError;
		
		public global::haxe.ds.StringMap<string> ccCache;
		
		public global::live.server.LiveRoom _gthis;
	}
	
	
	public class LiveRoom_update2_241__Fun : global::haxe.lang.Function {
		public LiveRoom_update2_241__Fun(global::haxe.ds.StringMap<string> ccCache, global::live.server.LiveRoom _gthis) : base(1, 0) {
			this.ccCache = ccCache;
			this._gthis = _gthis;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				string name = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? haxe.lang.Runtime.toString((object) (__fn_float1)) : haxe.lang.Runtime.toString(__fn_dyn1));
				// A null or empty name gives "" without touching the cache.
				if ((name == default(string)) || global::haxe.lang.Runtime.eq(name, "")) {
					return "";
				}
				else {
					string content = ((string) (this.ccCache.get(name).@value) );
					if (content == default(string)) {
						string file = global::haxe.io.Path.join(new global::Array<string>(new string[]{this._gthis.dir, name}));
						if (global::sys.FileSystem.exists(file)) {
							content = global::sys.io.File.getContent(file);
						}
						else {
							content = "";
						}
						
						// Later calls for the same name return this cached text even if the file
						// changes on disk.
						this.ccCache.set(name, content);
					}
					
					return content;
				}
			}
		}
		
		public global::haxe.ds.StringMap<string> ccCache;
		
		public global::live.server.LiveRoom _gthis;
	}
	
	
}
