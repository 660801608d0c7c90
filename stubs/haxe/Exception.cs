// Stand-in for the Haxe C# runtime's haxe.Exception and haxe.NativeStackTrace: only the members
// that the generated catch blocks call.
namespace haxe {
	public class Exception : global::System.Exception {
		readonly object native;

		Exception(object native) : base(global::Std.@string(native)) {
			this.native = native;
		}

		public static Exception caught(object value) {
			return value as Exception ?? new Exception(value);
		}

		public object unwrap() {
			return native;
		}
	}

	public static class NativeStackTrace {
		[global::System.ThreadStatic]
		public static global::System.Exception exception;
	}
}
