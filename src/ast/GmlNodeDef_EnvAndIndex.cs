/*
 * Defines seventeen sealed variants of GmlNodeDef whose tags begin with Env, Alarm or Index. Each
 * one stores its operands in readonly fields and passes a fixed index, from 46 to 62 in the order
 * shown, to the base constructor. Every variant lists the same fields in the same order in five
 * places: getParams, GetHashCode, Equals, toString and the constructor. This keeps hashing,
 * comparison and printing consistent. Equals checks identity first, then the exact class through
 * an as cast, then each field in declaration order with Type.enumEq, and it stops at the first
 * mismatch. When a field is added, removed or reordered, all five places and the tag strings must
 * change together.
 */
namespace ast {
	/// <summary>
	/// Holds a GmlPos d, an ApiVar v, an int op and a child node val. The index 46 passed to the
	/// base constructor is repeated as the hash seed in GetHashCode, and the two must stay equal.
	/// </summary>
	public sealed class GmlNodeDef_EnvAop : ast.GmlNodeDef {
		/// <summary>
		/// Stores each argument exactly as given. No null or range checks are done here, so a null
		/// child or any int op is accepted.
		/// </summary>
		public GmlNodeDef_EnvAop(GmlPos d, api.ApiVar v, int op, ast._GmlNode.GmlNodeImpl val) : base(46) {
			this.d = d;
			this.v = v;
			this.op = op;
			this.val = val;
		}
		
		
		public readonly GmlPos d;
		
		public readonly api.ApiVar v;
		
		public readonly int op;
		
		public readonly ast._GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// Builds a new Array on every call, so changing the returned list does not touch the
		/// node's readonly fields. The order d, v, op, val matches the constructor and is rebuilt
		/// the same way by GetHashCode and toString.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.v, this.op, this.val});
		}
		
		
		/// <summary>
		/// Returns the same literal that toString prints, so a rename must change both strings.
		/// </summary>
		public override string getTag() {
			return "EnvAop";
		}
		
		
		/// <summary>
		/// Seeds the hash with 46 and mixes in the four fields in parameter order. Another variant
		/// holding the same values therefore still starts from a different seed.
		/// </summary>
		public override int GetHashCode() {
			int bits = 46;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.v, this.op, this.val}));
		}
		
		
		/// <summary>
		/// Returns true only when other is an EnvAop whose four fields all pass Type.enumEq,
		/// checked in the order d, v, op, val.
		/// </summary>
		public override bool Equals(object other) {
			// Identity shortcut: a node compared with itself returns here without looking at any
			// field.
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			// The as cast gives null both when other is null and when it is any other GmlNodeDef
			// variant, so both cases fall to the false return below.
			ast.GmlNodeDef_EnvAop o = other as ast.GmlNodeDef_EnvAop;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			// The GmlPos d takes part in equality. Two EnvAop built from the same v, op and val
			// but with different d values are unequal and return false here.
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((api.ApiVar) (object) this.v) , ((api.ApiVar) (object) o.v) ))) {
				return false;
			}
			
			// The int op is boxed to object so it fits the object parameter of the same enumEq
			// call used for the other fields.
			if (! (global::Type.enumEq<object>(((object) (int) (this.op) ) , ((object) (int) (o.op) )))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.val) , ((ast._GmlNode.GmlNodeImpl) (object) o.val) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Prints the tag followed by the same four-field list that getParams returns.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("EnvAop", new Array<object>(new object[]{this.d, this.v, this.op, this.val}));
		}
	}
	
	
	/// <summary>
	/// Holds a GmlPos d, a child node x and an ApiVar av, under index 47. Unlike EnvAop, the node
	/// comes before the ApiVar in both the constructor and getParams.
	/// </summary>
	public sealed class GmlNodeDef_EnvFd : ast.GmlNodeDef {
		/// <summary>
		/// Argument order is d, x, av. Callers that build this node next to EnvAop must not carry
		/// over EnvAop's ApiVar-first order.
		/// </summary>
		public GmlNodeDef_EnvFd(GmlPos d, ast._GmlNode.GmlNodeImpl x, api.ApiVar av) : base(47) {
			this.d = d;
			this.x = x;
			this.av = av;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly api.ApiVar av;
		
		/// <summary>
		/// Three entries: element 1 is the child node x and element 2 is the ApiVar av.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.av});
		}
		
		
		public override string getTag() {
			return "EnvFd";
		}
		
		
		/// <summary>
		/// Seed 47 matches the base index, so an EnvFd hash starts apart from the seed 46 used by
		/// EnvAop.
		/// </summary>
		public override int GetHashCode() {
			int bits = 47;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.av}));
		}
		
		
		/// <summary>
		/// Compares d, then x, then av, returning false at the first field that differs.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			// Any object that is not exactly an EnvFd, including EnvFdSet with the same leading
			// fields, casts to null here.
			ast.GmlNodeDef_EnvFd o = other as ast.GmlNodeDef_EnvFd;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			// The child node x is compared through enumEq, not by reference, as with the other
			// fields.
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((api.ApiVar) (object) this.av) , ((api.ApiVar) (object) o.av) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Output has three parameters in the order d, x, av, mirroring getParams.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("EnvFd", new Array<object>(new object[]{this.d, this.x, this.av}));
		}
	}
	
	
	/// <summary>
	/// Extends the EnvFd field list with a second child node v after av, under index 48. In this
	/// variant v is a node, whereas in EnvAop v is an ApiVar, so the same field name has different
	/// types across variants.
	/// </summary>
	public sealed class GmlNodeDef_EnvFdSet : ast.GmlNodeDef {
		/// <summary>
		/// Stores the four arguments unchanged, with the node x first and the node v last.
		/// </summary>
		public GmlNodeDef_EnvFdSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, api.ApiVar av, ast._GmlNode.GmlNodeImpl v) : base(48) {
			this.d = d;
			this.x = x;
			this.av = av;
			this.v = v;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly api.ApiVar av;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		/// <summary>
		/// Four entries, with v at index 3. Code that reads parameters by position relies on this
		/// order.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.av, this.v});
		}
		
		
		public override string getTag() {
			return "EnvFdSet";
		}
		
		
		/// <summary>
		/// Seed 48 plus the four fields in getParams order.
		/// </summary>
		public override int GetHashCode() {
			int bits = 48;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.av, this.v}));
		}
		
		
		/// <summary>
		/// Both x and v are GmlNodeImpl but are compared slot by slot. An EnvFdSet with x and v
		/// swapped matches only if the two nodes are themselves equal.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			ast.GmlNodeDef_EnvFdSet o = other as ast.GmlNodeDef_EnvFdSet;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			// The x slot is checked before av and v, so a mismatch in x returns before the later
			// fields are examined.
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((api.ApiVar) (object) this.av) , ((api.ApiVar) (object) o.av) ))) {
				return false;
			}
			
			// Last check: the node v. Reaching true requires all four slots to match.
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.v) , ((ast._GmlNode.GmlNodeImpl) (object) o.v) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// The tag literal here must stay equal to the one getTag returns.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("EnvFdSet", new Array<object>(new object[]{this.d, this.x, this.av, this.v}));
		}
	}
	
	
	/// <summary>
	/// Inserts an int op between av and v in the EnvFdSet field list, giving five fields under
	/// index 49.
	/// </summary>
	public sealed class GmlNodeDef_EnvFdAop : ast.GmlNodeDef {
		/// <summary>
		/// Argument order is d, x, av, op, v. The int sits in the fourth slot, not next to the
		/// GmlPos.
		/// </summary>
		public GmlNodeDef_EnvFdAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, api.ApiVar av, int op, ast._GmlNode.GmlNodeImpl v) : base(49) {
			this.d = d;
			this.x = x;
			this.av = av;
			this.op = op;
			this.v = v;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly api.ApiVar av;
		
		public readonly int op;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		/// <summary>
		/// Five entries, with op at index 3 and v at index 4.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.av, this.op, this.v});
		}
		
		
		public override string getTag() {
			return "EnvFdAop";
		}
		
		
		/// <summary>
		/// Seed 49, with the boxed op included among the hashed values.
		/// </summary>
		public override int GetHashCode() {
			int bits = 49;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.av, this.op, this.v}));
		}
		
		
		/// <summary>
		/// Checks d, x, av, op, v in that order. For example, two nodes differing only in op, say 1
		/// versus 2, pass the first three checks and return false at the op check.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			ast.GmlNodeDef_EnvFdAop o = other as ast.GmlNodeDef_EnvFdAop;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((api.ApiVar) (object) this.av) , ((api.ApiVar) (object) o.av) ))) {
				return false;
			}
			
			// Boxes both op values so the int comparison goes through the same enumEq path as the
			// node fields.
			if (! (global::Type.enumEq<object>(((object) (int) (this.op) ) , ((object) (int) (o.op) )))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.v) , ((ast._GmlNode.GmlNodeImpl) (object) o.v) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Prints five parameters, with op shown between av and v.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("EnvFdAop", new Array<object>(new object[]{this.d, this.x, this.av, this.op, this.v}));
		}
	}
	
	
	/// <summary>
	/// Holds a GmlPos d, an ApiVar v and a child node k, under index 50. Here the ApiVar comes
	/// before the node, the reverse of EnvFd.
	/// </summary>
	public sealed class GmlNodeDef_Env1d : ast.GmlNodeDef {
		/// <summary>
		/// Stores d, v, k with no checks. k may be any GmlNodeImpl, null included.
		/// </summary>
		public GmlNodeDef_Env1d(GmlPos d, api.ApiVar v, ast._GmlNode.GmlNodeImpl k) : base(50) {
			this.d = d;
			this.v = v;
			this.k = k;
		}
		
		
		public readonly GmlPos d;
		
		public readonly api.ApiVar v;
		
		public readonly ast._GmlNode.GmlNodeImpl k;
		
		/// <summary>
		/// Three entries: element 1 is the ApiVar and element 2 is the node k.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.v, this.k});
		}
		
		
		public override string getTag() {
			return "Env1d";
		}
		
		
		/// <summary>
		/// Seed 50 keeps this hash apart from EnvFd, which has the same field types in a different
		/// order.
		/// </summary>
		public override int GetHashCode() {
			int bits = 50;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.v, this.k}));
		}
		
		
		/// <summary>
		/// Compares d, v and k in declaration order through enumEq.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			// An EnvFd holding the same three values still fails this cast and compares unequal.
			ast.GmlNodeDef_Env1d o = other as ast.GmlNodeDef_Env1d;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((api.ApiVar) (object) this.v) , ((api.ApiVar) (object) o.v) ))) {
				return false;
			}
			
			// The node k is the final check, so the ApiVar must already match before k is looked
			// at.
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.k) , ((ast._GmlNode.GmlNodeImpl) (object) o.k) ))) {
				return false;
			}
			
			return true;
		}
		
		
		public override string toString() {
			return haxe.lang.Enum.paramsToString("Env1d", new Array<object>(new object[]{this.d, this.v, this.k}));
		}
	}
	
	
	/// <summary>
	/// Adds a child node val after k, under index 51. The value node is named val here, as in
	/// EnvAop, rather than v.
	/// </summary>
	public sealed class GmlNodeDef_Env1dSet : ast.GmlNodeDef {
		public GmlNodeDef_Env1dSet(GmlPos d, api.ApiVar v, ast._GmlNode.GmlNodeImpl k, ast._GmlNode.GmlNodeImpl val) : base(51) {
			this.d = d;
			this.v = v;
			this.k = k;
			this.val = val;
		}
		
		
		public readonly GmlPos d;
		
		public readonly api.ApiVar v;
		
		public readonly ast._GmlNode.GmlNodeImpl k;
		
		public readonly ast._GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// Four entries: d, the ApiVar v, then the two nodes k and val.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.v, this.k, this.val});
		}
		
		
		public override string getTag() {
			return "Env1dSet";
		}
		
		
		/// <summary>
		/// Seed 51 plus all four fields in getParams order.
		/// </summary>
		public override int GetHashCode() {
			int bits = 51;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.v, this.k, this.val}));
		}
		
		
		/// <summary>
		/// Compares d, v, k, val in that order. The two node slots are checked separately, so their
		/// order matters.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			ast.GmlNodeDef_Env1dSet o = other as ast.GmlNodeDef_Env1dSet;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((api.ApiVar) (object) this.v) , ((api.ApiVar) (object) o.v) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.k) , ((ast._GmlNode.GmlNodeImpl) (object) o.k) ))) {
				return false;
			}
			
			// Final check on val. A node that differs only in val returns false after the three
			// earlier checks pass.
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.val) , ((ast._GmlNode.GmlNodeImpl) (object) o.val) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// The tag literal must match getTag's return value.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("Env1dSet", new Array<object>(new object[]{this.d, this.v, this.k, this.val}));
		}
	}
	
	
	/// <summary>
	/// Five fields under index 52: the Env1dSet fields with an int op placed between k and val.
	/// </summary>
	public sealed class GmlNodeDef_Env1dAop : ast.GmlNodeDef {
		/// <summary>
		/// Argument order is d, v, k, op, val, matching the field and parameter order below.
		/// </summary>
		public GmlNodeDef_Env1dAop(GmlPos d, api.ApiVar v, ast._GmlNode.GmlNodeImpl k, int op, ast._GmlNode.GmlNodeImpl val) : base(52) {
			this.d = d;
			this.v = v;
			this.k = k;
			this.op = op;
			this.val = val;
		}
		
		
		public readonly GmlPos d;
		
		public readonly api.ApiVar v;
		
		public readonly ast._GmlNode.GmlNodeImpl k;
		
		public readonly int op;
		
		public readonly ast._GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// Five entries, with op at index 3.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.v, this.k, this.op, this.val});
		}
		
		
		public override string getTag() {
			return "Env1dAop";
		}
		
		
		/// <summary>
		/// Seed 52, with the boxed op mixed in with the other four fields.
		/// </summary>
		public override int GetHashCode() {
			int bits = 52;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.v, this.k, this.op, this.val}));
		}
		
		
		/// <summary>
		/// Checks d, v, k, op, val in order and stops at the first difference.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			ast.GmlNodeDef_Env1dAop o = other as ast.GmlNodeDef_Env1dAop;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((api.ApiVar) (object) this.v) , ((api.ApiVar) (object) o.v) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.k) , ((ast._GmlNode.GmlNodeImpl) (object) o.k) ))) {
				return false;
			}
			
			// op is boxed before comparison, as in EnvAop and EnvFdAop.
			if (! (global::Type.enumEq<object>(((object) (int) (this.op) ) , ((object) (int) (o.op) )))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.val) , ((ast._GmlNode.GmlNodeImpl) (object) o.val) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Prints the five parameters in the same order as getParams.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("Env1dAop", new Array<object>(new object[]{this.d, this.v, this.k, this.op, this.val}));
		}
	}
	
	
	/// <summary>
	/// Holds a GmlPos d and two child nodes x and i, under index 53. It has no ApiVar and no int.
	/// </summary>
	public sealed class GmlNodeDef_Alarm : ast.GmlNodeDef {
		/// <summary>
		/// Stores d, x, i with no checks on either node.
		/// </summary>
		public GmlNodeDef_Alarm(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i) : base(53) {
			this.d = d;
			this.x = x;
			this.i = i;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		/// <summary>
		/// Three entries: element 1 is x and element 2 is i.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.i});
		}
		
		
		public override string getTag() {
			return "Alarm";
		}
		
		
		/// <summary>
		/// Seed 53. Index has the same field types but uses seed 56, so the two hash apart.
		/// </summary>
		public override int GetHashCode() {
			int bits = 53;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.i}));
		}
		
		
		/// <summary>
		/// Compares d, then x, then i, through enumEq.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			// An Index with the same d, x and id values is a different class, so it casts to null
			// here and the nodes compare unequal.
			ast.GmlNodeDef_Alarm o = other as ast.GmlNodeDef_Alarm;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			// The second node i is checked last. A node that differs only in i reaches this check
			// before returning false.
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.i) , ((ast._GmlNode.GmlNodeImpl) (object) o.i) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Tag and parameters printed in the same order as getParams.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("Alarm", new Array<object>(new object[]{this.d, this.x, this.i}));
		}
	}
	
	
	/// <summary>
	/// The Alarm fields plus a child node v after i, under index 54.
	/// </summary>
	public sealed class GmlNodeDef_AlarmSet : ast.GmlNodeDef {
		public GmlNodeDef_AlarmSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl v) : base(54) {
			this.d = d;
			this.x = x;
			this.i = i;
			this.v = v;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		/// <summary>
		/// Four entries, with v at index 3.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.i, this.v});
		}
		
		
		public override string getTag() {
			return "AlarmSet";
		}
		
		
		/// <summary>
		/// Seed 54 plus the four fields.
		/// </summary>
		public override int GetHashCode() {
			int bits = 54;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.i, this.v}));
		}
		
		
		/// <summary>
		/// Checks d, x, i, v in order. All three nodes are compared by slot, not as a set.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			ast.GmlNodeDef_AlarmSet o = other as ast.GmlNodeDef_AlarmSet;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.i) , ((ast._GmlNode.GmlNodeImpl) (object) o.i) ))) {
				return false;
			}
			
			// Final check on v, the node that AlarmSet adds on top of Alarm.
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.v) , ((ast._GmlNode.GmlNodeImpl) (object) o.v) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// The tag literal must match getTag.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("AlarmSet", new Array<object>(new object[]{this.d, this.x, this.i, this.v}));
		}
	}
	
	
	/// <summary>
	/// Five fields under index 55: the AlarmSet fields with an int op placed between i and v.
	/// </summary>
	public sealed class GmlNodeDef_AlarmAop : ast.GmlNodeDef {
		/// <summary>
		/// Argument order is d, x, i, op, v.
		/// </summary>
		public GmlNodeDef_AlarmAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, int op, ast._GmlNode.GmlNodeImpl v) : base(55) {
			this.d = d;
			this.x = x;
			this.i = i;
			this.op = op;
			this.v = v;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly int op;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		/// <summary>
		/// Five entries, with op at index 3 and v at index 4.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.i, this.op, this.v});
		}
		
		
		public override string getTag() {
			return "AlarmAop";
		}
		
		
		/// <summary>
		/// Seed 55, with the boxed op included.
		/// </summary>
		public override int GetHashCode() {
			int bits = 55;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.i, this.op, this.v}));
		}
		
		
		/// <summary>
		/// Checks d, x, i, op, v in order.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			ast.GmlNodeDef_AlarmAop o = other as ast.GmlNodeDef_AlarmAop;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.i) , ((ast._GmlNode.GmlNodeImpl) (object) o.i) ))) {
				return false;
			}
			
			// Both op values are boxed to object for the enumEq call.
			if (! (global::Type.enumEq<object>(((object) (int) (this.op) ) , ((object) (int) (o.op) )))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.v) , ((ast._GmlNode.GmlNodeImpl) (object) o.v) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Prints five parameters, mirroring getParams.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("AlarmAop", new Array<object>(new object[]{this.d, this.x, this.i, this.op, this.v}));
		}
	}
	
	
	/// <summary>
	/// Holds a GmlPos d and two child nodes x and id, under index 56. The second node is named id
	/// here, where Alarm names it i.
	/// </summary>
	public sealed class GmlNodeDef_Index : ast.GmlNodeDef {
		/// <summary>
		/// Stores d, x, id unchanged with no checks.
		/// </summary>
		public GmlNodeDef_Index(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id) : base(56) {
			this.d = d;
			this.x = x;
			this.id = id;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		/// <summary>
		/// Three entries: element 1 is x and element 2 is id.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.id});
		}
		
		
		public override string getTag() {
			return "Index";
		}
		
		
		/// <summary>
		/// Seed 56, which differs from Alarm's 53 even though both hash two nodes after a GmlPos.
		/// </summary>
		public override int GetHashCode() {
			int bits = 56;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.id}));
		}
		
		
		/// <summary>
		/// Compares d, x, id in declaration order.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			ast.GmlNodeDef_Index o = other as ast.GmlNodeDef_Index;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			// The id slot is checked last, after d and x have matched.
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.id) , ((ast._GmlNode.GmlNodeImpl) (object) o.id) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// The tag literal must match getTag.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("Index", new Array<object>(new object[]{this.d, this.x, this.id}));
		}
	}
	
	
	/// <summary>
	/// The Index fields plus a child node v, under index 57.
	/// </summary>
	public sealed class GmlNodeDef_IndexSet : ast.GmlNodeDef {
		public GmlNodeDef_IndexSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, ast._GmlNode.GmlNodeImpl v) : base(57) {
			this.d = d;
			this.x = x;
			this.id = id;
			this.v = v;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		/// <summary>
		/// Four entries, with v at index 3.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.id, this.v});
		}
		
		
		public override string getTag() {
			return "IndexSet";
		}
		
		
		/// <summary>
		/// Seed 57 plus the four fields.
		/// </summary>
		public override int GetHashCode() {
			int bits = 57;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.id, this.v}));
		}
		
		
		/// <summary>
		/// Checks d, x, id, v in order.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			ast.GmlNodeDef_IndexSet o = other as ast.GmlNodeDef_IndexSet;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.id) , ((ast._GmlNode.GmlNodeImpl) (object) o.id) ))) {
				return false;
			}
			
			// Final check on the added node v.
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.v) , ((ast._GmlNode.GmlNodeImpl) (object) o.v) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Prints the four parameters in getParams order.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("IndexSet", new Array<object>(new object[]{this.d, this.x, this.id, this.v}));
		}
	}
	
	
	/// <summary>
	/// Five fields under index 58. The int between id and v is named o here, not op as in the other
	/// variants, so code reading it by name must use o.
	/// </summary>
	public sealed class GmlNodeDef_IndexAop : ast.GmlNodeDef {
		/// <summary>
		/// Argument order is d, x, id, o, v.
		/// </summary>
		public GmlNodeDef_IndexAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, int o, ast._GmlNode.GmlNodeImpl v) : base(58) {
			this.d = d;
			this.x = x;
			this.id = id;
			this.o = o;
			this.v = v;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public readonly int o;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		/// <summary>
		/// Five entries, with the int o at index 3.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.id, this.o, this.v});
		}
		
		
		public override string getTag() {
			return "IndexAop";
		}
		
		
		/// <summary>
		/// Seed 58, with the boxed o included.
		/// </summary>
		public override int GetHashCode() {
			int bits = 58;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.id, this.o, this.v}));
		}
		
		
		/// <summary>
		/// Checks d, x, id, o, v in order.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			// This local is also named o, the same as the int field. In the checks below, o.o is
			// the other node's int and this.o is this node's int.
			ast.GmlNodeDef_IndexAop o = other as ast.GmlNodeDef_IndexAop;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.id) , ((ast._GmlNode.GmlNodeImpl) (object) o.id) ))) {
				return false;
			}
			
			// Compares this.o with o.o, the int field of the other IndexAop, after boxing both to
			// object.
			if (! (global::Type.enumEq<object>(((object) (int) (this.o) ) , ((object) (int) (o.o) )))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.v) , ((ast._GmlNode.GmlNodeImpl) (object) o.v) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Prints the five parameters, with the int o between id and v.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("IndexAop", new Array<object>(new object[]{this.d, this.x, this.id, this.o, this.v}));
		}
	}
	
	
	/// <summary>
	/// Holds a GmlPos d, two child nodes x and i, and a bool inc, under index 59.
	/// </summary>
	public sealed class GmlNodeDef_IndexPrefix : ast.GmlNodeDef {
		/// <summary>
		/// Stores the four arguments unchanged. inc is a plain bool with no default.
		/// </summary>
		public GmlNodeDef_IndexPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) : base(59) {
			this.d = d;
			this.x = x;
			this.i = i;
			this.inc = inc;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly bool inc;
		
		/// <summary>
		/// Four entries, with the boxed bool inc last.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.i, this.inc});
		}
		
		
		public override string getTag() {
			return "IndexPrefix";
		}
		
		
		/// <summary>
		/// Seed 59 plus the four fields, inc included.
		/// </summary>
		public override int GetHashCode() {
			int bits = 59;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
		
		
		/// <summary>
		/// Checks d, x, i, inc in order.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			ast.GmlNodeDef_IndexPrefix o = other as ast.GmlNodeDef_IndexPrefix;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.i) , ((ast._GmlNode.GmlNodeImpl) (object) o.i) ))) {
				return false;
			}
			
			// inc is boxed to object, so two nodes that differ only in inc are unequal and return
			// false here.
			if (! (global::Type.enumEq<object>(((object) (bool) (this.inc) ) , ((object) (bool) (o.inc) )))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Prints the tag with the four parameters, inc last.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("IndexPrefix", new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
	}
	
	
	/// <summary>
	/// Has exactly the same fields and types as IndexPrefix. It is told apart only by its class,
	/// its index 60 and its tag.
	/// </summary>
	public sealed class GmlNodeDef_IndexPostfix : ast.GmlNodeDef {
		public GmlNodeDef_IndexPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) : base(60) {
			this.d = d;
			this.x = x;
			this.i = i;
			this.inc = inc;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly bool inc;
		
		/// <summary>
		/// Same four-entry layout as IndexPrefix. Reading getParams alone cannot distinguish the
		/// two variants; getTag or the class can.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.i, this.inc});
		}
		
		
		public override string getTag() {
			return "IndexPostfix";
		}
		
		
		/// <summary>
		/// Seed 60 rather than 59, so a postfix node and a prefix node with equal fields still
		/// start hashing from different seeds.
		/// </summary>
		public override int GetHashCode() {
			int bits = 60;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
		
		
		/// <summary>
		/// Checks d, x, i, inc in order, the same as IndexPrefix.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			// An IndexPrefix with identical d, x, i and inc fails this cast, so the two are never
			// equal.
			ast.GmlNodeDef_IndexPostfix o = other as ast.GmlNodeDef_IndexPostfix;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.i) , ((ast._GmlNode.GmlNodeImpl) (object) o.i) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((object) (bool) (this.inc) ) , ((object) (bool) (o.inc) )))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// The tag literal is the only printed difference from an IndexPrefix with the same fields.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("IndexPostfix", new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
	}
	
	
	/// <summary>
	/// Holds a GmlPos d, a child node x and two index nodes i1 and i2, under index 61.
	/// </summary>
	public sealed class GmlNodeDef_Index2d : ast.GmlNodeDef {
		/// <summary>
		/// Argument order is d, x, i1, i2, and the two index nodes are kept in the order given.
		/// </summary>
		public GmlNodeDef_Index2d(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2) : base(61) {
			this.d = d;
			this.x = x;
			this.i1 = i1;
			this.i2 = i2;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i1;
		
		public readonly ast._GmlNode.GmlNodeImpl i2;
		
		/// <summary>
		/// Four entries: elements 2 and 3 are i1 and i2.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.i1, this.i2});
		}
		
		
		public override string getTag() {
			return "Index2d";
		}
		
		
		/// <summary>
		/// Seed 61 plus the four fields.
		/// </summary>
		public override int GetHashCode() {
			int bits = 61;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.i1, this.i2}));
		}
		
		
		/// <summary>
		/// Checks d, x, i1, i2 in order. Swapping i1 and i2 gives an unequal node unless the two
		/// nodes are themselves equal.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			ast.GmlNodeDef_Index2d o = other as ast.GmlNodeDef_Index2d;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.i1) , ((ast._GmlNode.GmlNodeImpl) (object) o.i1) ))) {
				return false;
			}
			
			// i2 is checked last, after the first index node has matched.
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.i2) , ((ast._GmlNode.GmlNodeImpl) (object) o.i2) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Prints four parameters, with i1 before i2.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("Index2d", new Array<object>(new object[]{this.d, this.x, this.i1, this.i2}));
		}
	}
	
	
	/// <summary>
	/// The Index2d fields plus a child node v, under index 62, the last index in this group.
	/// </summary>
	public sealed class GmlNodeDef_Index2dSet : ast.GmlNodeDef {
		/// <summary>
		/// Argument order is d, x, i1, i2, v, five values stored unchanged.
		/// </summary>
		public GmlNodeDef_Index2dSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, ast._GmlNode.GmlNodeImpl v) : base(62) {
			this.d = d;
			this.x = x;
			this.i1 = i1;
			this.i2 = i2;
			this.v = v;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i1;
		
		public readonly ast._GmlNode.GmlNodeImpl i2;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		/// <summary>
		/// Five entries, with v at index 4.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.v});
		}
		
		
		public override string getTag() {
			return "Index2dSet";
		}
		
		
		/// <summary>
		/// Seed 62 plus all five fields.
		/// </summary>
		public override int GetHashCode() {
			int bits = 62;
			return haxe.lang.Enum.paramsGetHashCode(bits, new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.v}));
		}
		
		
		/// <summary>
		/// Checks d, x, i1, i2, v in order and stops at the first mismatch.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			
			#pragma warning disable 184
			ast.GmlNodeDef_Index2dSet o = other as ast.GmlNodeDef_Index2dSet;
			#pragma warning restore 184
			
			if (o == null) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((GmlPos) (object) this.d) , ((GmlPos) (object) o.d) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.x) , ((ast._GmlNode.GmlNodeImpl) (object) o.x) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.i1) , ((ast._GmlNode.GmlNodeImpl) (object) o.i1) ))) {
				return false;
			}
			
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.i2) , ((ast._GmlNode.GmlNodeImpl) (object) o.i2) ))) {
				return false;
			}
			
			// Final check on v. True follows only when all five slots match.
			if (! (global::Type.enumEq<object>(((ast._GmlNode.GmlNodeImpl) (object) this.v) , ((ast._GmlNode.GmlNodeImpl) (object) o.v) ))) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Prints the tag with the five parameters, in the same order as getParams.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("Index2dSet", new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.v}));
		}
	}
}
