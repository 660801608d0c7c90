// Stand-in for the Haxe C# runtime's haxe.ds.StringMap<T> (and the non-generic StringMap that
// casts go through): only the members that the code calls.
namespace haxe.ds {
	public interface StringMap {
	}

	public class StringMap<T> : haxe.lang.HxObject, StringMap {
		readonly global::System.Collections.Generic.Dictionary<string, T> h = new global::System.Collections.Generic.Dictionary<string, T>();

		public StringMap() {
		}

		public void @set(string key, T value) {
			h[key] = value;
		}

		public haxe.lang.Null<T> @get(string key) {
			T v;
			return key != null && h.TryGetValue(key, out v) ? new haxe.lang.Null<T>(v, true) : default(haxe.lang.Null<T>);
		}

		public bool exists(string key) {
			return key != null && h.ContainsKey(key);
		}

		public bool remove(string key) {
			return h.Remove(key);
		}

		public global::Array<string> keys() {
			return new global::Array<string>(new global::System.Collections.Generic.List<string>(h.Keys).ToArray());
		}

		public static StringMap<T_c> __hx_cast<T_c>(StringMap me) {
			return (StringMap<T_c>) me;
		}
	}
}
