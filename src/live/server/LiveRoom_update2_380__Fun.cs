/*
 * Converts one room layer record into a compact layer record chosen by its modelName, then hands
 * the result to a LiveRoom_update2_381__Fun built from the original layer and procLayer. The flag
 * in v23[0] selects between two input layouts: field names, resource lookups and creation-code
 * sources all differ between them. Shared state lives in one-element arrays captured from the
 * enclosing code (v23, procLayer, phyData, instanceCreationOrderIDs), so writes made here, such as
 * physics records and renamed creation-order entries, are seen by that code and by later calls.
 * Layers with a null or unrecognised modelName come back unchanged, and proceed is not called for
 * them.
 */
namespace live.server {
	public class LiveRoom_update2_380__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Stores the captured values; base(1, 0) registers the function as taking a single
		/// argument. The array parameters act as shared mutable cells: only element 0 is ever read
		/// or written.
		/// </summary>
		public LiveRoom_update2_380__Fun(bool[] v23, bool savePhysics, global::haxe.lang.Function[] procLayer, object[] phyData, global::Array<string>[] instanceCreationOrderIDs, global::haxe.lang.Function getResName, global::haxe.lang.Function getPropExpr, global::haxe.lang.Function getObject, global::haxe.lang.Function csDeflate, global::haxe.lang.Function cc) : base(1, 0) {
			this.v23 = v23;
			this.savePhysics = savePhysics;
			this.procLayer = procLayer;
			this.phyData = phyData;
			this.instanceCreationOrderIDs = instanceCreationOrderIDs;
			this.getResName = getResName;
			this.getPropExpr = getPropExpr;
			this.getObject = getObject;
			this.csDeflate = csDeflate;
			this.cc = cc;
		}
		
		
		/// <summary>
		/// A number argument arrives in __fn_float1 with __fn_dyn1 set to undefined, so this picks
		/// whichever slot actually carries the layer.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object layer = ((object) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined)) ? (__fn_float1) : (__fn_dyn1)) );
			// Every recognised case below ends by passing its own built record to proceed, so
			// proceed sees the compact record, not the raw input.
			global::haxe.lang.Function proceed = new global::live.server.LiveRoom_update2_381__Fun(layer, this.procLayer);
			// Under v23 the layer's resourceType is copied into modelName and then removed, so the
			// switch below can use one field name for both layouts. This mutates the caller's
			// layer object.
			if (this.v23[0]) {
				string renamed = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.setField(layer, "modelName", 557206164, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(layer, "resourceType", 342620840, true))));
				global::Reflect.deleteField(layer, "resourceType");
			}
			
			{
				string modelName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(layer, "modelName", 557206164, true));
				if (modelName != null) {
					switch (modelName) {
						case "GMRLayer":
						{
							// Plain layers forward an empty record, so none of the input layer's
							// own fields reach proceed through this path.
							return proceed.__hx_invoke1_o(0, (new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{})));
						}
						
						
						case "GMRInstanceLayer":
						{
							// Builds a new list of compact instance records; instances marked
							// ignore are left out of it entirely.
							object instLayer = layer;
							global::Array<object> instList = new global::Array<object>(new object[]{});
							int instIndex = 0;
							global::Array<object> instances = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(instLayer, "instances", 1260028734, true)) ))) );
							while (( instIndex < instances.length )) {
								object inst = instances[instIndex];
								++ instIndex;
								if ( ! (global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(inst, "ignore", 315144466, true)).@value) ) {
									string objectKey = default(string);
									string objectName = default(string);
									// With v23 set, the object name sits directly on the
									// instance's objectId. Otherwise objId is a key that must be
									// resolved through getResName, and that raw key is still needed
									// later by getObject.
									if (this.v23[0]) {
										objectKey = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(inst, "objectId", 53226618, true), "name", 1224700491, true));
										objectName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(inst, "objectId", 53226618, true), "name", 1224700491, true));
									}
									else {
										objectKey = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(inst, "objId", 714210226, true));
										objectName = global::haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(0, objectKey));
									}
									
									// instData starts with the object name, instance name, x and
									// y. Optional fields are added only when they differ from a
									// default: rotation 0, scaleX 1, scaleY 1, imageIndex 0,
									// imageSpeed 1. For example, an instance with scaleX 2 and
									// scaleY 1 gets only scaleX added.
									string instId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(inst, "id", 23515, true));
									string instName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(inst, "name", 1224700491, true));
									double instX = global::haxe.lang.Runtime.getField_f(inst, "x", 120, true);
									double instY = global::haxe.lang.Runtime.getField_f(inst, "y", 121, true);
									object instData = (new global::haxe.lang.DynamicObject(new int[]{5541879, 1224700491}, new object[]{objectName, instName}, new int[]{120, 121}, new double[]{instX, instY}));
									// Without v23, the entry holding this instance's id in
									// instanceCreationOrderIDs[0] is replaced in place by the
									// instance name. For example, ids [a, b] and an instance with
									// id b and name n give [a, n]. An id that is not found is only
									// logged, and the list stays as it was.
									if ( ! (this.v23[0]) ) {
										int orderIndex = this.instanceCreationOrderIDs[0].indexOf(instId, default(global::haxe.lang.Null<int>));
										if (( orderIndex >= 0 )) {
											this.instanceCreationOrderIDs[0][orderIndex] = instName;
										}
										else {
											global::System.Console.WriteLine(((object) (global::haxe.lang.Runtime.concat(( (( instId == null )) ? ("null") : (instId) ), " is not in instanceCreationOrderIDs")) ));
										}
										
									}
									
									// Runtime.eq compares the dynamic field value with the default
									// number, so a missing field and a default value are both
									// treated as "not different" only where eq says they are
									// equal.
									if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(inst, "rotation", 143015230, true), ((double) (0) ))) ) {
										global::haxe.lang.Null<double> rotationSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(instData, "rotation", 143015230, global::haxe.lang.Runtime.getField(inst, "rotation", 143015230, true)));
									}
									
									if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(inst, "scaleX", 1009117838, true), ((double) (1) ))) ) {
										global::haxe.lang.Null<double> scaleXSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(instData, "scaleX", 1009117838, global::haxe.lang.Runtime.getField(inst, "scaleX", 1009117838, true)));
									}
									
									if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(inst, "scaleY", 1009117839, true), ((double) (1) ))) ) {
										global::haxe.lang.Null<double> scaleYSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(instData, "scaleY", 1009117839, global::haxe.lang.Runtime.getField(inst, "scaleY", 1009117839, true)));
									}
									
									// getColor reads the colour field in the layout selected by
									// v23. The colour is stored only when the result is not
									// 4294967295.
									double instColor = global::live.yy.YyRoomTools.getColor(global::haxe.lang.Runtime.getField(inst, "colour", 1183238220, true), ((bool) (this.v23[0]) ));
									if ((instColor != 4.294967295E+09)) {
										global::haxe.lang.Null<double> colorSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(instData, "color", 1247572323, instColor));
									}
									
									if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(inst, "imageIndex", 1239572919, true), ((double) (0) ))) ) {
										global::haxe.lang.Null<double> imageIndexSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(instData, "imageIndex", 1239572919, global::haxe.lang.Runtime.getField(inst, "imageIndex", 1239572919, true)));
									}
									
									if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(inst, "imageSpeed", 221732396, true), ((double) (1) ))) ) {
										global::haxe.lang.Null<double> imageSpeedSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(instData, "imageSpeed", 221732396, global::haxe.lang.Runtime.getField(inst, "imageSpeed", 221732396, true)));
									}
									
									// Physics data is gathered once per object name: phyData[0] is
									// keyed by objectName, so later instances of the same object
									// skip this block. The object itself is fetched with the raw
									// objectKey, not with the resolved name.
									if (( this.savePhysics &&  ! (global::Reflect.hasField(this.phyData[0], objectName))  )) {
										object physics = (new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{}));
										object obj = this.getObject.__hx_invoke1_o(0, objectKey);
										// When physicsObject is not set, the fetched object has
										// that flag set to false and an empty physics record is
										// stored for it. Only physics objects have their fields
										// beginning with "physics" copied.
										if ( ! global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(obj, "physicsObject", 537819878, true))) {
											bool physicsObjectSet = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.setField(obj, "physicsObject", 537819878, false));
										}
										else {
											// Every field whose name starts with "physics" is
											// copied, and that includes the physicsObject flag
											// itself.
											int fieldIndex = 0;
											global::Array<string> fieldNames = global::Reflect.fields(obj);
											while (( fieldIndex < fieldNames.length )) {
												string fieldName = fieldNames[fieldIndex];
												++ fieldIndex;
												if (fieldName.StartsWith("physics")) {
													global::Reflect.setField(physics, fieldName, global::Reflect.@field(obj, fieldName));
												}
												
											}
											
										}
										
										// The record goes into phyData[0] even when it is empty,
										// which also marks the object name as already handled.
										global::Reflect.setField(this.phyData[0], objectName, physics);
									}
									
									global::Array<object> properties = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(inst, "properties", 1628371955, true)) ))) );
									// A null or empty properties array adds no propertyCode.
									// Otherwise propertyCode is set even if every property failed,
									// in which case it is an empty string.
									if (( ( properties != null ) && ( properties.length > 0 ) )) {
										string propCode = "";
										int propIndex = 0;
										while (( propIndex < properties.length )) {
											object prop = properties[propIndex];
											++ propIndex;
											try {
												// Each property contributes the string getPropExpr
												// builds from its propertyId, objectId and value.
												// The pieces are joined with no separator, in array
												// order.
												propCode = global::haxe.lang.Runtime.concat(propCode, global::haxe.lang.Runtime.toString(this.getPropExpr.__hx_invoke3_o(0, global::haxe.lang.Runtime.getField(prop, "propertyId", 1629161360, true), 0, global::haxe.lang.Runtime.getField(prop, "objectId", 53226618, true), 0, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(prop, "value", 834174833, true)))));
											}
											catch (global::System.Exception exception) {
												// A failure is logged with the property and the
												// error, and only that property is skipped. The loop
												// carries on with the rest.
												global::haxe.NativeStackTrace.exception = exception;
												object error = global::haxe.Exception.caught(exception).unwrap();
												global::System.Console.WriteLine(((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Couldn't retrieve field ", global::Std.@string(prop)), ": "), global::Std.@string(error))) ));
											}
											
										}
										
										string propCodeSet = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.setField(instData, "propertyCode", 531199010, propCode));
									}
									
									// Under v23 the creation-code name is derived from the
									// instance name, and only when hasCreationCode is true. For
									// example, name inst_1 gives
									// "InstanceCreationCode_inst_1.gml". The other layout passes
									// creationCodeFile as given.
									if (this.v23[0]) {
										if (global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(inst, "hasCreationCode", 1607830374, true)).@value) {
											string creationCode = global::haxe.lang.Runtime.toString(this.cc.__hx_invoke1_o(0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("InstanceCreationCode_", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(inst, "name", 1224700491, true))), ".gml")));
											// The string cc returns for that name is stored only
											// when it is non-null and non-empty.
											if (( ( creationCode != null ) && ( creationCode != "" ) )) {
												string creationCodeSet = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.setField(instData, "creationCode", 2019909868, creationCode));
											}
											
										}
										
									}
									else {
										string creationCode = global::haxe.lang.Runtime.toString(this.cc.__hx_invoke1_o(0, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(inst, "creationCodeFile", 398147976, true))));
										if (( ( creationCode != null ) && ( creationCode != "" ) )) {
											string creationCodeSet = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.setField(instData, "creationCode", 2019909868, creationCode));
										}
										
									}
									
									instList.push(instData);
								}
								
							}
							
							// The forwarded instance layer holds only the instances list. All
							// other fields of the input layer are dropped here.
							instLayer = (new global::haxe.lang.DynamicObject(new int[]{1260028734}, new object[]{instList}, new int[]{}, new double[]{}));
							return proceed.__hx_invoke1_o(0, instLayer);
						}
						
						
						case "GMRAssetLayer":
						{
							// Unlike the instance case, the input layer object itself is kept and
							// only its assets field is replaced at the end, so its other fields
							// survive.
							object assetLayer = layer;
							global::Array<object> assetList = new global::Array<object>(new object[]{});
							int assetIndex = 0;
							global::Array<object> assets = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(assetLayer, "assets", 1275283587, true)) ))) );
							while (( assetIndex < assets.length )) {
								object asset = assets[assetIndex];
								++ assetIndex;
								// The asset type comes from resourceType under v23 and from
								// modelName otherwise.
								string assetType = ( (this.v23[0]) ? (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(asset, "resourceType", 342620840, true))) : (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(asset, "modelName", 557206164, true))) );
								// Only sprite graphics are kept. Assets of any other type, and
								// ignored sprite graphics, are omitted from the new list.
								if (( assetType == "GMRSpriteGraphic" )) {
									if (global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(asset, "ignore", 315144466, true)).@value) {
										continue;
									}
									
									string assetName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(asset, "name", 1224700491, true));
									// The sprite name always goes through getResName, whichever
									// layout v23 selects. It is stored under the same hash that
									// the background case writes as "sprite".
									string spriteName = global::haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(0, global::haxe.lang.Runtime.getField(asset, "spriteId", 969467712, true)));
									global::haxe.lang.Null<double> assetX = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(asset, "x", 120, true));
									global::haxe.lang.Null<double> assetY = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(asset, "y", 121, true));
									object assetData = (new global::haxe.lang.DynamicObject(new int[]{120, 121, 1133894661, 1224700491}, new object[]{assetX.toDynamic(), assetY.toDynamic(), spriteName, assetName}, new int[]{}, new double[]{}));
									// The frame index comes from headPosition under v23 and from
									// frameIndex otherwise. It is written as frameIndex only when
									// it is not 0.
									global::haxe.lang.Null<double> frameIndex = ( (this.v23[0]) ? (global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(asset, "headPosition", 1958061545, true))) : (global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(asset, "frameIndex", 557502373, true))) );
									if (( global::haxe.lang.Runtime.eq(frameIndex.toDynamic(), ((double) (0) )) != true )) {
										global::haxe.lang.Null<double> frameIndexSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(assetData, "frameIndex", 557502373, frameIndex.toDynamic()));
									}
									
									global::haxe.lang.Null<double> scaleX = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(asset, "scaleX", 1009117838, true));
									if (( global::haxe.lang.Runtime.eq(scaleX.toDynamic(), ((double) (1) )) != true )) {
										global::haxe.lang.Null<double> scaleXSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(assetData, "scaleX", 1009117838, scaleX.toDynamic()));
									}
									
									global::haxe.lang.Null<double> scaleY = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(asset, "scaleY", 1009117839, true));
									if (( global::haxe.lang.Runtime.eq(scaleY.toDynamic(), ((double) (1) )) != true )) {
										global::haxe.lang.Null<double> scaleYSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(assetData, "scaleY", 1009117839, scaleY.toDynamic()));
									}
									
									global::haxe.lang.Null<double> rotation = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(asset, "rotation", 143015230, true));
									if (( global::haxe.lang.Runtime.eq(rotation.toDynamic(), ((double) (0) )) != true )) {
										global::haxe.lang.Null<double> rotationSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(assetData, "rotation", 143015230, rotation.toDynamic()));
									}
									
									double assetColor = global::live.yy.YyRoomTools.getColor(global::haxe.lang.Runtime.getField(asset, "colour", 1183238220, true), ((bool) (this.v23[0]) ));
									if ((assetColor != 4.294967295E+09)) {
										global::haxe.lang.Null<double> colorSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(assetData, "color", 1247572323, assetColor));
									}
									
									// An animationSpeed that is present and not 1 is stored as
									// animationFPS, with an empty animationSpeedType. Failing
									// that, a set userdefined_animFPS flag copies animationFPS and
									// animationSpeedType as they are. Otherwise neither field is
									// written.
									if (( global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(asset, "animationSpeed", 294463971, true)).hasValue && ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(asset, "animationSpeed", 294463971, true), ((double) (1) )) != true ) )) {
										global::haxe.lang.Null<double> fpsSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(assetData, "animationFPS", 707047237, global::haxe.lang.Runtime.getField(asset, "animationSpeed", 294463971, true)));
										string speedTypeSet = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.setField(assetData, "animationSpeedType", 900560445, ""));
									}
									else if (global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(asset, "userdefined_animFPS", 160823991, true)).@value) {
										global::haxe.lang.Null<double> fpsSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(assetData, "animationFPS", 707047237, global::haxe.lang.Runtime.getField(asset, "animationFPS", 707047237, true)));
										string speedTypeSet = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.setField(assetData, "animationSpeedType", 900560445, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(asset, "animationSpeedType", 900560445, true))));
									}
									
									assetList.push(assetData);
								}
								
							}
							
							// Writes the filtered list back onto the input layer object before
							// forwarding that same object.
							global::Array<object> assetsSet = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.setField(assetLayer, "assets", 1275283587, assetList)) ))) );
							return proceed.__hx_invoke1_o(0, assetLayer);
						}
						
						
						case "GMRTileLayer":
						{
							object tileLayer = layer;
							// Tile data comes in one of two forms: run-length TileCompressedData,
							// or, when that field is absent, a flat TileSerialiseData array. Both
							// are turned into the same buffer of 4 bytes per cell.
							global::Array<double> compressed = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "TileCompressedData", 2106989369, true)) ))) );
							global::haxe.io.Bytes tileBytes = default(global::haxe.io.Bytes);
							if (compressed == null) {
								global::Array<double> serialData = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "TileSerialiseData", 262089059, true)) ))) );
								// The buffer is sized from the number of serial cells, 4 bytes
								// each. For example, 100 cells give 400 bytes.
								tileBytes = global::haxe.io.Bytes.alloc(((int) ((serialData.length * 4)) ));
								int serialIndex = 0;
								int serialLength = serialData.length;
								while (( serialIndex < serialLength )) {
									int cell = serialIndex++;
									double value = serialData[cell];
									int offset = ( cell * 4 );
									// Values at or above 2147483648 do not fit in an int. They are
									// stored by subtracting 2147483648 and then setting the top
									// bit of the last byte, which gives the same 32-bit pattern.
									// For example, 2147483653 gives high 5 and the bytes 05 00 00
									// 80.
									if ((value >= 2147483648)) {
										int high = ((int) ((value - 2147483648)) );
										tileBytes.b[offset] = ((byte) (((int) (high) )) );
										tileBytes.b[( offset + 1 )] = ((byte) (((int) ((high >> 8)) )) );
										tileBytes.b[( offset + 2 )] = ((byte) (((int) ((high >> 16)) )) );
										tileBytes.b[( offset + 3 )] = ((byte) (((int) ((((int) ((high >> 24)) ) | 128)) )) );
									}
									else {
										// Smaller values are written little-endian as they are.
										// For example, 300 gives the bytes 2C 01 00 00.
										int low = ((int) (value) );
										tileBytes.b[offset] = ((byte) (((int) (low) )) );
										tileBytes.b[( offset + 1 )] = ((byte) (((int) ((low >> 8)) )) );
										tileBytes.b[( offset + 2 )] = ((byte) (((int) ((low >> 16)) )) );
										tileBytes.b[( offset + 3 )] = ((byte) (((int) ((((int) ((low >> 24)) ) & 255)) )) );
									}
									
								}
								
							}
							else {
								// Here the buffer size comes from SerialiseWidth times
								// SerialiseHeight times 4, not from the length of the compressed
								// array.
								tileBytes = global::haxe.io.Bytes.alloc(((int) (( ( ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "SerialiseWidth", 52220127, true)) ) * ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "SerialiseHeight", 1818847982, true)) ) ) * 4 )) ));
								int readPos = 0;
								int tileIndex = 0;
								int compressedLength = compressed.length;
								while (( readPos < compressedLength )) {
									// Each run starts with a count. A negative count -n means the
									// single value that follows is repeated n times, and a
									// non-negative count n means the next n values are literal.
									// For example, [-3, 7, 2, 4, 5] expands to the tiles 7, 7, 7,
									// 4, 5.
									int runLength = ((int) (compressed[readPos++]) );
									if ((runLength < 0)) {
										double runValue = compressed[readPos++];
										int repeatIndex = 0;
										int repeatCount = -( runLength );
										while (( repeatIndex < repeatCount )) {
											int step = repeatIndex++;
											int offset = ( tileIndex++ * 4 );
											// The per-cell byte encoding matches the serial path
											// above, including the top-bit handling for values
											// from 2147483648 upward.
											if ((runValue >= 2147483648)) {
												int high = ((int) ((runValue - 2147483648)) );
												tileBytes.b[offset] = ((byte) (((int) (high) )) );
												tileBytes.b[( offset + 1 )] = ((byte) (((int) ((high >> 8)) )) );
												tileBytes.b[( offset + 2 )] = ((byte) (((int) ((high >> 16)) )) );
												tileBytes.b[( offset + 3 )] = ((byte) (((int) ((((int) ((high >> 24)) ) | 128)) )) );
											}
											else {
												int low = ((int) (runValue) );
												tileBytes.b[offset] = ((byte) (((int) (low) )) );
												tileBytes.b[( offset + 1 )] = ((byte) (((int) ((low >> 8)) )) );
												tileBytes.b[( offset + 2 )] = ((byte) (((int) ((low >> 16)) )) );
												tileBytes.b[( offset + 3 )] = ((byte) (((int) ((((int) ((low >> 24)) ) & 255)) )) );
											}
											
										}
										
									}
									else {
										// A count of 0 consumes only the count itself and writes
										// no tiles.
										int literalIndex = 0;
										int literalCount = runLength;
										while (( literalIndex < literalCount )) {
											int step = literalIndex++;
											double value = compressed[readPos++];
											int offset = ( tileIndex++ * 4 );
											if ((value >= 2147483648)) {
												int high = ((int) ((value - 2147483648)) );
												tileBytes.b[offset] = ((byte) (((int) (high) )) );
												tileBytes.b[( offset + 1 )] = ((byte) (((int) ((high >> 8)) )) );
												tileBytes.b[( offset + 2 )] = ((byte) (((int) ((high >> 16)) )) );
												tileBytes.b[( offset + 3 )] = ((byte) (((int) ((((int) ((high >> 24)) ) | 128)) )) );
											}
											else {
												int low = ((int) (value) );
												tileBytes.b[offset] = ((byte) (((int) (low) )) );
												tileBytes.b[( offset + 1 )] = ((byte) (((int) ((low >> 8)) )) );
												tileBytes.b[( offset + 2 )] = ((byte) (((int) ((low >> 16)) )) );
												tileBytes.b[( offset + 3 )] = ((byte) (((int) ((((int) ((low >> 24)) ) & 255)) )) );
											}
											
										}
										
									}
									
								}
								
							}
							
							string encoded = default(string);
							// A zero-length buffer skips deflating, so encoded stays null.
							// Otherwise the bytes csDeflate returns are Base64-encoded.
							if ((tileBytes.length > 0)) {
								global::haxe.io.Bytes deflated = ((global::haxe.io.Bytes) (this.csDeflate.__hx_invoke1_o(0, tileBytes)) );
								encoded = global::haxe.crypto.Base64.encode(deflated, default(global::haxe.lang.Null<bool>));
							}
							
							global::haxe.lang.Null<double> tileX = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(tileLayer, "x", 120, true));
							global::haxe.lang.Null<double> tileY = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(tileLayer, "y", 121, true));
							string tileset = global::haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(0, global::haxe.lang.Runtime.getField(tileLayer, "tilesetId", 1918727727, true)));
							object result = default(object);
							object tilesData = default(object);
							// The width and height are re-read so the output records the grid
							// dimensions next to the encoded data.
							int width = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "SerialiseWidth", 52220127, true)) );
							int height = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "SerialiseHeight", 1818847982, true)) );
							// TileSerialiseData is set to null in the output, so only the encoded
							// string carries the tiles. The forwarded record then holds x, y, this
							// tiles record and the tileset name.
							tilesData = (new global::haxe.lang.DynamicObject(new int[]{262089059, 348575445}, new object[]{default(object), encoded}, new int[]{52220127, 1818847982}, new double[]{((double) (width) ), ((double) (height) )}));
							result = (new global::haxe.lang.DynamicObject(new int[]{120, 121, 271908229, 1167294772}, new object[]{tileX.toDynamic(), tileY.toDynamic(), tilesData, tileset}, new int[]{}, new double[]{}));
							return proceed.__hx_invoke1_o(0, result);
						}
						
						
						case "GMRBackgroundLayer":
						{
							object bgLayer = layer;
							object bgData = (new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{}));
							// hasSprite is false when getResName gives null. It serves as the
							// default for htiled and vtiled below.
							string spriteName = global::haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(0, global::haxe.lang.Runtime.getField(bgLayer, "spriteId", 969467712, true)));
							bool hasSprite = !(( spriteName == default(string) ));
							if ((spriteName != default(string))) {
								string spriteSet = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.setField(bgData, "sprite", 1133894661, spriteName));
							}
							
							global::haxe.lang.Null<double> x = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(bgLayer, "x", 120, true));
							if (( global::haxe.lang.Runtime.eq(x.toDynamic(), ((double) (0) )) != true )) {
								global::haxe.lang.Null<double> xSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(bgData, "x", 120, x.toDynamic()));
							}
							
							global::haxe.lang.Null<double> y = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(bgLayer, "y", 121, true));
							if (( global::haxe.lang.Runtime.eq(y.toDynamic(), ((double) (0) )) != true )) {
								global::haxe.lang.Null<double> ySet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(bgData, "y", 121, y.toDynamic()));
							}
							
							global::haxe.lang.Null<bool> htiled = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(bgLayer, "htiled", 626164750, true));
							// htiled is stored only when it differs from hasSprite. For example, a
							// layer with a sprite and htiled false stores false, while a layer
							// with no sprite and htiled false stores nothing. vtiled follows the
							// same rule.
							if (( global::haxe.lang.Runtime.eq(htiled.toDynamic(), ((bool) (hasSprite) )) != true )) {
								global::haxe.lang.Null<bool> htiledSet = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.setField(bgData, "htiled", 626164750, htiled.toDynamic()));
							}
							
							global::haxe.lang.Null<bool> vtiled = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(bgLayer, "vtiled", 1045532992, true));
							if (( global::haxe.lang.Runtime.eq(vtiled.toDynamic(), ((bool) (hasSprite) )) != true )) {
								global::haxe.lang.Null<bool> vtiledSet = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.setField(bgData, "vtiled", 1045532992, vtiled.toDynamic()));
							}
							
							// x, y, hspeed and vspeed are stored only when non-zero, and stretch
							// only when not false.
							global::haxe.lang.Null<double> hspeed = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(bgLayer, "hspeed", 377953823, true));
							if (( global::haxe.lang.Runtime.eq(hspeed.toDynamic(), ((double) (0) )) != true )) {
								global::haxe.lang.Null<double> hspeedSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(bgData, "hspeed", 377953823, hspeed.toDynamic()));
							}
							
							global::haxe.lang.Null<double> vspeed = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(bgLayer, "vspeed", 797322065, true));
							if (( global::haxe.lang.Runtime.eq(vspeed.toDynamic(), ((double) (0) )) != true )) {
								global::haxe.lang.Null<double> vspeedSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(bgData, "vspeed", 797322065, vspeed.toDynamic()));
							}
							
							global::haxe.lang.Null<bool> stretch = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(bgLayer, "stretch", 1985166853, true));
							if (( global::haxe.lang.Runtime.eq(stretch.toDynamic(), ((bool) (false) )) != true )) {
								global::haxe.lang.Null<bool> stretchSet = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.setField(bgData, "stretch", 1985166853, stretch.toDynamic()));
							}
							
							// Background layers copy animationFPS and animationSpeedType only when
							// userdefined_animFPS is set. Unlike asset sprites, they have no
							// animationSpeed branch.
							if (global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(bgLayer, "userdefined_animFPS", 160823991, true)).@value) {
								global::haxe.lang.Null<double> fpsSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(bgData, "animationFPS", 707047237, global::haxe.lang.Runtime.getField(bgLayer, "animationFPS", 707047237, true)));
								string speedTypeSet = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.setField(bgData, "animationSpeedType", 900560445, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(bgLayer, "animationSpeedType", 900560445, true))));
							}
							
							double color = global::live.yy.YyRoomTools.getColor(global::haxe.lang.Runtime.getField(bgLayer, "colour", 1183238220, true), ((bool) (this.v23[0]) ));
							if ((color != 4.294967295E+09)) {
								global::haxe.lang.Null<double> colorSet = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.setField(bgData, "color", 1247572323, color));
							}
							
							// The background case forwards a newly built record, so input fields
							// not written into bgData are dropped.
							return proceed.__hx_invoke1_o(0, bgData);
						}
						
						
					}
					
				}
				
			}
			
			// Reached only for a null or unrecognised modelName. Under v23 the layer returned here
			// has already had its resourceType moved into modelName.
			return layer;
		}
		
		
		/// <summary>
		/// Element 0 chooses between the two input layouts throughout invoke.
		/// </summary>
		public bool[] v23;
		
		public bool savePhysics;
		
		/// <summary>
		/// Passed on unchanged to each proceed function built in invoke.
		/// </summary>
		public global::haxe.lang.Function[] procLayer;
		
		/// <summary>
		/// Element 0 is a record keyed by object name that gathers each object's physics fields,
		/// and it is filled only when savePhysics is true.
		/// </summary>
		public object[] phyData;
		
		/// <summary>
		/// Element 0 is the creation-order list whose instance ids are replaced by instance names
		/// when v23[0] is false.
		/// </summary>
		public global::Array<string>[] instanceCreationOrderIDs;
		
		public global::haxe.lang.Function getResName;
		
		public global::haxe.lang.Function getPropExpr;
		
		public global::haxe.lang.Function getObject;
		
		public global::haxe.lang.Function csDeflate;
		
		public global::haxe.lang.Function cc;
		
	}
	
	
}
