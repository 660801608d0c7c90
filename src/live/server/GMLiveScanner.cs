/*
 * Scans one GML source text for live-reload information and records it in the shared tables of
 * GmlLiveData: macros, globalvar names, enum bodies, script signatures and the scopes that contain
 * a live call. scan runs GmlParser to get tokens, then walks them once while keeping a stack of
 * curly-brace layers whose bottom entry is the current top-level script. Two function objects
 * share single-element arrays with scan, so they see its updates. GMLiveScanner_scan_33__Fun
 * writes a script's argument signature when a header or the end of input closes it.
 * GMLiveScanner_scan_51__Fun turns a finished layer that saw a live call into a LiveFile.
 */
using System;
using haxe.lang;

namespace live.server {
	/// <summary>
	/// Holds static scanner settings and the scan routine; instances carry no state.
	/// </summary>
	public class GMLiveScanner : haxe.lang.HxObject
	{
		static GMLiveScanner()
		{
			unchecked
			{
				// Starts empty; scan treats an identifier found here with a true value like a
				// live_call/live_defcall name.
				live.server.GMLiveScanner.identIsLiveCall = new haxe.ds.StringMap<bool>();
				// Null by default, so only macros with no configuration tag are taken until a
				// caller sets this.
				live.server.GMLiveScanner.config = default(string);
			}
			#line default
		}
		
		
		public GMLiveScanner(haxe.lang.EmptyObject empty)
		{
			unchecked
			{
			}
			#line default
		}
		
		
		public GMLiveScanner()
		{
			unchecked
			{
				live.server.GMLiveScanner.__hx_ctor_live_server_GMLiveScanner(this);
			}
			#line default
		}
		
		
		protected static void __hx_ctor_live_server_GMLiveScanner(live.server.GMLiveScanner __hx_this)
		{
			unchecked
			{
			}
			#line default
		}
		
		
		/// <summary>
		/// Extra identifiers, beyond the live_call and live_defcall prefixes, that count as live
		/// calls.
		/// </summary>
		public static haxe.ds.StringMap<bool> identIsLiveCall;
		
		/// <summary>
		/// Configuration name compared with a macro token's config; a macro whose config is set and
		/// differs from this is skipped.
		/// </summary>
		public static string config;
		
		/// <summary>
		/// Returns 0 for null code, -1 if parsing fails, and otherwise the number of layers that
		/// got their first live call. The root layer is named from fmt, e.g. fmt "gml_Script_%"
		/// with name "foo" gives id "gml_Script_foo".
		/// </summary>
		public static int scan(string name, string path, string code, string fmt, live.server.YyEventRef @event)
		{
			unchecked
			{
				// Single-element arrays let the function objects below read values that scan
				// changes later, such as the name after each header.
				string[] parsingName = new string[]{name};
				string localName = fmt;
				if (( code == default(string) )) 
				{
					return 0;
				}
				
				localName = global::StringTools.replace(fmt, "%", parsingName[0]);
				int result = 0;
				// Decides once, from fmt, whether terminateScript writes signatures at all;
				// "gml_Script_" below additionally enables names of top-level named functions.
				bool isScript = fmt.StartsWith("gml_Script");
				ast.GmlSource src = new ast.GmlSource(parsingName[0], code, default(string), default(global::haxe.lang.Null<bool>));
				global::Array<object> toks = global::GmlParser.run(src, default(global::haxe.lang.Null<int>));
				// GmlParser returns null on failure and leaves the message in errorText.
				if (( toks == default(global::Array<object>) )) 
				{
					global::System.Console.WriteLine(( "Error indexing `" + global::haxe.lang.Runtime.concat(path, ( "`: " + global::GmlParser.errorText) ) ));
					return - 1;
				}
				
				int i = 0;
				int l = toks.length;
				// -1 means no argumentN constant has been seen yet; a value k means arguments 0..k
				// are used.
				int[] maxArg = new int[]{- 1};
				bool[] argVar = new bool[]{false};
				bool[] hasFunctions = new bool[]{false};
				bool hasScriptName = fmt.StartsWith("gml_Script_");
				live.server.GMLiveScanner_scan_33__Fun terminateScript = new live.server.GMLiveScanner_scan_33__Fun(parsingName, isScript, hasFunctions, argVar, maxArg);
				bool headerPart = false;
				string headerId = default(string);
				// Index 0 is always the current top-level script layer; it is replaced on headers
				// but never popped.
				global::Array<object> livingScopes = new global::Array<object>(new object[]{new live.server.GMLiveScanner_CurlyLayer(0, parsingName[0], localName)});
				global::haxe.lang.Function flushLayer = new live.server.GMLiveScanner_scan_51__Fun(path, @event);
				// Tokens are read forward with i; some keyword cases read ahead and advance i
				// themselves.
				while (( i < l ))
				{
					ast.GmlToken tok = ((ast.GmlToken) (toks[i++]) );
					switch (tok._hx_index)
					{
						case 0:
						{
							ast.GmlPos d = ((ast.GmlToken_Header) (tok) ).d;
							bool lb = ((ast.GmlToken_Header) (tok) ).lb;
							string name1 = ((ast.GmlToken_Header) (tok) ).name;
							// A header starts a new script, so the previous one gets its signature
							// and its root layer is flushed as non-resident before the state is
							// reset.
							terminateScript.__hx_invoke0_o();
							parsingName[0] = name1;
							localName = global::StringTools.replace(fmt, "%", parsingName[0]);
							flushLayer.__hx_invoke2_o(0.0, ((object) (((live.server.GMLiveScanner_CurlyLayer) (livingScopes[0]) )) ), 0.0, ((object) (false) ));
							// Only the root layer is replaced; any layers still open above it stay
							// on the stack.
							livingScopes[0] = new live.server.GMLiveScanner_CurlyLayer(d.@ofs, parsingName[0], localName);
							maxArg[0] = - 1;
							hasFunctions[0] = false;
							argVar[0] = false;
							break;
						}
						
						
						case 1:
						{
							ast.GmlPos t = ((ast.GmlToken_Macro) (tok) ).d;
							string config = ((ast.GmlToken_Macro) (tok) ).config;
							string name2 = ((ast.GmlToken_Macro) (tok) ).name;
							string value = ((ast.GmlToken_Macro) (tok) ).rest;
							// The local config shadows the static field, so the comparison uses
							// the qualified name.
							if (( ( config == default(string) ) || ( config == live.server.GMLiveScanner.config ) )) 
							{
								// macroPairs is a flat list of name,value pairs, so a known name
								// has its value updated in place, stepping by 2, instead of being
								// appended again.
								if (((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (((object) (live.server.GmlLiveData.macroMap) )) ))) ).exists(name2)) 
								{
									global::Array<string> i1_list = live.server.GmlLiveData.macroPairs;
									int i1 = 0;
									int i1_length = i1_list.length;
									for (; ( i1 < i1_length ); i1 += 2)
									{
										if (( i1_list[i1] == name2 )) 
										{
											i1_list[( i1 + 1 )] = value;
											break;
										}
										
									}
									
								}
								else 
								{
									// New names go in as a name followed by its value, keeping the
									// pairs aligned.
									live.server.GmlLiveData.macroPairs.push(name2);
									live.server.GmlLiveData.macroPairs.push(value);
								}
								
								((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (((object) (live.server.GmlLiveData.macroMap) )) ))) ).@set(name2, value);
							}
							
							break;
						}
						
						
						case 10:
						{
							ast.GmlPos s = ((ast.GmlToken_Keyword) (tok) ).d;
							int kw = ((ast.GmlToken_Keyword) (tok) ).kw;
							switch (kw)
							{
								case data.GmlKeyword.GlobalVar:
								{
									// globalvar
									while (( i < l ))
									{
										// Consumes a list such as "globalvar a, b, c", adding each
										// name not yet in globalMap. It stops at the first token
										// that is not an identifier, or at an identifier not
										// followed by a comma.
										ast.GmlToken tok1 = ((ast.GmlToken) (toks[i]) );
										if (( tok1._hx_index == 11 )) 
										{
											ast.GmlPos pos = ((ast.GmlToken_Ident) (tok1) ).d;
											string name3 = ((ast.GmlToken_Ident) (tok1) ).id;
											if (! (((haxe.ds.StringMap<bool>) (haxe.ds.StringMap<object>.__hx_cast<bool>(((haxe.ds.StringMap) (((object) (live.server.GmlLiveData.globalMap) )) ))) ).exists(name3) )) 
											{
												((haxe.ds.StringMap<bool>) (haxe.ds.StringMap<object>.__hx_cast<bool>(((haxe.ds.StringMap) (((object) (live.server.GmlLiveData.globalMap) )) ))) ).@set(name3, true);
												live.server.GmlLiveData.globalList.push(name3);
											}
											
											i++;
											if (( ( i < l ) && ( ((ast.GmlToken) (toks[i]) )._hx_index == 4 ) )) 
											{
												ast.GmlPos d1 = ((ast.GmlToken_Comma) (((ast.GmlToken) (toks[i]) )) ).d;
												i++;
											}
											else 
											{
												break;
											}
											
										}
										else 
										{
											break;
										}
										
									}
									
									break;
								}
								
								
								case data.GmlKeyword.Enum:
								{
									// Expects the enum name right after the keyword; anything else
									// skips this enum.
									if (( i < l )) 
									{
										ast.GmlToken tok2 = ((ast.GmlToken) (toks[i]) );
										if (( tok2._hx_index == 11 )) 
										{
											ast.GmlPos pos1 = ((ast.GmlToken_Ident) (tok2) ).d;
											string name4 = ((ast.GmlToken_Ident) (tok2) ).id;
											i++;
											// Skips ahead to the first closing brace, so the enum
											// members are not scanned as ordinary tokens.
											while (( i < l ))
											{
												ast.GmlToken tok3 = ((ast.GmlToken) (toks[i++]) );
												if (( tok3._hx_index == 25 )) 
												{
													ast.GmlPos e = ((ast.GmlToken_CubClose) (tok3) ).d;
													// The first enum seen with a given name wins; later
													// ones are dropped.
													if (! (((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (((object) (live.server.GmlLiveData.enumMap) )) ))) ).exists(name4) )) 
													{
														// Takes the source slice from one before the
														// keyword's offset up to the closing brace's offset;
														// the same text goes to enumMap and enumList.
														string enumCode = global::haxe.lang.StringExt.substring(code, ( s.@ofs - 1 ), new global::haxe.lang.Null<int>(e.@ofs, true));
														((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (((object) (live.server.GmlLiveData.enumMap) )) ))) ).@set(name4, enumCode);
														live.server.GmlLiveData.enumList.push(enumCode);
														live.server.GmlLiveData.enumNames.push(name4);
													}
													
													break;
												}
												
											}
											
										}
										
									}
									
									break;
								}
								
								
								// Marks that the next opening brace starts a function body.
								// hasFunctions makes the script's signature fall back to "(...)".
								case data.GmlKeyword.Function:
								{
									headerPart = true;
									hasFunctions[0] = true;
									if (( i < l )) 
									{
										ast.GmlToken tok4 = ((ast.GmlToken) (toks[i]) );
										if (( tok4._hx_index == 11 )) 
										{
											ast.GmlPos d2 = ((ast.GmlToken_Ident) (tok4) ).d;
											string id = ((ast.GmlToken_Ident) (tok4) ).id;
											headerId = id;
											// Only functions declared directly at the top level,
											// with no layer open above the root, are listed as
											// scripts, with the signature ":::name(...)".
											if (( hasScriptName && ( livingScopes.length == 1 ) )) 
											{
												live.server.GmlLiveData.scriptPairs.push(id);
												live.server.GmlLiveData.scriptPairs.push(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(":::", id), "(...)"));
											}
											
										}
										else 
										{
											// An anonymous function gets a null-named layer, so a
											// live call inside it triggers the unnamed-scope
											// warning.
											headerId = default(string);
										}
										
									}
									
									break;
								}
								
								
								// Any use of the argument keyword makes the argument count
								// variable unless an explicit argumentN constant was seen.
								case data.GmlKeyword.Argument:
								{
									argVar[0] = true;
									break;
								}
								
								
								case data.GmlKeyword.Var:
								{
									break;
								}
								
								
								case data.GmlKeyword.Static:
								{
									break;
								}
								
								
							}
							
							break;
						}
						
						
						case 11:
						{
							string id1 = ((ast.GmlToken_Ident) (tok) ).id;
							ast.GmlPos source = ((ast.GmlToken_Ident) (tok) ).d;
							// A live call is credited to the nearest non-null layer, that is the
							// innermost named function or the root, skipping plain brace layers.
							if (( ( id1.StartsWith("live_defcall") || id1.StartsWith("live_call") ) || ((haxe.ds.StringMap<bool>) (haxe.ds.StringMap<object>.__hx_cast<bool>(((haxe.ds.StringMap) (((object) (live.server.GMLiveScanner.identIsLiveCall) )) ))) ).@get(id1).@value )) 
							{
								live.server.GMLiveScanner_CurlyLayer m = default(live.server.GMLiveScanner_CurlyLayer);
								int mi = livingScopes.length;
								while (! (( ( mi = ( mi - 1 ) ) < 0 )) )
								{
									m = ((live.server.GMLiveScanner_CurlyLayer) (livingScopes[mi]) );
									if (( m != default(live.server.GMLiveScanner_CurlyLayer) )) 
									{
										break;
									}
									
								}
								
								// Only the first live call in a layer is kept and counted; later
								// ones leave livePos and result unchanged.
								if (( ( m != default(live.server.GMLiveScanner_CurlyLayer) ) && ( m.livePos == default(ast.GmlPos) ) )) 
								{
									m.livePos = source;
									result += 1;
								}
								
							}
							else 
							{
								// Handles `live_name = "text"`, which renames the nearest named
								// layer's name and id to that string.
								if (( id1 == "live_name" )) 
								{
									// The assignment and the string both lie ahead of i, so two
									// more tokens must exist.
									if (( (i + 1) < l )) 
									{
										ast.GmlToken setOp = ((ast.GmlToken) (toks[i]) );
										bool isSet = false;
										if (( setOp._hx_index == 19 )) 
										{
											ast.GmlPos d3 = ((ast.GmlToken_SetOp) (setOp) ).d;
											isSet = ( ((ast.GmlToken_SetOp) (setOp) ).op == data.GmlOperator.Set );
										}
										
										if (isSet) 
										{
											ast.GmlToken maybeCString = ((ast.GmlToken) (toks[( i + 1 )]) );
											if (( maybeCString._hx_index == 15 )) 
											{
												ast.GmlPos source1 = ((ast.GmlToken_CString) (maybeCString) ).d;
												string id2 = ((ast.GmlToken_CString) (maybeCString) ).st;
												live.server.GMLiveScanner_CurlyLayer currentLayer1 = default(live.server.GMLiveScanner_CurlyLayer);
												int ci = livingScopes.length;
												while (! (( ( ci = ( ci - 1 ) ) < 0 )) )
												{
													currentLayer1 = ((live.server.GMLiveScanner_CurlyLayer) (livingScopes[ci]) );
													if (( currentLayer1 != default(live.server.GMLiveScanner_CurlyLayer) )) 
													{
														break;
													}
													
												}
												
												if (( currentLayer1 != default(live.server.GMLiveScanner_CurlyLayer) )) 
												{
													currentLayer1.name = id2;
													currentLayer1.id = id2;
												}
												
											}
											
										}
										
									}
									
								}
								
							}
							
							break;
						}
						
						
						case 24:
						{
							ast.GmlPos source2 = ((ast.GmlToken_CubOpen) (tok) ).d;
							// A brace right after a function header opens a named layer starting
							// at the brace offset. Other braces push null, so closing braces stay
							// balanced.
							if (headerPart) 
							{
								headerPart = false;
								livingScopes.push(new live.server.GMLiveScanner_CurlyLayer(source2.@ofs, headerId, headerId));
								headerId = default(string);
							}
							else 
							{
								livingScopes.push(default(live.server.GMLiveScanner_CurlyLayer));
							}
							
							break;
						}
						
						
						case 25:
						{
							ast.GmlPos source3 = ((ast.GmlToken_CubClose) (tok) ).d;
							// The root layer is never popped; an unmatched closing brace flushes
							// null, which does nothing.
							live.server.GMLiveScanner_CurlyLayer o = ( ( livingScopes.length > 1 ) ? ((live.server.GMLiveScanner_CurlyLayer) (livingScopes.pop().@value) ) : default(live.server.GMLiveScanner_CurlyLayer) );
							// Layers closed by a brace are function bodies, so they are flushed as
							// resident.
							flushLayer.__hx_invoke2_o(0.0, ((object) (o) ), 0.0, ((object) (true) ));
							break;
						}
						
						
						case 26:
						{
							ast.GmlPos t1 = ((ast.GmlToken_ArgConst) (tok) ).d;
							int k = ((ast.GmlToken_ArgConst) (tok) ).i;
							// Tracks the highest argument index used, e.g. argument0 and argument2
							// give 2, meaning three arguments.
							if (( k > maxArg[0] )) 
							{
								maxArg[0] = k;
							}
							
							break;
						}
						
						
					}
					
				}
				
				// The last script is finished the same way a header would finish it.
				terminateScript.__hx_invoke0_o();
				flushLayer.__hx_invoke2_o(0.0, ((object) (((live.server.GMLiveScanner_CurlyLayer) (livingScopes[0]) )) ), 0.0, ((object) (false) ));
				return result;
			}
		}
		
		
	}
}

namespace live.server
{
	/// <summary>
	/// Writes the current script's name and signature into scriptPairs; it reads the shared arrays
	/// at call time.
	/// </summary>
	public class GMLiveScanner_scan_33__Fun : haxe.lang.Function
	{
		public  GMLiveScanner_scan_33__Fun(string[] name1, bool isScript, bool[] hasFunctions, bool[] argVar, int[] argMax) : base(0, 0)
		{
			unchecked
			{
				this.name1 = name1;
				this.isScript = isScript;
				this.hasFunctions = hasFunctions;
				this.argVar = argVar;
				this.argMax = argMax;
			}
			#line default
		}
		
		
		public string[] name1;
		
		public bool isScript;
		
		public bool[] hasFunctions;
		
		public bool[] argVar;
		
		public int[] argMax;
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				// Writes nothing unless fmt marked this as a script and a name is set.
				if (( ( ! (isScript) ) || ( name1[0] == default(string) ) )) 
				{
					return default(object);
				}
				else 
				{
					// argCount is argMax+1 when argumentN constants were seen, -1 when only the
					// argument keyword was used, and otherwise 0. For example argMax 2 gives 3
					// arguments.
					int argCount = ( ( ( argMax[0] >= 0 ) )?(argMax[0] + 1):((( argVar[0] )?(- 1):0)) );
					string argString = ( ":" + global::haxe.lang.Runtime.concat(name1[0], "(") );
					// With 3 arguments the text becomes ":name(_,_,_)", and with 0 it becomes
					// ":name()".
					if (( ( argCount >= 0 ) && ! (( hasFunctions[0] )) )) 
					{
						{
							int _g = 0;
							while (( _g < argCount ))
							{
								int i = _g++;
								if (( i > 0 )) 
								{
									argString = global::haxe.lang.Runtime.concat(argString, ",");
								}
								
								argString = global::haxe.lang.Runtime.concat(argString, "_");
							}
							
						}
						
					}
					else 
					{
						// A variable count or nested functions give ":name(...)".
						argString = global::haxe.lang.Runtime.concat(argString, "...");
					}
					
					argString = global::haxe.lang.Runtime.concat(argString, ")");
					live.server.GmlLiveData.scriptPairs.push(name1[0]);
					live.server.GmlLiveData.scriptPairs.push(argString);
					return default(object);
				}
				
			}
			#line default
		}
		
	}


}

namespace live.server
{
	/// <summary>
	/// Turns a finished layer into a LiveFile if it recorded a live call; path and event are fixed
	/// when it is created.
	/// </summary>
	public class GMLiveScanner_scan_51__Fun : haxe.lang.Function
	{
		public  GMLiveScanner_scan_51__Fun(string path, live.server.YyEventRef @event) : base(2, 0)
		{
			unchecked
			{
				this.path = path;
				this.@event = @event;
			}
			#line default
		}
		
		
		public string path;
		
		public live.server.YyEventRef @event;
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			unchecked
			{
				// Each argument comes as a double/object pair; the object slot is used unless it
				// holds the undefined marker.
				bool isResident = ( ( (__fn_dyn2 == haxe.lang.Runtime.undefined) ) ? ( global::haxe.lang.Runtime.toBool(((object) (__fn_float2) )) ) : (global::haxe.lang.Runtime.toBool(__fn_dyn2)) );
				live.server.GMLiveScanner_CurlyLayer o = ( ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ) ? ( ((live.server.GMLiveScanner_CurlyLayer) (((object) (__fn_float1) )) ) ) : (((live.server.GMLiveScanner_CurlyLayer) (__fn_dyn1) )) );
				if (( o == default(live.server.GMLiveScanner_CurlyLayer) )) 
				{
					return default(object);
				}
				
				// Layers without a live call produce no file.
				if (( o.livePos == default(ast.GmlPos) )) 
				{
					return default(object);
				}
				
				// A live call needs a name to key the file, so it is reported with its position
				// and skipped instead.
				if (( ( o.name == default(string) ) || ( o.name == "" ) )) 
				{
					global::System.Console.WriteLine(( "Warning: live_call outside of named scope in `" + global::haxe.lang.Runtime.concat(path, global::haxe.lang.Runtime.concat("` ", global::Std.@string(o.livePos)) ) ));
					return default(object);
				}
				
				// Top-level layers give plain files; brace-closed function layers are flagged with
				// isFunction.
				live.server.LiveFile file = new live.server.LiveFile(o.name, o.id, path, 0, @event);
				if (isResident) 
				{
					file.isFunction = true;
				}
				
				live.server.GmlLiveData.files.push(file);
				return default(object);
			}
			#line default
		}
		
	}


}

namespace live.server
{
	/// <summary>
	/// One entry of the brace stack: where it starts, the first live call seen in it, and the name
	/// and id used for its LiveFile.
	/// </summary>
	public class GMLiveScanner_CurlyLayer : haxe.lang.HxObject
	{
		public GMLiveScanner_CurlyLayer(haxe.lang.EmptyObject empty)
		{
			unchecked
			{
			}
			#line default
		}
		
		
		public  GMLiveScanner_CurlyLayer(int start, string name, string id)
		{
			unchecked
			{
				live.server.GMLiveScanner_CurlyLayer.__hx_ctor_live_server_GMLiveScanner_CurlyLayer(this, start, name, id);
			}
			#line default
		}
		
		
		protected static void __hx_ctor_live_server_GMLiveScanner_CurlyLayer(live.server.GMLiveScanner_CurlyLayer __hx_this, int start, string name, string id)
		{
			unchecked
			{
				// livePos starts null; the scanner treats null as "no live call yet".
				__hx_this.livePos = default(ast.GmlPos);
				__hx_this.start = start;
				__hx_this.name = name;
				__hx_this.id = id;
			}
			#line default
		}
		
		
		public int start;
		
		/// <summary>
		/// Position of the first live call in this layer, or null.
		/// </summary>
		public ast.GmlPos livePos;
		
		public string name;
		
		public string id;
		
		/// <summary>
		/// Only start is numeric, so this fast path handles it and passes every other field to the
		/// base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			unchecked
			{
				if (( hash != 67859554 )) 
				{
				}
				else 
				{
					this.start = ((int) (@value) );
					return @value;
				}
				
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic field writes are chosen by precomputed field hash; unknown hashes go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 23515:
					{
						this.id = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 986649096:
					{
						this.livePos = ((ast.GmlPos) (@value) );
						return @value;
					}
					
					
					case 67859554:
					{
						this.start = global::haxe.lang.Runtime.toInt(@value);
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic reads mirror __hx_setField, returning the same four fields by hash.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 23515:
					{
						return this.id;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					case 986649096:
					{
						return this.livePos;
					}
					
					
					case 67859554:
					{
						return this.start;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			#line default
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				if (( hash != 67859554 )) 
				{
				}
				else 
				{
					return ((double) (this.start) );
				}
				
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			#line default
		}
		
		
		/// <summary>
		/// Adds this class's four field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(Array<string> baseArr)
		{
			unchecked
			{
				baseArr.push("id");
				baseArr.push("name");
				baseArr.push("livePos");
				baseArr.push("start");
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
		
	}
}
