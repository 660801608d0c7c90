/*
 * Builds a static index of a GameMaker project for the live server. load picks a loader by the
 * project file's extension: .gmx is the XML format, and .yyp is JSON in a 2.2 or 2.3 layout, told
 * apart by the file's content. The loaders fill shared macro, shader, object-index and
 * resource-name tables, and they route every script and event body through scan. scan does no
 * analysis; it only appends to scanSoon. Once loading ends, load makes two passes over that queue:
 * it first matches #macro definitions in each body, then hands each body to GMLiveScanner.scan.
 */
using System;
using haxe.lang;
using haxe.ds;
using live.yy;
using sf.gml;
namespace live.server{
public class GmlLiveData : HxObject {
	/// <summary>
	/// Compiles both path regexes once and creates scanSoon here, so scan can queue items even
	/// before load runs.
	/// </summary>
	static GmlLiveData() {
		// Replacing a whole match with "$1" turns a .yy path into its file stem. For example,
		// "objects\obj_player\obj_player.yy" becomes "obj_player". A path that does not match
		// comes back unchanged.
		GmlLiveData.rxFileName = new EReg("^.+[/\\\\](\\w+)\\.yy$", "g");
		// Replacing with "$1" keeps the name of the folder that directly holds the file, skipping
		// one optional leading "@". For example, "scripts/scr_move/scr_move.yy" gives "scr_move".
		GmlLiveData.rxAssetName = new EReg("^.+[/\\\\]@?(\\w+)[/\\\\][^/\\\\]+$", "g");
		GmlLiveData.scanSoon = new Array<object>(new object[] {});
	}
	public GmlLiveData(haxe.lang.EmptyObject empty) { }
	public GmlLiveData() {
		live.server.GmlLiveData.__hx_ctor_live_server_GmlLiveData(this);
	}
	protected static void __hx_ctor_live_server_GmlLiveData(live.server.GmlLiveData __hx_this) {
	}
	/// <summary>
	/// Set to false by load1 and true by load2. It is not touched by reset, so it keeps the last
	/// loaded format.
	/// </summary>
	public static Boolean isGMS2;
	public static String projectDir;
	public static StringMap<String> macroMap;
	/// <summary>
	/// Flat list of name and value pairs, kept in step with macroMap. A constant SPEED = 5 appends
	/// "SPEED" and then "5". An entry is only added when macroMap lacks the name, so the first
	/// definition wins.
	/// </summary>
	public static Array<String> macroPairs;
	public static StringMap<String> enumMap;
	public static Array<String> enumList;
	public static Array<String> enumNames;
	public static StringMap<Boolean> globalMap;
	public static Array<String> globalList;
	public static Array<Object> files;
	public static Array<String> scriptPairs;
	/// <summary>
	/// Maps an object name to its position in the .gmx project's object list. scanGmx reads it to
	/// number collision events. It is filled only by load1.
	/// </summary>
	public static StringMap<int> objectMap;
	public static Array<String> shaders;
	public static Array<String> animCurves;
	/// <summary>
	/// Keyed by the shader path text as written in the .gmx project. The shaders list, by contrast,
	/// holds only the bare file name.
	/// </summary>
	public static StringMap<Boolean> shaderIsHLSL;
	/// <summary>
	/// Maps a 2.2 resource key to the file stem of that resource's .yy path. The collision scan in
	/// load22 reads it to name the target object.
	/// </summary>
	public static StringMap<String> resNames;
	public static EReg rxFileName;
	public static EReg rxAssetName;
	/// <summary>
	/// Replaces the shared collections with empty ones. It does not reset objectMap, isGMS2 or
	/// projectDir, and it leaves scanSoon to load.
	/// </summary>
	public static void reset() {
		live.server.GmlLiveData.macroMap = new StringMap<String>();
		live.server.GmlLiveData.macroPairs = new Array<String>(new String[] {});
		live.server.GmlLiveData.enumMap = new StringMap<String>();
		live.server.GmlLiveData.enumList = new Array<String>(new String[] {});
		live.server.GmlLiveData.enumNames = new Array<String>(new String[] {});
		live.server.GmlLiveData.globalMap = new StringMap<Boolean>();
		live.server.GmlLiveData.globalList = new Array<String>(new String[] {});
		live.server.GmlLiveData.files = new Array<Object>(new Object[] {});
		live.server.GmlLiveData.scriptPairs = new Array<String>(new String[] {});
		live.server.GmlLiveData.shaders = new Array<String>(new String[] {});
		live.server.GmlLiveData.animCurves = new Array<String>(new String[] {});
		live.server.GmlLiveData.resNames = new StringMap<String>();
		live.server.GmlLiveData.shaderIsHLSL = new StringMap<Boolean>();
	}
	/// <summary>
	/// dir is the extension path without its ".extension.gmx" suffix. Its .gml files are resolved
	/// beneath that path, as if it were a folder.
	/// </summary>
	public static void load1ext(String dir) {
		SfGmx ext = SfGmx.parse(sys.io.File.getContent(Runtime.concat(dir, ".extension.gmx")));
		// An extension named exactly "GMLive" is skipped entirely, so neither its code nor its
		// constants are indexed.
		if (( ext.find("name").text == "GMLive" )) {
			return;
		}
		{
			int _g = 0;
			Array<Object> _g1 = ext.findAll("files");
			while ((_g < _g1.length)) {
				SfGmx file = ((SfGmx)( _g1[_g] ));
				++_g;
				{
					int _g2 = 0;
					Array<Object> _g3 = file.findAll("file");
					while ((_g2 < _g3.length)) {
						SfGmx node = ((SfGmx)( _g3[_g2] ));
						++_g2;
						String name = node.find("filename").text;
						// Unlike load2ext, this compares the extension case-insensitively, so
						// "Foo.GML" is scanned too.
						if (( haxe.io.Path.extension(name).ToLowerInvariant() == "gml" )) {
							String fn = haxe.io.Path.join(new Array<String>(new String[]{dir, name}));
							// Extension files are queued with an empty name and a "gml_Script_%"
							// format, just like the scripts found in 2.3 projects.
							live.server.GmlLiveData.scan("", fn, sys.io.File.getContent(fn), "gml_Script_%", null, null);
						}
						{
							int _g4 = 0;
							Array<Object> _g5 = node.findAll("constants");
							while ((_g4 < _g5.length)) {
								SfGmx cstList = ((SfGmx)( _g5[_g4] ));
								++_g4;
								{
									int _g6 = 0;
									Array<Object> _g7 = cstList.findAll("constant");
									while ((_g6 < _g7.length)) {
										SfGmx cst = ((SfGmx)( _g7[_g6] ));
										++_g6;
										String name1 = cst.findText("name");
										String value = cst.findText("value");
										// The first definition of a name wins. Constants from
										// extensions load before the project's own constants and
										// the config's constants, so they take precedence on a
										// clash.
										if (!( live.server.GmlLiveData.macroMap.exists(name1) )) {
											live.server.GmlLiveData.macroMap.set(name1, value);
											live.server.GmlLiveData.macroPairs.push(name1);
											live.server.GmlLiveData.macroPairs.push(value);
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Queues one item for each event node in an object .gmx file. Each item gets a readable
	/// context and a format prefix derived from the event type and its attributes. objectMap must
	/// already hold every object, because collision events are numbered by their target's index.
	/// </summary>
	public static void scanGmx(String path, String content, String objName) {
		SfGmx fxml = SfGmx.parse(content);
		{
			int _g = 0;
			Array<Object> _g1 = fxml.find("events").findAll("event");
			while ((_g < _g1.length)) {
				SfGmx evNode = ((SfGmx)( _g1[_g] ));
				++_g;
				String typeStr = Runtime.toString(evNode.attrMap.get("eventtype").toDynamic());
				Null<int> et = Std.parseInt(typeStr);
				String enm = Runtime.toString(evNode.attrMap.get("enumb").toDynamic());
				String enmName = Runtime.toString(evNode.attrMap.get("ename").toDynamic());
				String evName = null;
				// A missing or non-numeric eventtype gives "Unknown", and so does any number
				// outside 0 to 10.
				if (!( et.hasValue )) {
					evName = "Unknown";
				} else {
					switch (((int)( et.value ))){
					case 0:{
						evName = "Create";
						break;
					}
					case 1:{
						evName = "Destroy";
						break;
					}
					case 2:{
						evName = "Alarm";
						break;
					}
					case 3:{
						evName = "Step";
						break;
					}
					case 4:{
						evName = "Collision";
						break;
					}
					case 5:{
						evName = "Keyboard";
						break;
					}
					case 6:{
						evName = "Mouse";
						break;
					}
					case 7:{
						evName = "Other";
						break;
					}
					case 8:{
						evName = "Draw";
						break;
					}
					case 9:{
						evName = "KeyPress";
						break;
					}
					case 10:{
						evName = "KeyRelease";
						break;
					}
					default:{
						evName = "Unknown";
						break;
					}
					}
				}
				String ctx = objName + ":" + evName;
				// When ename is present, it is the suffix. Otherwise enumb is used, except for
				// Create (0) and Destroy (1). For example, a Step event with enumb 0 on obj_player
				// gives "obj_player:Step:0", while a Create event gives just "obj_player:Create".
				if (enmName != null) {
					ctx = ctx + ( ":" + enmName );
				} else {
					bool _g2;
					if (!( et.hasValue )) {
						_g2 = false;
					} else {
						switch (((int)( et.value ))){
						case 0:case 1:{
							_g2 = true;
							break;
						}
						default:{
							_g2 = false;
							break;
						}
						}
					}
					if (!( _g2 )) {
						ctx = Runtime.concat(ctx, Runtime.concat(":", enm));
					}
				}
				String fmt = "gml_Object_" + objName + "_" + evName + "_";
				// For a collision, the suffix is the target object's index instead of enumb. If
				// obj_wall sits at index 2, a collision with it gives
				// "gml_Object_obj_player_Collision_2". Any other event appends enumb, so Step 0
				// gives "gml_Object_obj_player_Step_0".
				if (( et.hasValue && et.value == 4 )) {
					fmt = Runtime.concat(fmt, Runtime.toString(live.server.GmlLiveData.objectMap.get(enmName).toDynamic()));
				} else {
					fmt = Runtime.concat(fmt, enm);
				}
				YyEventRef evRef = new YyEventRef(typeStr, enm, enmName);
				String code = YyEventRef.readEvent(evNode, fmt);
				// YyEventRef.readError is passed as gmxWarn. load prints it only if GMLiveScanner
				// reports warnings for this item.
				live.server.GmlLiveData.scan(ctx, path, code, fmt, evRef, YyEventRef.readError);
			}
		}
	}
	/// <summary>
	/// Loads a .gmx project in a fixed order: extensions, shaders, scripts, object indices, object
	/// events, project constants, then the optional config. Each failing file is reported and
	/// skipped, so one bad file does not stop the rest.
	/// </summary>
	public static void load1(String project, String config) {
		GmlParser.setVersion(14);
		live.server.GmlLiveData.isGMS2 = false;
		String dir = haxe.io.Path.directory(project);
		live.server.GmlLiveData.projectDir = dir;
		SfGmx xml = SfGmx.parse(sys.io.File.getContent(project));
		{
			int _g = 0;
			Array<Object> _g2 = xml.findAll("NewExtensions");
			while ((_g < _g2.length)) {
				SfGmx exts = ((SfGmx)( _g2[_g] ));
				++_g;
				{
					int _g1 = 0;
					Array<Object> _g3 = exts.findAll("extension");
					while ((_g1 < _g3.length)) {
						SfGmx ext = ((SfGmx)( _g3[_g1] ));
						++_g1;
						String path = ext.text;
						try {
							live.server.GmlLiveData.load1ext(haxe.io.Path.join(new Array<String>(new String[]{dir, path})));
						}
						catch (Exception ex){
							haxe.NativeStackTrace.exception = ex;
							object err = haxe.Exception.caught(ex).unwrap();
							Console.WriteLine((((("Error indexing " + path) + ": ")) + Std.@string(err)));
						}
					}
				}
			}
		}
		{
			int _g4 = 0;
			Array<Object> _g5 = xml.findAll("shaders");
			while ((_g4 < _g5.length)) {
				SfGmx shaders = ((SfGmx)( _g5[_g4] ));
				++_g4;
				{
					int _g6 = 0;
					// findRec is used because shaders, scripts and objects can sit in nested group
					// nodes under their root element.
					Array<Object> _g7 = shaders.findRec("shader", null);
					while ((_g6 < _g7.length)) {
						SfGmx shader = ((SfGmx)( _g7[_g6] ));
						++_g6;
						if (( Runtime.toString(shader.attrMap.get("type").toDynamic()).IndexOf("HLSL", StringComparison.Ordinal) >= 0 )) {
							live.server.GmlLiveData.shaderIsHLSL.set(shader.text, true);
						}
						live.server.GmlLiveData.shaders.push(haxe.io.Path.withoutExtension(haxe.io.Path.withoutDirectory(shader.text)));
					}
				}
			}
		}
		{
			int _g8 = 0;
			Array<Object> _g9 = xml.findAll("scripts");
			while ((_g8 < _g9.length)) {
				SfGmx scripts = ((SfGmx)( _g9[_g8] ));
				++_g8;
				{
					int _g10 = 0;
					Array<Object> _g11 = scripts.findRec("script", null);
					while ((_g10 < _g11.length)) {
						SfGmx script = ((SfGmx)( _g11[_g10] ));
						++_g10;
						String path = script.text;
						String name = haxe.io.Path.withoutExtension(haxe.io.Path.withoutDirectory(path));
						String fn = haxe.io.Path.join(new Array<String>(new String[]{dir, path}));
						try {
							live.server.GmlLiveData.scan(name, fn, sys.io.File.getContent(fn), "gml_Script_%", null, null);
						}
						catch (Exception ex1){
							haxe.NativeStackTrace.exception = ex1;
							object err = haxe.Exception.caught(ex1).unwrap();
							Console.WriteLine((((("Error indexing " + path) + ": ")) + Std.@string(err)));
						}
					}
				}
			}
		}
		// This first pass over the objects only assigns indices, in list order. The second pass
		// needs them all, because a collision event may target an object listed later.
		live.server.GmlLiveData.objectMap = new StringMap<int>();
		int objectIndex = 0;
		{
			int _g12 = 0;
			Array<Object> _g13 = xml.findAll("objects");
			while ((_g12 < _g13.length)) {
				SfGmx objects = ((SfGmx)( _g13[_g12] ));
				++_g12;
				{
					int _g14 = 0;
					Array<Object> _g15 = objects.findRec("object", null);
					while ((_g14 < _g15.length)) {
						SfGmx obj = ((SfGmx)( _g15[_g14] ));
						++_g14;
						live.server.GmlLiveData.objectMap.set(haxe.io.Path.withoutExtension(haxe.io.Path.withoutDirectory(((String)( obj.text )))), objectIndex++);
					}
				}
			}
		}
		{
			int _g16 = 0;
			Array<Object> _g17 = xml.findAll("objects");
			while ((_g16 < _g17.length)) {
				SfGmx objects1 = ((SfGmx)( _g17[_g16] ));
				++_g16;
				{
					int _g18 = 0;
					Array<Object> _g19 = objects1.findRec("object", null);
					while ((_g18 < _g19.length)) {
						SfGmx object1 = ((SfGmx)( _g19[_g18] ));
						++_g18;
						String path1 = object1.text;
						String objName = haxe.io.Path.withoutExtension(haxe.io.Path.withoutDirectory(((String)( path1 ))));
						// The object node's text is the path without its suffix, so ".object.gmx"
						// is appended to reach the file.
						String inf = haxe.io.Path.join(new Array<String>(new String[]{dir, Runtime.concat(((String)( path1 )), ".object.gmx")}));
						try {
							live.server.GmlLiveData.scanGmx(inf, sys.io.File.getContent(inf), objName);
						}
						catch (Exception ex2){
							haxe.NativeStackTrace.exception = ex2;
							object err1 = haxe.Exception.caught(ex2).unwrap();
							Console.WriteLine((((("Error indexing " + path1) + ": ")) + Std.@string(err1)));
						}
					}
				}
			}
		}
		{
			int _g20 = 0;
			Array<Object> _g21 = xml.findAll("constants");
			while ((_g20 < _g21.length)) {
				SfGmx cstList = ((SfGmx)( _g21[_g20] ));
				++_g20;
				{
					int _g22 = 0;
					Array<Object> _g23 = cstList.findAll("constant");
					while ((_g22 < _g23.length)) {
						SfGmx cst = ((SfGmx)( _g23[_g22] ));
						++_g22;
						String name1 = Runtime.toString(cst.attrMap.get("name").toDynamic());
						String value = ((String)( cst.text ));
						// Project constants follow the same first-wins rule. A name already
						// defined by an extension keeps its earlier value.
						if (!( live.server.GmlLiveData.macroMap.exists(name1) )) {
							live.server.GmlLiveData.macroMap.set(name1, value);
							live.server.GmlLiveData.macroPairs.push(name1);
							live.server.GmlLiveData.macroPairs.push(value);
						}
					}
				}
			}
		}
		// Config constants are read last. Because the first definition wins, they can only add
		// names that the project and extensions did not define.
		if (( config != null )) {
			try {
				// For example, config "Release" is read from
				// "<projectDir>/Configs/Release.config.gmx".
				String path2 = dir + "/Configs/" + config + ".config.gmx";
				String pcText = null;
				try {
					pcText = sys.io.File.getContent(path2);
				}
				catch (Exception ex3){
					haxe.NativeStackTrace.exception = ex3;
					pcText = null;
				}
				// When the config file cannot be read, a message is printed and load1 returns.
				// This is safe because the config is its last step.
				if (( pcText == null )) {
					Console.WriteLine((("Couldn't find config `" + config) + "`."));
					return;
				}
				SfGmx pc = SfGmx.parse(pcText);
				SfGmx cstList = pc.find("ConfigConstants");
				if (( cstList == null )) {
					return;
				}
				cstList = cstList.find("constants");
				if (( cstList == null )) {
					return;
				}
				{
					int _g24 = 0;
					Array<Object> _g25 = cstList.findAll("constant");
					while ((_g24 < _g25.length)) {
						SfGmx cst1 = ((SfGmx)( _g25[_g24] ));
						++_g24;
						String name2 = Runtime.toString(cst1.attrMap.get("name").toDynamic());
						String value1 = ((String)( cst1.text ));
						if (!( live.server.GmlLiveData.macroMap.exists(name2) )) {
							live.server.GmlLiveData.macroMap.set(name2, value1);
							live.server.GmlLiveData.macroPairs.push(name2);
							live.server.GmlLiveData.macroPairs.push(value1);
						}
					}
				}
			}
			catch (Exception ex4){
				haxe.NativeStackTrace.exception = ex4;
				object err = haxe.Exception.caught(ex4).unwrap();
				Console.WriteLine((("Error loading config `" + config) + "`: ") + Std.@string(err));
			}
		}
	}
	/// <summary>
	/// Indexes a parsed extension .yy for either JSON layout. path is the .yy file, and its folder
	/// holds the listed files. v23 selects the constant field name: "name" in 2.3 and
	/// "constantName" in 2.2.
	/// </summary>
	public static void load2ext(String path, Object ext, bool v23) {
		String dir = haxe.io.Path.directory(path);
		if (( Runtime.toString(Runtime.getField(ext, "name", 1224700491, true)) == "GMLive" )) {
			return;
		}
		{
			int _g = 0;
			Array<Object> _g1 = ((Array<Object>)( Runtime.getField(ext, "files", 10018423, true) ));
			while ((_g < _g1.length)) {
				Object file = _g1[_g];
				++_g;
				String name = Runtime.toString(Runtime.getField(file, "filename", 2003447495, true));
				// This check is case-sensitive. A file that fails it is skipped before its
				// constants loop, so constants are read only from entries ending in lowercase
				// ".gml".
				if (( haxe.io.Path.extension(name) != "gml" )) {
					continue;
				}
				String fn = haxe.io.Path.join(new Array<String>(new String[]{dir, name}));
				live.server.GmlLiveData.scan("", fn, sys.io.File.getContent(fn), "gml_Script_%", null, null);
				{
					int _g2 = 0;
					Array<Object> _g3 = ((Array<Object>)( Runtime.getField(file, "constants", 1147893391, true) ));
					while ((_g2 < _g3.length)) {
						Object cst = _g3[_g2];
						++_g2;
						String name1 = ( v23 ? Runtime.toString(Runtime.getField(cst, "name", 1224700491, true)) : Runtime.toString(Runtime.getField(cst, "constantName", 1442636239, true)) );
						String value = Runtime.toString(Runtime.getField(cst, "value", 834174833, true));
						if (!( live.server.GmlLiveData.macroMap.exists(name1) )) {
							live.server.GmlLiveData.macroMap.set(name1, value);
							live.server.GmlLiveData.macroPairs.push(name1);
							live.server.GmlLiveData.macroPairs.push(value);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Returns the file text, or null after printing a message when it cannot be read. Callers in
	/// load23 test for null and skip the file.
	/// </summary>
	public static String getText(String path) {
		try {
			return sys.io.File.getContent(path);
		}
		catch (Exception ex){
			haxe.NativeStackTrace.exception = ex;
			object e = haxe.Exception.caught(ex).unwrap();
			Console.WriteLine((((("Couldn't read `" + path) + "`: ")) + Std.@string(e)));
			return null;
		}
	}
	/// <summary>
	/// Indexes a 2.2 project from its parsed JSON. It iterates over resources, whose entries hold a
	/// Key and a Value carrying resourcePath and resourceType. Every resource first records its
	/// key-to-name pair in resNames, and then its type decides how it is scanned.
	/// </summary>
	public static void load22(String pjText, String config) {
		String dir = live.server.GmlLiveData.projectDir;
		Object json = new haxe.format.JsonParser(pjText).doParse();
		{
			int _g = 0;
			Array<Object> _g1 = ((Array<Object>)( Runtime.getField(json, "resources", 967890917, true) ));
			while ((_g < _g1.length)) {
				Object res = _g1[_g];
				++_g;
				Object _hx_resource = Runtime.getField(res, "Value", 1155919697, true);
				String path = Runtime.toString(Runtime.getField(_hx_resource, "resourcePath", 297069971, true));
				String fn = null;
				String name = null;
				String protoName = live.server.GmlLiveData.rxFileName.replace(path, "$1");
				// resNames fills during this same loop. A lookup made by an earlier resource
				// therefore only finds keys that were listed before it.
				live.server.GmlLiveData.resNames.set(Runtime.toString(Runtime.getField(res, "Key", 3752319, true)), protoName);
				String typeToken = Runtime.toString(Runtime.getField(_hx_resource, "resourceType", 342620840, true));
				if (( typeToken != null )) {
					switch (typeToken){
					case "GMExtension":{
						try {
							String fn1 = haxe.io.Path.join(new Array<String>(new String[]{dir, path}));
							live.server.GmlLiveData.load2ext(fn1, new haxe.format.JsonParser(sys.io.File.getContent(fn1)).doParse(), false);
						}
						catch (Exception ex){
							haxe.NativeStackTrace.exception = ex;
							object err = haxe.Exception.caught(ex).unwrap();
							Console.WriteLine((((("Error indexing " + path) + ": ")) + Std.@string(err)));
						}
						break;
					}
					case "GMObject":{
						try {
							String fn2 = haxe.io.Path.join(new Array<String>(new String[]{dir, path}));
							String dir1 = haxe.io.Path.directory(fn2);
							bool anyCode = false;
							// The asset name comes from the folder holding the .yy file, and that
							// folder is also listed for event files.
							name = live.server.GmlLiveData.rxAssetName.replace(path, "$1");
							{
								int _g2 = 0;
								Array<String> _g3 = sys.FileSystem.readDirectory(dir1);
								while ((_g2 < _g3.length)) {
									String it = _g3[_g2];
									++_g2;
									if (( haxe.io.Path.extension(it).ToLowerInvariant() != "gml" )) {
										continue;
									}
									// Collision event files are named after an event id rather
									// than the target. They are queued later from the object's
									// eventList, and they only cause the .yy to be parsed.
									if (it.StartsWith("Collision_")) {
										anyCode = true;
										continue;
									}
									String evName = haxe.io.Path.withoutExtension(it);
									String fn3 = haxe.io.Path.join(new Array<String>(new String[]{dir1, it}));
									// Event files map straight to prefixes. For example,
									// "Step_0.gml" on obj_player gives context "obj_player:Step_0"
									// and prefix "gml_Object_obj_player_Step_0".
									String pre = "gml_Object_" + name + "_" + evName;
									try {
										live.server.GmlLiveData.scan((name + ":" + evName), fn3, sys.io.File.getContent(fn3), pre, null, null);
									}
									catch (Exception ex1){
										haxe.NativeStackTrace.exception = ex1;
										object err1 = haxe.Exception.caught(ex1).unwrap();
										Console.WriteLine((((("Error indexing " + fn3) + ": ")) + Std.@string(err1)));
									}
								}
							}
							if (anyCode) {
								Object json1 = new haxe.format.JsonParser(sys.io.File.getContent(fn2)).doParse();
								{
									int _g4 = 0;
									Array<Object> _g5 = ((Array<Object>)( Runtime.getField(json1, "eventList", 1992304024, true) ));
									while ((_g4 < _g5.length)) {
										Object ev = _g5[_g4];
										++_g4;
										// Only eventtype 4 entries are collisions. Each one reads
										// "Collision_<id>.gml" from the object folder.
										if (( ((int)( Runtime.getField_f(ev, "eventtype", 289198036, true) )) == 4 )) {
											String fn4 = haxe.io.Path.join(new Array<String>(new String[]{dir1, Runtime.concat(Runtime.concat("Collision_", Runtime.toString(Runtime.getField(ev, "id", 23515, true))), ".gml")}));
											// Dashes in the target id become underscores in the
											// prefix. For example, an id "a1-b2" gives
											// "gml_Object_obj_player_Collision_a1_b2".
											String pre1 = ("gml_Object_" + name + "_Collision_") + ((String)( StringTools.replace(Runtime.toString(Runtime.getField(ev, "collisionObjectId", 1585533708, true)), "-", "_") ));
											try {
												// The context names the target through resNames, and
												// it falls back to the raw collisionObjectId when
												// that key has no entry.
												live.server.GmlLiveData.scan(Runtime.concat((name + ":Collision_"), Runtime.toString(live.server.GmlLiveData.resNames.get(Runtime.toString(Runtime.getField(ev, "collisionObjectId", 1585533708, true))).toDynamic() ?? Runtime.getField(ev, "collisionObjectId", 1585533708, true))), fn4, sys.io.File.getContent(fn4), pre1, null, null);
											}
											catch (Exception ex2){
												haxe.NativeStackTrace.exception = ex2;
												object err2 = haxe.Exception.caught(ex2).unwrap();
												Console.WriteLine((((("Error indexing " + fn4) + ": ")) + Std.@string(err2)));
											}
										}
									}
								}
							}
						}
						catch (Exception ex3){
							haxe.NativeStackTrace.exception = ex3;
							object err3 = haxe.Exception.caught(ex3).unwrap();
							Console.WriteLine((((("Error indexing " + path) + ": ")) + Std.@string(err3)));
						}
						break;
					}
					case "GMScript":{
						name = live.server.GmlLiveData.rxAssetName.replace(path, "$1");
						// The script's .gml sits beside its .yy with the same stem. If getText
						// fails, the item is still queued, with null code.
						fn = haxe.io.Path.join(new Array<String>(new String[]{dir, (haxe.io.Path.withoutExtension(path) + ".gml")}));
						live.server.GmlLiveData.scan(name, fn, live.server.GmlLiveData.getText(fn), "gml_Script_%", null, null);
						break;
					}
					case "GMShader":{
						live.server.GmlLiveData.shaders.push(live.server.GmlLiveData.rxFileName.replace(path, "$1"));
						break;
					}
					default:break;
					}
				}
			}
		}
	}
	/// <summary>
	/// Indexes a 2.3 project. Each resource's id.path prefix selects the handling. Unlike load2,
	/// this switches the parser to version 23.
	/// </summary>
	public static void load23(String pjText, String config) {
		GmlParser.setVersion(23);
		String dir = live.server.GmlLiveData.projectDir;
		Object json = new YyJsonParser(pjText).doParse();
		{
			int _g = 0;
			Array<Object> _g1 = ((Array<Object>)( Runtime.getField(json, "resources", 967890917, true) ));
			while ((_g < _g1.length)) {
				Object res = _g1[_g];
				++_g;
				String path = Runtime.toString(Runtime.getField(Runtime.getField(res, "id", 23515, true), "path", 1246881189, true));
				String fn = haxe.io.Path.join(new Array<String>(new String[]{dir, path}));
				String name;
				// The asset name is computed here, but the item is queued with an empty name, the
				// same way extension files are.
				if (path.StartsWith("scripts/")) {
					name = live.server.GmlLiveData.rxAssetName.replace(path, "$1");
					fn = haxe.io.Path.withExtension(fn, "gml");
					String code = live.server.GmlLiveData.getText(fn);
					if (( code == null )) {
						continue;
					}
					// Scripts containing any of these marker strings are skipped, including any
					// script that declares live_call or live_preinit_api itself.
					if (( code.IndexOf("function live_call(", StringComparison.Ordinal) >= 0 )) {
						continue;
					}
					if (( code.IndexOf("function live_preinit_api(", StringComparison.Ordinal) >= 0 )) {
						continue;
					}
					if (( code.IndexOf("// GMLive.gml (c) SyriNia", StringComparison.Ordinal) >= 0 )) {
						continue;
					}
					live.server.GmlLiveData.scan("", fn, code, "gml_Script_%", null, null);
				} else if (path.StartsWith("objects/")) {
					String dir1 = haxe.io.Path.directory(fn);
					name = live.server.GmlLiveData.rxAssetName.replace(path, "$1");
					{
						int _g2 = 0;
						// Every .gml file in the object folder is queued, with collision files
						// included. Their file names become the event part, so "Collision_<x>.gml"
						// gives prefix "gml_Object_<name>_Collision_<x>".
						Array<String> _g3 = sys.FileSystem.readDirectory(dir1);
						while ((_g2 < _g3.length)) {
							String it = _g3[_g2];
							++_g2;
							if (( haxe.io.Path.extension(it).ToLowerInvariant() != "gml" )) {
								continue;
							}
							String evName = haxe.io.Path.withoutExtension(it);
							String fn1 = haxe.io.Path.join(new Array<String>(new String[]{dir1, it}));
							String code1 = live.server.GmlLiveData.getText(fn1);
							if (( code1 == null )) {
								continue;
							}
							String pre = "gml_Object_" + name + "_" + evName;
							live.server.GmlLiveData.scan((name + ":" + evName), fn1, code1, pre, null, null);
						}
					}
				} else if (path.StartsWith("shaders/")) {
					// Shaders and animation curves are recorded only by their resource name. No
					// files are read for them.
					live.server.GmlLiveData.shaders.push(Runtime.toString(Runtime.getField(Runtime.getField(res, "id", 23515, true), "name", 1224700491, true)));
				} else if (path.StartsWith("animcurves/")) {
					live.server.GmlLiveData.animCurves.push(Runtime.toString(Runtime.getField(Runtime.getField(res, "id", 23515, true), "name", 1224700491, true)));
				} else if (path.StartsWith("extensions/")) {
					// As in load22, an unreadable extension file is reported and skipped.
					try {
						live.server.GmlLiveData.load2ext(fn, new YyJsonParser(sys.io.File.getContent(fn)).doParse(), true);
					}
					catch (Exception ex){
						haxe.NativeStackTrace.exception = ex;
						Console.WriteLine((((("Error indexing " + path) + ": ")) + Std.@string(haxe.Exception.caught(ex).unwrap())));
					}
				}
			}
		}
	}
	/// <summary>
	/// Indexes a .yyp project. The project counts as 2.3 only when it contains the exact text
	/// "resourceType": "GMProject" with a single space after the colon; anything else goes to the
	/// 2.2 loader. Parser version 20 is set first, and load23 then raises it to 23.
	/// </summary>
	public static void load2(string project, String config) {
		GmlParser.setVersion(20);
		live.server.GmlLiveData.isGMS2 = true;
		String dir = haxe.io.Path.directory(project);
		live.server.GmlLiveData.projectDir = dir;
		String pjText = sys.io.File.getContent(project);
		if (( pjText.IndexOf("\"resourceType\": \"GMProject\"", StringComparison.Ordinal) < 0 )) {
			live.server.GmlLiveData.load22(pjText, config);
		} else {
			live.server.GmlLiveData.load23(pjText, config);
		}
	}
	/// <summary>
	/// The entry point. It resets the shared state, empties the queue, loads the project and then
	/// runs both passes. An unknown extension only prints a message, after which both passes run
	/// over the empty queue.
	/// </summary>
	public static void load(String project, string config) {
		live.server.GmlLiveData.reset();
		GmlLiveData.scanSoon = new Array<object>(new object[] {});
		string ext = haxe.io.Path.extension(project);
		switch (ext.ToLowerInvariant()) {
		case "yyp": 
			live.server.GmlLiveData.load2(project, config);
			break;
		case "gmx": 
			live.server.GmlLiveData.load1(project, config);
			break;
		default: 
			Console.WriteLine((("`" + ext) + "` is not a known project format."));
			break;
		}
		// Matches a #macro line, skipping an optional "Config:" prefix. Group 1 is the macro name
		// and group 2 is the body, including any backslash-newline continuation lines. For
		// example, "#macro Release:SPEED 5" gives SPEED and " 5".
		EReg rxEnum = new EReg((((("#macro\\s+" + "(?:\\w+:)?") + "(\\w+)(") + "[^\r\n\\\\]+") + "(\\\\\r?\n[^\r\n\\\\]*)*") + ")", "g");
		// Matches live_call, live_defcall, live_call_ext and live_defcall_ext as whole words.
		EReg rxLiveAPI = new EReg((("\\blive_(?:def)?call(?:_ext)?" + "\\b")), "");
		// identIsLiveCall is cleared before the macro pass. That pass finishes over every queued
		// item before any item reaches GMLiveScanner.scan.
		GMLiveScanner.identIsLiveCall = new StringMap<Boolean>();
		{
			int _g_current = 0;
			Array<object> _g_array = GmlLiveData.scanSoon;
			while ((_g_current < _g_array.length)) {
				object item = _g_array[_g_current];
				_g_current++;
				string itemCode = Runtime.toString(Runtime.getField(item, "code", 1103409453, true));
				// Items with null code, such as a 2.2 script whose file could not be read, are
				// skipped in this pass only.
				if (( itemCode == null )) {
					continue;
				}
				tools.ERegTools.each(rxEnum, itemCode, new GmlLiveData_load_386__Fun(rxLiveAPI));
			}
		}
		// GMLiveScanner reads the config name from this static field during the scan pass, so it
		// is set before the loop.
		GMLiveScanner.config = config;
		{
			int _g_current1 = 0;
			Array<object> _g_array1 = GmlLiveData.scanSoon;
			while ((_g_current1 < _g_array1.length)) {
				object item1 = _g_array1[_g_current1];
				_g_current1++;
				int warnings = GMLiveScanner.scan(Runtime.toString(Runtime.getField(item1, "name", 1224700491, true)), Runtime.toString(Runtime.getField(item1, "path", 1246881189, true)), Runtime.toString(Runtime.getField(item1, "code", 1103409453, true)), Runtime.toString(Runtime.getField(item1, "fmt", 5096781, true)), ((YyEventRef)(Runtime.getField(item1, "event", 1975830554, true))));
				// gmxWarn is printed only when the item carries one and the scanner returned at
				// least one warning. Only .gmx object events set it.
				if ((( Runtime.toString(Runtime.getField(item1, "gmxWarn", 569001720, true)) != null ) && ( warnings > 0 ))) {
					System.Console.WriteLine(Runtime.getField(item1, "gmxWarn", 569001720, true));
				}
			}
		}
	}
	/// <summary>
	/// Work queue of pending items, filled by scan during loading and drained by load's two passes.
	/// load replaces it at the start of each run.
	/// </summary>
	public static Array<object> scanSoon;
	public static void scan(String name, String path, String code, String fmt, YyEventRef @event, String gmxWarn) {
		// Stores the six arguments as a dynamic object. The field hashes are listed in ascending
		// order, with each value in the matching position, and load reads the fields back by these
		// same hashes through Runtime.getField.
		live.server.GmlLiveData.scanSoon.push(new DynamicObject(new int[]{ /*fmt*/5096781, /*gmxWarn*/569001720, /*code*/1103409453, /*name*/1224700491, /*path*/1246881189, /*event*/1975830554 }, new object[]{fmt,gmxWarn,code,name,path,@event}, new int[]{}, new double[]{}));
	}
}
} // module live.server
