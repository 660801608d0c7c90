/*
 * Token cases built by GmlParser and the keyword mapper functions. Each subclass hands a fixed
 * case index to haxe.lang.Enum and keeps its position d plus its payload in readonly fields.
 * getParams returns those fields in a fixed order and getTag returns the case name; toString joins
 * the two for display. The static factories Keyword, BinOp and UnOp build the matching subclass
 * but return it as the base type.
 */
namespace ast {
	/// <summary>
	/// A GML token. Each case is a subclass whose index (_hx_index) GMLiveScanner switches on:
	/// 0 Header, 1 Macro, 2 Semico, 3 Period, 4 Comma, 5 Colon, 6 QMark, 10 Keyword, 11 Ident,
	/// 12 CNumber, 15 CString, 17 UnOp, 18 BinOp, 19 SetOp, 20-25 brackets, 26 ArgConst, 27 NullCo,
	/// 28 NullCoSet, 29 Pragma.
	/// </summary>
	public class GmlToken : haxe.lang.Enum {
		/// <summary>
		/// The index becomes _hx_index, the number consumers switch on, so a subclass must pass the
		/// index listed above for its case.
		/// </summary>
		public GmlToken(int index) : base(index) {
		}

		public override string toString() {
			return haxe.lang.Enum.paramsToString(this.getTag(), this.getParams().__a);
		}

		public static GmlToken Keyword(GmlPos d, int kw) {
			return new GmlToken_Keyword(d, kw);
		}

		public static GmlToken BinOp(GmlPos d, int op) {
			return new GmlToken_BinOp(d, op);
		}

		public static GmlToken UnOp(GmlPos d, int op) {
			return new GmlToken_UnOp(d, op);
		}
	}

	/// <summary>
	/// `#define name`; lb tells whether it starts a line.
	/// </summary>
	public sealed class GmlToken_Header : GmlToken {
		public readonly GmlPos d;
		public readonly bool lb;
		public readonly string name;

		public GmlToken_Header(GmlPos d, bool lb, string name) : base(0) {
			this.d = d;
			this.lb = lb;
			this.name = name;
		}

		/// <summary>
		/// Order is d, lb, name, and toString prints them in that order.
		/// </summary>
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[] { this.d, this.lb, this.name });
		}

		public override string getTag() {
			return "Header";
		}
	}

	/// <summary>
	/// A punctuation mark that carries only its position: Semico, Period, Comma, Colon or QMark.
	/// </summary>
	public class GmlToken_Mark : GmlToken {
		public readonly GmlPos d;

		/// <summary>
		/// The caller chooses the case: GmlParser passes 2, 3, 5 or 6, and GmlToken_Comma passes 4.
		/// </summary>
		public GmlToken_Mark(int index, GmlPos d) : base(index) {
			this.d = d;
		}

		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[] { this.d });
		}

		/// <summary>
		/// Any index outside 2 to 5 reports QMark.
		/// </summary>
		public override string getTag() {
			switch (this._hx_index) {
				case 2: return "Semico";
				case 3: return "Period";
				case 4: return "Comma";
				case 5: return "Colon";
				default: return "QMark";
			}
		}
	}

	public sealed class GmlToken_Comma : GmlToken_Mark {
		/// <summary>
		/// A separate class lets a comma be tested by type, while its tag still comes from the Mark
		/// switch through index 4.
		/// </summary>
		public GmlToken_Comma(GmlPos d) : base(4, d) {
		}
	}

	public sealed class GmlToken_Keyword : GmlToken {
		public readonly GmlPos d;
		public readonly int kw;

		public GmlToken_Keyword(GmlPos d, int kw) : base(10) {
			this.d = d;
			this.kw = kw;
		}

		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[] { this.d, this.kw });
		}

		public override string getTag() {
			return "Keyword";
		}
	}

	public sealed class GmlToken_Ident : GmlToken {
		public readonly GmlPos d;
		public readonly string id;

		public GmlToken_Ident(GmlPos d, string id) : base(11) {
			this.d = d;
			this.id = id;
		}

		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[] { this.d, this.id });
		}

		public override string getTag() {
			return "Ident";
		}
	}

	public sealed class GmlToken_CNumber : GmlToken {
		public readonly GmlPos d;
		public readonly double value;

		/// <summary>
		/// Every numeric form, whether hex, binary, colour or decimal, arrives here already
		/// converted to a double.
		/// </summary>
		public GmlToken_CNumber(GmlPos d, double value) : base(12) {
			this.d = d;
			this.value = value;
		}

		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[] { this.d, this.value });
		}

		public override string getTag() {
			return "CNumber";
		}
	}

	/// <summary>
	/// A string literal; st is its value, with escapes resolved.
	/// </summary>
	public sealed class GmlToken_CString : GmlToken {
		public readonly GmlPos d;
		public readonly string st;

		public GmlToken_CString(GmlPos d, string st) : base(15) {
			this.d = d;
			this.st = st;
		}

		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[] { this.d, this.st });
		}

		public override string getTag() {
			return "CString";
		}
	}

	public sealed class GmlToken_UnOp : GmlToken {
		public readonly GmlPos d;
		public readonly int op;

		/// <summary>
		/// op holds a GmlOperator code; GmlParser uses Not, BitNot, Inc and Dec here.
		/// </summary>
		public GmlToken_UnOp(GmlPos d, int op) : base(17) {
			this.d = d;
			this.op = op;
		}

		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[] { this.d, this.op });
		}

		public override string getTag() {
			return "UnOp";
		}
	}
}
