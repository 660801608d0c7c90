/*
 * Converts one room layer, given as a dynamic object, into a compact record and hands that record
 * to a LiveRoom_update2_378__Fun built per call from the layer and procLayer, returning whatever
 * that call returns. The layer kind is chosen by its modelName, which is first copied from
 * resourceType when v23[0] is set. Most optional values are written only when they differ from a
 * fixed default such as 0, 1 or false. The captured one-element arrays are shared cells, so a flag
 * change by the owner is seen on the next call, and physics entries and creation-order names
 * written here persist across calls. Layers with a null or unrecognised modelName come back
 * without conversion.
 */
using haxe.root;

namespace live.server
{
	/// <summary>
	/// A one-argument callable closure; base(1, 0) gives the function an arity of 1, and the fields
	/// hold everything the conversion reads or updates.
	/// </summary>
	public class LiveRoom_update2_377__Fun : haxe.lang.Function
	{
		/// <summary>
		/// Only references are stored, so writes through phyData[0] and instanceCreationOrderIDs[0]
		/// land in the caller's own cells.
		/// </summary>
		public   LiveRoom_update2_377__Fun(bool[] v23, bool savePhysics, haxe.lang.Function[] procLayer, object[] phyData, Array<string>[] instanceCreationOrderIDs, haxe.lang.Function getResName, haxe.lang.Function getPropExpr, haxe.lang.Function getObject, haxe.lang.Function csDeflate, haxe.lang.Function cc) : base(1, 0)
		{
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
		/// The layer normally arrives as the dynamic argument; when that is Runtime.undefined, the
		/// numeric argument is used instead.
		/// </summary>
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object layer = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : ((object) (__fn_dyn1));
			// Built once up front so that every branch below hands its converted record to the
			// same saver, which is bound to the original layer.
			haxe.lang.Function saveLayer = new LiveRoom_update2_378__Fun(layer, this.procLayer);
			if (this.v23[0])
			{
				// Renaming lets the dispatch below rely on modelName alone, and the delete keeps
				// the old key off the layer object, which may itself be saved or returned.
				haxe.lang.Runtime.setField(layer, "modelName", 557206164, ((object) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(layer, "resourceType", 342620840, true)))));
				Reflect.deleteField(layer, "resourceType");
			}
			
			{
				string modelName = ((string) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(layer, "modelName", 557206164, true))) );
				// A null modelName skips all branches and falls through to the final return of the
				// layer.
				if (( modelName != null ))
				{
					if (( modelName == "GMRAssetLayer" ))
					{
						// Asset layers are edited in place: the same object is filtered and then
						// saved, keeping all its other fields.
						object layer2 = layer;
						Array<object> assets = new Array<object>(new object[]{});
						int assetPos = 0;
						// Output assets collect into a fresh list, and the layer's assets field is
						// overwritten with that list only after the loop.
						Array<object> assetLayers = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (haxe.lang.Runtime.getField(layer2, "assets", 1275283587, true))))) );
						while (( assetPos < assetLayers.length ))
						{
							object asset = ((object) (assetLayers[assetPos]) );
							assetPos++;
							// The key that names the asset's type follows the same v23[0] switch
							// as the layer's own modelName; anything other than GMRSpriteGraphic
							// is dropped.
							if (( ( this.v23[0] ? haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(asset, "resourceType", 342620840, true)) : haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(asset, "modelName", 557206164, true)) ) == "GMRSpriteGraphic" ))
							{
								// Sprite assets marked ignore are left out of the output list.
								if (! (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(asset, "ignore", 315144466, true)).value) )
								{
									string name = ((string) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(asset, "name", 1224700491, true))) );
									string spriteId = ((string) (haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(0.0, haxe.lang.Runtime.getField(asset, "spriteId", 969467712, true)))) );
									object assetB = null;
									haxe.lang.Null<double> assetX = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "x", 120, true))) );
									haxe.lang.Null<double> assetY = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "y", 121, true))) );
									// Every kept sprite gets x, y, the resolved sprite name and
									// its asset name; the remaining fields are added only when
									// they differ from their defaults.
									assetB = new haxe.lang.DynamicObject(new int[]{120, 121, 1133894661, 1224700491}, new object[]{assetX.toDynamic(), assetY.toDynamic(), spriteId, name}, new int[]{}, new double[]{});
									// The frame is read from headPosition in v23[0] mode and from
									// frameIndex otherwise, and it is always written as
									// frameIndex.
									haxe.lang.Null<double> frame = ( this.v23[0] ? (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "headPosition", 1958061545, true))) : (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "frameIndex", 557502373, true))) );
									// A frame of 0 is omitted, as are scales of exactly 1 and a
									// rotation of 0 below.
									if (! (haxe.lang.Runtime.eq((frame).toDynamic(), 0)) )
									{
										haxe.lang.Runtime.setField(assetB, "frameIndex", 557502373, (frame).toDynamic());
									}
									haxe.lang.Null<double> scaleX = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "scaleX", 1009117838, true))) );
									if (! (haxe.lang.Runtime.eq((scaleX).toDynamic(), 1)) )
									{
										haxe.lang.Runtime.setField(assetB, "scaleX", 1009117838, (scaleX).toDynamic());
									}
									haxe.lang.Null<double> scaleY = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "scaleY", 1009117839, true))) );
									if (! (haxe.lang.Runtime.eq((scaleY).toDynamic(), 1)) )
									{
										haxe.lang.Runtime.setField(assetB, "scaleY", 1009117839, (scaleY).toDynamic());
									}
									haxe.lang.Null<double> rotation = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "rotation", 143015230, true))) );
									if (! (haxe.lang.Runtime.eq((rotation).toDynamic(), 0)) )
									{
										haxe.lang.Runtime.setField(assetB, "rotation", 143015230, (rotation).toDynamic());
									}
									// getColor also receives the v23[0] flag; the field is omitted
									// only when the result is exactly 4294967295.
									double color = ((double) (global::live.yy.YyRoomTools.getColor(haxe.lang.Runtime.getField(asset, "colour", 1183238220, true), this.v23[0])) );
									if (! (( color == 4294967295.0 )) )
									{
										haxe.lang.Runtime.setField(assetB, "color", 1247572323, ((object) (color)));
									}
									// A present animationSpeed other than 1 takes priority: for
									// example, animationSpeed 2 gives animationFPS 2 and an empty
									// animationSpeedType. A speed of 1 or no speed at all falls
									// through to the userdefined_animFPS check.
									if (( haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "animationSpeed", 294463971, true)).hasValue && ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(asset, "animationSpeed", 294463971, true), 1)) ))
									{
										haxe.lang.Runtime.setField(assetB, "animationFPS", 707047237, haxe.lang.Runtime.getField(asset, "animationSpeed", 294463971, true));
										haxe.lang.Runtime.setField(assetB, "animationSpeedType", 900560445, ((object) ("")));
									}
									else if (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(asset, "userdefined_animFPS", 160823991, true)).value)
									{
										// Both animation values are copied as given, but only when
										// the source marks them as user-defined.
										haxe.lang.Runtime.setField(assetB, "animationFPS", 707047237, haxe.lang.Runtime.getField(asset, "animationFPS", 707047237, true));
										haxe.lang.Runtime.setField(assetB, "animationSpeedType", 900560445, ((object) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(asset, "animationSpeedType", 900560445, true)))));
									}
									assets.push(assetB);
								}
							}
						}
						// The filtered list replaces the original, so ignored sprites and
						// non-sprite assets are gone from the saved layer.
						haxe.lang.Runtime.setField(layer2, "assets", 1275283587, ((object) (assets)));
						// Unlike the other branches, the whole layer object is passed on rather
						// than a new record.
						return saveLayer.__hx_invoke1_o(0.0, layer2);
					}
					else if (( modelName == "GMRBackgroundLayer" ))
					{
						// Background layers produce a new record, so none of the source layer's
						// other fields are carried over.
						object layer3 = layer;
						object bg = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
						string sprite = ((string) (haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(0.0, haxe.lang.Runtime.getField(layer3, "spriteId", 969467712, true)))) );
						// hasSprite sets the expected default for both tiling flags checked below.
						bool hasSprite = ( ! (( sprite == null )) );
						if (( sprite != null ))
						{
							haxe.lang.Runtime.setField(bg, "sprite", 1133894661, ((object) (sprite)));
						}
						haxe.lang.Null<double> bgX = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(layer3, "x", 120, true))) );
						if (! (haxe.lang.Runtime.eq((bgX).toDynamic(), 0)) )
						{
							haxe.lang.Runtime.setField(bg, "x", 120, (bgX).toDynamic());
						}
						haxe.lang.Null<double> bgY = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(layer3, "y", 121, true))) );
						if (! (haxe.lang.Runtime.eq((bgY).toDynamic(), 0)) )
						{
							haxe.lang.Runtime.setField(bg, "y", 121, (bgY).toDynamic());
						}
						haxe.lang.Null<bool> htiled = ((haxe.lang.Null<bool>) (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(layer3, "htiled", 626164750, true))) );
						// Tiling is written only when it differs from hasSprite. For example, a
						// sprite with htiled true omits the flag, while no sprite with htiled true
						// writes it.
						if (! (haxe.lang.Runtime.eq((htiled).toDynamic(), hasSprite)) )
						{
							haxe.lang.Runtime.setField(bg, "htiled", 626164750, (htiled).toDynamic());
						}
						haxe.lang.Null<bool> vtiled = ((haxe.lang.Null<bool>) (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(layer3, "vtiled", 1045532992, true))) );
						if (! (haxe.lang.Runtime.eq((vtiled).toDynamic(), hasSprite)) )
						{
							haxe.lang.Runtime.setField(bg, "vtiled", 1045532992, (vtiled).toDynamic());
						}
						haxe.lang.Null<double> hspeed = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(layer3, "hspeed", 377953823, true))) );
						if (! (haxe.lang.Runtime.eq((hspeed).toDynamic(), 0)) )
						{
							haxe.lang.Runtime.setField(bg, "hspeed", 377953823, (hspeed).toDynamic());
						}
						haxe.lang.Null<double> vspeed = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(layer3, "vspeed", 797322065, true))) );
						if (! (haxe.lang.Runtime.eq((vspeed).toDynamic(), 0)) )
						{
							haxe.lang.Runtime.setField(bg, "vspeed", 797322065, (vspeed).toDynamic());
						}
						haxe.lang.Null<bool> stretch = ((haxe.lang.Null<bool>) (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(layer3, "stretch", 1985166853, true))) );
						// stretch is written only when it is not false.
						if (! (haxe.lang.Runtime.eq((stretch).toDynamic(), false)) )
						{
							haxe.lang.Runtime.setField(bg, "stretch", 1985166853, (stretch).toDynamic());
						}
						// Animation values are copied only for user-defined FPS; there is no
						// animationSpeed path here, unlike sprite assets.
						if (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(layer3, "userdefined_animFPS", 160823991, true)).value)
						{
							haxe.lang.Runtime.setField(bg, "animationFPS", 707047237, haxe.lang.Runtime.getField(layer3, "animationFPS", 707047237, true));
							haxe.lang.Runtime.setField(bg, "animationSpeedType", 900560445, ((object) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(layer3, "animationSpeedType", 900560445, true)))));
						}
						double color1 = ((double) (global::live.yy.YyRoomTools.getColor(haxe.lang.Runtime.getField(layer3, "colour", 1183238220, true), this.v23[0])) );
						if (! (( color1 == 4294967295.0 )) )
						{
							haxe.lang.Runtime.setField(bg, "color", 1247572323, ((object) (color1)));
						}
						// The new background record is saved, not the source layer.
						return saveLayer.__hx_invoke1_o(0.0, bg);
					}
					else if (( modelName == "GMRInstanceLayer" ))
					{
						// Each instance that is not ignored becomes a new record, and only the
						// list of these records is saved.
						object layer4 = layer;
						Array<object> instances = new Array<object>(new object[]{});
						int instancePos = 0;
						Array<object> instanceLayers = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (haxe.lang.Runtime.getField(layer4, "instances", 1260028734, true))))) );
						while (( instancePos < instanceLayers.length ))
						{
							object inst = ((object) (instanceLayers[instancePos]) );
							instancePos++;
							// Instances marked ignore produce no record, no creation-order update
							// and no physics entry.
							if (! (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(inst, "ignore", 315144466, true)).value) )
							{
								string objId = default(string);
								string name1 = default(string);
								// When v23[0] is set, the object reference's "name" serves both as
								// the lookup key and as the output name. Otherwise the raw objId
								// is resolved through getResName to get the name.
								if (this.v23[0])
								{
									objId = ((string) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(inst, "objectId", 53226618, true), "name", 1224700491, true))) );
									name1 = ((string) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(inst, "objectId", 53226618, true), "name", 1224700491, true))) );
								}
								else
								{
									objId = ((string) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(inst, "objId", 714210226, true))) );
									name1 = ((string) (haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(0.0, objId))) );
								}
								// instId is used only for the creation-order lookup, while
								// instanceName is the name written to the output.
								string instId = ((string) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(inst, "id", 23515, true))) );
								string instanceName = ((string) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(inst, "name", 1224700491, true))) );
								object instance = null;
								double instX = ((double) (haxe.lang.Runtime.getField_f(inst, "x", 120, true)) );
								double instY = ((double) (haxe.lang.Runtime.getField_f(inst, "y", 121, true)) );
								// Every record starts with the resolved object name, the instance
								// name, and x and y read as doubles; other fields are added below
								// only when not at their defaults.
								instance = new haxe.lang.DynamicObject(new int[]{5541879, 1224700491}, new object[]{name1, instanceName}, new int[]{120, 121}, new double[]{instX, instY});
								if (! (this.v23[0]) )
								{
									// Outside v23[0] mode, the first matching id in the shared
									// creation-order list is overwritten with the instance name. A
									// repeated id therefore matches a later copy on the next pass,
									// because the earlier one is already replaced.
									int idIndex = ((int) (this.instanceCreationOrderIDs[0].indexOf(instId, default(haxe.lang.Null<int>))) );
									if (! (( idIndex < 0 )) )
									{
										this.instanceCreationOrderIDs[0][idIndex] = instanceName;
									}
									else
									{
										// An id missing from the list is only logged, and the list
										// is left unchanged.
										global::System.Console.WriteLine(haxe.lang.Runtime.concat(( ( instId == null ) ? "null" : instId ), " is not in instanceCreationOrderIDs"));
									}
								}
								// These default checks compare the raw dynamic values: rotation 0,
								// scale 1, imageIndex 0 and imageSpeed 1 are omitted.
								if (! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(inst, "rotation", 143015230, true), 0)) )
								{
									haxe.lang.Runtime.setField(instance, "rotation", 143015230, haxe.lang.Runtime.getField(inst, "rotation", 143015230, true));
								}
								if (! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(inst, "scaleX", 1009117838, true), 1)) )
								{
									haxe.lang.Runtime.setField(instance, "scaleX", 1009117838, haxe.lang.Runtime.getField(inst, "scaleX", 1009117838, true));
								}
								if (! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(inst, "scaleY", 1009117839, true), 1)) )
								{
									haxe.lang.Runtime.setField(instance, "scaleY", 1009117839, haxe.lang.Runtime.getField(inst, "scaleY", 1009117839, true));
								}
								// Colour uses the same getColor rule as sprites and backgrounds:
								// 4294967295 is never written.
								double color2 = ((double) (global::live.yy.YyRoomTools.getColor(haxe.lang.Runtime.getField(inst, "colour", 1183238220, true), this.v23[0])) );
								if (! (( color2 == 4294967295.0 )) )
								{
									haxe.lang.Runtime.setField(instance, "color", 1247572323, ((object) (color2)));
								}
								if (! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(inst, "imageIndex", 1239572919, true), 0)) )
								{
									haxe.lang.Runtime.setField(instance, "imageIndex", 1239572919, haxe.lang.Runtime.getField(inst, "imageIndex", 1239572919, true));
								}
								if (! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(inst, "imageSpeed", 221732396, true), 1)) )
								{
									haxe.lang.Runtime.setField(instance, "imageSpeed", 221732396, haxe.lang.Runtime.getField(inst, "imageSpeed", 221732396, true));
								}
								// Physics data is captured once per object name, because
								// phyData[0] persists across layers and calls; later instances of
								// the same object skip this block.
								if (( this.savePhysics && ! (Reflect.hasField(this.phyData[0], name1)) ))
								{
									object phyB = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
									object obj = this.getObject.__hx_invoke1_o(0.0, objId);
									// If the object has no physicsObject set, the flag is set to
									// false on the object returned by getObject and an empty entry
									// is stored. Otherwise every field whose name starts with
									// "physics" is copied.
									if (! haxe.lang.Runtime.toBool(haxe.lang.Runtime.getField(obj, "physicsObject", 537819878, true)))
									{
										haxe.lang.Runtime.setField(obj, "physicsObject", 537819878, ((object) (false)));
									}
									else
									{
										int fieldPos = 0;
										// The copied fields include physicsObject itself, since
										// its name also starts with "physics".
										Array<string> fields = Reflect.fields(obj);
										while (( fieldPos < fields.length ))
										{
											string f = ((string) (fields[fieldPos]) );
											fieldPos++;
											if (f.StartsWith("physics"))
											{
												Reflect.setField(phyB, f, Reflect.field(obj, f));
											}
										}
									}
									// The entry is stored even when empty, so the check above
									// still skips later instances of that object.
									Reflect.setField(this.phyData[0], name1, phyB);
								}
								
								// When the properties field is absent or an empty array, no
								// propertyCode field is written.
								Array<object> props = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (haxe.lang.Runtime.getField(inst, "properties", 1628371955, true))))) );
								if (( ( props != null ) && ( props.length > 0 ) ))
								{
									// The code for all properties is joined into one string, in
									// the order the properties are listed.
									string propCode = "";
									{
										int propPos = 0;
										while (( propPos < props.length ))
										{
											object p = ((object) (props[propPos]) );
											propPos++;
											// Each property is converted through getPropExpr from
											// its propertyId, its objectId and its value as a
											// string.
											try
											{
												propCode = haxe.lang.Runtime.concat(propCode, haxe.lang.Runtime.toString(this.getPropExpr.__hx_invoke3_o(0.0, haxe.lang.Runtime.getField(p, "propertyId", 1629161360, true), 0.0, haxe.lang.Runtime.getField(p, "objectId", 53226618, true), 0.0, haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(p, "value", 834174833, true)))));
											}
											catch (global::System.Exception ex)
											{
												haxe.NativeStackTrace.exception = ex;
												object e = haxe.Exception.caught(ex).unwrap();
												global::System.Console.WriteLine(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Couldn't retrieve field ", Std.@string(p)), ": "), Std.@string(e)));
											}
											
										}
										
									}
									
									haxe.lang.Runtime.setField(instance, "propertyCode", 531199010, ((object) (propCode)));
								}
								
								// The creation-code source depends on the mode: v23[0] builds a
								// file name from the instance name, and otherwise creationCodeFile
								// is used as given.
								if (this.v23[0])
								{
									if (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(inst, "hasCreationCode", 1607830374, true)).value)
									{
										// For an instance named A, cc is called with
										// "InstanceCreationCode_A.gml"; this happens only when
										// hasCreationCode is true.
										string cc = ((string) (haxe.lang.Runtime.toString(this.cc.__hx_invoke1_o(0.0, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("InstanceCreationCode_", haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(inst, "name", 1224700491, true))), ".gml")))) );
										// A null or empty result leaves creationCode unset.
										if (( ( cc != null ) && ( cc != "" ) ))
										{
											haxe.lang.Runtime.setField(instance, "creationCode", 2019909868, ((object) (cc)));
										}
										
									}
									
								}
								else
								{
									string cc1 = ((string) (haxe.lang.Runtime.toString(this.cc.__hx_invoke1_o(0.0, haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(inst, "creationCodeFile", 398147976, true))))) );
									if (( ( cc1 != null ) && ( cc1 != "" ) ))
									{
										haxe.lang.Runtime.setField(instance, "creationCode", 2019909868, ((object) (cc1)));
									}
									
								}
								
								instances.push(instance);
							}
							
						}
						// Only the instances list is saved; the layer's other fields are not
						// carried over.
						object data = new haxe.lang.DynamicObject(new int[]{1260028734}, new object[]{instances}, new int[]{}, new double[]{});
						return saveLayer.__hx_invoke1_o(0.0, data);
					}
					else if (( modelName == "GMRTileLayer" ))
					{
						object layer5 = layer;
						object data1 = null;
						// The grid size is read from the tiles object, and it sets both the output
						// dimensions and the size of the compressed-path buffer.
						int tileColumns = ((int) (haxe.lang.Runtime.getField_f(haxe.lang.Runtime.getField(layer5, "tiles", 271908229, true), "SerialiseWidth", 52220127, true)) );
						int tileRows = ((int) (haxe.lang.Runtime.getField_f(haxe.lang.Runtime.getField(layer5, "tiles", 271908229, true), "SerialiseHeight", 1818847982, true)) );
						// The record starts with TileSerialiseData set to null beside the width
						// and height, and the zipped data is added to it later.
						data1 = new haxe.lang.DynamicObject(new int[]{262089059}, new object[]{null}, new int[]{52220127, 1818847982}, new double[]{((double) (tileColumns)), ((double) (tileRows))});
						// TileCompressedData takes priority; TileSerialiseData is read only when
						// it is absent.
						Array<double> tiledata = ((Array<double>) (Array<object>.__hx_cast<double>(((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(layer5, "tiles", 271908229, true), "TileCompressedData", 2106989369, true))))) );
						haxe.io.Bytes deflatedData = default(haxe.io.Bytes);
						if (( tiledata != null ))
						{
							// The buffer is zero-filled with 4 bytes per tile. The runs are
							// expected to cover at most width*height tiles, and any tiles they do
							// not reach stay zero.
							deflatedData = ((haxe.io.Bytes) (haxe.io.Bytes.alloc((( (int) (haxe.lang.Runtime.getField_f(haxe.lang.Runtime.getField(layer5, "tiles", 271908229, true), "SerialiseWidth", 52220127, true)) ) * ( (int) (haxe.lang.Runtime.getField_f(haxe.lang.Runtime.getField(layer5, "tiles", 271908229, true), "SerialiseHeight", 1818847982, true)) )) * 4)) );
							int readPos = 0;
							int writePos = 0;
							int len = tiledata.length;
							while (( readPos < len ))
							{
								// Each run begins with a count: a negative count repeats the
								// single next value, and a non-negative count is followed by that
								// many values.
								int count = ((int) (tiledata[readPos++]) );
								if (( count < 0 ))
								{
									// For example, [-3, 7, 2, 1, 4] decodes to 7, 7, 7, 1, 4,
									// which is five tiles and 20 bytes.
									double val = ((double) (tiledata[readPos++]) );
									int k = 0;
									while (( k < -( count ) ))
									{
										k++;
										byte[] a1 = deflatedData.b;
										int pos1 = ( ( writePos++ ) * 4 );
										// Values of 2^31 or more would overflow the int cast, so
										// 2^31 is subtracted and the top bit is set again in the
										// last byte. For example, 2147483653 becomes 5 and is
										// written as the bytes 05 00 00 80, little-endian.
										if (( val >= 2147483648.0 ))
										{
											int v1 = ((int) (( val - 2147483648.0 )) );
											a1[pos1] = ((byte) (v1) );
											a1[( pos1 + 1 )] = ((byte) (( v1 >> 8 )) );
											a1[( pos1 + 2 )] = ((byte) (( v1 >> 16 )) );
											a1[( pos1 + 3 )] = ((byte) (( ( v1 >> 24 ) | 128 )) );
										}
										else
										{
											int v1 = ((int) (val) );
											a1[pos1] = ((byte) (v1) );
											a1[( pos1 + 1 )] = ((byte) (( v1 >> 8 )) );
											a1[( pos1 + 2 )] = ((byte) (( v1 >> 16 )) );
											a1[( pos1 + 3 )] = ((byte) (( v1 >> 24 )) );
										}
										
									}
									
								}
								else
								{
									// A literal run reads one new value for each tile it writes.
									int k = 0;
									while (( k < count ))
									{
										k++;
										double val1 = ((double) (tiledata[readPos++]) );
										byte[] a2 = deflatedData.b;
										int pos2 = ( ( writePos++ ) * 4 );
										if (( val1 >= 2147483648.0 ))
										{
											int v2 = ((int) (( val1 - 2147483648.0 )) );
											a2[pos2] = ((byte) (v2) );
											a2[( pos2 + 1 )] = ((byte) (( v2 >> 8 )) );
											a2[( pos2 + 2 )] = ((byte) (( v2 >> 16 )) );
											a2[( pos2 + 3 )] = ((byte) (( ( v2 >> 24 ) | 128 )) );
										}
										else
										{
											int v2 = ((int) (val1) );
											a2[pos2] = ((byte) (v2) );
											a2[( pos2 + 1 )] = ((byte) (( v2 >> 8 )) );
											a2[( pos2 + 2 )] = ((byte) (( v2 >> 16 )) );
											a2[( pos2 + 3 )] = ((byte) (( v2 >> 24 )) );
										}
										
									}
									
								}
								
							}
							
						}
						else
						{
							// The uncompressed fallback holds one value per tile, and the buffer
							// is sized from its length rather than from width*height.
							Array<double> bytes0 = ((Array<double>) (Array<object>.__hx_cast<double>(((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(layer5, "tiles", 271908229, true), "TileSerialiseData", 262089059, true))))) );
							deflatedData = ((haxe.io.Bytes) (haxe.io.Bytes.alloc(( bytes0.length * 4 ))) );
							{
								int i1 = 0;
								int count1 = bytes0.length;
								while (( i1 < count1 ))
								{
									double val2 = ((double) (bytes0[i1]) );
									byte[] a3 = deflatedData.b;
									// Each value uses the same 4-byte little-endian layout with
									// high-bit handling as the compressed path.
									int index3 = ((int) (( i1 * 4 )) );
									i1++;
									if (( val2 >= 2147483648.0 ))
									{
										int v3 = ((int) (( val2 - 2147483648.0 )) );
										a3[index3] = ((byte) (v3) );
										a3[( index3 + 1 )] = ((byte) (( v3 >> 8 )) );
										a3[( index3 + 2 )] = ((byte) (( v3 >> 16 )) );
										a3[( index3 + 3 )] = ((byte) (( ( v3 >> 24 ) | 128 )) );
									}
									else
									{
										int v3 = ((int) (val2) );
										a3[index3] = ((byte) (v3) );
										a3[( index3 + 1 )] = ((byte) (( v3 >> 8 )) );
										a3[( index3 + 2 )] = ((byte) (( v3 >> 16 )) );
										a3[( index3 + 3 )] = ((byte) (( v3 >> 24 )) );
									}
									
								}
								
							}
							
						}
						
						string serialDataZipped = default(string);
						// An empty buffer, as with a width or height of 0 on the compressed path,
						// skips compression and leaves the zipped string null.
						if (( deflatedData.length > 0 ))
						{
							// The bytes are compressed by csDeflate and then stored as Base64
							// text.
							haxe.io.Bytes serialDataCompressed = ((haxe.io.Bytes) (this.csDeflate.__hx_invoke1_o(0.0, deflatedData)) );
							serialDataZipped = ((string) (haxe.crypto.Base64.encode(serialDataCompressed, default(haxe.lang.Null<bool>))) );
						}
						
						// The field is set in every case and is null when there was nothing to
						// compress.
						haxe.lang.Runtime.setField(data1, "TileSerialiseDataZL", 348575445, ((object) (serialDataZipped)));
						
						haxe.lang.Null<double> x = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(layer5, "x", 120, true))) );
						haxe.lang.Null<double> y = ((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(layer5, "y", 121, true))) );
						object tilemap = null;
						string tilesetName = ((string) (haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(0.0, haxe.lang.Runtime.getField(layer5, "tilesetId", 1918727727, true)))) );
						// The saved tilemap holds x, y, the tiles record and the tileset name
						// resolved through getResName.
						tilemap = new haxe.lang.DynamicObject(new int[]{120, 121, 271908229, 1167294772}, new object[]{x.toDynamic(), y.toDynamic(), data1, tilesetName}, new int[]{}, new double[]{});
						return saveLayer.__hx_invoke1_o(0.0, tilemap);
					}
					else if (( modelName == "GMRLayer" ))
					{
						// Plain layers are saved as an empty record.
						return saveLayer.__hx_invoke1_o(0.0, new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{}));
					}
					
				}
				
			}
			
			// Reached for a null or unrecognised modelName; the layer is returned, not saved, and
			// it may have had resourceType renamed above.
			return layer;
		}
		
		
		/// <summary>
		/// A one-element cell read on every call; it selects between two source formats for field
		/// names, colour decoding, creation code and creation-order handling.
		/// </summary>
		public   bool[] v23;
		
		/// <summary>
		/// When true, instance layers add per-object physics entries to phyData[0].
		/// </summary>
		public   bool savePhysics;
		
		/// <summary>
		/// A one-element cell handed unchanged to each LiveRoom_update2_378__Fun created per call.
		/// </summary>
		public   haxe.lang.Function[] procLayer;
		
		/// <summary>
		/// phyData[0] is a dynamic object keyed by object name, and entries are added to it but
		/// never removed here.
		/// </summary>
		public   object[] phyData;
		
		/// <summary>
		/// instanceCreationOrderIDs[0] is rewritten in place from instance ids to instance names,
		/// outside v23[0] mode only.
		/// </summary>
		public   Array<string>[] instanceCreationOrderIDs;
		
		/// <summary>
		/// Called with a raw id value to get a name string, for sprites, objects and tilesets.
		/// </summary>
		public   haxe.lang.Function getResName;
		
		/// <summary>
		/// Called with the propertyId, the objectId and the value string, and returns the code for
		/// one property.
		/// </summary>
		public   haxe.lang.Function getPropExpr;
		
		/// <summary>
		/// Called with objId, and returns the object whose physics fields are copied or whose
		/// physicsObject flag is set to false.
		/// </summary>
		public   haxe.lang.Function getObject;
		
		/// <summary>
		/// Called with the raw tile bytes, and returns compressed bytes that are then
		/// Base64-encoded.
		/// </summary>
		public   haxe.lang.Function csDeflate;
		
		/// <summary>
		/// Called with a file name, and returns the creation-code text; a null or empty result is
		/// ignored.
		/// </summary>
		public   haxe.lang.Function cc;
		
	}
}
