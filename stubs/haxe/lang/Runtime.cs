// Stand-in for the Haxe C# runtime's haxe.lang.Runtime, FieldLookup, Null<T>, EmptyObject and
// StringExt: only the members that the generated code calls.
namespace haxe.lang {
	public enum EmptyObject { EMPTY }

	/// <summary>
	/// Field names by hash. A name is known once it is hashed; the names below are those that the
	/// code only ever writes as hashes (objects built from hashes alone).
	/// </summary>
	public static class FieldLookup {
		static readonly global::System.Collections.Generic.Dictionary<int, string> names = new global::System.Collections.Generic.Dictionary<int, string>();

		static FieldLookup() {
			foreach (string name in new string[] { "x", "y", "bg", "fmt", "obj", "top", "left", "speed", "enableViews", "height", "width", "depth",
				"SerialiseWidth", "SerialiseHeight", "steps", "backgroundColor", "TileSerialiseData", "TileSerialiseDataZL", "tiles", "tileset",
				"gmxWarn", "instanceCreationOrderIDs", "frames", "backgrounds", "views", "physics", "instances", "layers", "roomSettings",
				"viewSettings", "Width", "Height", "scaleX", "scaleY", "code", "sprite", "colour", "name", "path", "time", "event",
				"creationCode", "PhysicsWorld", "PhysicsWorldGravityX", "PhysicsWorldGravityY", "PhysicsWorldPixToMeters",
				"xorig", "yorig", "sepMasks", "colKind", "colTolerance", "bboxLeft", "bboxRight", "bboxTop", "bboxBottom", "bboxMode", "json", "id", "isFunction" }) {
				hash(name);
			}
		}

		public static int hash(string s) {
			int h = 0;
			unchecked {
				for (int i = 0; i < s.Length; i++) {
					h = h * 223 + s[i];
				}
			}
			h &= 0x7fffffff;
			lock (names) {
				names[h] = s;
			}
			return h;
		}

		public static string getName(int hash) {
			lock (names) {
				string name;
				return names.TryGetValue(hash, out name) ? name : "#" + hash;
			}
		}
	}

	public struct Null<T> {
		public readonly T value;
		public readonly bool hasValue;

		public Null(T v, bool hasValue) {
			this.value = v;
			this.hasValue = hasValue;
		}

		public object toDynamic() {
			return hasValue ? (object) value : null;
		}

		public static Null<D> ofDynamic<D>(object obj) {
			if (obj == null) return default(Null<D>);
			if (obj is D d) return new Null<D>(d, true);
			return new Null<D>((D) global::System.Convert.ChangeType(obj, typeof(D), global::System.Globalization.CultureInfo.InvariantCulture), true);
		}
	}

	public static class Runtime {
		public static readonly object undefined = new object();

		public static object getField(object obj, string field, int hash, bool throwErrors) {
			if (obj is HxObject hx) return hx.__hx_getField(field, hash, throwErrors, false, false);
			if (obj == null && !throwErrors) return null;
			throw new global::System.Exception("Can't read field `" + field + "` of " + global::Std.@string(obj));
		}

		public static double getField_f(object obj, string field, int hash, bool throwErrors) {
			if (obj is HxObject hx) return hx.__hx_getField_f(field, hash, throwErrors, false);
			return toDouble(getField(obj, field, hash, throwErrors));
		}

		public static object setField(object obj, string field, int hash, object value) {
			if (obj is HxObject hx) return hx.__hx_setField(field, hash, value, true);
			throw new global::System.Exception("Can't write field `" + field + "` of " + global::Std.@string(obj));
		}

		public static bool isNumber(object o) {
			return o is double || o is int || o is long || o is float || o is uint;
		}

		public static bool eq(object a, object b) {
			if (a == b) return true;
			if (a == null || b == null) return false;
			if (isNumber(a) && isNumber(b)) return toDouble(a) == toDouble(b);
			return a.Equals(b);
		}

		public static bool toBool(object o) {
			return o != null && (bool) o;
		}

		public static int toInt(object o) {
			return o == null ? 0 : (int) toDouble(o);
		}

		public static double toDouble(object o) {
			return o == null ? 0.0 : global::System.Convert.ToDouble(o, global::System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string toString(object o) {
			if (o == null) return null;
			if (o is string s) return s;
			if (o is bool b) return b ? "true" : "false";
			if (o is double d) {
				if (double.IsNaN(d)) return "NaN";
				if (double.IsInfinity(d)) return d > 0 ? "Infinity" : "-Infinity";
				if (d == global::System.Math.Floor(d) && global::System.Math.Abs(d) < 1e15) return ((long) d).ToString(global::System.Globalization.CultureInfo.InvariantCulture);
				return d.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture);
			}
			return o.ToString();
		}

		public static string concat(string a, string b) {
			return (a ?? "null") + (b ?? "null");
		}
	}

	public static class StringExt {
		public static int indexOf(string me, string str, Null<int> startIndex) {
			int from = startIndex.hasValue ? startIndex.value : 0;
			if (from < 0) from = 0;
			if (from > me.Length) return -1;
			return me.IndexOf(str, from, global::System.StringComparison.Ordinal);
		}

		public static string substring(string me, int startIndex, Null<int> endIndex) {
			int len = me.Length;
			int end = endIndex.hasValue ? endIndex.value : len;
			if (startIndex < 0) startIndex = 0;
			if (end < 0) end = 0;
			if (startIndex > len) startIndex = len;
			if (end > len) end = len;
			if (startIndex > end) {
				int t = startIndex;
				startIndex = end;
				end = t;
			}
			return me.Substring(startIndex, end - startIndex);
		}
	}
}
