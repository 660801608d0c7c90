/// <summary>
/// Turns GML into tokens (ast.GmlToken) for GMLiveScanner: comments are skipped, strings read so
/// that braces inside them don't count, template strings go through GmlParserTemplateState.
/// </summary>
public class GmlParser : haxe.lang.HxObject {
	public static api.ApiVersion defaultVersion = api.ApiVersion.v23;
	/// <summary>
	/// The version that run and the keyword mapper functions read when deciding which strings,
	/// templates, numbers and keywords are allowed; setVersion writes both fields.
	/// </summary>
	public static api.ApiVersion currVersion = api.ApiVersion.v23;

	/// <summary>
	/// Why the last run gave null.
	/// </summary>
	public static string errorText;

	/// <summary>
	/// 14 for GameMaker 1.4, 20 for 2.2, 23 for 2.3 and later.
	/// </summary>
	public static void setVersion(int v) {
		// Picks the highest tier the number reaches: 23 or more gives v23, 20 to 22 gives v20, and
		// anything lower, such as 14 or 0, gives v14.
		defaultVersion = v >= 23 ? api.ApiVersion.v23 : v >= 20 ? api.ApiVersion.v20 : api.ApiVersion.v14;
		currVersion = defaultVersion;
	}

	/// <summary>
	/// ASCII letters and underscore only, so a word never starts with a digit and "2d" reads as the
	/// number 2 followed by the word d.
	/// </summary>
	static bool isIdentStart(char c) {
		return c == '_' || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
	}

	static bool isIdent(char c) {
		return isIdentStart(c) || (c >= '0' && c <= '9');
	}

	static bool isHex(char c) {
		return (c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');
	}

	/// <summary>
	/// The tokens of src from pos (or its start), or null with errorText set when it has an
	/// unclosed string or comment or a character that GML doesn't have.
	/// </summary>
	public static global::Array<object> run(ast.GmlSource src, haxe.lang.Null<int> pos) {
		// Single forward pass: each iteration looks at one character c and its successor n, emits
		// at most one token and moves i on. tpl carries across iterations so that a closing brace
		// can end an inserted expression.
		string s = src.code;
		int len = s.Length;
		int i = pos.hasValue ? pos.value : 0;
		bool v1 = currVersion == api.ApiVersion.v14;
		bool v23 = currVersion.hasFuncLiteral;
		global::Array<object> toks = new global::Array<object>(new object[] {});
		GmlParserTemplateState tpl = null;
		// Cleared at the start of each run, so after a null result the text always describes the
		// latest call.
		errorText = null;
		while (i < len) {
			char c = s[i];
			int start = i;
			// Positions count from 1, hence start + 1; a token's position is its first character,
			// which for strings is the opening quote or @.
			ast.GmlPos d = new ast.GmlPos(src, start + 1);
			// At the last character n is '\0', which none of the two-character tests below match,
			// so they never read past the text.
			char n = i + 1 < len ? s[i + 1] : '\0';
			if (char.IsWhiteSpace(c)) {
				i++;
				continue;
			}
			// A line comment runs up to, but not including, the newline, which the whitespace
			// branch then skips; one on the last line simply ends the loop.
			if (c == '/' && n == '/') {
				while (i < len && s[i] != '\n') i++;
				continue;
			}
			if (c == '/' && n == '*') {
				int end = s.IndexOf("*/", i + 2, System.StringComparison.Ordinal);
				if (end < 0) return fail(d, "Unclosed comment");
				i = end + 2;
				continue;
			}
			// Double quotes always open a string, single quotes only under v14, and @" or @' only
			// above v14. Above v14 a bare ' reaches readOperator, matches nothing and fails as
			// unexpected.
			if (c == '"' || (c == '\'' && v1) || (c == '@' && (n == '"' || n == '\'') && !v1)) {
				bool verbatim = c == '@';
				if (verbatim) i++;
				// Only the opening quote closes the string, so under v14 'a"b' holds the three
				// characters a"b.
				char q = s[i++];
				System.Text.StringBuilder st = new System.Text.StringBuilder();
				while (i < len && s[i] != q) {
					// Backslash escapes apply only above v14 and outside @ strings. The next
					// character goes through unescape, so \" keeps the string open. A backslash as
					// the final character of the text is kept literally, and the string then fails
					// as unclosed.
					if (s[i] == '\\' && !v1 && !verbatim && i + 1 < len) {
						i++;
						st.Append(unescape(s[i++]));
					} else {
						st.Append(s[i++]);
					}
				}
				// Newlines do not end a string; only reaching the end of the text does, and the
				// error is reported at the opening quote.
				if (i >= len) return fail(d, "Unclosed string");
				i++;
				toks.push(new ast.GmlToken_CString(d, st.ToString()));
				continue;
			}
			// Template strings need v23: $" opens one whose insertions start with {, and ` opens
			// one whose insertions start with ${. The new state is given the current token count,
			// the kind and the enclosing state, so templates nest as a stack.
			if (((c == '$' && n == '"') || c == '`') && v23) {
				tpl = new GmlParserTemplateState(d, toks.length, c == '`', tpl);
				i += c == '`' ? 1 : 2;
				// readTemplate returns the index after the closing character, or after the opener
				// of an inserted expression; in the second case the loop goes on to tokenize the
				// expression as ordinary code.
				i = readTemplate(s, i, ref tpl, toks);
				if (i < 0) return fail(d, "Unclosed template string");
				continue;
			}
			// A # directive counts only when nothing but spaces or tabs precede it on its line.
			// Other words after # fall through, so a line-start #ff0000 under v23 still becomes a
			// colour number.
			if (c == '#' && lineStart(s, start)) {
				int k = i + 1;
				while (k < len && isIdent(s[k])) k++;
				string dir = s.Substring(i + 1, k - i - 1);
				if (dir == "define" || dir == "macro" || dir == "region" || dir == "endregion") {
					i = k;
					// The header name is the identifier after any spaces or tabs, and the rest of
					// the line is skipped.
					if (dir == "define") {
						while (i < len && (s[i] == ' ' || s[i] == '\t')) i++;
						int ns = i;
						while (i < len && isIdent(s[i])) i++;
						toks.push(new ast.GmlToken_Header(d, true, s.Substring(ns, i - ns)));
						while (i < len && s[i] != '\n') i++;
					} else if (dir == "macro") {
						// readMacro consumes the value, including continuation lines, and returns
						// the index of the newline that ends it, or the end of the text.
						i = readMacro(s, i, d, toks);
					} else {
						while (i < len && s[i] != '\n') i++;
					}
					continue;
				}
			}
			// A number starts with a digit, a dot before a digit (".5" gives 0.5, not a Period), $
			// before a hex digit, or, under v23 only, # before a hex digit.
			if ((c >= '0' && c <= '9') || (c == '.' && n >= '0' && n <= '9') || (c == '$' && isHex(n)) || (c == '#' && v23 && isHex(n))) {
				i = readNumber(s, i, d, toks);
				continue;
			}
			if (isIdentStart(c)) {
				while (i < len && isIdent(s[i])) i++;
				string word = s.Substring(start, i - start);
				int arg;
				// argument0 to argument15 become ArgConst tokens. The string comparison rejects
				// leading zeros: argument05 parses to 5, but "5" differs from "05", so it goes to
				// the keyword mapper like argument16 or argument_count.
				if (word.StartsWith("argument") && int.TryParse(word.Substring(8), out arg) && arg < 16 && word.Substring(8) == arg.ToString()) {
					toks.push(new ast.GmlToken_ArgConst(d, arg));
				} else {
					// A null from the mapper makes the word a plain identifier; the version-gated
					// mapper functions return null when the current version lacks their feature.
					ast.GmlToken kw = data.GmlKeywordMapper.map(word, d);
					toks.push(kw != null ? kw : new ast.GmlToken_Ident(d, word));
				}
				continue;
			}
			if (c == '{') {
				// Counting braces inside an inserted expression keeps a struct literal or block,
				// as in `a${ {x:1} }b`, from ending the insertion early.
				if (tpl != null) tpl.curlyDepth++;
				toks.push(new ast.GmlToken_CubOpen(d));
				i++;
				continue;
			}
			if (c == '}') {
				i++;
				// A } at depth 0 ends the current insertion: no CubClose is emitted, and template
				// text resumes right after it.
				if (tpl != null && tpl.curlyDepth == 0) {
					i = readTemplate(s, i, ref tpl, toks);
					if (i < 0) return fail(d, "Unclosed template string");
					continue;
				}
				if (tpl != null) tpl.curlyDepth--;
				toks.push(new ast.GmlToken_CubClose(d));
				continue;
			}
			// Braces, quotes and words are all handled above, so anything else must be an operator
			// or punctuation; readOperator moves i past it.
			ast.GmlToken tk = readOperator(s, ref i, d);
			if (tk == null) return fail(d, "Unexpected `" + c + "`");
			toks.push(tk);
		}
		// Text that ends inside an inserted expression leaves tpl open, and the error is reported
		// at the template's start.
		if (tpl != null) return fail(tpl.pos, "Unclosed template string");
		return toks;
	}

	static global::Array<object> fail(ast.GmlPos d, string text) {
		// The position comes from GmlPos.ToString, giving for example "Unclosed string at
		// obj[L3,c7]"; returning null lets callers write return fail(...).
		errorText = text + " at " + d;
		return null;
	}

	static bool lineStart(string s, int i) {
		// Steps back over spaces and tabs; the result is true at the very start of the text or
		// right after \n or \r.
		while (--i >= 0 && (s[i] == ' ' || s[i] == '\t')) {
		}
		return i < 0 || s[i] == '\n' || s[i] == '\r';
	}

	/// <summary>
	/// The letters n, r, t, b, f, v and the digit 0 give control characters; any other character
	/// comes back unchanged, so \\ gives one backslash and \" gives a quote.
	/// </summary>
	static char unescape(char c) {
		switch (c) {
			case 'n': return '\n';
			case 'r': return '\r';
			case 't': return '\t';
			case 'b': return '\b';
			case 'f': return '\f';
			case 'v': return '\v';
			case '0': return '\0';
			default: return c;
		}
	}

	/// <summary>
	/// `#macro [config:]name value`, the value going on past lines that end in a backslash.
	/// </summary>
	static int readMacro(string s, int i, ast.GmlPos d, global::Array<object> toks) {
		int len = s.Length;
		while (i < len && (s[i] == ' ' || s[i] == '\t')) i++;
		int ns = i;
		while (i < len && isIdent(s[i])) i++;
		string name = s.Substring(ns, i - ns);
		string config = null;
		// A colon after the first word makes that word the config: "#macro Release:LIVE 1" gives
		// config Release, name LIVE and value 1.
		if (i < len && s[i] == ':') {
			config = name;
			ns = ++i;
			while (i < len && isIdent(s[i])) i++;
			name = s.Substring(ns, i - ns);
		}
		System.Text.StringBuilder value = new System.Text.StringBuilder();
		// Each line is trimmed at the end before the backslash test, so trailing spaces after \
		// still continue the macro. Continued lines keep their breaks: " 1 + \" then " 2" gives "1
		// + \n 2" after the final Trim.
		while (true) {
			int nl = s.IndexOf('\n', i);
			// The value is taken as raw text, so quotes or // on the macro line become part of it
			// rather than tokens.
			string line = (nl < 0 ? s.Substring(i) : s.Substring(i, nl - i)).TrimEnd();
			// On the last line i stops at the newline, which the main loop then skips.
			i = nl < 0 ? len : nl;
			if (!line.EndsWith("\\") || nl < 0) {
				value.Append(line);
				break;
			}
			value.Append(line, 0, line.Length - 1).Append('\n');
			i = nl + 1;
		}
		toks.push(new ast.GmlToken_Macro(d, config, name, value.ToString().Trim()));
		return i;
	}

	static int readNumber(string s, int i, ast.GmlPos d, global::Array<object> toks) {
		int len = s.Length;
		int start = i;
		double value;
		if (s[i] == '$' || s[i] == '#' || (s[i] == '0' && i + 1 < len && (s[i + 1] == 'x' || s[i + 1] == 'X'))) {
			// 0x skips two characters, while $ and # skip one.
			i += s[i] == '0' ? 2 : 1;
			int hs = i;
			while (i < len && (isHex(s[i]) || s[i] == '_')) i++;
			// Underscores are dropped first, and the "0" prefix makes an empty digit run, as in a
			// bare 0x, read as 0.
			long hex = System.Convert.ToInt64("0" + s.Substring(hs, i - hs).Replace("_", ""), 16);
			// #RRGGBB is a colour, which GML keeps as BGR.
			if (s[start] == '#') hex = ((hex & 0xFF) << 16) | (hex & 0xFF00) | ((hex >> 16) & 0xFF);
			// After the swap above, #FF8000 has become 0x0080FF; $ and 0x values are kept as
			// written.
			value = (double) hex;
		} else if (s[i] == '0' && i + 1 < len && (s[i + 1] == 'b' || s[i + 1] == 'B')) {
			i += 2;
			int bs = i;
			while (i < len && (s[i] == '0' || s[i] == '1' || s[i] == '_')) i++;
			// 0b101 gives 5, and 0b1_0 gives 2.
			value = (double) System.Convert.ToInt64("0" + s.Substring(bs, i - bs).Replace("_", ""), 2);
		} else {
			bool dot = false;
			// Only the first dot is taken, so "1.2.3" reads 1.2 and the main loop then starts a
			// new number at ".3"; underscores may appear anywhere in the run and are removed
			// before parsing.
			while (i < len && ((s[i] >= '0' && s[i] <= '9') || s[i] == '_' || (s[i] == '.' && !dot))) {
				if (s[i] == '.') dot = true;
				i++;
			}
			value = global::Std.parseFloat(s.Substring(start, i - start).Replace("_", ""));
		}
		toks.push(new ast.GmlToken_CNumber(d, value));
		return i;
	}

	/// <summary>
	/// Reads template text up to its end, where it gives one CString at the template's first token,
	/// or up to an inserted expression, whose tokens follow as usual. -1 when the text doesn't end.
	/// </summary>
	static int readTemplate(string s, int i, ref GmlParserTemplateState tpl, global::Array<object> toks) {
		int len = s.Length;
		while (i < len) {
			char c = s[i];
			// At the closing character, the finished text becomes one CString at the template's
			// start position.
			if (c == tpl.stop) {
				ast.GmlToken_CString st = new ast.GmlToken_CString(tpl.pos, tpl.str);
				toks.push(null);
				// Appending a slot and shifting later tokens right puts the CString at
				// tpl.tkIndex, ahead of the tokens of its inserted expressions: `a${x}b` yields
				// CString "a{0}b" followed by Ident x.
				for (int k = toks.length - 1; k > tpl.tkIndex; k--) toks[k] = toks[k - 1];
				toks[tpl.tkIndex] = st;
				// Pops to the enclosing template, or to null when this one was outermost.
				tpl = tpl.next;
				return i + 1;
			}
			if (tpl.isJS ? (c == '$' && i + 1 < len && s[i + 1] == '{') : c == '{') {
				// Each insertion leaves a numbered placeholder in the text: {0} for the first, {1}
				// for the next.
				tpl.str += "{" + tpl.argCount++ + "}";
				return i + (tpl.isJS ? 2 : 1);
			}
			// Backslash escapes work only in $" templates; in backtick templates the backslash
			// stays in the text.
			if (c == '\\' && !tpl.isJS && i + 1 < len) {
				tpl.str += unescape(s[i + 1]);
				i += 2;
				continue;
			}
			tpl.str += c;
			i++;
		}
		// Reached only when the text ends before the template closes or opens an insertion.
		return -1;
	}

	/// <summary>
	/// The first match wins, so each operator must come before any shorter one it starts with: ??=
	/// before ??, &lt;= and &lt;&lt; before &lt;, == before =. Reordering would split "&lt;=" into
	/// &lt; and =.
	/// </summary>
	static readonly string[] ops = { "??=", "??", "==", "!=", "<>", "<=", ">=", "<<", ">>", "&&", "||", "^^", "++", "--",
		"+=", "-=", "*=", "/=", "%=", "&=", "|=", "^=", ":=", "=", "<", ">", "&", "|", "^", "+", "-", "*", "/", "%", "!", "~",
		"(", ")", "[", "]", ";", ":", ",", ".", "?" };

	static ast.GmlToken readOperator(string s, ref int i, ast.GmlPos d) {
		foreach (string op in ops) {
			if (string.CompareOrdinal(s, i, op, 0, op.Length) != 0) continue;
			i += op.Length;
			switch (op) {
				case "??=": return new ast.GmlToken_NullCoSet(d);
				case "??": return new ast.GmlToken_NullCo(d);
				case "==": return ast.GmlToken.BinOp(d, data.GmlOperator.Eq);
				case "!=": case "<>": return ast.GmlToken.BinOp(d, data.GmlOperator.NotEq);
				case "<=": return ast.GmlToken.BinOp(d, data.GmlOperator.LtEq);
				case ">=": return ast.GmlToken.BinOp(d, data.GmlOperator.GtEq);
				case "<<": return ast.GmlToken.BinOp(d, data.GmlOperator.Shl);
				case ">>": return ast.GmlToken.BinOp(d, data.GmlOperator.Shr);
				case "&&": return ast.GmlToken.BinOp(d, data.GmlOperator.BoolAnd);
				case "||": return ast.GmlToken.BinOp(d, data.GmlOperator.BoolOr);
				case "^^": return ast.GmlToken.BinOp(d, data.GmlOperator.BoolXor);
				case "++": return ast.GmlToken.UnOp(d, data.GmlOperator.Inc);
				case "--": return ast.GmlToken.UnOp(d, data.GmlOperator.Dec);
				case "+=": return new ast.GmlToken_SetOp(d, data.GmlOperator.Add);
				case "-=": return new ast.GmlToken_SetOp(d, data.GmlOperator.Sub);
				case "*=": return new ast.GmlToken_SetOp(d, data.GmlOperator.Mul);
				case "/=": return new ast.GmlToken_SetOp(d, data.GmlOperator.Div);
				case "%=": return new ast.GmlToken_SetOp(d, data.GmlOperator.MOD);
				case "&=": return new ast.GmlToken_SetOp(d, data.GmlOperator.And);
				case "|=": return new ast.GmlToken_SetOp(d, data.GmlOperator.Or);
				case "^=": return new ast.GmlToken_SetOp(d, data.GmlOperator.Xor);
				case ":=": case "=": return new ast.GmlToken_SetOp(d, data.GmlOperator.Set);
				case "<": return ast.GmlToken.BinOp(d, data.GmlOperator.Lt);
				case ">": return ast.GmlToken.BinOp(d, data.GmlOperator.Gt);
				case "&": return ast.GmlToken.BinOp(d, data.GmlOperator.And);
				case "|": return ast.GmlToken.BinOp(d, data.GmlOperator.Or);
				case "^": return ast.GmlToken.BinOp(d, data.GmlOperator.Xor);
				case "+": return ast.GmlToken.BinOp(d, data.GmlOperator.Add);
				case "-": return ast.GmlToken.BinOp(d, data.GmlOperator.Sub);
				case "*": return ast.GmlToken.BinOp(d, data.GmlOperator.Mul);
				case "/": return ast.GmlToken.BinOp(d, data.GmlOperator.Div);
				case "%": return ast.GmlToken.BinOp(d, data.GmlOperator.MOD);
				case "!": return ast.GmlToken.UnOp(d, data.GmlOperator.Not);
				case "~": return ast.GmlToken.UnOp(d, data.GmlOperator.BitNot);
				case "(": return new ast.GmlToken_ParOpen(d);
				case ")": return new ast.GmlToken_ParClose(d);
				case "[":
					// Accessors such as [@ i], [? key], [| i], [# x, y] and [$ key] open like [.
					if (i < s.Length && "@?|#$".IndexOf(s[i]) >= 0) i++;
					return new ast.GmlToken_SqbOpen(d);
				case "]": return new ast.GmlToken_SqbClose(d);
				// The Mark indices 2, 3, 5 and 6 match the tags in GmlToken_Mark.getTag.
				case ";": return new ast.GmlToken_Mark(2, d);
				case ".": return new ast.GmlToken_Mark(3, d);
				case ",": return new ast.GmlToken_Comma(d);
				case ":": return new ast.GmlToken_Mark(5, d);
				// Only ? reaches the default, which gives QMark.
				default: return new ast.GmlToken_Mark(6, d);
			}
		}
		return null;
	}
}
