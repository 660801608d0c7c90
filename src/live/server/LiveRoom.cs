/*
 * Tracks one room file of a project and, when the file has changed, turns it into a reduced record
 * that is sent as JSON text. update polls through updateRaw, which picks update2 for .yy files and
 * update1 for any other extension. Both paths first compare the file's modification time with
 * time, then its CRC-32 with hash, and return null when either shows nothing new. update1 reads
 * GMX text through SfGmx, while update2 parses .yy text with YyJsonParser and also watches the
 * creation-code files named in it, kept in extraFiles. Both keep only part of the room's data and
 * often leave out values equal to a fixed default.
 */
using System;
using global::System.Collections.Generic;
using global::haxe.lang;
using global::haxe.io;
using global::haxe.crypto;
using global::sf.gml;
using global::live.yy;

namespace live.server {
	/// <summary>
	/// One instance per tracked room; time, hash and extraFiles carry state from one poll to the
	/// next and decide whether a poll reports anything.
	/// </summary>
	public class LiveRoom : HxObject {
		
		/// <summary>
		/// Finds each "creationCodeFile": "..." entry in raw .yy text and captures the quoted
		/// value; update2 runs it over the whole text before parsing.
		/// </summary>
		public static EReg update2_ccf = new EReg("\"creationCodeFile\":\\s*\"([^\"]+)\"", "g");
		
		public LiveRoom(EmptyObject empty) {
		}
		
		public LiveRoom(string name, string path, double buildDate) {
			global::live.server.LiveRoom.__hx_ctor_live_server_LiveRoom(this, name, path, buildDate);
		}
		
		/// <summary>
		/// time starts at buildDate rather than 0, so the first poll reports the room only if its
		/// file was modified after the build. isYY is true for a yy extension in any letter case,
		/// so Room1.YY counts.
		/// </summary>
		protected static void __hx_ctor_live_server_LiveRoom(global::live.server.LiveRoom __hx_this, string name, string path, double buildDate) {
			__hx_this.extraFiles = new global::Array<object>(new object[]{});
			__hx_this.hash = 0;
			__hx_this.time = 0;
			__hx_this.isYY = ( global::haxe.io.Path.extension(path).ToLowerInvariant() == "yy" );
			__hx_this.name = name;
			__hx_this.path = path;
			__hx_this.time = buildDate;
			__hx_this.dir = global::haxe.io.Path.directory(path);
		}
		
		public bool isYY;
		
		public string dir;
		
		public string name;
		
		public string path;
		
		/// <summary>
		/// Last modification time seen, in mtimeOf's milliseconds; 0 records that the last time
		/// check failed.
		/// </summary>
		public double time;
		
		/// <summary>
		/// CRC-32 of the last file contents a poll accepted; a later poll with the same CRC returns
		/// null.
		/// </summary>
		public int hash;
		
		/// <summary>
		/// Creation-code files named by the last .yy text that update2 handled; each entry is read
		/// through its path and time fields, and their times are checked on every poll.
		/// </summary>
		public global::Array<object> extraFiles;
		
		private static global::haxe.ds.StringMap<string> attrsOf(global::sf.gml.SfGmx node) {
			return ((global::haxe.ds.StringMap<string>) (global::haxe.ds.StringMap<object>.__hx_cast<string>(((global::haxe.ds.StringMap) (((object) (node.attrMap) )) ))) );
		}
		
		private static string attrText(global::haxe.ds.StringMap<string> attrs, string key) {
			return global::haxe.lang.Runtime.toString(attrs.@get(key).toDynamic());
		}
		
		/// <summary>
		/// Gives the modification time as milliseconds since Date.epochTicks. The local time is
		/// converted to UTC, the epoch is subtracted from its ticks, and the result is divided by
		/// 10000, since .NET ticks are 100 nanoseconds. The room-file callers wrap this call in
		/// try.
		/// </summary>
		public static double mtimeOf(string file) {
			global::Date mtime = ((global::Date) (global::haxe.lang.Runtime.getField(global::sys.FileSystem.stat(file), "mtime", 262801146, true)) );
			return ( ( global::System.TimeZone.CurrentTimeZone.ToUniversalTime(mtime.date).Ticks - global::Date.epochTicks ) / ((double) (10000) ) );
		}
		
		/// <summary>
		/// Builds a room record from GMX text. With null it polls the file itself and returns null
		/// when the time isn't newer, the file can't be read, or its CRC-32 is unchanged.
		/// </summary>
		public virtual object update1(string gmxd) {
			if (( gmxd == null )) {
				double time2 = ((double) (0) );
				try {
					time2 = global::live.server.LiveRoom.mtimeOf(this.path);
				}
				catch (global::System.Exception ex) {
					global::haxe.NativeStackTrace.exception = ex;
					{
						// The message is printed only once: time drops to 0, so later failures
						// find it already 0. The next successful check then treats any positive
						// time as newer and re-reads the file.
						if (( this.time != 0 )) {
							this.time = ((double) (0) );
							global::System.Console.WriteLine(((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Couldn\'t check time of ", this.path), ".")) ));
						}
					}
					
					return default(object);
				}
				
				
				// An equal or older time means no edit since the last poll, so the file isn't
				// opened.
				if (( this.time >= time2 )) {
					return default(object);
				}
				
				global::haxe.io.Bytes bytes = default(global::haxe.io.Bytes);
				try {
					bytes = global::sys.io.File.getBytes(( this.path ));
				}
				catch (global::System.Exception ex1) {
					global::haxe.NativeStackTrace.exception = ex1;
					{
						global::System.Console.WriteLine(((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Couldn\'t retrieve contents of ", this.path), ".")) ));
					}
					
					// A read failure returns before time is stored, so the next poll tries the
					// read again.
					return default(object);
				}
				
				
				int hash = global::haxe.crypto.Crc32.make(bytes);
				// time is stored before the CRC compare, so a file that was touched but kept the
				// same bytes isn't re-read on later polls until its time changes again.
				this.time = time2;
				if (( hash == this.hash )) {
					return default(object);
				}
				
				this.hash = hash;
				// From here gmxd holds the file text, and the parsing below treats it the same as
				// text that was passed in.
				gmxd = ( bytes.toString() );
			}
			
			
			global::sf.gml.SfGmx gmx = global::sf.gml.SfGmx.parse(gmxd);
			string name = ( this.name );
			global::haxe.lang.Null<int> width = gmx.findInt("width");
			global::haxe.lang.Null<int> height = gmx.findInt("height");
			global::haxe.lang.Null<int> speed = gmx.findInt("speed");
			global::haxe.lang.Null<int> color = default(global::haxe.lang.Null<int>);
			// Colour is kept only when showcolour isn't 0; otherwise color stays null.
			if (global::haxe.lang.Runtime.eq((gmx.findInt("showcolour")).toDynamic(), ((int) (0) ))) {
				color = default(global::haxe.lang.Null<int>);
			}
			else {
				color = gmx.findInt("colour");
			}
			
			string code = ( gmx.findText("code") );
			// enableViews and PhysicsWorld are true for any value other than 0.
			bool enableViews = (!(global::haxe.lang.Runtime.eq((gmx.findInt("enableViews")).toDynamic(), ((int) (0) ))));
			global::haxe.lang.Null<bool> physicsWorld = new global::haxe.lang.Null<bool>((!(global::haxe.lang.Runtime.eq((gmx.findInt("PhysicsWorld")).toDynamic(), ((int) (0) )))), true);
			global::haxe.lang.Null<double> physicsWorldGravityX = gmx.findFloat("PhysicsWorldGravityX");
			global::haxe.lang.Null<double> physicsWorldGravityY = gmx.findFloat("PhysicsWorldGravityY");
			global::haxe.lang.Null<double> physicsWorldPixToMeters = gmx.findFloat("PhysicsWorldPixToMeters");
			object physicsSettings = null;
			physicsSettings = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject((new int[]{((int) (1439980949) ), ((int) (1439980950) ), ((int) (1922203577) ), ((int) (1928128555) )}), (new object[]{physicsWorldGravityX.toDynamic(), physicsWorldGravityY.toDynamic(), physicsWorldPixToMeters.toDynamic(), physicsWorld.toDynamic()}), (new int[]{}), (new double[]{}))) );
			object room = null;
			// The room record holds the values read above, the name and code, the physics record,
			// and four empty lists. The loops below fetch those lists back by name (backgrounds,
			// views, tiles, instances) and fill them.
			room = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject((new int[]{((int) (23697287) ), ((int) (30158059) ), ((int) (38537191) ), ((int) (222776981) ), ((int) (271908229) ), ((int) (868474053) ), ((int) (922543726) ), ((int) (1045510343) ), ((int) (1224700491) ), ((int) (1247983110) ), ((int) (1260028734) ), ((int) (2019909868) )}), (new object[]{speed.toDynamic(), enableViews, height.toDynamic(), color.toDynamic(), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), physicsSettings, name, width.toDynamic(), new global::Array<object>(new object[]{}), code}), (new int[]{}), (new double[]{}))) );
			
			global::Array<object> backgroundList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(room, "backgrounds", 868474053, true)) ))) );
			int backgroundsIndex = 0;
			// Every backgrounds node is visited, and every background inside each one, so the list
			// keeps document order.
			global::Array<object> backgroundsNodes = gmx.findAll("backgrounds");
			while (( backgroundsIndex < backgroundsNodes.@length )) {
				global::sf.gml.SfGmx backgrounds = ( ( global::sf.gml.SfGmx ) (backgroundsNodes[backgroundsIndex]) );
				 ++backgroundsIndex;
				int backgroundIndex = 0;
				global::Array<object> backgroundNodes = backgrounds.findAll("background");
				while (( backgroundIndex < backgroundNodes.@length )) {
					global::sf.gml.SfGmx background = ( ( global::sf.gml.SfGmx ) (backgroundNodes[backgroundIndex]) );
					 ++backgroundIndex;
					// Each layer starts empty and gains a field only when its value differs from a
					// default. visible, foreground and stretch are written only when true, the
					// name only when non-empty, and position and speeds only when non-zero.
					object layer = new global::haxe.lang.DynamicObject((new int[]{}), (new object[]{}), (new int[]{}), (new double[]{}));
					global::haxe.ds.StringMap<string> attrs = global::live.server.LiveRoom.attrsOf(background);
					bool visible = (!(global::haxe.lang.Runtime.eq((global::Std.parseInt(global::live.server.LiveRoom.attrText(attrs, "visible"))).toDynamic(), ((object) (0) ))));
					if (visible) {
						global::haxe.lang.Runtime.setField(layer, "visible", 589592690, ((object) (visible) ));
					}
					
					bool foreground = (!(global::haxe.lang.Runtime.eq((global::Std.parseInt(global::live.server.LiveRoom.attrText(attrs, "foreground"))).toDynamic(), ((object) (0) ))));
					if (foreground) {
						global::haxe.lang.Runtime.setField(layer, "foreground", 284104899, ((object) (foreground) ));
					}
					
					string texture = global::live.server.LiveRoom.attrText(attrs, "name");
					if (( texture != "" )) {
						global::haxe.lang.Runtime.setField(layer, "background", 639472622, ((object) (texture) ));
					}
					
					double x = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "x"));
					if (( x != 0 )) {
						global::haxe.lang.Runtime.setField(layer, "x", 120, ((object) (x) ));
					}
					
					double y = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "y"));
					if (( y != 0 )) {
						global::haxe.lang.Runtime.setField(layer, "y", 121, ((object) (y) ));
					}
					
					bool htiled = (!(global::haxe.lang.Runtime.eq((global::Std.parseInt(global::live.server.LiveRoom.attrText(attrs, "htiled"))).toDynamic(), ((object) (0) ))));
					// The tiling flags are written only when false, so a layer with no htiled or
					// vtiled field stands for true.
					if (( htiled == false )) {
						global::haxe.lang.Runtime.setField(layer, "htiled", 626164750, ((object) (htiled) ));
					}
					
					bool vtiled = (!(global::haxe.lang.Runtime.eq((global::Std.parseInt(global::live.server.LiveRoom.attrText(attrs, "vtiled"))).toDynamic(), ((object) (0) ))));
					if (( vtiled == false )) {
						global::haxe.lang.Runtime.setField(layer, "vtiled", 1045532992, ((object) (vtiled) ));
					}
					
					double hspeed = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "hspeed"));
					if (( hspeed != 0 )) {
						global::haxe.lang.Runtime.setField(layer, "hspeed", 377953823, ((object) (hspeed) ));
					}
					
					double vspeed = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "vspeed"));
					if (( vspeed != 0 )) {
						global::haxe.lang.Runtime.setField(layer, "vspeed", 797322065, ((object) (vspeed) ));
					}
					
					bool stretch = (!(global::haxe.lang.Runtime.eq((global::Std.parseInt(global::live.server.LiveRoom.attrText(attrs, "stretch"))).toDynamic(), ((object) (0) ))));
					if (stretch) {
						global::haxe.lang.Runtime.setField(layer, "stretch", 1985166853, ((object) (stretch) ));
					}
					
					backgroundList.push(layer);
				}
				
			}
			
			global::Array<object> viewList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(room, "views", 922543726, true)) ))) );
			int viewsIndex = 0;
			global::Array<object> viewsNodes = gmx.findAll("views");
			while (( viewsIndex < viewsNodes.@length )) {
				global::sf.gml.SfGmx views = ( ( global::sf.gml.SfGmx ) (viewsNodes[viewsIndex]) );
				 ++viewsIndex;
				int viewIndex = 0;
				global::Array<object> viewNodes = views.findAll("view");
				while (( viewIndex < viewNodes.@length )) {
					global::sf.gml.SfGmx view = ( ( global::sf.gml.SfGmx ) (viewNodes[viewIndex]) );
					 ++viewIndex;
					object view1 = new global::haxe.lang.DynamicObject((new int[]{}), (new object[]{}), (new int[]{}), (new double[]{}));
					global::haxe.ds.StringMap<string> attrs = global::live.server.LiveRoom.attrsOf(view);
					// Unlike the background flags, view visibility compares the raw text with "0",
					// so any other text, including an empty one, counts as visible.
					bool visible = ( global::live.server.LiveRoom.attrText(attrs, "visible") != "0" );
					if (visible) {
						global::haxe.lang.Runtime.setField(view1, "visible", 589592690, ((object) (visible) ));
					}
					
					// Views leave out fields equal to fixed defaults: 0 for view and port
					// positions, 1024 for widths, 768 for heights, 32 for borders and -1 for
					// speeds. For example, wview 1024 is left out and 800 is kept.
					double xview = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "xview"));
					if (( xview != 0 )) {
						global::haxe.lang.Runtime.setField(view1, "xview", 1717882589, ((object) (xview) ));
					}
					
					double yview = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "yview"));
					if (( yview != 0 )) {
						global::haxe.lang.Runtime.setField(view1, "yview", 2043372382, ((object) (yview) ));
					}
					
					double wview = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "wview"));
					if (( wview != 1024 )) {
						global::haxe.lang.Runtime.setField(view1, "wview", 1392392796, ((object) (wview) ));
					}
					
					double hview = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "hview"));
					if (( hview != 768 )) {
						global::haxe.lang.Runtime.setField(view1, "hview", 805013197, ((object) (hview) ));
					}
					
					double xport = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "xport"));
					if (( xport != 0 )) {
						global::haxe.lang.Runtime.setField(view1, "xport", 1651646457, ((object) (xport) ));
					}
					
					double yport = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "yport"));
					if (( yport != 0 )) {
						global::haxe.lang.Runtime.setField(view1, "yport", 1977136250, ((object) (yport) ));
					}
					
					double wport = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "wport"));
					if (( wport != 1024 )) {
						global::haxe.lang.Runtime.setField(view1, "wport", 1326156664, ((object) (wport) ));
					}
					
					double hport = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "hport"));
					if (( hport != 768 )) {
						global::haxe.lang.Runtime.setField(view1, "hport", 738777065, ((object) (hport) ));
					}
					
					double hborder = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "hborder"));
					if (( hborder != 32 )) {
						global::haxe.lang.Runtime.setField(view1, "hborder", 1221757780, ((object) (hborder) ));
					}
					
					double vborder = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "vborder"));
					if (( vborder != 32 )) {
						global::haxe.lang.Runtime.setField(view1, "vborder", 251595234, ((object) (vborder) ));
					}
					
					double hspeed = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "hspeed"));
					if (( hspeed != -1 )) {
						global::haxe.lang.Runtime.setField(view1, "hspeed", 377953823, ((object) (hspeed) ));
					}
					
					double vspeed = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "vspeed"));
					if (( vspeed != -1 )) {
						global::haxe.lang.Runtime.setField(view1, "vspeed", 797322065, ((object) (vspeed) ));
					}
					
					// The object name is kept unless it is the text "<undefined>".
					string obj = global::live.server.LiveRoom.attrText(attrs, "objName");
					if (( obj != "<undefined>" )) {
						global::haxe.lang.Runtime.setField(view1, "obj", 5541879, ((object) (obj) ));
					}
					
					viewList.push(view1);
				}
				
			}
			
			global::Array<object> layerList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(room, "tiles", 271908229, true)) ))) );
			int tilesIndex = 0;
			global::Array<object> tilesNodes = gmx.findAll("tiles");
			while (( tilesIndex < tilesNodes.@length )) {
				global::sf.gml.SfGmx t = ( ( global::sf.gml.SfGmx ) (tilesNodes[tilesIndex]) );
				 ++tilesIndex;
				int tileIndex = 0;
				global::Array<object> tileNodes = t.findAll("tile");
				while (( tileIndex < tileNodes.@length )) {
					global::sf.gml.SfGmx tile = ( ( global::sf.gml.SfGmx ) (tileNodes[tileIndex]) );
					 ++tileIndex;
					global::haxe.ds.StringMap<string> attrs = global::live.server.LiveRoom.attrsOf(tile);
					string name1 = global::live.server.LiveRoom.attrText(attrs, "name");
					string bg = global::live.server.LiveRoom.attrText(attrs, "bgName");
					double tileX = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "x"));
					double tileY = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "y"));
					double depth = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "depth"));
					double width1 = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "w"));
					double height1 = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "h"));
					double xo = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "xo"));
					double yo = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "yo"));
					double scaleX = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "scaleX"));
					double scaleY = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "scaleY"));
					// Tiles keep every attribute with no defaults left out: two strings, name and
					// bgName, and ten numbers, each parsed with Std.parseFloat.
					object tile1 = null;
					double tileColour = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "colour"));
					tile1 = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject((new int[]{((int) (21957) ), ((int) (1224700491) )}), (new object[]{bg, name1}), (new int[]{((int) (120) ), ((int) (121) ), ((int) (5793429) ), ((int) (38537191) ), ((int) (1009117838) ), ((int) (1009117839) ), ((int) (1183238220) ), ((int) (1202718727) ), ((int) (1247983110) ), ((int) (1462366467) )}), (new double[]{((double) (tileX) ), ((double) (tileY) ), ((double) (yo) ), ((double) (height1) ), ((double) (scaleX) ), ((double) (scaleY) ), ((double) (tileColour) ), ((double) (xo) ), ((double) (width1) ), ((double) (depth) )}))) );
					layerList.push(tile1);
				}
				
			}
			
			global::Array<object> instanceList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(room, "instances", 1260028734, true)) ))) );
			int instancesIndex = 0;
			global::Array<object> instancesNodes = gmx.findAll("instances");
			while (( instancesIndex < instancesNodes.@length )) {
				global::sf.gml.SfGmx instances = ( ( global::sf.gml.SfGmx ) (instancesNodes[instancesIndex]) );
				 ++instancesIndex;
				int instanceIndex = 0;
				global::Array<object> instanceNodes = instances.findAll("instance");
				while (( instanceIndex < instanceNodes.@length )) {
					global::sf.gml.SfGmx instance = ( ( global::sf.gml.SfGmx ) (instanceNodes[instanceIndex]) );
					 ++instanceIndex;
					global::haxe.ds.StringMap<string> attrs = global::live.server.LiveRoom.attrsOf(instance);
					string name2 = global::live.server.LiveRoom.attrText(attrs, "name");
					string obj = global::live.server.LiveRoom.attrText(attrs, "objName");
					double instX = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "x"));
					object instance1 = null;
					double instY = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "y"));
					// Each instance always has obj, name, x and y; the fields below are added only
					// when they differ from a default.
					instance1 = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject((new int[]{((int) (5541879) ), ((int) (1224700491) )}), (new object[]{obj, name2}), (new int[]{((int) (120) ), ((int) (121) )}), (new double[]{((double) (instX) ), ((double) (instY) )}))) );
					double color1 = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "colour"));
					// colour is left out when it equals 4294967295, scaleX and scaleY when 1, and
					// rotation when 0. The code is left out when null or empty, and is stored
					// under creationCode otherwise.
					if (( color1 != 4294967295L )) {
						global::haxe.lang.Runtime.setField(instance1, "color", 1247572323, ((object) (color1) ));
					}
					
					double scaleX = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "scaleX"));
					if (( scaleX != 1 )) {
						global::haxe.lang.Runtime.setField(instance1, "scaleX", 1009117838, ((object) (scaleX) ));
					}
					
					double scaleY = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "scaleY"));
					if (( scaleY != 1 )) {
						global::haxe.lang.Runtime.setField(instance1, "scaleY", 1009117839, ((object) (scaleY) ));
					}
					
					double rotation = global::Std.parseFloat(global::live.server.LiveRoom.attrText(attrs, "rotation"));
					if (( rotation != 0 )) {
						global::haxe.lang.Runtime.setField(instance1, "rotation", 143015230, ((object) (rotation) ));
					}
					
					string code1 = global::live.server.LiveRoom.attrText(attrs, "code");
					if (( ( code1 != default(string) ) && ( code1 != "" ) )) {
						global::haxe.lang.Runtime.setField(instance1, "creationCode", 2019909868, ((object) (code1) ));
					}
					
					instanceList.push(instance1);
				}
				
			}
			
			return ((object) (room) );
		}
		
		
		/// <summary>
		/// Builds a reduced room record from .yy text. With null it polls the room file and its
		/// creation-code files, and returns null when none is newer, reading fails, the
		/// creation-code step reports an error, or the CRC-32 is unchanged.
		/// </summary>
		public virtual object update2(string str1) {
			// check marks a poll of the file on disk, as opposed to text handed in; only such
			// calls compare and store the hash.
			bool check = ( str1 == null );
			// A one-slot array lets the callback built below reach the running checksum; it stays
			// null unless the file was read here.
			global::haxe.crypto.Crc32[] checker = new global::haxe.crypto.Crc32[1];
			double time2 = ((double) (0) );
			// Times of the extra files that still exist, gathered here for the callback.
			global::haxe.ds.StringMap<double> extraFilesTimes = new global::haxe.ds.StringMap<double>();
			if (( str1 == null )) {
				try {
					time2 = global::live.server.LiveRoom.mtimeOf(this.path);
				}
				catch (global::System.Exception ex) {
					global::haxe.NativeStackTrace.exception = ex;
					{
						// As in update1, the message is printed once, until a later time check
						// succeeds.
						if (( this.time != 0 )) {
							this.time = ((double) (0) );
							global::System.Console.WriteLine(((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Couldn\'t check time of ", this.path), ".")) ));
						}
					}
					
					return default(object);
				}
				
				
				// A newer room file or any newer extra file is enough to go on. For example, a
				// creation-code file saved after the last poll leads to a full re-read of the
				// room.
				bool checkYyExtra = ( time2 > this.time );
				{
					int extraIndex = 0;
					global::Array<object> extraList = this.extraFiles;
					while (( extraIndex < extraList.@length )) {
						object extra = extraList[extraIndex];
						 ++extraIndex;
						string extraPath = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(extra, "path", 1246881189, true));
						// Extra files that no longer exist are skipped without changing
						// checkYyExtra.
						if (global::sys.FileSystem.exists(extraPath)) {
							double time1 = global::live.server.LiveRoom.mtimeOf(extraPath);
							extraFilesTimes.@set(extraPath, time1);
							if (( time1 > global::haxe.lang.Runtime.getField_f(extra, "time", 1291635725, true) )) {
								checkYyExtra = true;
							}
							
						}
						
					}
					
				}
				
				if (( checkYyExtra == false )) {
					return default(object);
				}
				
				global::haxe.io.Bytes bytes = default(global::haxe.io.Bytes);
				try {
					bytes = global::sys.io.File.getBytes(( this.path ));
				}
				catch (global::System.Exception ex1) {
					global::haxe.NativeStackTrace.exception = ex1;
					{
						global::System.Console.WriteLine(((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Couldn\'t retrieve contents of ", this.path), ".")) ));
					}
					
					// Returning here leaves time and extraFiles untouched, so the next poll tries
					// the read again.
					return default(object);
				}
				
				
				// The checksum starts over the room bytes here; it is handed to the creation-code
				// callback and finished only after that callback has run.
				checker[0] = new global::haxe.crypto.Crc32();
				checker[0].update(bytes, 0, bytes.@length);
				str1 = ( bytes.toString() );
			}
			
			
			global::haxe.ds.StringMap<string> filesMap = new global::haxe.ds.StringMap<string>();
			bool[] ccError = new bool[]{false};
			this.extraFiles = new global::Array<object>(new object[]{});
			LiveRoom _gthis = this;
			// Each creationCodeFile reference is handed to the callback with the times gathered
			// above, the checksum in progress and the check flag; the callback may set ccError to
			// abandon the whole update and fills filesMap and extraFiles. extraFiles is reset just
			// before so it lists only the files this text still names.
			global::tools.ERegTools.each(global::live.server.LiveRoom.update2_ccf, str1, new global::live.server.LiveRoom_update2_212__Fun(extraFilesTimes, checker, check, ccError, filesMap, _gthis));
			// On error the method returns before time and hash are stored, leaving them as the
			// last accepted poll set them.
			if (ccError[0]) {
				return default(object);
			}
			
			if (check) {
				this.time = time2;
				// Flipping every bit finishes the CRC-32 value. A result equal to hash means the
				// checksummed input is unchanged, so nothing is reported, though time has already
				// moved on.
				int hash = ( checker[0].crc ^ -1 );
				if (( hash == this.hash )) {
					return default(object);
				}
				
				this.hash = hash;
			}
			
			object yyContent = null;
			// From here str1 is the room text, whether it was read here or passed in.
			yyContent = new global::live.yy.YyJsonParser(( str1 )).doParse();
			global::haxe.lang.Function getContentText = new global::live.server.LiveRoom_update2_241__Fun(filesMap, _gthis);
			// The version flag comes from comparing GmlParser.defaultVersion with ApiVersion.v23
			// by reference. It picks how creation code and instance order are read and is also
			// handed to the closures that resolve names and objects.
			bool[] isVersion23 = new bool[]{( ((object) (global::GmlParser.defaultVersion) ) == ((object) (global::api.ApiVersion.v23) ) )};
			global::haxe.lang.Function getResName = new global::live.server.LiveRoom_update2_260__Fun(isVersion23);
			if (isVersion23[0]) {
				// In the v23 layout, creation code is looked up by file name without its folder,
				// and only when the entry is non-empty. For example, rooms/r/RoomCreationCode.gml
				// is looked up as RoomCreationCode.gml.
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(yyContent, "creationCodeFile", 398147976, true)) != "" )) {
					global::haxe.lang.Runtime.setField(yyContent, "creationCode", 2019909868, ((object) (global::haxe.lang.Runtime.toString(getContentText.__hx_invoke1_o(((double) (0) ), global::haxe.io.Path.withoutDirectory(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(yyContent, "creationCodeFile", 398147976, true)))))) ));
				}
				
				// creationCodeFile is cleared in both layouts, so only creationCode can reach the
				// output.
				global::haxe.lang.Runtime.setField(yyContent, "creationCodeFile", 398147976, ((object) (null) ));
			}
			else {
				// Otherwise the whole creationCodeFile value is looked up, and an empty result
				// becomes null so the field is dropped further down.
				global::haxe.lang.Runtime.setField(yyContent, "creationCode", 2019909868, ((object) (global::haxe.lang.Runtime.toString(getContentText.__hx_invoke1_o(((double) (0) ), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(yyContent, "creationCodeFile", 398147976, true))))) ));
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(yyContent, "creationCode", 2019909868, true)) == "" )) {
					global::haxe.lang.Runtime.setField(yyContent, "creationCode", 2019909868, ((object) (null) ));
				}
				
				global::haxe.lang.Runtime.setField(yyContent, "creationCodeFile", 398147976, ((object) (null) ));
			}
			
			global::haxe.ds.StringMap<object> objCache = new global::haxe.ds.StringMap<object>();
			// objCache is created on each call, so nothing it holds outlives this update.
			global::haxe.lang.Function getObject = new global::live.server.LiveRoom_update2_286__Fun(isVersion23, objCache);
			bool savePhysics = false;
			object[] phyData = new object[]{null};
			
			global::Array<string>[] instanceCreationOrderIDs = new global::Array<string>[]{((global::Array<string>) (global::Array<object>.__hx_cast<string>(((global::Array) (global::haxe.lang.Runtime.getField(yyContent, "instanceCreationOrderIDs", 604581214, true)) ))) )};
			// v23 lists instance order as records, and only their name fields are kept, giving the
			// same list of strings the other layout already has in instanceCreationOrderIDs, which
			// is then used as it is.
			if (isVersion23[0]) {
				instanceCreationOrderIDs[0] = new global::Array<string>(new string[]{});
				int orderIndex = 0;
				global::Array<object> orderList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(yyContent, "instanceCreationOrder", 746807066, true)) ))) );
				while (( orderIndex < orderList.@length )) {
					object orderField = orderList[orderIndex];
					 ++orderIndex;
					instanceCreationOrderIDs[0].push(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(orderField, "name", 1224700491, true)));
				}
				
			}
			
			global::haxe.lang.Function getPropExpr = new global::live.server.LiveRoom_update2_329__Fun(isVersion23, getObject);
			// csDeflate is one shared instance, created on first use.
			global::live.server.LiveRoom_update2_356__Fun csDeflate = global::live.server.LiveRoom_update2_356__Fun.__hx_current;
			if (( global::live.server.LiveRoom_update2_356__Fun.__hx_current == null )) {
				global::live.server.LiveRoom_update2_356__Fun.__hx_current = new global::live.server.LiveRoom_update2_356__Fun();
				csDeflate = global::live.server.LiveRoom_update2_356__Fun.__hx_current;
			}
			
			global::haxe.lang.Function[] procLayer = new global::haxe.lang.Function[1];
			// procLayer holds itself in a one-slot array so the layer converter can call itself for
			// nested layers.
			procLayer[0] = new global::live.server.LiveRoom_update2_380__Fun(isVersion23, savePhysics, procLayer, phyData, instanceCreationOrderIDs, getResName, getPropExpr, getObject, csDeflate, getContentText);
			{
				int index1 = 0;
				// The layer count is read once, and each top-level layer is then replaced in place
				// by what procLayer returns.
				int layerCount = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(yyContent, "layers", 1488000386, true)) ))) ).@length;
				while (( index1 < layerCount )) {
					int i = index1++;
					((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(yyContent, "layers", 1488000386, true)) ))) )[i] = procLayer[0].__hx_invoke1_o(((double) (0) ), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(yyContent, "layers", 1488000386, true)) ))) )[i]);
				}
				
			}
			
			object oldViewSettings = global::haxe.lang.Runtime.getField(yyContent, "viewSettings", 2046744680, true);
			// View settings keep enableViews unless it is false and the two clear flags unless
			// they are true. For example, clearDisplayBuffer true is left out and false is sent.
			object updatedViewSettings = new global::haxe.lang.DynamicObject((new int[]{}), (new object[]{}), (new int[]{}), (new double[]{}));
			global::haxe.lang.Null<bool> enableViews = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(oldViewSettings, "enableViews", 30158059, true));
			if ((! (global::haxe.lang.Runtime.eq(enableViews.toDynamic(), ((object) (false) ))) )) {
				global::haxe.lang.Runtime.setField(updatedViewSettings, "enableViews", 30158059, enableViews.toDynamic());
			}
			
			global::haxe.lang.Null<bool> clearDisplayBuffer = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(oldViewSettings, "clearDisplayBuffer", 1878041365, true));
			if ((! (global::haxe.lang.Runtime.eq(clearDisplayBuffer.toDynamic(), ((object) (true) ))) )) {
				global::haxe.lang.Runtime.setField(updatedViewSettings, "clearDisplayBuffer", 1878041365, clearDisplayBuffer.toDynamic());
			}
			
			global::haxe.lang.Null<bool> clearViewBackground = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(oldViewSettings, "clearViewBackground", 681336096, true));
			if ((! (global::haxe.lang.Runtime.eq(clearViewBackground.toDynamic(), ((object) (true) ))) )) {
				global::haxe.lang.Runtime.setField(updatedViewSettings, "clearViewBackground", 681336096, clearViewBackground.toDynamic());
			}
			
			// The old viewSettings object is replaced outright, so any other field it had is
			// dropped.
			global::haxe.lang.Runtime.setField(yyContent, "viewSettings", 2046744680, updatedViewSettings);
			{
				int index2 = 0;
				int viewCount = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(yyContent, "views", 922543726, true)) ))) ).@length;
				while (( index2 < viewCount )) {
					int i = index2++;
					object o = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(yyContent, "views", 922543726, true)) ))) )[i];
					// Each view is rebuilt with the same defaults as update1: 0 for positions,
					// 1024 and 768 for sizes, -1 for speeds and 32 for borders.
					object updatedViewObj = new global::haxe.lang.DynamicObject((new int[]{}), (new object[]{}), (new int[]{}), (new double[]{}));
					global::haxe.lang.Null<bool> visible = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(o, "visible", 589592690, true));
					if ((! (global::haxe.lang.Runtime.eq(visible.toDynamic(), ((object) (false) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "visible", 589592690, visible.toDynamic());
					}
					
					global::haxe.lang.Null<double> xview = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "xview", 1717882589, true));
					if ((! (global::haxe.lang.Runtime.eq(xview.toDynamic(), ((object) (0) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "xview", 1717882589, xview.toDynamic());
					}
					
					global::haxe.lang.Null<double> yview = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "yview", 2043372382, true));
					if ((! (global::haxe.lang.Runtime.eq(yview.toDynamic(), ((object) (0) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "yview", 2043372382, yview.toDynamic());
					}
					
					global::haxe.lang.Null<double> wview = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "wview", 1392392796, true));
					if ((! (global::haxe.lang.Runtime.eq(wview.toDynamic(), ((object) (1024) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "wview", 1392392796, wview.toDynamic());
					}
					
					global::haxe.lang.Null<double> hview = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "hview", 805013197, true));
					if ((! (global::haxe.lang.Runtime.eq(hview.toDynamic(), ((object) (768) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "hview", 805013197, hview.toDynamic());
					}
					
					global::haxe.lang.Null<double> xport = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "xport", 1651646457, true));
					if ((! (global::haxe.lang.Runtime.eq(xport.toDynamic(), ((object) (0) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "xport", 1651646457, xport.toDynamic());
					}
					
					global::haxe.lang.Null<double> yport = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "yport", 1977136250, true));
					if ((! (global::haxe.lang.Runtime.eq(yport.toDynamic(), ((object) (0) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "yport", 1977136250, yport.toDynamic());
					}
					
					global::haxe.lang.Null<double> wport = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "wport", 1326156664, true));
					if ((! (global::haxe.lang.Runtime.eq(wport.toDynamic(), ((object) (1024) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "wport", 1326156664, wport.toDynamic());
					}
					
					global::haxe.lang.Null<double> hport = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "hport", 738777065, true));
					if ((! (global::haxe.lang.Runtime.eq(hport.toDynamic(), ((object) (768) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "hport", 738777065, hport.toDynamic());
					}
					
					// The object reference comes from objId, or from objectId when objId is null,
					// and getResName turns it into a name. No obj field is written when that name
					// is null.
					object objectId = global::haxe.lang.Runtime.getField(o, "objId", 714210226, true);
					if (( objectId == null )) {
						objectId = global::haxe.lang.Runtime.getField(o, "objectId", 53226618, true);
					}
					
					string objectName = global::haxe.lang.Runtime.toString(getResName.__hx_invoke1_o(((double) (0) ), objectId));
					if (( objectName != default(string) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "obj", 5541879, ((object) (objectName) ));
					}
					
					global::haxe.lang.Null<double> hspeed = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "hspeed", 377953823, true));
					if ((! (global::haxe.lang.Runtime.eq(hspeed.toDynamic(), ((object) (-1) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "hspeed", 377953823, hspeed.toDynamic());
					}
					
					global::haxe.lang.Null<double> vspeed = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "vspeed", 797322065, true));
					if ((! (global::haxe.lang.Runtime.eq(vspeed.toDynamic(), ((object) (-1) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "vspeed", 797322065, vspeed.toDynamic());
					}
					
					global::haxe.lang.Null<double> hborder = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "hborder", 1221757780, true));
					if ((! (global::haxe.lang.Runtime.eq(hborder.toDynamic(), ((object) (32) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "hborder", 1221757780, hborder.toDynamic());
					}
					
					global::haxe.lang.Null<double> vborder = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(o, "vborder", 251595234, true));
					if ((! (global::haxe.lang.Runtime.eq(vborder.toDynamic(), ((object) (32) ))) )) {
						global::haxe.lang.Runtime.setField(updatedViewObj, "vborder", 251595234, vborder.toDynamic());
					}
					
					((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(yyContent, "views", 922543726, true)) ))) )[i] = updatedViewObj;
				}
				
			}
			
			object roomSettings = null;
			// roomSettings shrinks to Width and Height, each cut to int, so 1366.7 becomes 1366.
			int Width = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(yyContent, "roomSettings", 1035090462, true), "Width", 1569727974, true)) );
			int Height = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(yyContent, "roomSettings", 1035090462, true), "Height", 920681479, true)) );
			roomSettings = new global::haxe.lang.DynamicObject((new int[]{}), (new object[]{}), (new int[]{((int) (920681479) ), ((int) (1569727974) )}), (new double[]{((double) (Height) ), ((double) (Width) )}));
			global::haxe.lang.Runtime.setField(yyContent, "roomSettings", 1035090462, roomSettings);
			string roomName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(yyContent, "name", 1224700491, true));
			global::Array<object> layers = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(yyContent, "layers", 1488000386, true)) ))) );
			object roomSettings1 = global::haxe.lang.Runtime.getField(yyContent, "roomSettings", 1035090462, true);
			global::Array<object> views = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(yyContent, "views", 922543726, true)) ))) );
			object viewSettings = global::haxe.lang.Runtime.getField(yyContent, "viewSettings", 2046744680, true);
			// The returned record has only six fields: instance order, views, room settings, name,
			// layers and view settings. Physics and creation code are added below when present.
			object updatedYyContent = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject((new int[]{((int) (604581214) ), ((int) (922543726) ), ((int) (1035090462) ), ((int) (1224700491) ), ((int) (1488000386) ), ((int) (2046744680) )}), (new object[]{instanceCreationOrderIDs[0], views, roomSettings1, roomName, layers, viewSettings}), (new int[]{}), (new double[]{}))) );
			// Physics settings go out only when PhysicsWorld is true, and then only as the three
			// numbers, without the flag itself.
			if (global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(yyContent, "physicsSettings", 618729674, true), "PhysicsWorld", 1928128555, true)).value) {
				object physicsSettings = global::haxe.lang.Runtime.getField(yyContent, "physicsSettings", 618729674, true);
				object physicsSettings1 = null;
				double gravityX = global::haxe.lang.Runtime.getField_f(physicsSettings, "PhysicsWorldGravityX", 1439980949, true);
				double gravityY = global::haxe.lang.Runtime.getField_f(physicsSettings, "PhysicsWorldGravityY", 1439980950, true);
				double pixToMeters = global::haxe.lang.Runtime.getField_f(physicsSettings, "PhysicsWorldPixToMeters", 1922203577, true);
				physicsSettings1 = new global::haxe.lang.DynamicObject((new int[]{}), (new object[]{}), (new int[]{((int) (1439980949) ), ((int) (1439980950) ), ((int) (1922203577) )}), (new double[]{((double) (gravityX) ), ((double) (gravityY) ), ((double) (pixToMeters) )}));
				global::haxe.lang.Runtime.setField(updatedYyContent, "physicsSettings", 618729674, physicsSettings1);
			}
			
			// creationCode is copied only when it is not null, which also leaves out empty code in
			// the non-v23 layout.
			if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(yyContent, "creationCode", 2019909868, true)) != default(string) )) {
				global::haxe.lang.Runtime.setField(updatedYyContent, "creationCode", 2019909868, ((object) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(yyContent, "creationCode", 2019909868, true))) ));
			}
			
			return ((object) (updatedYyContent) );
		}
		
		
		/// <summary>
		/// The reader is chosen by the file kind fixed at construction; fileText null means the
		/// file is polled.
		/// </summary>
		public virtual object updateRaw(string fileText) {
			if (this.isYY) {
				return this.update2(fileText);
			}
			else {
				return this.update1(fileText);
			}
			
		}
		
		
		/// <summary>
		/// Returns null when nothing changed, or a record of the room name and the result printed
		/// as JSON text; LiveClient.sync keeps only the non-null results.
		/// </summary>
		public virtual object update() {
			object data = this.updateRaw(null);
			if (( data != null )) {
				string name = ( this.name );
				global::haxe.lang.Function replacer = null;
				string space = null;
				string dataString = global::haxe.format.JsonPrinter.print(data, replacer, space);
				int[] oflds = new int[]{((int) (1181237800) ), ((int) (1224700491) )};
				return ((object) (((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(oflds, (new object[]{dataString, name}), (new int[]{}), (new double[]{}))))) );
			}
			else {
				return ((object) (null) );
			}
			
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1158164430:
				{
					// A double written to hash is truncated by the int cast.
					this.hash = ((int) (value) );
					return value;
				}
				
				
				case 1291635725:
				{
					this.time = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1170143306:
				{
					this.isYY = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 4996429:
				{
					this.dir = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1246881189:
				{
					this.path = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1291635725:
				{
					this.time = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1158164430:
				{
					this.hash = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 173631943:
				{
					this.extraFiles = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names come back as Closure objects bound to this instance; LiveClient.sync
		/// reaches update this way, through hash 117802505.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 48477023:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("updateRaw") ), 48477023);
				}
				
				
				case 4996429:
				{
					return this.dir;
				}
				
				
				case 1170143306:
				{
					return this.isYY;
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("update") ), 117802505);
				}
				
				
				case 500154889:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("update2") ), 500154889);
				}
				
				
				case 500154888:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("update1") ), 500154888);
				}
				
				
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 1246881189:
				{
					return this.path;
				}
				
				
				case 1291635725:
				{
					return this.time;
				}
				
				
				case 1158164430:
				{
					return this.hash;
				}
				
				
				case 173631943:
				{
					return this.extraFiles;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1291635725:
				{
					return this.time;
				}
				
				
				case 1158164430:
				{
					return this.hash;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, object[] dynargs) {
			switch (hash) {
				case 48477023:
				{
					return this.updateRaw(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 117802505:
				{
					return this.update();
				}
				
				
				case 500154889:
				{
					return this.update2(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 500154888:
				{
					// update1 also accepts an empty argument list and passes null, which polls the
					// file.
					return this.update1(((string) (( ( ( ( dynargs.Length > 0 )) ? (global::haxe.lang.Runtime.toString(dynargs[0])) : null )) )));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds the seven instance field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<string> baseArr) {
			baseArr.push("extraFiles");
			baseArr.push("hash");
			baseArr.push("time");
			baseArr.push("path");
			baseArr.push("name");
			baseArr.push("dir");
			baseArr.push("isYY");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
