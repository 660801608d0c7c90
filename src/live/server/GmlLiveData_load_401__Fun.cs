/*
 * Callback run once per match: when group 2 of the match passes rxLive, group 1 is marked true in
 * GMLiveScanner.identIsLiveCall.
 */
namespace live.server {
	public class GmlLiveData_load_401__Fun : global::haxe.lang.Function {
		public GmlLiveData_load_401__Fun(global::EReg rxLive) : base(1, 0) {
			this.rxLive = rxLive;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The match comes from the object slot, or from the double slot when the object slot
			// holds Runtime.undefined.
			global::EReg match = (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::EReg) (((object) (__fn_float1) )) ) : ((global::EReg) (__fn_dyn1) ));
			string call = match.matched(2);
			if (this.rxLive.match(call)) {
				string ident = match.matched(1);
				((global::haxe.ds.StringMap<bool>) (global::haxe.ds.StringMap<object>.__hx_cast<bool>(((global::haxe.ds.StringMap) (((object) (global::GMLiveScanner.identIsLiveCall) )) ))) ).set(ident, true);
			}
			
			return null;
		}
		
		public global::EReg rxLive;
	}
	
	
}
