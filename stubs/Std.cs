// Stand-in for the Haxe standard library's root classes as the C# runtime has them: Std, Reflect,
// Type, StringTools, EReg and Date, with only the members that the code calls.
using System.Globalization;
using System.Text.RegularExpressions;

public static class Std {
	public static string @string(object s) {
		if (s == null) return "null";
		if (s is System.Exception e) return e.Message;
		return haxe.lang.Runtime.toString(s);
	}

	static readonly Regex rxInt = new Regex(@"^\s*([+-]?)(0[xX][0-9a-fA-F]+|\d+)");
	static readonly Regex rxFloat = new Regex(@"^\s*[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");

	/// <summary>
	/// The leading integer of the text (decimal or 0x hex), or null when it has none.
	/// </summary>
	public static haxe.lang.Null<int> parseInt(string x) {
		if (x == null) return default(haxe.lang.Null<int>);
		Match m = rxInt.Match(x);
		if (!m.Success) return default(haxe.lang.Null<int>);
		string digits = m.Groups[2].Value;
		long v = digits.Length > 2 && (digits[1] == 'x' || digits[1] == 'X')
			? long.Parse(digits.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
			: (long) double.Parse(digits, CultureInfo.InvariantCulture);
		if (m.Groups[1].Value == "-") v = -v;
		return new haxe.lang.Null<int>(unchecked((int) v), true);
	}

	/// <summary>
	/// The leading number of the text, or NaN when it has none.
	/// </summary>
	public static double parseFloat(string x) {
		if (x == null) return double.NaN;
		Match m = rxFloat.Match(x);
		return m.Success ? double.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : double.NaN;
	}
}

public static class Reflect {
	public static object @field(object o, string field) {
		return haxe.lang.Runtime.getField(o, field, haxe.lang.FieldLookup.hash(field), false);
	}

	public static void setField(object o, string field, object value) {
		haxe.lang.Runtime.setField(o, field, haxe.lang.FieldLookup.hash(field), value);
	}

	public static bool hasField(object o, string field) {
		return o is haxe.lang.DynamicObject d && d.__hx_hasField(haxe.lang.FieldLookup.hash(field));
	}

	public static bool deleteField(object o, string field) {
		return o is haxe.lang.DynamicObject d && d.__hx_deleteField(haxe.lang.FieldLookup.hash(field));
	}

	public static Array<string> fields(object o) {
		var ret = new Array<string>(new string[0]);
		if (o is haxe.lang.HxObject hx) hx.__hx_getFields(ret);
		return ret;
	}
}

public static class Type {
	public static bool enumEq<T>(T a, T b) {
		return haxe.lang.Runtime.eq(a, b);
	}
}

public static class StringTools {
	public static string replace(string s, string sub, string by) {
		return s.Replace(sub, by);
	}
}

/// <summary>
/// A regular expression with Haxe's flags (g, i, m, s) over .NET's Regex.
/// </summary>
public class EReg : haxe.lang.HxObject {
	readonly Regex rx;
	readonly bool global;
	Match last;

	public EReg(string r, string opt) {
		RegexOptions o = RegexOptions.None;
		if (opt.Contains('i')) o |= RegexOptions.IgnoreCase;
		if (opt.Contains('m')) o |= RegexOptions.Multiline;
		if (opt.Contains('s')) o |= RegexOptions.Singleline;
		this.rx = new Regex(r, o);
		this.global = opt.Contains('g');
	}

	public bool match(string s) {
		return matchSub(s, 0, -1);
	}

	public bool matchSub(string s, int pos, int len) {
		last = len < 0 ? rx.Match(s, pos) : rx.Match(s, pos, len);
		return last.Success;
	}

	public string matched(int n) {
		if (last == null || !last.Success || n < 0 || n >= last.Groups.Count) throw new System.Exception("EReg::matched");
		Group g = last.Groups[n];
		return g.Success ? g.Value : null;
	}

	/// <summary>
	/// The position and length of the last match, as { pos, len }.
	/// </summary>
	public object matchedPos() {
		return new haxe.lang.DynamicObject(new int[0], new object[0],
			new int[] { haxe.lang.FieldLookup.hash("pos"), haxe.lang.FieldLookup.hash("len") }, new double[] { last.Index, last.Length });
	}

	public string replace(string s, string by) {
		return global ? rx.Replace(s, by) : rx.Replace(s, by, 1);
	}
}

public class Date : haxe.lang.HxObject {
	public static readonly long epochTicks = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc).Ticks;
	public System.DateTime date;

	public Date(System.DateTime native) {
		this.date = native;
	}
}
