namespace live.yy {
	public class YyRoomTools : haxe.lang.HxObject {
		/// <summary>
		/// A room colour as a number: the 2.3 format stores it as one, 2.2 as { Value: number }.
		/// A missing colour is opaque white, 4294967295.
		/// </summary>
		public static double getColor(object colour, bool v23) {
			if (colour == null) return 4294967295.0;
			return v23 ? haxe.lang.Runtime.toDouble(colour) : haxe.lang.Runtime.getField_f(colour, "Value", 1155919697, true);
		}
	}
}
