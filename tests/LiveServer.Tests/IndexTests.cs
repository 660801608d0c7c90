/*
 * Loads sample GameMaker projects (1.x, 2.2 and 2.3) and small generated 2.3 projects through
 * GmlLiveData.load, then checks the static tables the load fills: macros, globals, enums, script
 * signatures, shaders, animation curves and the list of live files. Results live in static fields,
 * and each load replaces the previous one's (SPEED goes from 8 to 4 on reload), so every test
 * reads them right after its own load. Tests in the assembly run one at a time for this reason.
 * Printed warnings and errors are captured with TestUtil.Output and compared as text instead of
 * being caught as exceptions.
 */
using System.IO;
using live.server;
using Xunit;

/// <summary>
/// Indexing a project through GmlLiveData.load, as the server's start does.
/// </summary>
public class IndexTests {
	static string Macro(string name) {
		return GmlLiveData.macroMap.@get(name).@value;
	}

	/// <summary>
	/// Joins every pair into one string so a test can check one pair with Contains. Each pair is
	/// the name, a space, then a signature: one underscore per argument, "..." for any count, and
	/// ":::" in place of ":" for 2.3 scripts.
	/// </summary>
	static string Scripts() {
		return string.Join(" ", GmlLiveData.scriptPairs);
	}

	/// <summary>
	/// Entries of files are untyped and kept in the order the load produced them, which the
	/// index-based checks below rely on.
	/// </summary>
	static LiveFile File(int i) {
		return (LiveFile) GmlLiveData.files[i];
	}

	[Fact]
	public void Gm1ProjectWithConfig() {
		// With the Debug config the sample loads silently, so any printed warning fails the test.
		string output = TestUtil.Output(() => GmlLiveData.load(TestUtil.Sample("gm1/sample.project.gmx"), "Debug"));
		Assert.Equal("", output);
		Assert.False(GmlLiveData.isGMS2);
		Assert.Equal("3", Macro("TOOLS_VERSION"));
		Assert.Equal("\"Sample\"", Macro("GAME_NAME"));
		// DEBUG_MODE comes from the Debug config; the next test shows it is absent when no config
		// is given.
		Assert.Equal("true", Macro("DEBUG_MODE"));
		Assert.Equal("g_score g_lives", string.Join(" ", GmlLiveData.globalList));
		Assert.Equal("enum Dir { left, right = 2 }", GmlLiveData.enumList[0]);
		Assert.Contains("tools_clamp :tools_clamp(_,_,_)", Scripts());
		Assert.Contains("scr_move :scr_move(_,_)", Scripts());
		Assert.Contains("scr_util :scr_util(...)", Scripts());
		Assert.Equal("sh_tint", GmlLiveData.shaders[0]);
		Assert.Contains("tools_wave :tools_wave(_)", Scripts());
		Assert.Equal(3, GmlLiveData.files.length);
		// A live call after a #define binds to that script, not to the file's first scope.
		Assert.Equal("tools_wave gml_Script_tools_wave", File(0).name + " " + File(0).id);
		Assert.Equal("scr_move", File(1).name);
		Assert.Equal("obj_hero:Step:0", File(2).name);
		Assert.Equal("gml_Object_obj_hero_Step_0", File(2).id);
		// The event type is kept as text; 3 is GameMaker's Step event type, matching the Step_0 in
		// the id.
		Assert.Equal("3", File(2).@event.type);
	}

	[Fact]
	public void Gm1ConfigIsOptionalAndChecked() {
		GmlLiveData.load(TestUtil.Sample("gm1/sample.project.gmx"), null);
		Assert.False(GmlLiveData.macroMap.exists("DEBUG_MODE"));
		// An unknown config name is printed, not thrown, so Output can capture it.
		string output = TestUtil.Output(() => GmlLiveData.load(TestUtil.Sample("gm1/sample.project.gmx"), "Nope"));
		Assert.Equal("Couldn't find config `Nope`.", output.Trim());
	}

	[Fact]
	public void Gm22ProjectMacrosAndEvents() {
		GmlLiveData.load(TestUtil.Sample("gm22/sample.yyp"), "Debug");
		Assert.True(GmlLiveData.isGMS2);
		// Debug overrides SPEED to 8, while the default set gives 4 (checked after the second
		// load).
		Assert.Equal("8", Macro("SPEED"));
		Assert.Equal("3", Macro("TOOLS_VERSION"));
		Assert.Contains("scr_move :scr_move(_,_)", Scripts());
		Assert.Equal("sh_tint", GmlLiveData.shaders[0]);
		// LIVE aliases live_call, so scr_move's root scope is live too.
		Assert.Equal("scr_move obj_hero:Step_0", File(0).name + " " + File(1).name);
		GmlLiveData.load(TestUtil.Sample("gm22/sample.yyp"), null);
		Assert.Equal("4", Macro("SPEED"));
	}

	[Fact]
	public void Gm22CollisionEventsAreNamedByTarget() {
		// Works on a copy so the new collision file does not touch the shared sample.
		string dir = TestUtil.CopySample("gm22");
		System.IO.File.WriteAllText(Path.Combine(dir, "objects/obj_hero/Collision_a1b2c3d4-0000-0000-0000-000000000009.gml"), "if (live_call()) exit;");
		GmlLiveData.load(Path.Combine(dir, "sample.yyp"), null);
		// The display name uses the target object's name, not the GUID in the file name. The id
		// carries a GUID with underscores for dashes, and that GUID differs from the one in the
		// file name.
		Assert.Equal("obj_hero:Collision_obj_wall", File(2).name);
		Assert.Equal("gml_Object_obj_hero_Collision_e1e1e1e1_0000_0000_0000_000000000004", File(2).id);
	}

	[Fact]
	public void Gm23ProjectFunctionsAndScopes() {
		GmlLiveData.load(TestUtil.Sample("gm23/sample.yyp"), "Debug");
		// defaultVersion is static, so after this load later parses in the same run use the 2.3
		// rules.
		Assert.Equal(api.ApiVersion.v23, GmlParser.defaultVersion);
		Assert.Equal("8", Macro("SPEED"));
		Assert.Equal("3", Macro("TOOLS_VERSION"));
		Assert.Contains("scr_move :::scr_move(...) scr_log :::scr_log(...)", Scripts());
		Assert.Equal("ac_bounce", GmlLiveData.animCurves[0]);
		// The live runtime's own script is skipped; braces in a template string don't end scr_move.
		Assert.Equal(2, GmlLiveData.files.length);
		Assert.Equal("scr_move", File(0).name);
		Assert.True(File(0).isFunction);
		Assert.Equal("hero_step", File(1).name);
		Assert.False(File(1).isFunction);
		// An unreadable extension is reported, and the rest is still indexed.
		string dir = TestUtil.CopySample("gm23");
		System.IO.File.Delete(Path.Combine(dir, "extensions/ext_tools/ext_tools.yy"));
		string output = TestUtil.Output(() => GmlLiveData.load(Path.Combine(dir, "sample.yyp"), null));
		// The error names the extension by its path relative to the project folder.
		Assert.StartsWith("Error indexing extensions/ext_tools/ext_tools.yy: ", output);
		Assert.Equal(2, GmlLiveData.files.length);
	}

	[Fact]
	public void NestedFunctionsAndWordOperators() {
		// Both scripts sit in one file as #define sections. s2 reads only argument0, so it takes
		// one argument.
		GmlLiveData.load(TestUtil.Project23("a", "#define s1\nvar f = function() { return argument0; };\n#define s2\nreturn argument0;"), null);
		// A script that declares a function takes any arguments.
		Assert.Contains("s1 :s1(...) s2 :s2(_)", Scripts());
		// The token at index 1 is the operator between a and b.
		var toks = GmlParser.run(new ast.GmlSource("b", "a xor b", null, default), default);
		Assert.Equal(data.GmlOperator.BoolXor, ((ast.GmlToken_BinOp) toks[1]).op);
	}

	[Fact]
	public void ScannerWarningsAndErrors() {
		// Script a has a live_call at top level, b an open string, c an open comment. Each problem
		// is printed and none of them stops the load.
		string output = TestUtil.Output(() => GmlLiveData.load(TestUtil.Project23(
			"a", "if (live_call()) exit;\nfunction f() {}",
			"b", "var s = \"unclosed;",
			"c", "/* unclosed"), null));
		Assert.Contains("Warning: live_call outside of named scope in `", output);
		// Positions are one-based: in "if (live_call" the l is column 5. Backslashes are swapped
		// because the printed path can use the platform separator.
		Assert.Contains("a.gml` [L1,c5]", output.Replace('\\', '/'));
		// In b the opening quote is column 9 of `var s = "unclosed;`.
		Assert.Contains("b.gml`: Unclosed string at [L1,c9]", output);
		Assert.Contains("c.gml`: Unclosed comment at [L1,c1]", output);
		// Nothing is indexed: a's live_call has no named scope, and b and c fail to scan.
		Assert.Equal(0, GmlLiveData.files.length);
		// A path with an unknown extension is rejected by its extension alone, before any file is
		// read.
		Assert.Equal("`txt` is not a known project format.", TestUtil.Output(() => GmlLiveData.load("x.txt", null)).Trim());
	}
}
