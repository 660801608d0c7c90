/*
 * Per-word functions, each of which turns a GmlPos into a new token at that position. The results
 * are the With keyword; a Constructor, Delete or Function keyword gated on GmlParser.currVersion;
 * BinOp tokens for DIV, MOD, BoolAnd, BoolOr and BoolXor; or a UnOp Not. The gated functions read
 * currVersion when they are called, so their result follows whatever GmlParser.setVersion last
 * set.
 */
namespace data {
	public class GmlKeywordMapper_init_57__Fun : global::haxe.lang.Function {
		public GmlKeywordMapper_init_57__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The position normally arrives in __fn_dyn1; only when that is Runtime.undefined is
			// the double argument boxed and cast instead.
			global::ast.GmlPos _p = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::ast.GmlPos) (((object) (__fn_float1) )) ) : ((global::ast.GmlPos) (__fn_dyn1) ));
			// Returns With under every version, unlike the gated keywords below.
			return global::ast.GmlToken.Keyword(_p, global::data.GmlKeyword.With);
		}
		
		public static data.GmlKeywordMapper_init_57__Fun __hx_current;
	}
	
	
	public class GmlKeywordMapper_init_83__Fun : global::haxe.lang.Function {
		public GmlKeywordMapper_init_83__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::ast.GmlPos _p = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::ast.GmlPos) (((object) (__fn_float1) )) ) : ((global::ast.GmlPos) (__fn_dyn1) ));
			// Only v23 has hasConstructor set, so under v14 or v20 this returns null, which
			// GmlParser.run, when it gets it, turns into a plain Ident.
			if (global::GmlParser.currVersion.hasConstructor) {
				return global::ast.GmlToken.Keyword(_p, global::data.GmlKeyword.Constructor);
			}
			else {
				return null;
			}
		}
		
		public static data.GmlKeywordMapper_init_83__Fun __hx_current;
	}
	
	
	public class GmlKeywordMapper_init_86__Fun : global::haxe.lang.Function {
		public GmlKeywordMapper_init_86__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::ast.GmlPos _p = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::ast.GmlPos) (((object) (__fn_float1) )) ) : ((global::ast.GmlPos) (__fn_dyn1) ));
			// Same gating on hasDelete, which is also set only for v23.
			if (global::GmlParser.currVersion.hasDelete) {
				return global::ast.GmlToken.Keyword(_p, global::data.GmlKeyword.Delete);
			}
			else {
				return null;
			}
		}
		
		public static data.GmlKeywordMapper_init_86__Fun __hx_current;
	}
	
	
	public class GmlKeywordMapper_init_89__Fun : global::haxe.lang.Function {
		public GmlKeywordMapper_init_89__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::ast.GmlPos _p = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::ast.GmlPos) (((object) (__fn_float1) )) ) : ((global::ast.GmlPos) (__fn_dyn1) ));
			// hasFuncLiteral also gates template strings and # colour numbers in GmlParser.run, so
			// those and this keyword become available together.
			if (global::GmlParser.currVersion.hasFuncLiteral) {
				return global::ast.GmlToken.Keyword(_p, global::data.GmlKeyword.Function);
			}
			else {
				return null;
			}
		}
		
		public static data.GmlKeywordMapper_init_89__Fun __hx_current;
	}
	
	
	public class GmlKeywordMapper_init_93__Fun : global::haxe.lang.Function {
		public GmlKeywordMapper_init_93__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::ast.GmlPos _p = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::ast.GmlPos) (((object) (__fn_float1) )) ) : ((global::ast.GmlPos) (__fn_dyn1) ));
			// A word used as an operator becomes a BinOp; DIV is a code that no symbol in
			// GmlParser's operator table produces.
			return global::ast.GmlToken.BinOp(_p, global::data.GmlOperator.DIV);
		}
		
		public static data.GmlKeywordMapper_init_93__Fun __hx_current;
	}
	
	
	public class GmlKeywordMapper_init_94__Fun : global::haxe.lang.Function {
		public GmlKeywordMapper_init_94__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::ast.GmlPos _p = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::ast.GmlPos) (((object) (__fn_float1) )) ) : ((global::ast.GmlPos) (__fn_dyn1) ));
			// MOD is the same code GmlParser gives %, so later code cannot tell the two spellings
			// apart.
			return global::ast.GmlToken.BinOp(_p, global::data.GmlOperator.MOD);
		}
		
		public static data.GmlKeywordMapper_init_94__Fun __hx_current;
	}
	
	
	public class GmlKeywordMapper_init_95__Fun : global::haxe.lang.Function {
		public GmlKeywordMapper_init_95__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::ast.GmlPos _p = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::ast.GmlPos) (((object) (__fn_float1) )) ) : ((global::ast.GmlPos) (__fn_dyn1) ));
			// Same code GmlParser gives &&.
			return global::ast.GmlToken.BinOp(_p, global::data.GmlOperator.BoolAnd);
		}
		
		public static data.GmlKeywordMapper_init_95__Fun __hx_current;
	}
	
	
	public class GmlKeywordMapper_init_96__Fun : global::haxe.lang.Function {
		public GmlKeywordMapper_init_96__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::ast.GmlPos _p = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::ast.GmlPos) (((object) (__fn_float1) )) ) : ((global::ast.GmlPos) (__fn_dyn1) ));
			// Same code GmlParser gives ||.
			return global::ast.GmlToken.BinOp(_p, global::data.GmlOperator.BoolOr);
		}
		
		public static data.GmlKeywordMapper_init_96__Fun __hx_current;
	}
	
	
	public class GmlKeywordMapper_init_97__Fun : global::haxe.lang.Function {
		public GmlKeywordMapper_init_97__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::ast.GmlPos _p = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::ast.GmlPos) (((object) (__fn_float1) )) ) : ((global::ast.GmlPos) (__fn_dyn1) ));
			// Same code GmlParser gives ^^.
			return global::ast.GmlToken.BinOp(_p, global::data.GmlOperator.BoolXor);
		}
		
		public static data.GmlKeywordMapper_init_97__Fun __hx_current;
	}
	
	
	public class GmlKeywordMapper_init_98__Fun : global::haxe.lang.Function {
		public GmlKeywordMapper_init_98__Fun() : base(1, 0) {
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::ast.GmlPos _p = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::ast.GmlPos) (((object) (__fn_float1) )) ) : ((global::ast.GmlPos) (__fn_dyn1) ));
			// Same UnOp code GmlParser gives !.
			return global::ast.GmlToken.UnOp(_p, global::data.GmlOperator.Not);
		}
		
		public static data.GmlKeywordMapper_init_98__Fun __hx_current;
	}
}
