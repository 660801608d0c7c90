/*
 * Closures used while updating a room: one maps a resource reference to a name, one loads and
 * caches object .yy files from the project directory, and one turns an instance's property
 * override into a line of code. A fourth wraps bytes in a zlib stream, and a fifth copies layer
 * fields onto a translator object and recurses into child layers. The first three share a
 * one-element flag array v23 that picks between two data layouts. When it is set, references and
 * properties are keyed by their name field; otherwise they are keyed by id strings resolved
 * through GmlLiveData.resNames. The property closure calls the object loader, so the loader's
 * cache and the liveProps map attached to each parsed object are reused across calls.
 */
using haxe.lang;

namespace live.server
{
    /// <summary>
    /// Maps one resource reference to its name, or null when nothing resolves.
    /// </summary>
    public class LiveRoom_update2_260__Fun : haxe.lang.Function
    {
        public LiveRoom_update2_260__Fun(bool[] v23) : base(1, 0)
        {
            this.v23 = v23;
        }
        
        /// <summary>
        /// One-element array read on every call, so a flag change made after construction is seen
        /// here.
        /// </summary>
        public bool[] v23;
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            // The argument arrives either as a double or as an object; undefined in the object
            // slot means the double carries it.
            object a = (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1);
            if ((a == null))
            {
                return null;
            }
            else if (this.v23[0])
            {
                if ((a is string))
                {
                    // With the flag set, a plain string is already a name and is returned
                    // unchanged; any other value yields its name field.
                    return a;
                }
                
                return haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(a, "name", 1224700491, true));
            }
            else if (haxe.lang.Runtime.eq(a, "00000000-0000-0000-0000-000000000000"))
            {
                return null;
            }
            else
            {
                // Otherwise the value is treated as an id and looked up in GmlLiveData.resNames.
                return haxe.lang.Runtime.toString(((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) ((object) (GmlLiveData.resNames)))))).@get(haxe.lang.Runtime.toString(a)).toDynamic());
            }
        }
        
    }
    
    /// <summary>
    /// Loads an object's parsed .yy data by reference, caching the result per resolved key.
    /// </summary>
    public class LiveRoom_update2_286__Fun : haxe.lang.Function
    {
        public LiveRoom_update2_286__Fun(bool[] v23, haxe.ds.StringMap<object> objCache) : base(1, 0)
        {
            this.v23 = v23;
            this.objCache = objCache;
        }
        
        public bool[] v23;
        public haxe.ds.StringMap<object> objCache;
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            object n = (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1);
            // The cache key is the reference itself when it is a string, else its name field,
            // whatever the flag says.
            string locName = ((!((n is string))) ? haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(n, "name", 1224700491, true)) : haxe.lang.Runtime.toString(n));
            // exists is used rather than a null check, so a key cached as null returns null at
            // once without another lookup.
            if (this.objCache.exists(locName))
            {
                return this.objCache.@get(locName).toDynamic();
            }
            
            string name = null;
            if (this.v23[0])
            {
                name = ((string) (locName) );
            }
            else
            {
                name = haxe.lang.Runtime.toString(((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) ((object) (GmlLiveData.resNames)))))).@get(locName).toDynamic());
            }
            
            // Unresolved names are remembered as null so the resNames lookup is not repeated.
            if ((name == null))
            {
                object deflt = null;
                this.objCache.@set(locName, deflt);
                return null;
            }
            
            string path = GmlLiveData.projectDir;
            // Example: projectDir "C:/proj" and name "obj_a" give
            // "C:/proj/objects/obj_a/obj_a.yy".
            path = ((string) (haxe.lang.Runtime.concat(path, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("/objects/", name), "/"), name))) );
            path = ((string) (haxe.lang.Runtime.concat(path, ".yy")) );
            // If reading or parsing throws, the exception propagates and nothing is cached for
            // this key, so the next call tries again.
            object ret = new live.yy.YyJsonParser(sys.io.File.getContent(path)).doParse();
            this.objCache.@set(locName, ret);
            return ret;
        }
        
    }
    
    /// <summary>
    /// Turns one property override into a source line "name = value;\r\n", falling back to the raw
    /// text.
    /// </summary>
    public class LiveRoom_update2_329__Fun : haxe.lang.Function
    {
        public LiveRoom_update2_329__Fun(bool[] v23, haxe.lang.Function getObject) : base(3, 0)
        {
            this.v23 = v23;
            this.getObject = getObject;
        }
        
        public bool[] v23;
        public haxe.lang.Function getObject;
        public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
        {
            // Arguments are unpacked in reverse: val is the text, v the object reference, n the
            // property reference.
            string val = ((string) (( (( __fn_dyn3 == haxe.lang.Runtime.undefined )) ? (haxe.lang.Runtime.toString(__fn_float3)) : haxe.lang.Runtime.toString(__fn_dyn3))) );
            object v = ((object) (( (( __fn_dyn2 == haxe.lang.Runtime.undefined )) ? (__fn_float2) : __fn_dyn2)) );
            object n = ((object) (( (( __fn_dyn1 == haxe.lang.Runtime.undefined )) ? (__fn_float1) : __fn_dyn1)) );
            if ((n == null))
            {
                // A null property reference yields an empty string, not val.
                return "";
            }
            
            // With the flag set the property reference is keyed by its name field; otherwise its
            // string form is the key, matching the keys built from the properties below.
            string locName = ( (this.v23[0]) ? (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(n, "name", 1224700491, true))) : haxe.lang.Runtime.toString(n) );
            // The object comes from v, not n; an unknown or unresolved object returns val
            // untouched.
            object yyObj = this.getObject.__hx_invoke1_o(((double) (0) ), ((object) (v) ));
            if ((yyObj == null))
            {
                return val;
            }
            
            haxe.ds.StringMap<object> liveProps = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (haxe.lang.Runtime.getField(yyObj, "liveProps", 1547084004, true)))))) ;
            // The property map is built once per parsed object and stored back on it; because
            // getObject caches that object, later overrides of the same object reuse the map.
            if ((liveProps == null))
            {
                liveProps = new haxe.ds.StringMap<object>();
                int _g = 0;
                Array<object> _g1 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (haxe.lang.Runtime.getField(yyObj, "properties", 1628371955, true)))))) ;
                while ((_g < _g1.length))
                {
                    object propp = _g1[_g];
                    _g++;
                    // Keys are property names with the flag set, else property ids.
                    string pName = ( (this.v23[0]) ? (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(propp, "name", 1224700491, true))) : haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(propp, "id", 23515, true)) );
                    liveProps.@set(pName, propp);
                }
                
                haxe.ds.StringMap<object> _g2 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (haxe.lang.Runtime.setField(yyObj, "liveProps", 1547084004, ((object) (liveProps) )))))) );
            }
            
            object prop = liveProps.@get(locName).toDynamic();
            // A property missing from the object's definitions also passes val through.
            if ((prop == null))
            {
                return val;
            }
            
            string value = null;
            haxe.lang.Null<int> varType = haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(prop, "varType", 1326644545, true));
            if (varType.hasValue && varType.value == 3)
            {
                // For varType 3 only the exact text "True" maps to "true"; any other text,
                // including "true", becomes "false".
                value = ((string) (( (haxe.lang.Runtime.eq(val, "True")) ? ("true") : ("false") )) );
            }
            else
            {
                if (varType.hasValue && varType.value == 6)
                {
                    if (haxe.lang.Runtime.toBool(haxe.lang.Runtime.getField(prop, "multiselect", 569460277, true)))
                    {
                        // For varType 6 with multiselect set, the text is wrapped in brackets, so
                        // "a,b" gives "[a,b]".
                        value = ((string) (haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("[", val), "]")) );
                    }
                    else
                    {
                        value = ((string) (val) );
                    }
                }
                else
                {
                    value = ((string) (val) );
                }
            }
            
            // The left side is locName when the flag is set, else the property's varName. Example:
            // flag set, locName "hp", varType 3 and val "True" give "hp = true;\r\n".
            return haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(( (this.v23[0]) ? (locName) : haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(prop, "varName", 1258912978, true)) ), " = "), value), ";\r\n");
        }
        
    }
    
    /// <summary>
    /// Compresses a byte buffer into a zlib stream: header bytes, raw deflate data, then a
    /// big-endian Adler-32 trailer.
    /// </summary>
    public class LiveRoom_update2_356__Fun : haxe.lang.Function
    {
        public LiveRoom_update2_356__Fun() : base(1, 0)
        {
        }
        
        public static LiveRoom_update2_356__Fun __hx_current;
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            haxe.io.Bytes data = ((haxe.io.Bytes) (( (( __fn_dyn1 == haxe.lang.Runtime.undefined )) ? (((haxe.io.Bytes) (((object) (__fn_float1)) ))) : ((haxe.io.Bytes) (__fn_dyn1)) )) );
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            // The two zlib header bytes are written by hand because DeflateStream emits raw
            // deflate data without them.
            output.WriteByte(((byte) (120) ));
            output.WriteByte(((byte) (156) ));
            System.IO.Compression.DeflateStream c = new System.IO.Compression.DeflateStream(((System.IO.Stream) (output) ), System.IO.Compression.CompressionMode.Compress);
            ((System.IO.Stream) (c) ).Write(((byte[]) (data.b) ), ((int) (0) ), ((int) (data.length) ));
            ((System.IO.Stream) (c) ).Dispose();
            byte[] bytes = output.ToArray();
            ((System.IO.Stream) (output) ).Dispose();
            int _len = bytes.Length;
            // Four spare bytes are added after the compressed data to hold the checksum.
            System.Array.Resize<byte>(ref bytes, _len + 4);
            haxe.io.Bytes bytes3 = ((haxe.io.Bytes) (haxe.io.Bytes.ofData(bytes)) );
            // The Adler-32 is computed over the uncompressed input, as the zlib trailer requires.
            int checksum = ((int) (haxe.crypto.Adler32.make(data)) );
            // The checksum is stored most significant byte first: 0x01020304 puts 01, 02, 03, 04
            // at offsets _len to _len+3.
            bytes3.b[_len + 3] = ((byte) (checksum) );
            bytes3.b[_len + 2] = ((byte) (checksum >> 8) );
            bytes3.b[_len + 1] = ((byte) (checksum >> 16) );
            bytes3.b[_len] = ((byte) (((uint) (checksum)) >> 24) );
            return bytes3;
        }
        
    }
    
    /// <summary>
    /// Copies one layer description onto a translator object, recursing into child layers.
    /// </summary>
    public class LiveRoom_update2_381__Fun : haxe.lang.Function
    {
        public LiveRoom_update2_381__Fun(object ql, haxe.lang.Function[] procLayer) : base(1, 0)
        {
            this.ql = ql;
            this.procLayer = procLayer;
        }
        
        public object ql;
        /// <summary>
        /// One-element array read at call time, so the function stored there may be assigned after
        /// this closure is built, as recursion needs.
        /// </summary>
        public haxe.lang.Function[] procLayer;
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            object translator = ((object) (( (( __fn_dyn1 == haxe.lang.Runtime.undefined )) ? (__fn_float1) : __fn_dyn1)) );
            // The setField results are only captured as locals; the real effect is that modelName,
            // name and depth are copied from ql to translator, the first two as strings.
            string modelName = ((string) (haxe.lang.Runtime.toString(haxe.lang.Runtime.setField(translator, "modelName", 557206164, haxe.lang.Runtime.toString(((object) (haxe.lang.Runtime.getField(ql, "modelName", 557206164, true)) ))))) );
            string name = ((string) (haxe.lang.Runtime.toString(haxe.lang.Runtime.setField(translator, "name", 1224700491, haxe.lang.Runtime.toString(((object) (haxe.lang.Runtime.getField(ql, "name", 1224700491, true)) ))))) );
            haxe.lang.Null<double> depth = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(((object) (haxe.lang.Runtime.setField(translator, "depth", 1462366467, haxe.lang.Runtime.getField(ql, "depth", 1462366467, true)))) )) );
            haxe.lang.Null<bool> visible = ((haxe.lang.Null<bool>) (haxe.lang.Null<object>.ofDynamic<bool>(((object) (haxe.lang.Runtime.getField(ql, "visible", 589592690, true)) ))) );
            // visible is copied only when ql's value is not true, so false or missing overwrites
            // the translator's field while true leaves it as it was.
            if ( !haxe.lang.Runtime.eq(visible.toDynamic(), true) ) 
            {
                haxe.lang.Null<bool> visible1 = ((haxe.lang.Null<bool>) (haxe.lang.Null<object>.ofDynamic<bool>(((object) (haxe.lang.Runtime.setField(translator, "visible", 589592690, visible.toDynamic()))) )) );
            }
            
            // A null or empty layers list leaves translator.layers unset.
            if ( (( ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (haxe.lang.Runtime.getField(ql, "layers", 1488000386, true)) )))) != null ) ) && ((( ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (haxe.lang.Runtime.getField(ql, "layers", 1488000386, true)) )))) ).length > 0)) ) 
            {
                Array<object> layers = new Array<object>(new object[]{});
                int _g = 0;
                Array<object> _g1 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (haxe.lang.Runtime.getField(ql, "layers", 1488000386, true)) )))) ;
                while ((_g < _g1.length))
                {
                    object ql1 = _g1[_g];
                    _g++;
                    // Each child layer is processed by procLayer[0] in order, and its result is
                    // collected.
                    layers.push(this.procLayer[0].__hx_invoke1_o(((double) (0) ), ((object) (ql1) )));
                }
                
                Array<object> layers1 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (haxe.lang.Runtime.setField(translator, "layers", 1488000386, ((object) (layers) )))) )) );
            }
            
            // The translator passed in is changed in place and returned.
            return translator;
        }
        
    }
    
}
