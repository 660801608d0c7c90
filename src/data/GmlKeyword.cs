/*
 * Integer codes shared between the tokenizer and whatever reads its tokens. GmlKeyword values fill
 * GmlToken_Keyword.kw, and GmlOperator values fill the op fields of operator tokens. Tokens carry
 * only these numbers, so changing a value changes what every consumer reads.
 */
namespace data {
	/// <summary>
	/// Keyword codes, as GmlToken_Keyword.kw. GMLiveScanner reads GlobalVar, Enum, Function and
	/// Argument (argument or argument_count used as a value).
	/// </summary>
	public static class GmlKeyword {
		public const int If = 0;
		public const int GlobalVar = 1;
		public const int Var = 2;
		public const int Enum = 3;
		public const int Then = 4;
		public const int Else = 5;
		public const int Switch = 6;
		public const int Case = 7;
		public const int Default = 8;
		public const int Break = 9;
		public const int Continue = 10;
		public const int Return = 11;
		public const int Exit = 12;
		public const int For = 13;
		public const int While = 14;
		public const int Do = 15;
		public const int Until = 16;
		public const int Repeat = 17;
		public const int With = 18;
		public const int Delete = 19;
		/// <summary>
		/// Constructor, Delete and Function are produced only when GmlParser.currVersion has the
		/// matching feature.
		/// </summary>
		public const int Constructor = 20;
		public const int Function = 21;
		public const int Static = 22;
		public const int Argument = 23;
		public const int New = 24;
		public const int Try = 25;
		public const int Catch = 26;
		public const int Finally = 27;
		public const int Throw = 28;
	}

	/// <summary>
	/// Operator codes, as GmlToken_BinOp.op, GmlToken_UnOp.op and GmlToken_SetOp.op (where -1 is a
	/// plain `=`).
	/// </summary>
	public static class GmlOperator {
		/// <summary>
		/// GmlParser gives both = and := this code.
		/// </summary>
		public const int Set = -1;
		public const int Add = 0;
		public const int Sub = 1;
		public const int Mul = 2;
		public const int Div = 3;
		/// <summary>
		/// DIV is distinct from Div: "/" gives Div, while DIV comes only from a word handled by a
		/// keyword mapper function.
		/// </summary>
		public const int DIV = 4;
		public const int MOD = 5;
		public const int And = 6;
		public const int Or = 7;
		public const int Xor = 8;
		public const int Shl = 9;
		public const int Shr = 10;
		public const int BoolAnd = 11;
		public const int BoolOr = 12;
		public const int BoolXor = 13;
		public const int Eq = 14;
		public const int NotEq = 15;
		public const int Lt = 16;
		public const int LtEq = 17;
		public const int Gt = 18;
		public const int GtEq = 19;
		public const int Not = 20;
		public const int BitNot = 21;
		public const int Inc = 22;
		public const int Dec = 23;
	}
}
