/*
 * Drives the server through Server.handle with JSON poll bodies, as the HTTP loop would, and
 * parses each reply back into objects. A client's first poll returns the project index plus
 * everything it tracks. Later polls return only code and assets changed since that client's last
 * poll, and "{}" when there is nothing to send. State is kept per client name and build date, so
 * each test loads a fresh copy of the sample first.
 */
using System;
using System.IO;
using live.server;
using Xunit;

/// <summary>
/// Polls through the server's own request handling, as the HTTP loop passes them on.
/// </summary>
public class ServerTests {
	/// <summary>
	/// The body is built as text; lists must start with a comma. Poll("a", 0,
	/// ",\"rooms\":[\"rm_start\"]") sends {"client":"a","buildDate":0,"rooms":["rm_start"]}.
	/// </summary>
	static object Poll(string client, double buildDate, string lists = "") {
		return new haxe.format.JsonParser(Server.handle("{\"client\":\"" + client + "\",\"buildDate\":" + buildDate + lists + "}")).doParse();
	}

	/// <summary>
	/// Lists the name field of each item in a reply's list, space-separated.
	/// </summary>
	static string Names(object reply, string field) {
		Array<object> list = (Array<object>) TestUtil.Field(reply, field);
		// An absent list gives "", the same as an empty one, so callers cannot tell the two apart.
		if (list == null) return "";
		string names = "";
		foreach (object item in list) names += (names == "" ? "" : " ") + TestUtil.Field(item, "name");
		return names;
	}

	[Fact]
	public void PollGetsIndexThenChanges() {
		string dir = TestUtil.CopySample("gm23");
		TestUtil.Output(() => Server.load(dir + "/sample.yyp", "Debug"));
		// These lists tell the server which assets this client tracks. "ac_bounce-8" asks for the
		// curve with 8 steps, which comes back as steps 8 below.
		string lists = ",\"sprites\":[\"spr_hero\"],\"rooms\":[\"rm_start\"],\"curves\":[\"ac_bounce-8\"]";
		object first = Poll("game", 0, lists);
		object index = TestUtil.Field(first, "index");
		// Macros are sent flattened as name, value, name, value.
		Assert.Equal("[\"TOOLS_VERSION\",\"3\",\"SPEED\",\"8\"]", TestUtil.Json(TestUtil.Field(index, "macros")));
		Assert.Equal("[\"ac_bounce\"]", TestUtil.Json(TestUtil.Field(index, "animCurves")));
		Assert.Equal("scr_move hero_step", Names(first, "code"));
		Assert.Equal("spr_hero", Names(first, "sprites"));
		Assert.Equal("rm_start", Names(first, "rooms"));
		Assert.Equal(8.0, TestUtil.Field(((Array<object>) TestUtil.Field(first, "curves"))[0], "steps"));
		// Repeating the same poll sends nothing, since nothing changed in between.
		Assert.Equal("{}", TestUtil.Json(Poll("game", 0, lists)));
		// Edit also moves the file's time 10 seconds forward, so the next poll sees the change.
		TestUtil.Edit(dir + "/objects/obj_hero/Step_0.gml", "live_name = \"hero_step\";\nif (live_call()) return live_result;\nx += 2;");
		object next = Poll("game", 0, lists);
		Assert.Equal("hero_step", Names(next, "code"));
		// The index goes only with a client's first reply.
		Assert.Null(TestUtil.Field(next, "index"));
		Assert.Equal("{}", TestUtil.Json(Poll("game", 0, lists)));
		// A sprite no longer listed is dropped, so listing it again sends it again.
		Poll("game", 0, ",\"rooms\":[\"rm_start\"]");
		// The previous poll left spr_hero out, so listing it again counts as new tracking and the
		// sprite is sent again.
		Assert.Equal("spr_hero", Names(Poll("game", 0, lists), "sprites"));
	}

	[Fact]
	public void ClientsAreKeptApart() {
		string dir = TestUtil.CopySample("gm23");
		TestUtil.Output(() => Server.load(dir + "/sample.yyp", null));
		// Sets the build date five seconds ahead, in milliseconds since 1970, so every file in the
		// fresh copy is older than the build.
		double built = (DateTime.UtcNow.AddSeconds(5) - new DateTime(1970, 1, 1)).TotalMilliseconds;
		// Code older than a client's build is not sent to it.
		Assert.Equal("", Names(Poll("a", built), "code"));
		Assert.Equal("", Names(Poll("b", built), "code"));
		// Edit puts the file's time about 10 s after now, which is later than built (now + 5 s),
		// so the file counts as newer than the build.
		TestUtil.Edit(dir + "/scripts/scr_move/scr_move.gml", File.ReadAllText(dir + "/scripts/scr_move/scr_move.gml") + "\n// edited");
		Assert.Equal("scr_move", Names(Poll("a", built), "code"));
		Assert.Equal("{}", TestUtil.Json(Poll("a", built)));
		// Client b still receives the change even though a already did, because progress is
		// tracked per client.
		Assert.Equal("scr_move", Names(Poll("b", built), "code"));
		// A new build date starts the client afresh, with the index.
		Assert.NotNull(TestUtil.Field(Poll("a", built + 1), "index"));
	}
}
