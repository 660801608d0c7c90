/// <summary>
/// Holds one macro's name, config text, source position and token list. The token list starts empty
/// and the other three come from the constructor, while the EmptyObject constructor leaves every
/// field unset. __hx_getField and __hx_setField read and write the four fields by matching the
/// field-name hash and hand any other hash to the base class. On the way in, strings go through
/// haxe.lang.Runtime.toString and the list and position are cast. __hx_getFields adds the four
/// names before the base class adds its own.
/// </summary>
public class GmlParserMacro : haxe.lang.HxObject {
	
	public GmlParserMacro(haxe.lang.EmptyObject empty) {
	}
	
	public GmlParserMacro(string _name, string _config, global::ast.GmlPos _pos) {
		unchecked {
			#line 2592 "src/GmlParser.hx"
			this.tokens = new global::Array<object>(new object[]{});
			#line 2593 "src/GmlParser.hx"
			this.name = _name;
			#line 2594 "src/GmlParser.hx"
			this.config = _config;
			#line 2595 "src/GmlParser.hx"
			this.pos = _pos;
		}
		#line 2592 "src/GmlParser.hx"
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 300357466:
				{
					this.tokens = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1204967106:
				{
					this.config = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 5594516:
				{
					this.pos = ((global::ast.GmlPos) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 300357466:
				{
					return this.tokens;
				}
				
				
				case 1204967106:
				{
					return this.config;
				}
				
				
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 5594516:
				{
					return this.pos;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override void __hx_getFields(global::Array<string> baseArr) {
		unchecked {
			baseArr.push("tokens");
			baseArr.push("config");
			baseArr.push("name");
			baseArr.push("pos");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
	public global::ast.GmlPos pos;
	
	public string name;
	
	public string config;
	
	public global::Array<object> tokens;
}
