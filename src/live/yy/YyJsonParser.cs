namespace live.yy {
	/// <summary>
	/// Reads GameMaker 2 JSON, which in the 2.3 format may have a comma before a closing bracket;
	/// gives the same objects and arrays as haxe.format.JsonParser.
	/// </summary>
	public class YyJsonParser : haxe.lang.HxObject {
		public string str;

		public YyJsonParser(string str) {
			this.str = str;
		}

		public object doParse() {
			return new haxe.format.JsonParser(YyJsonParser.dropTrailingCommas(this.str)).doParse();
		}

		/// <summary>
		/// Removes each comma that only whitespace separates from a following } or ], outside strings.
		/// </summary>
		public static string dropTrailingCommas(string s) {
			System.Text.StringBuilder r = new System.Text.StringBuilder(s.Length);
			bool inString = false;
			for (int i = 0; i < s.Length; i++) {
				char c = s[i];
				if (inString) {
					if (c == '\\' && i + 1 < s.Length) {
						r.Append(c).Append(s[++i]);
						continue;
					}
					if (c == '"') inString = false;
				} else if (c == '"') {
					inString = true;
				} else if (c == ',') {
					int k = i + 1;
					while (k < s.Length && char.IsWhiteSpace(s[k])) k++;
					if (k < s.Length && (s[k] == '}' || s[k] == ']')) continue;
				}
				r.Append(c);
			}
			return r.ToString();
		}
	}
}
