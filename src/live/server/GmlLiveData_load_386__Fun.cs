/*
 * Callback for an already-matched regex: when rxLive matches the match's second group, the first
 * group is recorded as true in GMLiveScanner.identIsLiveCall.
 */
using System;

namespace live.server {
	public class GmlLiveData_load_386__Fun : global::haxe.lang.Function {
		
		public GmlLiveData_load_386__Fun(global::EReg rxLive) : base(1, 0) {
			{
				this.rxLive = rxLive;
			}
		}
		
		
		public global::EReg rxLive;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Takes the match from the dynamic slot, or from the float slot when the dynamic one
			// is undefined.
			global::EReg rx = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::EReg) (( global::System.Object )(((int) (__fn_float1) ))) ) : ((global::EReg) (__fn_dyn1) ) );
			{
				string name = rx.matched(2);
				if (this.rxLive.match(name)) {
					string ident = rx.matched(1);
					string name1 = rx.matched(2);
					global::haxe.ds.StringMap<object>.__hx_cast<bool>(((global::haxe.ds.StringMap) (global::live.server.GMLiveScanner.identIsLiveCall) )).set(ident, true);
				}
			}
			return null;
		}
		
	}
}
