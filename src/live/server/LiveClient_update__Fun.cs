/*
 * Factories handed to LiveClient.sync, each turning a listed name (and for curves, the listed
 * item) into a new tracker. The tracker's file path is built from the name and, except for
 * included files, from v2, which picks the folder layout. With v2 the path is folder/NAME/NAME.yy,
 * otherwise folder/NAME.kind plus an extension. Each path is passed through LiveClient.longen to
 * join it onto the project folder, and each closure keeps its LiveClient in _gthis.
 * LiveClient_update_158__Fun works differently: it splits a "name-steps" string into a record, and
 * one shared instance of it lives in __hx_current.
 */
namespace live.server {
	public class LiveClient_update_144__Fun : global::haxe.lang.Function {
		public LiveClient_update_144__Fun(bool v2, global::live.server.LiveClient _gthis) : base(2, 0) {
			this.v2 = v2;
			this._gthis = _gthis;
		}
		/// <summary>
		/// Called as (name, item); each argument is taken from its object slot, or from its double
		/// slot when the object slot holds Runtime.undefined.
		/// </summary>
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			string spriteName = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1));
			// Example: the name player gives sprites/player/player.yy with v2, and
			// sprites/player.sprite.gmx otherwise.
			return new global::live.server.LiveSprite(spriteName, this._gthis.longen(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("sprites/", spriteName), (this.v2 ? "/" : ".")), (this.v2 ? spriteName : "sprite")), (this.v2 ? ".yy" : ".gmx"))));
		}
		
		public bool v2;
		
		public global::live.server.LiveClient _gthis;
	}
	
	
	public class LiveClient_update_147__Fun : global::haxe.lang.Function {
		public LiveClient_update_147__Fun(bool v2, global::live.server.LiveClient _gthis) : base(2, 0) {
			this.v2 = v2;
			this._gthis = _gthis;
		}
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			string name = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1));
			// The older shader path gets no extension: water becomes shaders/water.shader, while
			// v2 gives shaders/water/water.yy.
			return new global::live.server.LiveShader(name, this._gthis.longen(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("shaders/", name), (this.v2 ? "/" : ".")), (this.v2 ? name : "shader")), (this.v2 ? ".yy" : ""))));
		}
		
		public bool v2;
		
		public global::live.server.LiveClient _gthis;
	}
	
	
	public class LiveClient_update_150__Fun : global::haxe.lang.Function {
		public LiveClient_update_150__Fun(bool v2, global::live.server.LiveClient _gthis) : base(2, 0) {
			this.v2 = v2;
			this._gthis = _gthis;
		}
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			string roomName = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1));
			// Rooms also receive the client's buildDate, which LiveRoom keeps as its first known
			// file time. The .yy or .gmx ending then decides whether LiveRoom takes its update2 or
			// update1 path.
			return new global::live.server.LiveRoom(roomName, this._gthis.longen(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("rooms/", roomName), (this.v2 ? "/" : ".")), (this.v2 ? roomName : "room")), (this.v2 ? ".yy" : ".gmx"))), ((double) (this._gthis.buildDate) ));
		}
		
		public bool v2;
		
		public global::live.server.LiveClient _gthis;
	}
	
	
	public class LiveClient_update_153__Fun : global::haxe.lang.Function {
		public LiveClient_update_153__Fun(bool v2, global::live.server.LiveClient _gthis) : base(2, 0) {
			this.v2 = v2;
			this._gthis = _gthis;
		}
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			string name = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1));
			// Example: the name track gives paths/track/track.yy with v2, and paths/track.path.gmx
			// otherwise.
			return new global::live.server.LivePointPath(name, this._gthis.longen(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("paths/", name), (this.v2 ? "/" : ".")), (this.v2 ? name : "path")), (this.v2 ? ".yy" : ".gmx"))));
		}
		
		public bool v2;
		
		public global::live.server.LiveClient _gthis;
	}
	
	
	public class LiveClient_update_156__Fun : global::haxe.lang.Function {
		public LiveClient_update_156__Fun(bool v2, global::live.server.LiveClient _gthis) : base(2, 0) {
			this.v2 = v2;
			this._gthis = _gthis;
		}
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			// The second argument is the record made by LiveClient_update_158__Fun, so the item is
			// read here as well as the name.
			object item = (__fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((object) (__fn_float2)) : ((object) (__fn_dyn2) ));
			string name = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1));
			// The steps count is read from the item's steps field and cut to int.
			return new global::live.server.LiveAnimCurve(name, this._gthis.longen(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("animcurves/", name), (this.v2 ? "/" : ".")), (this.v2 ? name : "animcurve")), (this.v2 ? ".yy" : ".gmx"))), ((int) (global::haxe.lang.Runtime.getField_f(item, "steps", 68058023, true)) ));
		}
		
		public bool v2;
		
		public global::live.server.LiveClient _gthis;
	}
	
	
	public class LiveClient_update_158__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Takes one argument and captures nothing, so one instance can be shared through
		/// __hx_current.
		/// </summary>
		public LiveClient_update_158__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				string item = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1));
				// The string is split at the first '-': "wave-32" gives name "wave" and steps 32,
				// and "wave" with no dash gives steps 16.
				int idStart = global::haxe.lang.StringExt.indexOf(item, "-", default(global::haxe.lang.Null<int>));
				string objectName = (idStart >= 0 ? ((string) (global::haxe.lang.StringExt.substring(item, 0, new global::haxe.lang.Null<int>(idStart, true)))) : item);
				// Text after the dash that Std.parseInt cannot read leaves steps null.
				global::haxe.lang.Null<int> idTag = (idStart >= 0 ? global::Std.parseInt(global::haxe.lang.StringExt.substring(item, ((int) (idStart + 1) ), default(global::haxe.lang.Null<int>))) : new global::haxe.lang.Null<int>(16, true));
				// The two hashes pair with the steps and name fields that the curve factory and
				// LiveClient.sync read back.
				int[] fieldHashes = new int[2];
				fieldHashes[0] = 68058023;
				fieldHashes[1] = 1224700491;
				object[] fieldValues = new object[2];
				fieldValues[0] = idTag.toDynamic();
				fieldValues[1] = ((object) (objectName) );
				return new global::haxe.lang.DynamicObject(fieldHashes, fieldValues, new int[]{}, new double[]{});
			}
		}
		
		/// <summary>
		/// Created on first use by LiveClient.update and reused by every later call.
		/// </summary>
		public static global::live.server.LiveClient_update_158__Fun __hx_current;
	}
	
	
	public class LiveClient_update_164__Fun : global::haxe.lang.Function {
		public LiveClient_update_164__Fun(global::live.server.LiveClient _gthis) : base(2, 0) {
			this._gthis = _gthis;
		}
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			string name = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1));
			// Included files use the same path in both layouts: a.txt gives datafiles/a.txt.
			return new global::live.server.LiveIncludedFile(name, this._gthis.longen(global::haxe.lang.Runtime.concat("datafiles/", name)));
		}
		
		public global::live.server.LiveClient _gthis;
	}
	
	
}
