/*
 * Builds each kind of tracker on a copied sample project and calls update(). The first call
 * returns an object ready to send as JSON, a call with no change returns null, and a call after
 * TestUtil.Edit returns the new data. Touch alone only moves a file's time, which shows that
 * trackers send again only when content or settings differ, not on a newer time. Read problems
 * come out as console messages with a null result rather than as exceptions. Some tests load the
 * project into GmlLiveData before building a tracker.
 */
using System;
using System.IO;
using System.IO.Compression;
using live.server;
using Xunit;

/// <summary>
/// Each tracker's update(): the object to send when its files changed, null when they didn't.
/// </summary>
public class TrackerTests {
	/// <summary>
	/// Gives a field as JSON text, so strings keep their quotes and numbers print as in the
	/// payload: xorig 16 gives "16".
	/// </summary>
	static string F(object o, string name) {
		return TestUtil.Json(TestUtil.Field(o, name));
	}

	[Fact]
	public void SpriteGmx() {
		string dir = TestUtil.CopySample("gm1");
		LiveSprite sprite = new LiveSprite("spr_hero", dir + "/sprites/spr_hero.sprite.gmx");
		object first = sprite.update();
		// Each frame is sent as the Base64 of its file's bytes, in an array.
		Assert.Equal("[\"" + Convert.ToBase64String(File.ReadAllBytes(dir + "/sprites/images/spr_hero_0.png")) + "\"]", F(first, "frames"));
		Assert.Equal("16", F(first, "xorig"));
		Assert.Equal("31", F(first, "bboxRight"));
		Assert.Null(sprite.update());
		// A frame touched but the same is not sent; a changed frame is.
		TestUtil.Touch(dir + "/sprites/images/spr_hero_0.png");
		// The frame file's time moved but its bytes match, so nothing is sent.
		Assert.Null(sprite.update());
		TestUtil.Edit(dir + "/sprites/images/spr_hero_0.png", "frame1");
		// The six bytes of "frame1" encode to ZnJhbWUx.
		Assert.Equal("[\"ZnJhbWUx\"]", F(sprite.update(), "frames"));
		File.Delete(dir + "/sprites/images/spr_hero_0.png");
		// Once the frame file is gone, update prints that it can't check the time and returns null
		// instead of throwing.
		string output = TestUtil.Output(() => Assert.Null(sprite.update()));
		Assert.Contains("Can't check time of", output);
	}

	[Fact]
	public void Sprite23SettingsAndType() {
		string dir = TestUtil.CopySample("gm23");
		string yy = dir + "/sprites/spr_hero/spr_hero.yy";
		LiveSprite sprite = new LiveSprite("spr_hero", yy);
		Assert.Equal("[\"iVBORw0KGgpmcmFtZTA=\"]", F(sprite.update(), "frames"));
		// A changed setting sends the sprite though no frame changed.
		TestUtil.Edit(yy, File.ReadAllText(yy).Replace("\"xorigin\":16", "\"xorigin\":4"));
		// Only the .yy file changed, yet the whole sprite is sent with the new origin.
		Assert.Equal("4", F(sprite.update(), "xorig"));
		TestUtil.Edit(yy, File.ReadAllText(yy).Replace("\"bboxMode\": 0", "\"bboxMode\": 2"));
		Assert.Equal("2", F(sprite.update(), "bboxMode"));
		TestUtil.Edit(yy, File.ReadAllText(yy).Replace("\"type\": 0", "\"type\": 1"));
		// Setting type to 1 makes the tracker refuse the sprite with a message, and it returns
		// null.
		string output = TestUtil.Output(() => Assert.Null(sprite.update()));
		Assert.Equal("Can't track spr_hero - only raster sprites are supported.", output.Trim());
	}

	[Fact]
	public void RoomGmx() {
		string dir = TestUtil.CopySample("gm1");
		LiveRoom room = new LiveRoom("rm_start", dir + "/rooms/rm_start.room.gmx", 0);
		object data = room.update();
		Assert.Equal("\"rm_start\"", F(data, "name"));
		// The room comes back with a name and a json field, which is the whole room serialised as
		// a string.
		string json = (string) TestUtil.Field(data, "json");
		Assert.StartsWith("{\"speed\":60,\"enableViews\":false,\"height\":480,\"backgroundColor\":4210752,", json);
		Assert.Contains("\"tiles\":[{\"bg\":\"bg_tiles\",\"name\":\"tile_1\",\"x\":0,\"y\":0,\"top\":0,\"height\":16,", json);
		Assert.Contains("\"backgrounds\":[{\"visible\":true,\"background\":\"bg_sky\",\"vtiled\":false}]", json);
		Assert.Contains("\"views\":[{}]", json);
		Assert.Contains("\"instances\":[{\"obj\":\"obj_hero\",\"name\":\"inst_1\",\"x\":64,\"y\":96,\"creationCode\":\"hp = 5;\"}]", json);
		Assert.Null(room.update());
		// A touch with unchanged content sends nothing, as with sprites.
		TestUtil.Touch(dir + "/rooms/rm_start.room.gmx");
		Assert.Null(room.update());
	}

	/// <summary>
	/// Parses the room JSON, finds the first layer that has tiles, Base64-decodes its
	/// TileSerialiseDataZL and inflates it with zlib. Returns the raw bytes, or null when no layer
	/// has tiles.
	/// </summary>
	static byte[] Tiles(string json) {
		object room = new haxe.format.JsonParser(json).doParse();
		foreach (object layer in (Array<object>) TestUtil.Field(room, "layers")) {
			object tiles = TestUtil.Field(layer, "tiles");
			if (tiles == null) continue;
			using (var z = new ZLibStream(new MemoryStream(Convert.FromBase64String((string) TestUtil.Field(tiles, "TileSerialiseDataZL"))), CompressionMode.Decompress)) {
				var outStream = new MemoryStream();
				z.CopyTo(outStream);
				return outStream.ToArray();
			}
		}
		return null;
	}

	[Fact]
	public void Room22SerialisedTilesAndExtraFiles() {
		string dir = TestUtil.CopySample("gm22");
		GmlLiveData.load(dir + "/sample.yyp", null);
		LiveRoom room = new LiveRoom("rm_start", dir + "/rooms/rm_start/rm_start.yy", 0);
		string json = (string) TestUtil.Field(room.update(), "json");
		// The 2.2 room's tiles come out compressed as well, compared here byte for byte after
		// inflating.
		Assert.Equal(new byte[] { 1, 0, 0, 0, 2, 0, 0, 0, 5, 0, 0, 128, 0, 0, 0, 0 }, Tiles(json));
		Assert.Contains("\"instanceCreationOrderIDs\":[\"inst_1\"],\"views\":[{\"obj\":\"obj_hero\"}]", json);
		Assert.Contains("\"instances\":[{\"obj\":\"obj_hero\",\"name\":\"inst_1\",\"x\":64,\"y\":96,\"creationCode\":\"hp = 7;\\n\"}]", json);
		Assert.Contains("\"viewSettings\":{},\"physicsSettings\":{\"PhysicsWorldGravityX\":0,\"PhysicsWorldGravityY\":10,\"PhysicsWorldPixToMeters\":0.1},\"creationCode\":\"room_code = 1;\\n\"", json);
		Assert.Null(room.update());
		// A creation code file that the room names is watched too.
		TestUtil.Edit(dir + "/rooms/rm_start/RoomCreationCode.gml", "room_code = 2;");
		// The edit to RoomCreationCode.gml alone makes the room send again, with the new code in
		// its json.
		Assert.Contains("\"creationCode\":\"room_code = 2;\"", (string) TestUtil.Field(room.update(), "json"));
	}

	[Fact]
	public void Room23CompressedTilesAndProperties() {
		string dir = TestUtil.CopySample("gm23");
		GmlLiveData.load(dir + "/sample.yyp", null);
		LiveRoom room = new LiveRoom("rm_start", dir + "/rooms/rm_start/rm_start.yy", 0);
		string json = (string) TestUtil.Field(room.update(), "json");
		// The 2.3 tile data inflates to a longer byte sequence than 2.2's, compared the same way.
		Assert.Equal(new byte[] { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0, 2, 0, 0, 0, 3, 0, 0, 0, 5, 0, 0, 128, 0, 0, 0, 0 }, Tiles(json));
		Assert.Contains("\"views\":[{\"visible\":true,\"wview\":640,\"hview\":480,\"wport\":640,\"hport\":480,\"obj\":\"obj_hero\"}]", json);
		// A 2.3 instance carries both its property code and its creation code, with their line
		// endings kept as written.
		Assert.Contains("{\"obj\":\"obj_hero\",\"name\":\"inst_1\",\"x\":64,\"y\":96,\"scaleX\":2,\"propertyCode\":\"hp = 5;\\r\\n\",\"creationCode\":\"hp = 7;\\n\"}", json);
		Assert.Contains("\"assets\":[{\"x\":32,\"y\":32,\"sprite\":\"spr_hero\",\"name\":\"graphic_1\",\"frameIndex\":2}]", json);
		Assert.Contains("{\"color\":4278190080,\"modelName\":\"GMRBackgroundLayer\",\"name\":\"Background\",\"depth\":300}", json);
		Assert.Contains("\"viewSettings\":{\"enableViews\":true,\"clearViewBackground\":false},\"creationCode\":\"room_code = 1;\\n\"", json);
	}

	[Fact]
	public void UnreadableRoom() {
		// The room file sits in a new empty folder, so it does not exist.
		LiveRoom room = new LiveRoom("rm_gone", TestUtil.TempDir() + "/rm_gone.room.gmx", 1);
		Assert.Equal("Couldn't check time of " + room.path + ".", TestUtil.Output(() => Assert.Null(room.update())).Trim());
		// The failure is reported once; a second update stays silent and still returns null.
		Assert.Equal("", TestUtil.Output(() => Assert.Null(room.update())));
	}

	[Fact]
	public void Shaders() {
		string dir = TestUtil.CopySample("gm1");
		GmlLiveData.load(dir + "/sample.project.gmx", null);
		LiveShader shader = new LiveShader("sh_tint", dir + "/shaders/sh_tint.shader");
		object data = shader.update();
		// The GM1 .shader file is split into vertex and fragment text, and hlsl is false for this
		// sample.
		Assert.Equal("\"attribute vec4 in_Position;\\nvoid main() { gl_Position = in_Position; }\\n\"", F(data, "vertex"));
		Assert.Equal("\"void main() { gl_FragColor = vec4(1.0); }\\n\"", F(data, "fragment"));
		Assert.Equal("false", F(data, "hlsl"));
		Assert.Null(shader.update());
		string dir23 = TestUtil.CopySample("gm23");
		shader = new LiveShader("sh_tint", dir23 + "/shaders/sh_tint/sh_tint.yy");
		Assert.NotNull(shader.update());
		// In 2.3 the fragment shader is its own .fsh file, and editing it resends the fragment.
		TestUtil.Edit(dir23 + "/shaders/sh_tint/sh_tint.fsh", "void main() {}");
		Assert.Equal("\"void main() {}\"", F(shader.update(), "fragment"));
	}

	[Fact]
	public void PathsCurvesAndIncludedFiles() {
		string dir = TestUtil.CopySample("gm1");
		object path = new LivePointPath("pth_walk", dir + "/paths/pth_walk.path.gmx").update();
		// The GM1 path and the 2.3 path share points and precision but differ in kind and closed;
		// points come as one flat number array.
		Assert.Equal("{\"name\":\"pth_walk\",\"kind\":0,\"closed\":false,\"precision\":4,\"points\":[16,16,100,64,16,50]}", TestUtil.Json(path));
		string dir23 = TestUtil.CopySample("gm23");
		path = new LivePointPath("pth_walk", dir23 + "/paths/pth_walk/pth_walk.yy").update();
		Assert.Equal("{\"name\":\"pth_walk\",\"kind\":1,\"closed\":true,\"precision\":4,\"points\":[16,16,100,64,16,50]}", TestUtil.Json(path));
		// The step count passed to the constructor comes back as steps in the result.
		object curve = new LiveAnimCurve("ac_bounce", dir23 + "/animcurves/ac_bounce/ac_bounce.yy", 32).update();
		Assert.Equal("{\"name\":\"ac_bounce\",\"type\":1,\"steps\":32,\"channels\":[{\"name\":\"curve1\",\"points\":[0,0,1,1]}]}", TestUtil.Json(curve));
		LiveIncludedFile file = new LiveIncludedFile("level.txt", dir + "/datafiles/level.txt");
		// An included file is sent whole as Base64 and is not sent again until its content
		// changes.
		Assert.Equal("{\"name\":\"level.txt\",\"data\":\"bGV2ZWwgb25lCg==\"}", TestUtil.Json(file.update()));
		Assert.Null(file.update());
		TestUtil.Edit(dir + "/datafiles/level.txt", "two");
		// "two" encodes to dHdv.
		Assert.Equal("\"dHdv\"", F(file.update(), "data"));
	}

	[Fact]
	public void Gm1EventCode() {
		string dir = TestUtil.CopySample("gm1");
		string obj = dir + "/objects/obj_hero.object.gmx";
		// Edits the object file so the Step event gets another action ahead of its code action.
		TestUtil.Edit(obj, File.ReadAllText(obj).Replace("<libid>1</libid>\n        <id>603</id>\n        <kind>7</kind>\n        <arguments>\n          <argument>\n            <kind>1</kind>\n            <string>if",
			"<libid>1</libid>\n        <id>601</id>\n      </action>\n      <action>\n        <libid>1</libid>\n        <id>603</id>\n        <kind>7</kind>\n        <arguments>\n          <argument>\n            <kind>1</kind>\n            <string>if"));
		string output = TestUtil.Output(() => GmlLiveData.load(dir + "/sample.project.gmx", null));
		// A mixed event loads with a warning instead of an error, and it is still listed as a live
		// file.
		Assert.Equal("Warning: gml_Object_obj_hero_Step_0 has actions other than code; only its code is reloaded.", output.Trim());
		LiveFile step = (LiveFile) GmlLiveData.files[2];
		// update returns only the code action's text, and a later edit to that text is picked up.
		Assert.Equal("\"if (live_call()) exit;\\nx += 1;\"", F(step.update(), "code"));
		TestUtil.Edit(obj, File.ReadAllText(obj).Replace("x += 1;", "x += 2;"));
		Assert.Equal("\"if (live_call()) exit;\\nx += 2;\"", F(step.update(), "code"));
	}
}
