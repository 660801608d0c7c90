namespace data {
	/// <summary>
	/// Turns words into keyword and operator tokens, through the closures in GmlKeywordMapper_init__Fun.cs
	/// where the token depends on the language version or is an operator.
	/// </summary>
	public class GmlKeywordMapper : haxe.lang.HxObject {
		public static haxe.ds.StringMap<int> keywords;
		public static haxe.ds.StringMap<haxe.lang.Function> mappers;

		public static void init() {
			keywords = new haxe.ds.StringMap<int>();
			// In GmlKeyword's order, from If (0) to Repeat (17).
			string[] words = { "if", "globalvar", "var", "enum", "then", "else", "switch", "case", "default", "break", "continue",
				"return", "exit", "for", "while", "do", "until", "repeat" };
			for (int i = 0; i < words.Length; i++) keywords.@set(words[i], i);
			keywords.@set("static", GmlKeyword.Static);
			keywords.@set("argument", GmlKeyword.Argument);
			keywords.@set("argument_count", GmlKeyword.Argument);
			keywords.@set("new", GmlKeyword.New);
			keywords.@set("try", GmlKeyword.Try);
			keywords.@set("catch", GmlKeyword.Catch);
			keywords.@set("finally", GmlKeyword.Finally);
			keywords.@set("throw", GmlKeyword.Throw);
			mappers = new haxe.ds.StringMap<haxe.lang.Function>();
			mappers.@set("with", new GmlKeywordMapper_init_57__Fun());
			mappers.@set("constructor", new GmlKeywordMapper_init_83__Fun());
			mappers.@set("delete", new GmlKeywordMapper_init_86__Fun());
			mappers.@set("function", new GmlKeywordMapper_init_89__Fun());
			mappers.@set("div", new GmlKeywordMapper_init_93__Fun());
			mappers.@set("mod", new GmlKeywordMapper_init_94__Fun());
			mappers.@set("and", new GmlKeywordMapper_init_95__Fun());
			mappers.@set("or", new GmlKeywordMapper_init_96__Fun());
			mappers.@set("xor", new GmlKeywordMapper_init_97__Fun());
			mappers.@set("not", new GmlKeywordMapper_init_98__Fun());
		}

		/// <summary>
		/// The token for a word at p, or null when the word is a plain identifier.
		/// </summary>
		public static ast.GmlToken map(string word, ast.GmlPos p) {
			if (keywords == null) init();
			haxe.lang.Null<int> kw = keywords.@get(word);
			if (kw.hasValue) return ast.GmlToken.Keyword(p, kw.value);
			haxe.lang.Null<haxe.lang.Function> f = mappers.@get(word);
			return f.hasValue ? (ast.GmlToken) f.value.__hx_invoke1_o(0, p) : null;
		}
	}
}
