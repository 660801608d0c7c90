namespace ast {
    /// <summary>
    /// Immutable node variant that holds a GmlPos d and an untyped list named values. Every sibling
    /// class in this namespace has the same shape and differs only in its base index, its tag and
    /// its fields: a readonly field per parameter, a constructor that stores them as given, and
    /// getParams, getTag, GetHashCode, Equals and toString overrides that all walk those fields in
    /// one fixed order.
    /// </summary>
    public sealed class GmlNodeDef_ArrayDecl : GmlNodeDef {
        public readonly GmlPos d;

        /// <summary>
        /// Elements are typed as object, so nothing here checks what the list holds. Readonly fixes
        /// only the reference: the Array itself can still be changed by any code that holds it,
        /// including through the array returned by getParams.
        /// </summary>
        public readonly Array<object> values;

        /// <summary>
        /// The base receives the constant 4, and GetHashCode also uses 4 as its seed. Across this
        /// namespace the indexes run from 4 through 25, one per class, so changing one here means
        /// changing the matching seed in GetHashCode.
        /// </summary>
        public GmlNodeDef_ArrayDecl(GmlPos d, Array<object> values) : base(4) {
            this.d = d;
            this.values = values;
        }

        /// <summary>
        /// Builds a new Array on every call, with d first and then values. That position order is
        /// the one GetHashCode, Equals and toString follow, so callers that read parameters by
        /// position depend on it. The Array reference is stored as it is, so the second element is
        /// the same values object held by this node.
        /// </summary>
        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, values});
        }

        /// <summary>
        /// Fixed literal that must stay identical to the one passed to paramsToString in toString,
        /// or the two methods will report different names for the same node.
        /// </summary>
        public override string getTag() {
            return "ArrayDecl";
        }

        /// <summary>
        /// The hash is seeded with the variant index, so two variants with equal fields start from
        /// different values. For example, a Self and an Other that share one d start from 8 and 9.
        /// haxe.lang.Enum.paramsGetHashCode then folds the parameters in, in getParams order.
        /// </summary>
        public override int GetHashCode() {
            int hash = 4;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, values});
            return hash;
        }

        /// <summary>
        /// Returns true at once for the same instance. The as-cast gives null for a null argument
        /// or for any other class, so both return false. Because the class is sealed, only an exact
        /// ArrayDecl gets past the cast. The fields are then compared one at a time with
        /// Type.enumEq, and the method stops at the first mismatch.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_ArrayDecl o = other as ast.GmlNodeDef_ArrayDecl;
            if (o == null) {
                return false;
            }
            
            // d takes part in equality. Two nodes with matching values are still unequal when
            // Type.enumEq judges their d values different.
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            // values is compared only after d matches, so a node with a different d returns false
            // without this comparison running.
            if (!Type.enumEq<object>(this.values, o.values)) {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Formats the same literal tag with the same parameter list as getParams, in the same
        /// order.
        /// </summary>
        public override string toString() {
            return haxe.lang.Enum.paramsToString("ArrayDecl", new object[]{d, values});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d and two lists, keys and values; base index 5. The constructor stores
    /// both lists as given and does not check that they have the same length.
    /// </summary>
    public sealed class GmlNodeDef_ObjectDecl : GmlNodeDef {
        public readonly GmlPos d;

        /// <summary>
        /// Keys are strings, while values stay untyped objects. Nothing in this class enforces any
        /// pairing between keys[i] and values[i].
        /// </summary>
        public readonly Array<string> keys;

        public readonly Array<object> values;

        /// <summary>
        /// Index 5 here matches the seed in GetHashCode.
        /// </summary>
        public GmlNodeDef_ObjectDecl(GmlPos d, Array<string> keys, Array<object> values) : base(5) {
            this.d = d;
            this.keys = keys;
            this.values = values;
        }

        /// <summary>
        /// The order is d, keys, values. Equality, hashing and formatting all use this same order,
        /// and reordering the fields here would change both the hashes and the formatted text.
        /// </summary>
        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, keys, values});
        }

        public override string getTag() {
            return "ObjectDecl";
        }

        public override int GetHashCode() {
            int hash = 5;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, keys, values});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_ObjectDecl o = other as ast.GmlNodeDef_ObjectDecl;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            // keys is checked before values, so a key mismatch returns false without comparing
            // values.
            if (!Type.enumEq<object>(this.keys, o.keys)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.values, o.values)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("ObjectDecl", new object[]{d, keys, values});
        }
    }


    /// <summary>
    /// Variant with a single child node expr and a GmlPos d; base index 6. Equality and hashing
    /// include the child, so two EnsureArray nodes match only when both d and expr match.
    /// </summary>
    public sealed class GmlNodeDef_EnsureArray : GmlNodeDef {
        public readonly GmlPos d;

        /// <summary>
        /// The child is typed as ast._GmlNode.GmlNodeImpl, not as GmlNodeDef. It is compared
        /// through Type.enumEq like every other field.
        /// </summary>
        public readonly ast._GmlNode.GmlNodeImpl expr;

        /// <summary>
        /// Stores expr as given, with no null check, so a null child reaches getParams, hashing and
        /// formatting unchanged.
        /// </summary>
        public GmlNodeDef_EnsureArray(GmlPos d, ast._GmlNode.GmlNodeImpl expr) : base(6) {
            this.d = d;
            this.expr = expr;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, expr});
        }

        public override string getTag() {
            return "EnsureArray";
        }

        public override int GetHashCode() {
            int hash = 6;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, expr});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_EnsureArray o = other as ast.GmlNodeDef_EnsureArray;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            // expr is compared only after d matches.
            if (!Type.enumEq<object>(this.expr, o.expr)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("EnsureArray", new object[]{d, expr});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d and a string id; base index 7. Const (index 11) has the same fields.
    /// An Ident and a Const with equal fields still never compare equal, because the as-cast to the
    /// other class fails.
    /// </summary>
    public sealed class GmlNodeDef_Ident : GmlNodeDef {
        public readonly GmlPos d;

        public readonly string id;

        /// <summary>
        /// Base index 7, also used as the hash seed.
        /// </summary>
        public GmlNodeDef_Ident(GmlPos d, string id) : base(7) {
            this.d = d;
            this.id = id;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, id});
        }

        public override string getTag() {
            return "Ident";
        }

        public override int GetHashCode() {
            int hash = 7;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, id});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_Ident o = other as ast.GmlNodeDef_Ident;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            // Both strings are passed to Type.enumEq as objects rather than compared with
            // string.Equals.
            if (!Type.enumEq<object>(this.id, o.id)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("Ident", new object[]{d, id});
        }
    }


    /// <summary>
    /// Variant that holds only d; base index 8. With no other field, two Self nodes are equal
    /// exactly when Type.enumEq judges their d values equal. Other, GlobalRef and ArgCount have
    /// this same single-field shape, with indexes 9, 10 and 14.
    /// </summary>
    public sealed class GmlNodeDef_Self : GmlNodeDef {
        public readonly GmlPos d;

        public GmlNodeDef_Self(GmlPos d) : base(8) {
            this.d = d;
        }

        /// <summary>
        /// One-element parameter list, since d is the only field.
        /// </summary>
        public override Array<object> getParams() {
            return new Array<object>(new object[]{d});
        }

        public override string getTag() {
            return "Self";
        }

        public override int GetHashCode() {
            // Seed 8. For a node whose only field is d, the seed is what keeps its hash apart from
            // a sibling variant holding the same d.
            int hash = 8;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_Self o = other as ast.GmlNodeDef_Self;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("Self", new object[]{d});
        }
    }


    /// <summary>
    /// Same shape as Self, but with base index 9 and tag "Other". A Self and an Other never compare
    /// equal, even with an identical d, because the as-cast to this class fails for a Self.
    /// </summary>
    public sealed class GmlNodeDef_Other : GmlNodeDef {
        public readonly GmlPos d;

        public GmlNodeDef_Other(GmlPos d) : base(9) {
            this.d = d;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d});
        }

        public override string getTag() {
            return "Other";
        }

        public override int GetHashCode() {
            // Seed 9, one above Self's 8, matching the base index.
            int hash = 9;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_Other o = other as ast.GmlNodeDef_Other;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("Other", new object[]{d});
        }
    }


    /// <summary>
    /// Variant that holds only d; base index 10 and tag "GlobalRef".
    /// </summary>
    public sealed class GmlNodeDef_GlobalRef : GmlNodeDef {
        public readonly GmlPos d;

        public GmlNodeDef_GlobalRef(GmlPos d) : base(10) {
            this.d = d;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d});
        }

        public override string getTag() {
            return "GlobalRef";
        }

        public override int GetHashCode() {
            // Seed 10 keeps this variant's hashes apart from Self and Other nodes that carry the
            // same d.
            int hash = 10;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_GlobalRef o = other as ast.GmlNodeDef_GlobalRef;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("GlobalRef", new object[]{d});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d and a string id; base index 11. It has the same fields as Ident and
    /// differs only in tag and index.
    /// </summary>
    public sealed class GmlNodeDef_Const : GmlNodeDef {
        public readonly GmlPos d;

        public readonly string id;

        public GmlNodeDef_Const(GmlPos d, string id) : base(11) {
            this.d = d;
            this.id = id;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, id});
        }

        public override string getTag() {
            return "Const";
        }

        public override int GetHashCode() {
            // Seed 11, distinct from Ident's 7, even though both hash the same pair of field
            // types.
            int hash = 11;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, id});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_Const o = other as ast.GmlNodeDef_Const;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.id, o.id)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("Const", new object[]{d, id});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d and an int id; base index 12. Unlike Ident and Const, id here is an
    /// integer, not a string.
    /// </summary>
    public sealed class GmlNodeDef_ArgConst : GmlNodeDef {
        public readonly GmlPos d;

        public readonly int id;

        public GmlNodeDef_ArgConst(GmlPos d, int id) : base(12) {
            this.d = d;
            this.id = id;
        }

        /// <summary>
        /// id is boxed into an object when placed in the parameter array.
        /// </summary>
        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, id});
        }

        public override string getTag() {
            return "ArgConst";
        }

        public override int GetHashCode() {
            int hash = 12;
            // Seed 12. The boxed int id goes into paramsGetHashCode as the second parameter.
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, id});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_ArgConst o = other as ast.GmlNodeDef_ArgConst;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            // Both ints are boxed before Type.enumEq compares them. For example, an id of 3
            // against 3 passes on, while 3 against 4 returns false.
            if (!Type.enumEq<object>(this.id, o.id)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("ArgConst", new object[]{d, id});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d and a field id that is a child node of type GmlNodeImpl, unlike the
    /// int id in ArgConst; base index 13.
    /// </summary>
    public sealed class GmlNodeDef_ArgIndex : GmlNodeDef {
        public readonly GmlPos d;

        public readonly ast._GmlNode.GmlNodeImpl id;

        /// <summary>
        /// id is stored as given, so equality and hashing follow whatever node is passed in.
        /// </summary>
        public GmlNodeDef_ArgIndex(GmlPos d, ast._GmlNode.GmlNodeImpl id) : base(13) {
            this.d = d;
            this.id = id;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, id});
        }

        public override string getTag() {
            return "ArgIndex";
        }

        public override int GetHashCode() {
            int hash = 13;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, id});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_ArgIndex o = other as ast.GmlNodeDef_ArgIndex;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            // The child node id is compared only after d matches.
            if (!Type.enumEq<object>(this.id, o.id)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("ArgIndex", new object[]{d, id});
        }
    }


    /// <summary>
    /// Variant that holds only d; base index 14 and tag "ArgCount".
    /// </summary>
    public sealed class GmlNodeDef_ArgCount : GmlNodeDef {
        public readonly GmlPos d;

        public GmlNodeDef_ArgCount(GmlPos d) : base(14) {
            this.d = d;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d});
        }

        public override string getTag() {
            return "ArgCount";
        }

        public override int GetHashCode() {
            // Seed 14, matching the base index.
            int hash = 14;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_ArgCount o = other as ast.GmlNodeDef_ArgCount;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("ArgCount", new object[]{d});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d, a child node x and an untyped args list; base index 15.
    /// </summary>
    public sealed class GmlNodeDef_Call : GmlNodeDef {
        public readonly GmlPos d;

        public readonly ast._GmlNode.GmlNodeImpl x;

        public readonly Array<object> args;

        /// <summary>
        /// Base index 15, also the hash seed. args is stored as given, so an empty Array and a null
        /// one are different values here.
        /// </summary>
        public GmlNodeDef_Call(GmlPos d, ast._GmlNode.GmlNodeImpl x, Array<object> args) : base(15) {
            this.d = d;
            this.x = x;
            this.args = args;
        }

        /// <summary>
        /// The order is d, x, args, and equality and formatting follow the same order.
        /// </summary>
        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, x, args});
        }

        public override string getTag() {
            return "Call";
        }

        public override int GetHashCode() {
            int hash = 15;
            // Seed 15. All three fields, including every entry reachable through args, are passed
            // to paramsGetHashCode.
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, x, args});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_Call o = other as ast.GmlNodeDef_Call;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            // x is checked before args, so a node with a different x is rejected before the
            // argument list is compared.
            if (!Type.enumEq<object>(this.x, o.x)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.args, o.args)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("Call", new object[]{d, x, args});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d, a string name and an untyped args list; base index 16.
    /// </summary>
    public sealed class GmlNodeDef_CallScript : GmlNodeDef {
        public readonly GmlPos d;

        public readonly string name;

        public readonly Array<object> args;

        public GmlNodeDef_CallScript(GmlPos d, string name, Array<object> args) : base(16) {
            this.d = d;
            this.name = name;
            this.args = args;
        }

        public override Array<object> getParams() {
            // The order is d, name, args, the same order as the checks in Equals.
            return new Array<object>(new object[]{d, name, args});
        }

        public override string getTag() {
            return "CallScript";
        }

        public override int GetHashCode() {
            int hash = 16;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, name, args});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_CallScript o = other as ast.GmlNodeDef_CallScript;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            // name is compared before args, so a different name returns false without looking at
            // the list.
            if (!Type.enumEq<object>(this.name, o.name)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.args, o.args)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("CallScript", new object[]{d, name, args});
        }
    }


    /// <summary>
    /// Variant with four fields, d, a child node inst, a string script and an args list; base index
    /// 17. Equals checks all four in that order.
    /// </summary>
    public sealed class GmlNodeDef_CallScriptAt : GmlNodeDef {
        public readonly GmlPos d;

        public readonly ast._GmlNode.GmlNodeImpl inst;

        public readonly string script;

        public readonly Array<object> args;

        /// <summary>
        /// Base index 17. The four arguments are stored as given, without validation.
        /// </summary>
        public GmlNodeDef_CallScriptAt(GmlPos d, ast._GmlNode.GmlNodeImpl inst, string script, Array<object> args) : base(17) {
            this.d = d;
            this.inst = inst;
            this.script = script;
            this.args = args;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, inst, script, args});
        }

        public override string getTag() {
            return "CallScriptAt";
        }

        public override int GetHashCode() {
            int hash = 17;
            // The hash starts at 17, and paramsGetHashCode then combines d, inst, script and args
            // in that order.
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, inst, script, args});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_CallScriptAt o = other as ast.GmlNodeDef_CallScriptAt;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.inst, o.inst)) {
                return false;
            }
            
            // script is compared only after d and inst have matched.
            if (!Type.enumEq<object>(this.script, o.script)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.args, o.args)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("CallScriptAt", new object[]{d, inst, script, args});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d, a child node index and an args list; base index 18. It has the same
    /// fields as Call apart from the name of the child field, but the separate tag and index keep
    /// the two from comparing equal.
    /// </summary>
    public sealed class GmlNodeDef_CallScriptId : GmlNodeDef {
        public readonly GmlPos d;

        public readonly ast._GmlNode.GmlNodeImpl index;

        public readonly Array<object> args;

        public GmlNodeDef_CallScriptId(GmlPos d, ast._GmlNode.GmlNodeImpl index, Array<object> args) : base(18) {
            this.d = d;
            this.index = index;
            this.args = args;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, index, args});
        }

        public override string getTag() {
            return "CallScriptId";
        }

        public override int GetHashCode() {
            int hash = 18;
            // Seed 18. Together with the as-cast in Equals, this keeps a CallScriptId apart from a
            // Call that has equal fields.
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, index, args});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_CallScriptId o = other as ast.GmlNodeDef_CallScriptId;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.index, o.index)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.args, o.args)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("CallScriptId", new object[]{d, index, args});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d and two child nodes, index and array; base index 19. It has no args
    /// list.
    /// </summary>
    public sealed class GmlNodeDef_CallScriptWithArray : GmlNodeDef {
        public readonly GmlPos d;

        public readonly ast._GmlNode.GmlNodeImpl index;

        public readonly ast._GmlNode.GmlNodeImpl array;

        public GmlNodeDef_CallScriptWithArray(GmlPos d, ast._GmlNode.GmlNodeImpl index, ast._GmlNode.GmlNodeImpl array) : base(19) {
            this.d = d;
            this.index = index;
            this.array = array;
        }

        public override Array<object> getParams() {
            // The order is d, index, array. The two children share one type, so swapping them here
            // would silently change the hashes and the formatted text.
            return new Array<object>(new object[]{d, index, array});
        }

        public override string getTag() {
            return "CallScriptWithArray";
        }

        public override int GetHashCode() {
            int hash = 19;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, index, array});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_CallScriptWithArray o = other as ast.GmlNodeDef_CallScriptWithArray;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            // index is compared before array. Each child is compared with Type.enumEq, like every
            // other field.
            if (!Type.enumEq<object>(this.index, o.index)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.array, o.array)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("CallScriptWithArray", new object[]{d, index, array});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d, a child node inst, a string prop and an args list; base index 20.
    /// Its four-field layout has the same types as CallScriptAt, but the separate tag and index
    /// keep the two distinct.
    /// </summary>
    public sealed class GmlNodeDef_CallField : GmlNodeDef {
        public readonly GmlPos d;

        public readonly ast._GmlNode.GmlNodeImpl inst;

        public readonly string prop;

        public readonly Array<object> args;

        public GmlNodeDef_CallField(GmlPos d, ast._GmlNode.GmlNodeImpl inst, string prop, Array<object> args) : base(20) {
            this.d = d;
            this.inst = inst;
            this.prop = prop;
            this.args = args;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, inst, prop, args});
        }

        public override string getTag() {
            return "CallField";
        }

        public override int GetHashCode() {
            int hash = 20;
            // Seed 20. The four fields are combined in getParams order.
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, inst, prop, args});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_CallField o = other as ast.GmlNodeDef_CallField;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.inst, o.inst)) {
                return false;
            }
            
            // prop is compared only after d and inst match, and before args.
            if (!Type.enumEq<object>(this.prop, o.prop)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.args, o.args)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("CallField", new object[]{d, inst, prop, args});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d, an api.ApiFunc field fn and an args list; base index 21.
    /// </summary>
    public sealed class GmlNodeDef_CallFunc : GmlNodeDef {
        public readonly GmlPos d;

        public readonly api.ApiFunc fn;

        public readonly Array<object> args;

        /// <summary>
        /// Base index 21. fn is stored as given and is not checked for null.
        /// </summary>
        public GmlNodeDef_CallFunc(GmlPos d, api.ApiFunc fn, Array<object> args) : base(21) {
            this.d = d;
            this.fn = fn;
            this.args = args;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, fn, args});
        }

        public override string getTag() {
            return "CallFunc";
        }

        public override int GetHashCode() {
            int hash = 21;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, fn, args});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_CallFunc o = other as ast.GmlNodeDef_CallFunc;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            // fn goes through Type.enumEq like the other fields, so its equality follows whatever
            // that comparison yields for api.ApiFunc values.
            if (!Type.enumEq<object>(this.fn, o.fn)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.args, o.args)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("CallFunc", new object[]{d, fn, args});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d, a child node x, a string s and an args list; base index 22.
    /// </summary>
    public sealed class GmlNodeDef_CallFuncAt : GmlNodeDef {
        public readonly GmlPos d;

        public readonly ast._GmlNode.GmlNodeImpl x;

        public readonly string s;

        public readonly Array<object> args;

        public GmlNodeDef_CallFuncAt(GmlPos d, ast._GmlNode.GmlNodeImpl x, string s, Array<object> args) : base(22) {
            this.d = d;
            this.x = x;
            this.s = s;
            this.args = args;
        }

        public override Array<object> getParams() {
            // The order is d, x, s, args, the same order Equals checks the fields in.
            return new Array<object>(new object[]{d, x, s, args});
        }

        public override string getTag() {
            return "CallFuncAt";
        }

        public override int GetHashCode() {
            int hash = 22;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, x, s, args});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_CallFuncAt o = other as ast.GmlNodeDef_CallFuncAt;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.x, o.x)) {
                return false;
            }
            
            // s is compared only after d and x have matched.
            if (!Type.enumEq<object>(this.s, o.s)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.args, o.args)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("CallFuncAt", new object[]{d, x, s, args});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d, a child node ctr and an args list; base index 23.
    /// </summary>
    public sealed class GmlNodeDef_Construct : GmlNodeDef {
        public readonly GmlPos d;

        public readonly ast._GmlNode.GmlNodeImpl ctr;

        public readonly Array<object> args;

        public GmlNodeDef_Construct(GmlPos d, ast._GmlNode.GmlNodeImpl ctr, Array<object> args) : base(23) {
            this.d = d;
            this.ctr = ctr;
            this.args = args;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, ctr, args});
        }

        public override string getTag() {
            return "Construct";
        }

        public override int GetHashCode() {
            int hash = 23;
            // Seed 23. ctr and args are folded in after d.
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, ctr, args});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_Construct o = other as ast.GmlNodeDef_Construct;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            // ctr is compared before args, so a node with a different ctr is rejected before the
            // argument list is examined.
            if (!Type.enumEq<object>(this.ctr, o.ctr)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.args, o.args)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("Construct", new object[]{d, ctr, args});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d and a string name; base index 24. It carries no args list, unlike
    /// the call-style variants above.
    /// </summary>
    public sealed class GmlNodeDef_FuncLiteral : GmlNodeDef {
        public readonly GmlPos d;

        public readonly string name;

        public GmlNodeDef_FuncLiteral(GmlPos d, string name) : base(24) {
            this.d = d;
            this.name = name;
        }

        public override Array<object> getParams() {
            return new Array<object>(new object[]{d, name});
        }

        public override string getTag() {
            return "FuncLiteral";
        }

        public override int GetHashCode() {
            int hash = 24;
            // Seed 24. Only d and name contribute to the hash.
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, name});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_FuncLiteral o = other as ast.GmlNodeDef_FuncLiteral;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.name, o.name)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            return haxe.lang.Enum.paramsToString("FuncLiteral", new object[]{d, name});
        }
    }


    /// <summary>
    /// Variant with a GmlPos d, a child node x and a bool inc; base index 25, the highest index in
    /// this namespace.
    /// </summary>
    public sealed class GmlNodeDef_Prefix : GmlNodeDef {
        public readonly GmlPos d;

        public readonly ast._GmlNode.GmlNodeImpl x;

        public readonly bool inc;

        /// <summary>
        /// Base index 25, also the hash seed. inc is stored as given.
        /// </summary>
        public GmlNodeDef_Prefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, bool inc) : base(25) {
            this.d = d;
            this.x = x;
            this.inc = inc;
        }

        public override Array<object> getParams() {
            // inc is boxed into an object when placed in the parameter array, after d and x.
            return new Array<object>(new object[]{d, x, inc});
        }

        public override string getTag() {
            return "Prefix";
        }

        public override int GetHashCode() {
            int hash = 25;
            hash = haxe.lang.Enum.paramsGetHashCode(hash, new object[]{d, x, inc});
            return hash;
        }

        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            
            ast.GmlNodeDef_Prefix o = other as ast.GmlNodeDef_Prefix;
            if (o == null) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.d, o.d)) {
                return false;
            }
            
            if (!Type.enumEq<object>(this.x, o.x)) {
                return false;
            }
            
            // inc is compared last, as a boxed bool. A node with inc true and one with inc false
            // are unequal even when d and x match.
            if (!Type.enumEq<object>(this.inc, o.inc)) {
                return false;
            }
            
            return true;
        }

        public override string toString() {
            // Formats the tag with d, x and inc in the same order as getParams.
            return haxe.lang.Enum.paramsToString("Prefix", new object[]{d, x, inc});
        }
    }



}
