/*
 * Holds one GmlNodeDef in the def field and exposes that field through the Haxe runtime's dynamic
 * field protocol. Reflective reads, writes and field listings therefore see def alongside whatever
 * the base HxObject exposes.
 */
namespace ast._GmlNode {
	public class GmlNodeImpl : global::haxe.lang.HxObject {
		/// <summary>
		/// Runs no initialisation, so def stays null until it is assigned directly or through
		/// __hx_setField.
		/// </summary>
		public GmlNodeImpl(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public GmlNodeImpl(global::ast._GmlNode.GmlNodeDef def) {
			global::ast._GmlNode.GmlNodeImpl.__hx_ctor_ast__GmlNode_GmlNodeImpl(this, def);
		}
		
		
		protected static void __hx_ctor_ast__GmlNode_GmlNodeImpl(global::ast._GmlNode.GmlNodeImpl __hx_this, global::ast._GmlNode.GmlNodeDef def) {
			__hx_this.def = ((global::ast._GmlNode.GmlNodeDef) (def) );
		}
		
		
		/// <summary>
		/// Fields are matched by hash; 4995525 is the hash this class handles as def, and every
		/// other hash falls through to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 4995525:
				{
					this.def = ((global::ast._GmlNode.GmlNodeDef) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 4995525:
				{
					return this.def;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// def is pushed before the base class appends its own names, so it comes first in the
		/// listing.
		/// </summary>
		public override void __hx_getFields(global::Array<string> baseArr) {
			baseArr.push("def");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::ast._GmlNode.GmlNodeDef def;
		
	}
	
	
}
