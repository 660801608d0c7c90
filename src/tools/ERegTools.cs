namespace tools {
	public class ERegTools : haxe.lang.HxObject {
		/// <summary>
		/// Calls f with rx after each match in text, from the start to the end.
		/// </summary>
		public static void each(global::EReg rx, string text, haxe.lang.Function f) {
			int pos = 0;
			while (pos <= text.Length && rx.matchSub(text, pos, -1)) {
				f.__hx_invoke1_o(0, rx);
				object p = rx.matchedPos();
				int end = (int) (haxe.lang.Runtime.getField_f(p, "pos", 5594516, true) + haxe.lang.Runtime.getField_f(p, "len", 5393365, true));
				pos = end > pos ? end : pos + 1;
			}
		}
	}
}
