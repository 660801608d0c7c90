namespace live.server {
	/// <summary>
	/// One running game: its build time, the live scopes' code it has, and one tracker per sprite,
	/// shader, room, path, animation curve and included file that it follows.
	/// </summary>
	public class LiveClient : haxe.lang.HxObject {
		public double buildDate;
		public haxe.ds.StringMap<int> codeHashes;
		public haxe.ds.StringMap<object> sprites;
		public haxe.ds.StringMap<object> shaders;
		public haxe.ds.StringMap<object> rooms;
		public haxe.ds.StringMap<object> paths;
		public haxe.ds.StringMap<object> curves;
		public haxe.ds.StringMap<object> files;

		public LiveClient(double buildDate) {
			this.buildDate = buildDate;
			this.codeHashes = new haxe.ds.StringMap<int>();
			this.sprites = new haxe.ds.StringMap<object>();
			this.shaders = new haxe.ds.StringMap<object>();
			this.rooms = new haxe.ds.StringMap<object>();
			this.paths = new haxe.ds.StringMap<object>();
			this.curves = new haxe.ds.StringMap<object>();
			this.files = new haxe.ds.StringMap<object>();
		}

		/// <summary>
		/// A path in the project made full.
		/// </summary>
		public string longen(string path) {
			return haxe.io.Path.join(new global::Array<string>(new string[] { GmlLiveData.projectDir, path }));
		}

		/// <summary>
		/// Keeps one tracker per listed item (a name, or an object with one), made by create(name, item),
		/// drops those no longer listed, and gives what each tracker's update() reports.
		/// </summary>
		static global::Array<object> sync(haxe.ds.StringMap<object> map, global::Array<object> items, haxe.lang.Function create) {
			global::Array<object> changes = new global::Array<object>(new object[] {});
			haxe.ds.StringMap<bool> listed = new haxe.ds.StringMap<bool>();
			foreach (object item in items ?? new global::Array<object>(new object[] {})) {
				string name = item is string ? (string) item : haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(item, "name", 1224700491, true));
				listed.@set(name, true);
				if (!map.exists(name)) map.@set(name, create.__hx_invoke2_o(0, name, 0, item));
			}
			foreach (string name in map.keys()) {
				if (!listed.exists(name)) map.remove(name);
			}
			foreach (string name in map.keys()) {
				object change = ((haxe.lang.Function) haxe.lang.Runtime.getField(map.@get(name).@value, "update", 117802505, true)).__hx_invoke0_o();
				if (change != null) changes.push(change);
			}
			return changes;
		}

		/// <summary>
		/// What changed since the last poll: each live scope whose code changed after the build (once),
		/// and each tracker's update. Curves are listed as "name-steps". Empty lists are left out.
		/// </summary>
		public object update(global::Array<object> sprites, global::Array<object> shaders, global::Array<object> rooms,
			global::Array<object> paths, global::Array<object> curves, global::Array<object> files) {
			bool v2 = GmlLiveData.isGMS2;
			global::Array<object> code = new global::Array<object>(new object[] {});
			foreach (LiveFile file in GmlLiveData.files) {
				file.update();
				if (file.code == null) continue;
				haxe.lang.Null<int> known = this.codeHashes.@get(file.id);
				if (known.hasValue ? known.value != file.hash : file.time > this.buildDate) code.push(file.data());
				this.codeHashes.@set(file.id, file.hash);
			}
			if (LiveClient_update_158__Fun.__hx_current == null) LiveClient_update_158__Fun.__hx_current = new LiveClient_update_158__Fun();
			global::Array<object> curveItems = new global::Array<object>(new object[] {});
			foreach (object item in curves ?? new global::Array<object>(new object[] {})) curveItems.push(LiveClient_update_158__Fun.__hx_current.__hx_invoke1_o(0, item));
			object ret = new haxe.lang.DynamicObject(new int[] {}, new object[] {}, new int[] {}, new double[] {});
			string[] names = { "code", "sprites", "shaders", "rooms", "paths", "curves", "files" };
			global::Array<object>[] lists = { code,
				LiveClient.sync(this.sprites, sprites, new LiveClient_update_144__Fun(v2, this)),
				LiveClient.sync(this.shaders, shaders, new LiveClient_update_147__Fun(v2, this)),
				LiveClient.sync(this.rooms, rooms, new LiveClient_update_150__Fun(v2, this)),
				LiveClient.sync(this.paths, paths, new LiveClient_update_153__Fun(v2, this)),
				LiveClient.sync(this.curves, curveItems, new LiveClient_update_156__Fun(v2, this)),
				LiveClient.sync(this.files, files, new LiveClient_update_164__Fun(this)) };
			for (int i = 0; i < names.Length; i++) {
				if (lists[i].length > 0) global::Reflect.setField(ret, names[i], lists[i]);
			}
			return ret;
		}
	}
}
