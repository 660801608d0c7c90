/*
 * Represents AST nodes as a closed set of cases under one base class. Each static factory on
 * GmlNodeDef passes its arguments unchanged to a matching sealed subclass and returns the result
 * typed as the base. Each subclass gives the haxe.lang.Enum constructor a fixed integer case index
 * and keeps its arguments in public readonly fields, so a node cannot change after construction.
 * The same fields, in the same order, drive getParams, GetHashCode, Equals and toString. Because
 * the GmlPos d is one of those fields, the same construct at two different positions gives two
 * unequal nodes.
 */
namespace ast {
	/** AST node */
	public class GmlNodeDef : haxe.lang.Enum {
		/// <summary>
		/// The index is handed to haxe.lang.Enum as the case number. For the cases shown it matches
		/// the factory's position in this class: Undefined 0, Number 1, CString 2, EnumCtr 3, and
		/// later DsListAop 78. The constructor is protected, so only subclasses can call it.
		/// </summary>
		protected GmlNodeDef(int index) : base(index) {
		}
		/** Undefined value */
		public static GmlNodeDef Undefined(GmlPos d) {
			return new GmlNodeDef_Undefined(d);
		}
		/** Number literal */
		public static GmlNodeDef Number(GmlPos d, double value, string src) {
			// Both the parsed double and its source text are kept, and equality compares both.
			// Number(d, 1, "1") and Number(d, 1, "1.0") are therefore different nodes even though
			// value is 1 in each.
			return new GmlNodeDef_Number(d, value, src);
		}
		/** String literal */
		public static GmlNodeDef CString(GmlPos d, string value) {
			return new GmlNodeDef_CString(d, value);
		}
		/** Enumerator constructor value. */
		public static GmlNodeDef EnumCtr(GmlPos d, GmlEnum e, GmlEnumCtr ctr) {
			// The node records which GmlEnum and which GmlEnumCtr were named, rather than a plain
			// number, so later stages can still see which enum the value came from.
			return new GmlNodeDef_EnumCtr(d, e, ctr);
		}
		/** Literal array declaration */
		public static GmlNodeDef ArrayDecl(GmlPos d, Array<object> values) {
			// Elements arrive as an untyped Array<object>, so this method does not check that each
			// item is a node.
			return new GmlNodeDef_ArrayDecl(d, values);
		}
		/** Literal object declaration */
		public static GmlNodeDef ObjectDecl(GmlPos d, Array<string> keys, Array<object> values) {
			// Keys and values come in as two separate arrays, and this method does not check that
			// their lengths agree.
			return new GmlNodeDef_ObjectDecl(d, keys, values);
		}
		/**
		 * Converts `__GmlArrayProxy` to array.
		 * No-op otherwise.
		 */
		public static GmlNodeDef EnsureArray(GmlPos d, ast._GmlNode.GmlNodeImpl expr) {
			// Takes exactly one expression node, unlike ArrayDecl, which takes a list of elements.
			return new GmlNodeDef_EnsureArray(d, expr);
		}
		/** Code identifier */
		public static GmlNodeDef Ident(GmlPos d, string id) {
			return new GmlNodeDef_Ident(d, id);
		}
		/** `self` keyword */
		public static GmlNodeDef Self(GmlPos d) {
			return new GmlNodeDef_Self(d);
		}
		/** `other` keyword */
		public static GmlNodeDef Other(GmlPos d) {
			return new GmlNodeDef_Other(d);
		}
		/** `global` keyword. */
		public static GmlNodeDef GlobalRef(GmlPos d) {
			return new GmlNodeDef_GlobalRef(d);
		}
		/** Engine constant */
		public static GmlNodeDef Const(GmlPos d, string id) {
			return new GmlNodeDef_Const(d, id);
		}
		/** Argument constant */
		public static GmlNodeDef ArgConst(GmlPos d, int id) {
			// The argument number is a plain int known when the node is built. ArgIndex below
			// takes an expression node instead, for an index only known at run time.
			return new GmlNodeDef_ArgConst(d, id);
		}
		/** Argument indexing */
		public static GmlNodeDef ArgIndex(GmlPos d, ast._GmlNode.GmlNodeImpl id) {
			return new GmlNodeDef_ArgIndex(d, id);
		}
		/** `argument_count` */
		public static GmlNodeDef ArgCount(GmlPos d) {
			return new GmlNodeDef_ArgCount(d);
		}
		/** Expression call */
		public static GmlNodeDef Call(GmlPos d, ast._GmlNode.GmlNodeImpl x, Array<object> args) {
			// The callee here is any expression node. CallScript takes a script name string
			// instead, and CallScriptId takes an expression that yields the script's ID.
			return new GmlNodeDef_Call(d, x, args);
		}
		/** Script call (as simple `call`) */
		public static GmlNodeDef CallScript(GmlPos d, string name, Array<object> args) {
			return new GmlNodeDef_CallScript(d, name, args);
		}
		/** Script call at instance */
		public static GmlNodeDef CallScriptAt(GmlPos d, ast._GmlNode.GmlNodeImpl inst, string script, Array<object> args) {
			// The target instance is an expression node, while the script is named by a string.
			return new GmlNodeDef_CallScriptAt(d, inst, script, args);
		}
		/** Script call via asset ID */
		public static GmlNodeDef CallScriptId(GmlPos d, ast._GmlNode.GmlNodeImpl index, Array<object> args) {
			return new GmlNodeDef_CallScriptId(d, index, args);
		}
		/** Script call with apply to an array */
		public static GmlNodeDef CallScriptWithArray(GmlPos d, ast._GmlNode.GmlNodeImpl index, ast._GmlNode.GmlNodeImpl array) {
			// Takes a single array node in place of the Array<object> argument list that the other
			// call factories use.
			return new GmlNodeDef_CallScriptWithArray(d, index, array);
		}
		/** Actor method call */
		public static GmlNodeDef CallField(GmlPos d, ast._GmlNode.GmlNodeImpl inst, string prop, Array<object> args) {
			return new GmlNodeDef_CallField(d, inst, prop, args);
		}
		/** Builtin function call */
		public static GmlNodeDef CallFunc(GmlPos d, api.ApiFunc fn, Array<object> args) {
			// The function is passed as an already resolved api.ApiFunc. CallFuncAt below names
			// its function by the string s and adds an instance expression x.
			return new GmlNodeDef_CallFunc(d, fn, args);
		}
		/** Builtin function call at runtime instance */
		public static GmlNodeDef CallFuncAt(GmlPos d, ast._GmlNode.GmlNodeImpl x, string s, Array<object> args) {
			return new GmlNodeDef_CallFuncAt(d, x, s, args);
		}
		/** Struct constructor call */
		public static GmlNodeDef Construct(GmlPos d, ast._GmlNode.GmlNodeImpl ctr, Array<object> args) {
			return new GmlNodeDef_Construct(d, ctr, args);
		}
		/** String literal referring to a function */
		public static GmlNodeDef FuncLiteral(GmlPos d, string name) {
			return new GmlNodeDef_FuncLiteral(d, name);
		}
		/** Prefix `++`/`--` */
		public static GmlNodeDef Prefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, bool inc) {
			// The bool inc picks between the two operators the doc names; x is the expression
			// being changed.
			return new GmlNodeDef_Prefix(d, x, inc);
		}
		/** Postfix `++`/`--` */
		public static GmlNodeDef Postfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, bool inc) {
			return new GmlNodeDef_Postfix(d, x, inc);
		}
		/** Unary inline operators. */
		public static GmlNodeDef UnOp(GmlPos d, ast._GmlNode.GmlNodeImpl x, int o) {
			// The operator is an int code that this class does not interpret. UnOp puts it after
			// the operand, while BinOp and SetOp put it first, before both operands.
			return new GmlNodeDef_UnOp(d, x, o);
		}
		/** Binary inline operators. */
		public static GmlNodeDef BinOp(GmlPos d, int o, ast._GmlNode.GmlNodeImpl a, ast._GmlNode.GmlNodeImpl b) {
			return new GmlNodeDef_BinOp(d, o, a, b);
		}
		/** Set operator */
		public static GmlNodeDef SetOp(GmlPos d, int o, ast._GmlNode.GmlNodeImpl a, ast._GmlNode.GmlNodeImpl b) {
			// Same parameter order as BinOp (position, operator, left, right), so swapping one
			// factory for the other does not reorder the arguments.
			return new GmlNodeDef_SetOp(d, o, a, b);
		}
		/** `delete` value */
		public static GmlNodeDef Delete(GmlPos d, ast._GmlNode.GmlNodeImpl x) {
			return new GmlNodeDef_Delete(d, x);
		}
		/** `?` left+right, null-coalescing operator */
		public static GmlNodeDef NullCo(GmlPos d, ast._GmlNode.GmlNodeImpl a, ast._GmlNode.GmlNodeImpl b) {
			// a is the left operand and b the right one, in source order.
			return new GmlNodeDef_NullCo(d, a, b);
		}
		/** Converts value to boolean (0,1) */
		public static GmlNodeDef ToBool(GmlPos d, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_ToBool(d, v);
		}
		/** Converts `0` and `1` to `true` and `false` */
		public static GmlNodeDef FromBool(GmlPos d, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_FromBool(d, v);
		}
		/** `x in y` expression */
		public static GmlNodeDef In(GmlPos d, ast._GmlNode.GmlNodeImpl fd, ast._GmlNode.GmlNodeImpl val, bool @not) {
			// The @ prefix only lets not serve as the parameter name; fd and val are stored in
			// that order.
			return new GmlNodeDef_In(d, fd, val, @not);
		}
		/** Translated local variable */
		public static GmlNodeDef Local(GmlPos d, string id) {
			return new GmlNodeDef_Local(d, id);
		}
		/** Translated local variable set */
		public static GmlNodeDef LocalSet(GmlPos d, string id, ast._GmlNode.GmlNodeImpl val) {
			return new GmlNodeDef_LocalSet(d, id, val);
		}
		/** Translated local variable binary set */
		public static GmlNodeDef LocalAop(GmlPos d, string id, int op, ast._GmlNode.GmlNodeImpl val) {
			// Differs from LocalSet only by the int op placed between the name and the value.
			// Every *Aop factory in this class has an operator int between its target parts and
			// the value.
			return new GmlNodeDef_LocalAop(d, id, op, val);
		}
		/** Global variable */
		public static GmlNodeDef Global(GmlPos d, string id) {
			// Global variables are named by string, like locals; the Env family below takes an
			// api.ApiVar descriptor instead.
			return new GmlNodeDef_Global(d, id);
		}
		/** Global variable set */
		public static GmlNodeDef GlobalSet(GmlPos d, string id, ast._GmlNode.GmlNodeImpl val) {
			return new GmlNodeDef_GlobalSet(d, id, val);
		}
		/** Global variable binary set */
		public static GmlNodeDef GlobalAop(GmlPos d, string id, int op, ast._GmlNode.GmlNodeImpl val) {
			return new GmlNodeDef_GlobalAop(d, id, op, val);
		}
		/** Actor `x.field` */
		public static GmlNodeDef Field(GmlPos d, ast._GmlNode.GmlNodeImpl x, string fd) {
			return new GmlNodeDef_Field(d, x, fd);
		}
		/** Actor `x.field = v` */
		public static GmlNodeDef FieldSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, string fd, ast._GmlNode.GmlNodeImpl val) {
			return new GmlNodeDef_FieldSet(d, x, fd, val);
		}
		/** Actor `x.field op= v` */
		public static GmlNodeDef FieldAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, string fd, int op, ast._GmlNode.GmlNodeImpl val) {
			return new GmlNodeDef_FieldAop(d, x, fd, op, val);
		}
		/** Getter for built-in values */
		public static GmlNodeDef Env(GmlPos d, api.ApiVar v) {
			return new GmlNodeDef_Env(d, v);
		}
		/** Setter for built-in values */
		public static GmlNodeDef EnvSet(GmlPos d, api.ApiVar v, ast._GmlNode.GmlNodeImpl val) {
			return new GmlNodeDef_EnvSet(d, v, val);
		}
		/** Binary setter for built-in values */
		public static GmlNodeDef EnvAop(GmlPos d, api.ApiVar v, int op, ast._GmlNode.GmlNodeImpl val) {
			return new GmlNodeDef_EnvAop(d, v, op, val);
		}
		/** Getter for built-in values at instance */
		public static GmlNodeDef EnvFd(GmlPos d, ast._GmlNode.GmlNodeImpl x, api.ApiVar av) {
			// The EnvFd family pairs an instance expression x with a built-in descriptor av, while
			// Env, EnvSet and EnvAop use only the descriptor.
			return new GmlNodeDef_EnvFd(d, x, av);
		}
		/** Setter for built-in values at instance */
		public static GmlNodeDef EnvFdSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, api.ApiVar av, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_EnvFdSet(d, x, av, v);
		}
		/** Binary setter for built-in values at instance */
		public static GmlNodeDef EnvFdAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, api.ApiVar av, int op, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_EnvFdAop(d, x, av, op, v);
		}
		/** Getter for built-in 1D array */
		public static GmlNodeDef Env1d(GmlPos d, api.ApiVar v, ast._GmlNode.GmlNodeImpl k) {
			// Adds a single index expression k to the built-in descriptor.
			return new GmlNodeDef_Env1d(d, v, k);
		}
		/** Setter for built-in 1D array */
		public static GmlNodeDef Env1dSet(GmlPos d, api.ApiVar v, ast._GmlNode.GmlNodeImpl k, ast._GmlNode.GmlNodeImpl val) {
			return new GmlNodeDef_Env1dSet(d, v, k, val);
		}
		/** Binary setter for built-in 1D array */
		public static GmlNodeDef Env1dAop(GmlPos d, api.ApiVar v, ast._GmlNode.GmlNodeImpl k, int op, ast._GmlNode.GmlNodeImpl val) {
			return new GmlNodeDef_Env1dAop(d, v, k, op, val);
		}
		/** Getter for `a.alarm[i]` */
		public static GmlNodeDef Alarm(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i) {
			// Alarm access has only getter, setter and binary setter factories here, with no
			// prefix or postfix forms.
			return new GmlNodeDef_Alarm(d, x, i);
		}
		/** Setter for `a.alarm[i]` */
		public static GmlNodeDef AlarmSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_AlarmSet(d, x, i, v);
		}
		/** Binary setter for `a.alarm[i]` */
		public static GmlNodeDef AlarmAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, int op, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_AlarmAop(d, x, i, op, v);
		}
		/** Getter for `a[@i]` */
		public static GmlNodeDef Index(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id) {
			// Index, Index2d, RawId, RawId2d, DsList, DsMap, DsGrid and KeyId each have five
			// factories here: getter, setter, binary setter, prefix and postfix. The setter adds
			// v, the binary setter adds the int before v, and prefix and postfix add the bool inc.
			return new GmlNodeDef_Index(d, x, id);
		}
		/** Setter for `a[@i]` */
		public static GmlNodeDef IndexSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_IndexSet(d, x, id, v);
		}
		/** Binary setter for `a[@i]` */
		public static GmlNodeDef IndexAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, int o, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_IndexAop(d, x, id, o, v);
		}
		/** Prefix for `a[@i]` */
		public static GmlNodeDef IndexPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) {
			return new GmlNodeDef_IndexPrefix(d, x, i, inc);
		}
		/** Postfix for `a[@i]` */
		public static GmlNodeDef IndexPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) {
			return new GmlNodeDef_IndexPostfix(d, x, i, inc);
		}
		/** Getter for `a[@i, @k]` */
		public static GmlNodeDef Index2d(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2) {
			// The 2D getter, setter and binary setter name their indices i1 and i2, while the
			// prefix and postfix forms name the same roles i and k.
			return new GmlNodeDef_Index2d(d, x, i1, i2);
		}
		/** Setter for `a[@i, @k]` */
		public static GmlNodeDef Index2dSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_Index2dSet(d, x, i1, i2, v);
		}
		/** Binary setter for `a[@i, @k]` */
		public static GmlNodeDef Index2dAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, int o, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_Index2dAop(d, x, i1, i2, o, v);
		}
		/** Prefix for `a[@i, @k]` */
		public static GmlNodeDef Index2dPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl k, bool inc) {
			return new GmlNodeDef_Index2dPrefix(d, x, i, k, inc);
		}
		/** Postfix for `a[@i, @k]` */
		public static GmlNodeDef Index2dPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl k, bool inc) {
			return new GmlNodeDef_Index2dPostfix(d, x, i, k, inc);
		}
		/** Raw ID getter */
		public static GmlNodeDef RawId(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id) {
			// RawId takes the same shape as Index (container x, key id); only the case differs.
			return new GmlNodeDef_RawId(d, x, id);
		}
		/** Raw ID setter */
		public static GmlNodeDef RawIdSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_RawIdSet(d, x, id, v);
		}
		/** Raw ID binary setter */
		public static GmlNodeDef RawIdAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, int o, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_RawIdAop(d, x, id, o, v);
		}
		/** Raw ID prefix */
		public static GmlNodeDef RawIdPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) {
			return new GmlNodeDef_RawIdPrefix(d, x, i, inc);
		}
		/** Raw ID postfix */
		public static GmlNodeDef RawIdPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) {
			return new GmlNodeDef_RawIdPostfix(d, x, i, inc);
		}
		/** Raw ID 2D getter */
		public static GmlNodeDef RawId2d(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2) {
			return new GmlNodeDef_RawId2d(d, x, i1, i2);
		}
		/** Raw ID 2D setter */
		public static GmlNodeDef RawId2dSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_RawId2dSet(d, x, i1, i2, v);
		}
		/** Raw ID 2D binary setter */
		public static GmlNodeDef RawId2dAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, int o, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_RawId2dAop(d, x, i1, i2, o, v);
		}
		/** Raw ID 2D prefix */
		public static GmlNodeDef RawId2dPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl k, bool inc) {
			return new GmlNodeDef_RawId2dPrefix(d, x, i, k, inc);
		}
		/** Raw ID 2D postfix */
		public static GmlNodeDef RawId2dPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl k, bool inc) {
			return new GmlNodeDef_RawId2dPostfix(d, x, i, k, inc);
		}
		/** 1D listing getter */
		public static GmlNodeDef DsList(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id) {
			// The container parameter is named lx in the getter, setter and binary setter, but x
			// in the prefix and postfix forms.
			return new GmlNodeDef_DsList(d, lx, id);
		}
		/** 1D listing setter */
		public static GmlNodeDef DsListSet(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_DsListSet(d, lx, id, v);
		}
		/** 1D listing binary setter */
		public static GmlNodeDef DsListAop(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id, int o, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_DsListAop(d, lx, id, o, v);
		}
		/** 1D listing prefix */
		public static GmlNodeDef DsListPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) {
			return new GmlNodeDef_DsListPrefix(d, x, i, inc);
		}
		/** 1D listing postfix */
		public static GmlNodeDef DsListPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) {
			return new GmlNodeDef_DsListPostfix(d, x, i, inc);
		}
		/** 1D map getter */
		public static GmlNodeDef DsMap(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id) {
			return new GmlNodeDef_DsMap(d, lx, id);
		}
		/** 1D map setter */
		public static GmlNodeDef DsMapSet(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_DsMapSet(d, lx, id, v);
		}
		/** 1D map binary setter */
		public static GmlNodeDef DsMapAop(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id, int o, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_DsMapAop(d, lx, id, o, v);
		}
		/** 1D map prefix */
		public static GmlNodeDef DsMapPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) {
			return new GmlNodeDef_DsMapPrefix(d, x, i, inc);
		}
		/** 1D map postfix */
		public static GmlNodeDef DsMapPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) {
			return new GmlNodeDef_DsMapPostfix(d, x, i, inc);
		}
		/** 2D grid getter */
		public static GmlNodeDef DsGrid(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2) {
			// The grid forms carry two index expressions; the binary setter ends up with the most
			// parameters in this family: position, grid, two indices, operator and value.
			return new GmlNodeDef_DsGrid(d, lx, i1, i2);
		}
		/** 2D grid setter */
		public static GmlNodeDef DsGridSet(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_DsGridSet(d, lx, i1, i2, v);
		}
		/** 2D grid binary setter */
		public static GmlNodeDef DsGridAop(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, int o, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_DsGridAop(d, lx, i1, i2, o, v);
		}
		/** 2D grid prefix */
		public static GmlNodeDef DsGridPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl k, bool inc) {
			return new GmlNodeDef_DsGridPrefix(d, x, i, k, inc);
		}
		/** 2D grid postfix */
		public static GmlNodeDef DsGridPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl k, bool inc) {
			return new GmlNodeDef_DsGridPostfix(d, x, i, k, inc);
		}
		/** `struct[$ key]` getter */
		public static GmlNodeDef KeyId(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id) {
			// KeyId uses the same two-expression shape as Index, kept as a separate case so the
			// two access kinds can be told apart.
			return new GmlNodeDef_KeyId(d, x, id);
		}
		/** `struct[$ key]` setter */
		public static GmlNodeDef KeyIdSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_KeyIdSet(d, x, id, v);
		}
		/** `struct[$ key]` binary setter */
		public static GmlNodeDef KeyIdAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, int o, ast._GmlNode.GmlNodeImpl v) {
			return new GmlNodeDef_KeyIdAop(d, x, id, o, v);
		}
		/** `struct[$ key]` prefix */
		public static GmlNodeDef KeyIdPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) {
			return new GmlNodeDef_KeyIdPrefix(d, x, i, inc);
		}
		/** `struct[$ key]` postfix */
		public static GmlNodeDef KeyIdPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) {
			return new GmlNodeDef_KeyIdPostfix(d, x, i, inc);
		}
		/** Variable declaration */
		public static GmlNodeDef VarDecl(GmlPos d, string name, ast._GmlNode.GmlNodeImpl value) {
			// value is the initializer node for the declared name.
			return new GmlNodeDef_VarDecl(d, name, value);
		}
		/** A block of statements */
		public static GmlNodeDef Block(GmlPos d, Array<object> nodes) {
			// Statements arrive as an untyped Array<object>, in the order given.
			return new GmlNodeDef_Block(d, nodes);
		}
		/** Conditional `if` expression */
		public static GmlNodeDef IfThen(GmlPos d, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl then, ast._GmlNode.GmlNodeImpl @not) {
			// IfThen and Ternary take the same three nodes in the same order; only the case they
			// create differs.
			return new GmlNodeDef_IfThen(d, cond, then, @not);
		}
		/** Conditional `x ? y : z` ternary expression */
		public static GmlNodeDef Ternary(GmlPos d, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl then, ast._GmlNode.GmlNodeImpl @not) {
			return new GmlNodeDef_Ternary(d, cond, then, @not);
		}
		/** `switch` expression */
		public static GmlNodeDef Switch(GmlPos d, ast._GmlNode.GmlNodeImpl expr, Array<object> list, ast._GmlNode.GmlNodeImpl def) {
			// The tested expression comes first, then the case list as an untyped array, then def
			// as a separate node.
			return new GmlNodeDef_Switch(d, expr, list, def);
		}
		/** `wait` command */
		public static GmlNodeDef Wait(GmlPos d, ast._GmlNode.GmlNodeImpl time) {
			return new GmlNodeDef_Wait(d, time);
		}
		/** `fork` statement */
		public static GmlNodeDef Fork(GmlPos d) {
			// Fork takes only a position, so all Fork nodes at one position are equal.
			return new GmlNodeDef_Fork(d);
		}
		/** `while` loop */
		public static GmlNodeDef While(GmlPos d, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl node) {
			// While keeps the condition before the body. DoUntil and DoWhile below take the body
			// first, matching the order they appear in source.
			return new GmlNodeDef_While(d, cond, node);
		}
		/** `do ... until` loop */
		public static GmlNodeDef DoUntil(GmlPos d, ast._GmlNode.GmlNodeImpl node, ast._GmlNode.GmlNodeImpl cond) {
			return new GmlNodeDef_DoUntil(d, node, cond);
		}
		/** `do ... while` loop */
		public static GmlNodeDef DoWhile(GmlPos d, ast._GmlNode.GmlNodeImpl node, ast._GmlNode.GmlNodeImpl cond) {
			return new GmlNodeDef_DoWhile(d, node, cond);
		}
		/** `repeat` loop */
		public static GmlNodeDef Repeat(GmlPos d, ast._GmlNode.GmlNodeImpl times, ast._GmlNode.GmlNodeImpl node) {
			// times is an expression node, not a fixed count.
			return new GmlNodeDef_Repeat(d, times, node);
		}
		/** `for` loop */
		public static GmlNodeDef For(GmlPos d, ast._GmlNode.GmlNodeImpl pre, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl post, ast._GmlNode.GmlNodeImpl loop) {
			// The four nodes are stored as pre, cond, post and loop, in the order they appear in a
			// for header followed by its body.
			return new GmlNodeDef_For(d, pre, cond, post, loop);
		}
		/** `with` instance limiter */
		public static GmlNodeDef With(GmlPos d, ast._GmlNode.GmlNodeImpl ctx, ast._GmlNode.GmlNodeImpl node) {
			// ctx selects the instances and node is the body run under them.
			return new GmlNodeDef_With(d, ctx, node);
		}
		/** GML 1.0-style instance enumerator */
		public static GmlNodeDef Once(GmlPos d, ast._GmlNode.GmlNodeImpl node) {
			return new GmlNodeDef_Once(d, node);
		}
		/** `return` statement */
		public static GmlNodeDef Return(GmlPos d, ast._GmlNode.GmlNodeImpl v) {
			// Return carries a value node, while Exit, Break and Continue below carry only a
			// position.
			return new GmlNodeDef_Return(d, v);
		}
		/** `exit` statement */
		public static GmlNodeDef Exit(GmlPos d) {
			return new GmlNodeDef_Exit(d);
		}
		/** `break` statement */
		public static GmlNodeDef Break(GmlPos d) {
			return new GmlNodeDef_Break(d);
		}
		/** `continue` statement */
		public static GmlNodeDef Continue(GmlPos d) {
			return new GmlNodeDef_Continue(d);
		}
		/** Debugger breakpoint */
		public static GmlNodeDef Debugger(GmlPos d) {
			return new GmlNodeDef_Debugger(d);
		}
	}

	/// <summary>
	/// Case 0. Its only parameter is the position, so two Undefined nodes are equal exactly when
	/// their positions compare equal.
	/// </summary>
	public sealed class GmlNodeDef_Undefined : GmlNodeDef {
		/// <summary>
		/// Every case shown stores the GmlPos d as its first parameter.
		/// </summary>
		public readonly GmlPos d;
		public GmlNodeDef_Undefined(GmlPos d) : base(0) {
			this.d = d;
		}
		/// <summary>
		/// Builds a new array on each call, in constructor-argument order. getParams, GetHashCode
		/// and toString all read from it, so a field added here reaches all three at once.
		/// </summary>
		private object[] paramList() {
			return new object[] { d };
		}
		/// <summary>
		/// The caller gets an Array built from a fresh array, so changing it does not touch the
		/// node's fields.
		/// </summary>
		public override Array<object> getParams() {
			return new Array<object>(paramList());
		}
		public override string getTag() {
			return "Undefined";
		}
		/// <summary>
		/// Mixes the case index 0 with the parameter list, so cases with the same parameters but
		/// different indices hash apart.
		/// </summary>
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(0, paramList());
		}
		/// <summary>
		/// The same-reference check is a shortcut. After it, as returns null for a null argument or
		/// for any other case type, which makes the result false.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) return true;
			var o = other as GmlNodeDef_Undefined;
			return o != null
				&& Type.enumEq<object>(d, o.d);
		}
		/// <summary>
		/// Uses the same label that getTag returns, followed by the parameter list.
		/// </summary>
		public override string toString() {
			return haxe.lang.Enum.paramsToString("Undefined", paramList());
		}
	}

	/// <summary>
	/// Case 1. It keeps the parsed value and the source text side by side.
	/// </summary>
	public sealed class GmlNodeDef_Number : GmlNodeDef {
		public readonly GmlPos d;
		public readonly double value;
		public readonly string src;
		public GmlNodeDef_Number(GmlPos d, double value, string src) : base(1) {
			this.d = d;
			this.value = value;
			this.src = src;
		}
		/// <summary>
		/// value is boxed into the object array here, and again on each call.
		/// </summary>
		private object[] paramList() {
			return new object[] { d, value, src };
		}
		public override Array<object> getParams() {
			return new Array<object>(paramList());
		}
		public override string getTag() {
			return "Number";
		}
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(1, paramList());
		}
		/// <summary>
		/// Compares position, then value, then src. The &amp;&amp; chain stops at the first
		/// mismatch, so later fields are not checked.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) return true;
			var o = other as GmlNodeDef_Number;
			return o != null
				&& Type.enumEq<object>(d, o.d)
				&& Type.enumEq<object>(value, o.value)
				&& Type.enumEq<object>(src, o.src);
		}
		public override string toString() {
			return haxe.lang.Enum.paramsToString("Number", paramList());
		}
	}

	/// <summary>
	/// Case 2. It holds a position and the string's value.
	/// </summary>
	public sealed class GmlNodeDef_CString : GmlNodeDef {
		public readonly GmlPos d;
		public readonly string value;
		public GmlNodeDef_CString(GmlPos d, string value) : base(2) {
			this.d = d;
			this.value = value;
		}
		private object[] paramList() {
			return new object[] { d, value };
		}
		public override Array<object> getParams() {
			return new Array<object>(paramList());
		}
		public override string getTag() {
			return "CString";
		}
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(2, paramList());
		}
		/// <summary>
		/// Two CString nodes with the same text but different positions are not equal, because d is
		/// compared first.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) return true;
			var o = other as GmlNodeDef_CString;
			return o != null
				&& Type.enumEq<object>(d, o.d)
				&& Type.enumEq<object>(value, o.value);
		}
		public override string toString() {
			return haxe.lang.Enum.paramsToString("CString", paramList());
		}
	}

	/// <summary>
	/// Case 3. It stores both the enum and the chosen constructor.
	/// </summary>
	public sealed class GmlNodeDef_EnumCtr : GmlNodeDef {
		public readonly GmlPos d;
		public readonly GmlEnum e;
		public readonly GmlEnumCtr ctr;
		public GmlNodeDef_EnumCtr(GmlPos d, GmlEnum e, GmlEnumCtr ctr) : base(3) {
			this.d = d;
			this.e = e;
			this.ctr = ctr;
		}
		private object[] paramList() {
			return new object[] { d, e, ctr };
		}
		public override Array<object> getParams() {
			return new Array<object>(paramList());
		}
		public override string getTag() {
			return "EnumCtr";
		}
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(3, paramList());
		}
		/// <summary>
		/// e and ctr are compared separately, so both must match for the nodes to be equal.
		/// </summary>
		public override bool Equals(object other) {
			if (object.ReferenceEquals(this, other)) return true;
			var o = other as GmlNodeDef_EnumCtr;
			return o != null
				&& Type.enumEq<object>(d, o.d)
				&& Type.enumEq<object>(e, o.e)
				&& Type.enumEq<object>(ctr, o.ctr);
		}
		public override string toString() {
			return haxe.lang.Enum.paramsToString("EnumCtr", paramList());
		}
	}
}
