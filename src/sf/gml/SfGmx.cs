namespace sf.gml {
	/// <summary>
	/// One element of a GameMaker 1 XML file (*.project.gmx, *.object.gmx, *.room.gmx, ...): its
	/// name, attributes, text and child elements.
	/// </summary>
	public class SfGmx : haxe.lang.HxObject {
		public string name;
		public string text;
		public haxe.ds.StringMap<string> attrMap;
		public global::Array<object> children;

		public SfGmx(System.Xml.Linq.XElement el) {
			this.name = el.Name.LocalName;
			this.text = el.Value;
			this.attrMap = new haxe.ds.StringMap<string>();
			foreach (System.Xml.Linq.XAttribute attr in el.Attributes()) this.attrMap.@set(attr.Name.LocalName, attr.Value);
			this.children = new global::Array<object>(new object[] {});
			foreach (System.Xml.Linq.XElement child in el.Elements()) this.children.push(new SfGmx(child));
		}

		/// <summary>
		/// The document's root element.
		/// </summary>
		public static SfGmx parse(string src) {
			return new SfGmx(System.Xml.Linq.XDocument.Parse(src).Root);
		}

		/// <summary>
		/// The first child element with this name, or null.
		/// </summary>
		public SfGmx find(string name) {
			foreach (SfGmx child in this.children) {
				if (child.name == name) return child;
			}
			return null;
		}

		public global::Array<object> findAll(string name) {
			global::Array<object> r = new global::Array<object>(new object[] {});
			foreach (SfGmx child in this.children) {
				if (child.name == name) r.push(child);
			}
			return r;
		}

		/// <summary>
		/// Every element with this name at any depth below this one, in document order, added to r
		/// (a new array when r is null).
		/// </summary>
		public global::Array<object> findRec(string name, global::Array<object> r) {
			if (r == null) r = new global::Array<object>(new object[] {});
			foreach (SfGmx child in this.children) {
				if (child.name == name) r.push(child);
				child.findRec(name, r);
			}
			return r;
		}

		public string findText(string name) {
			SfGmx node = this.find(name);
			return node != null ? node.text : null;
		}

		public haxe.lang.Null<int> findInt(string name) {
			string s = this.findText(name);
			return s != null ? global::Std.parseInt(s) : default(haxe.lang.Null<int>);
		}

		public haxe.lang.Null<double> findFloat(string name) {
			string s = this.findText(name);
			return s != null ? new haxe.lang.Null<double>(global::Std.parseFloat(s), true) : default(haxe.lang.Null<double>);
		}
	}
}
