// Stand-in for the Haxe standard library's haxe.crypto.Crc32, Adler32 and Base64: only the members
// that the code calls.
namespace haxe.crypto {
	public class Crc32 {
		public int crc = -1;

		public void update(haxe.io.Bytes b, int pos, int len) {
			byte[] data = b.b;
			int c = crc;
			for (int i = pos; i < pos + len; i++) {
				int t = (c ^ data[i]) & 0xFF;
				for (int j = 0; j < 8; j++) {
					t = (int) ((uint) t >> 1) ^ (-(t & 1) & unchecked((int) 0xEDB88320));
				}
				c = (int) ((uint) c >> 8) ^ t;
			}
			crc = c;
		}

		public static int make(haxe.io.Bytes data) {
			var c = new Crc32();
			c.update(data, 0, data.length);
			return c.crc ^ -1;
		}
	}

	public static class Adler32 {
		public static int make(haxe.io.Bytes b) {
			int a = 1, s = 0;
			for (int i = 0; i < b.length; i++) {
				a = (a + b.b[i]) % 65521;
				s = (s + a) % 65521;
			}
			return (s << 16) | a;
		}
	}

	public static class Base64 {
		public static string encode(haxe.io.Bytes bytes, haxe.lang.Null<bool> complement) {
			string s = global::System.Convert.ToBase64String(bytes.b, 0, bytes.length);
			return !complement.hasValue || complement.value ? s : s.TrimEnd('=');
		}
	}
}
