// Stand-in for the Haxe standard library's haxe.format.JsonParser and JsonPrinter: JSON text to
// and from the runtime's anonymous objects (DynamicObject) and Array<object>, over System.Text.Json.
namespace haxe.format {
	public class JsonParser {
		readonly string str;

		public JsonParser(string str) {
			this.str = str;
		}

		public object doParse() {
			using (var doc = global::System.Text.Json.JsonDocument.Parse(str)) {
				return convert(doc.RootElement);
			}
		}

		static object convert(global::System.Text.Json.JsonElement e) {
			switch (e.ValueKind) {
				case global::System.Text.Json.JsonValueKind.Object:
					var obj = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
					foreach (var p in e.EnumerateObject()) obj.__hx_setField(p.Name, haxe.lang.FieldLookup.hash(p.Name), convert(p.Value), false);
					return obj;
				case global::System.Text.Json.JsonValueKind.Array:
					var arr = new global::Array<object>(new object[0]);
					foreach (var x in e.EnumerateArray()) arr.push(convert(x));
					return arr;
				case global::System.Text.Json.JsonValueKind.String:
					return e.GetString();
				case global::System.Text.Json.JsonValueKind.Number:
					// Every number becomes a double in this stub, where Haxe's JsonParser gives an
					// Int for a whole number that fits in one.
					return e.GetDouble();
				case global::System.Text.Json.JsonValueKind.True:
					return true;
				case global::System.Text.Json.JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}
	}

	public static class JsonPrinter {
		/// <summary>
		/// In this stub the replacer and space arguments are ignored, so output is always compact
		/// and unfiltered, unlike Haxe's JsonPrinter, which calls the replacer on each value and
		/// indents by space.
		/// </summary>
		public static string print(object o, haxe.lang.Function replacer, string space) {
			var buf = new global::System.Text.StringBuilder();
			write(buf, o);
			return buf.ToString();
		}

		static void write(global::System.Text.StringBuilder buf, object v) {
			if (v == null) {
				buf.Append("null");
			} else if (v is bool b) {
				buf.Append(b ? "true" : "false");
			} else if (haxe.lang.Runtime.isNumber(v)) {
				double d = haxe.lang.Runtime.toDouble(v);
				buf.Append(double.IsNaN(d) || double.IsInfinity(d) ? "null" : haxe.lang.Runtime.toString(d));
			} else if (v is string s) {
				quote(buf, s);
			} else if (v is global::Array arr) {
				buf.Append('[');
				bool first = true;
				foreach (object x in arr) {
					if (!first) buf.Append(',');
					first = false;
					write(buf, x);
				}
				buf.Append(']');
			} else if (v is haxe.lang.HxObject) {
				buf.Append('{');
				bool first = true;
				foreach (string field in global::Reflect.fields(v)) {
					if (!first) buf.Append(',');
					first = false;
					quote(buf, field);
					buf.Append(':');
					write(buf, global::Reflect.@field(v, field));
				}
				buf.Append('}');
			} else {
				quote(buf, v.ToString());
			}
		}

		static void quote(global::System.Text.StringBuilder buf, string s) {
			buf.Append('"');
			foreach (char c in s) {
				switch (c) {
					case '"': buf.Append("\\\""); break;
					case '\\': buf.Append("\\\\"); break;
					case '\n': buf.Append("\\n"); break;
					case '\r': buf.Append("\\r"); break;
					case '\t': buf.Append("\\t"); break;
					case '\b': buf.Append("\\b"); break;
					case '\f': buf.Append("\\f"); break;
					default:
						if (c < 0x20) buf.Append("\\u").Append(((int) c).ToString("x4")); else buf.Append(c);
						break;
				}
			}
			buf.Append('"');
		}
	}
}
