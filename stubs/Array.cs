// Stand-in for the Haxe C# runtime's Array<T> (and the non-generic Array that casts go through):
// only the members that the generated code calls.
public interface Array : System.Collections.IEnumerable {
}

public class Array<T> : haxe.lang.HxObject, Array, System.Collections.Generic.IEnumerable<T> {
	public T[] __a;
	public int length;

	public Array(T[] native) {
		this.__a = native;
		this.length = native.Length;
	}

	public T this[int index] {
		get { return index >= 0 && index < length ? __a[index] : default(T); }
		set {
			if (index >= __a.Length) System.Array.Resize(ref __a, System.Math.Max(index + 1, __a.Length * 2));
			if (index >= length) length = index + 1;
			__a[index] = value;
		}
	}

	public int push(T x) {
		this[length] = x;
		return length;
	}

	public haxe.lang.Null<T> pop() {
		if (length == 0) return default(haxe.lang.Null<T>);
		T v = __a[--length];
		__a[length] = default(T);
		return new haxe.lang.Null<T>(v, true);
	}

	public int indexOf(T x, haxe.lang.Null<int> fromIndex) {
		int i = fromIndex.hasValue ? fromIndex.value : 0;
		if (i < 0) i = System.Math.Max(0, length + i);
		for (; i < length; i++) {
			if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(__a[i], x)) return i;
		}
		return -1;
	}

	public void resize(int len) {
		if (len < length) System.Array.Clear(__a, len, length - len);
		if (len > __a.Length) System.Array.Resize(ref __a, len);
		length = len;
	}

	/// <summary>
	/// The same array under another element type; a copy with converted elements when the types differ.
	/// </summary>
	public static Array<T_c> __hx_cast<T_c>(Array me) {
		if (me == null) return null;
		if (me is Array<T_c> same) return same;
		var copy = new Array<T_c>(new T_c[0]);
		foreach (object x in me) copy.push(x == null ? default(T_c) : x is T_c t ? t : (T_c) System.Convert.ChangeType(x, typeof(T_c), System.Globalization.CultureInfo.InvariantCulture));
		return copy;
	}

	public System.Collections.Generic.IEnumerator<T> GetEnumerator() {
		for (int i = 0; i < length; i++) yield return __a[i];
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return GetEnumerator();
	}
}
