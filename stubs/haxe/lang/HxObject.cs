// Stand-in for the Haxe C# runtime's object model: HxObject, DynamicObject, Function, Closure and
// Enum, with only the members that the generated code calls.
namespace haxe.lang {
	public class HxObject {
		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			if (isCheck) return Runtime.undefined;
			if (throwErrors) throw new global::System.Exception("Field not found: " + field);
			return null;
		}

		public virtual object __hx_setField(string field, int hash, object value, bool handleProperties) {
			throw new global::System.Exception("Cannot set field " + field);
		}

		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			return Runtime.toDouble(__hx_getField(field, hash, throwErrors, false, handleProperties));
		}

		public virtual double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public virtual object __hx_invokeField(string field, int hash, object[] dynargs) {
			throw new global::System.Exception("Method not found: " + field);
		}

		public virtual void __hx_getFields(global::Array<string> baseArr) {
		}
	}

	/// <summary>
	/// An anonymous object: fields in the order they were first set, each known by its name hash.
	/// </summary>
	public class DynamicObject : HxObject {
		readonly global::System.Collections.Generic.List<int> order = new global::System.Collections.Generic.List<int>();
		readonly global::System.Collections.Generic.Dictionary<int, object> values = new global::System.Collections.Generic.Dictionary<int, object>();

		public DynamicObject(int[] hashes, object[] values, int[] fhashes, double[] fvalues) {
			for (int i = 0; i < hashes.Length; i++) set(hashes[i], values[i]);
			for (int i = 0; i < fhashes.Length; i++) set(fhashes[i], fvalues[i]);
		}

		void set(int hash, object value) {
			if (!values.ContainsKey(hash)) order.Add(hash);
			values[hash] = value;
		}

		public bool __hx_deleteField(int hash) {
			order.Remove(hash);
			return values.Remove(hash);
		}

		public bool __hx_hasField(int hash) {
			return values.ContainsKey(hash);
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			object v;
			if (values.TryGetValue(hash, out v)) return v;
			return isCheck ? Runtime.undefined : null;
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			object v;
			if (values.TryGetValue(hash, out v)) return Runtime.toDouble(v);
			if (throwErrors) throw new global::System.Exception("Field not found: " + field);
			return 0.0;
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			if (field != null && !values.ContainsKey(hash)) FieldLookup.hash(field);
			set(hash, value);
			return value;
		}

		public override void __hx_getFields(global::Array<string> baseArr) {
			foreach (int hash in order) baseArr.push(FieldLookup.getName(hash));
		}
	}

	public class Function : HxObject {
		public Function(int arity, int type) {
		}

		public virtual object __hx_invokeDynamic(object[] args) {
			throw new global::System.Exception("Function is not callable with " + args.Length + " arguments");
		}

		static object arg(double f, object d) {
			return d == Runtime.undefined ? f : d;
		}

		public virtual object __hx_invoke0_o() {
			return __hx_invokeDynamic(new object[0]);
		}

		public virtual object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			return __hx_invokeDynamic(new object[] { arg(__fn_float1, __fn_dyn1) });
		}

		public virtual object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			return __hx_invokeDynamic(new object[] { arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2) });
		}

		public virtual object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			return __hx_invokeDynamic(new object[] { arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2), arg(__fn_float3, __fn_dyn3) });
		}
	}

	/// <summary>
	/// A method of an object taken as a value; calling it invokes the method by name.
	/// </summary>
	public class Closure : Function {
		readonly HxObject obj;
		readonly string field;
		readonly int hash;

		public Closure(object obj, string field, int hash) : base(0, 0) {
			this.obj = (HxObject) obj;
			this.field = field;
			this.hash = hash;
		}

		public override object __hx_invokeDynamic(object[] args) {
			return obj.__hx_invokeField(field, hash, args);
		}
	}

	/// <summary>
	/// Base of enum values: each case is a subclass with its index and parameters.
	/// </summary>
	public class Enum {
		public readonly int _hx_index;

		public Enum(int index) {
			this._hx_index = index;
		}

		/// <summary>
		/// In this stub the base getTag gives "Enum" followed by the index. In the Haxe C# runtime
		/// the base getTag throws instead, so a readable tag there comes only from a case subclass
		/// that overrides it.
		/// </summary>
		public virtual string getTag() {
			return "Enum" + _hx_index;
		}

		public virtual global::Array<object> getParams() {
			return new global::Array<object>(new object[0]);
		}

		public virtual string toString() {
			return getTag();
		}

		public override string ToString() {
			return toString();
		}

		public static string paramsToString(string tag, object[] args) {
			var parts = new string[args.Length];
			for (int i = 0; i < args.Length; i++) parts[i] = global::Std.@string(args[i]);
			return tag + "(" + string.Join(",", parts) + ")";
		}

		public static int paramsGetHashCode(int index, object[] args) {
			int h = 19;
			unchecked {
				foreach (object arg in args) h = h * 31 + (arg == null ? 0 : arg.GetHashCode());
				return h * 31 + index;
			}
		}
	}
}
