/// <summary>
/// Records one template string while it is scanned: where it began (pos, tkIndex), the text built
/// so far (str, starting empty), and an argument count and curly-brace depth that both start at
/// zero. It also holds a link to another state in next, so states can form a chain. stop is set
/// from isJS at construction to one of two fixed values, and isJS is kept as well. The four integer
/// fields can be read and written by hash either as doubles, through the _f methods, or as objects;
/// a double write truncates, so 3.9 stores 3, and unknown hashes go to the base class.
/// </summary>
public class GmlParserTemplateState : haxe.lang.HxObject {
	
	public GmlParserTemplateState(haxe.lang.EmptyObject empty) {
	}
	
	public GmlParserTemplateState(ast.GmlPos pos, int tkIndex, bool isJS, GmlParserTemplateState next) {
		unchecked {
			#line 114 "src/GmlParser.hx"
			this.str = "";
			#line 116 "src/GmlParser.hx"
			this.argCount = 0;
			#line 117 "src/GmlParser.hx"
			this.curlyDepth = 0;
			#line 119 "src/GmlParser.hx"
			this.pos = pos;
			#line 120 "src/GmlParser.hx"
			this.tkIndex = tkIndex;
			#line 121 "src/GmlParser.hx"
			this.next = next;
			#line 123 "src/GmlParser.hx"
			this.stop = isJS ? 96 : 34;
			#line 124 "src/GmlParser.hx"
			this.isJS = isJS;
		}
		#line 113 "src/GmlParser.hx"
	}
	
	
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1281093634:
				{
					this.stop = ((int) (value) );
					return value;
				}
				
				
				case 1023344281:
				{
					this.argCount = ((int) (value) );
					return value;
				}
				
				
				case 1898673691:
				{
					this.tkIndex = ((int) (value) );
					return value;
				}
				
				
				case 338447798:
				{
					this.curlyDepth = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1170139955:
				{
					this.isJS = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 5594516:
				{
					this.pos = ((global::ast.GmlPos) (value) );
					return value;
				}
				
				
				case 1281093634:
				{
					this.stop = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 5744817:
				{
					this.str = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1023344281:
				{
					this.argCount = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1224901875:
				{
					this.next = ((global::GmlParserTemplateState) (value) );
					return value;
				}
				
				
				case 1898673691:
				{
					this.tkIndex = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 338447798:
				{
					this.curlyDepth = global::haxe.lang.Runtime.toInt(value);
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
				case 1170139955:
				{
					return this.isJS;
				}
				
				
				case 5594516:
				{
					return this.pos;
				}
				
				
				case 1281093634:
				{
					return this.stop;
				}
				
				
				case 5744817:
				{
					return this.str;
				}
				
				
				case 1023344281:
				{
					return this.argCount;
				}
				
				
				case 1224901875:
				{
					return this.next;
				}
				
				
				case 1898673691:
				{
					return this.tkIndex;
				}
				
				
				case 338447798:
				{
					return this.curlyDepth;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1281093634:
				{
					return ((double) (this.stop) );
				}
				
				
				case 1023344281:
				{
					return ((double) (this.argCount) );
				}
				
				
				case 1898673691:
				{
					return ((double) (this.tkIndex) );
				}
				
				
				case 338447798:
				{
					return ((double) (this.curlyDepth) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override void __hx_getFields(global::Array<string> baseArr) {
		unchecked {
			baseArr.push("isJS");
			baseArr.push("pos");
			baseArr.push("stop");
			baseArr.push("str");
			baseArr.push("argCount");
			baseArr.push("next");
			baseArr.push("tkIndex");
			baseArr.push("curlyDepth");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
	public int curlyDepth;
	
	public int tkIndex;
	
	public GmlParserTemplateState next;
	
	public int argCount;
	
	public string str;
	
	public int stop;
	
	public global::ast.GmlPos pos;
	
	public bool isJS;
}
