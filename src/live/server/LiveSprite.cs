/*
 * Tracks a sprite definition file on disk, either a .yy JSON file or a GMX XML file, together with
 * its frame image files, and builds a payload when something changes. update() checks the
 * definition's modification time and calls reload() when that time moves forward. reload() copies
 * the origin, collision, bounding-box and frame id settings, setting forceUpdate whenever a stored
 * value differs. update() then checks each frame image, reading and CRC32-hashing any whose time
 * advanced. It returns null when the sprite is unavailable or nothing changed; otherwise it
 * returns a dynamic object with the settings and every frame as Base64. The __hx_ overrides route
 * dynamic field access by hash to these fields and methods.
 */
using System;

namespace live.server
{
	using haxe.io;
	using haxe.lang;
	using live.yy;
	using sf.gml;
	using sys.io;
	
	public class LiveSprite : HxObject
	{
		/// <summary>
		/// Set once from a case-insensitive "yy" extension; it chooses JSON parsing over GMX
		/// parsing in reload.
		/// </summary>
		public bool isYY;
		/// <summary>
		/// Set by reload in the JSON branch when resourceVersion converts to a non-null string. It
		/// selects the newer key layout (sequence.xorigin, collisionKind, frame name) over the
		/// older one (xorig, colkind, compositeImage.FrameId).
		/// </summary>
		public bool v23;
		public string name;
		public string path;
		public string dir;
		/// <summary>
		/// Last seen modification time of the definition file, in milliseconds since the epoch.
		/// Zero means not yet read or the last stat failed, so the next successful stat with a
		/// positive time triggers reload.
		/// </summary>
		public double time;
		/// <summary>
		/// True only while the definition's type field is 0; update returns null without touching
		/// frames while it is false.
		/// </summary>
		public bool avail;
		public double xorig;
		public double yorig;
		public int bboxMode;
		public double bboxLeft;
		public double bboxRight;
		public double bboxTop;
		public double bboxBottom;
		public int colKind;
		public int colTolerance;
		public bool sepMasks;
		/// <summary>
		/// Holds LiveSpriteFrame objects, one per frame listed in the definition; reload resizes it
		/// to match.
		/// </summary>
		public Array<object> frames;
		/// <summary>
		/// Raised by reload when a setting changes or frames are dropped; update consumes and
		/// clears it so a payload goes out even if no image bytes changed.
		/// </summary>
		public bool forceUpdate;
		
		/// <summary>
		/// Leaves every field at its default without running the setup below, so frames stays null
		/// until assigned.
		/// </summary>
		public LiveSprite(EmptyObject empty)
		{
		}
		
		public LiveSprite(string name, string path)
		{
			unchecked
			{
				LiveSprite.__hx_ctor_live_server_LiveSprite(this, name, path);
			}
		}
		
		
		/// <summary>
		/// Example: path "spr/a.yy" gives isYY true and dir "spr"; frame image paths are later
		/// built relative to dir.
		/// </summary>
		protected static void __hx_ctor_live_server_LiveSprite(LiveSprite __hx_this, string name, string path)
		{
			__hx_this.forceUpdate = false;
			__hx_this.frames = new Array<object>(new object[]{});
			__hx_this.avail = true;
			__hx_this.time = 0;
			__hx_this.isYY = global::haxe.io.Path.extension(path).ToLowerInvariant() == "yy";
			__hx_this.name = name;
			__hx_this.path = path;
			__hx_this.dir = global::haxe.io.Path.directory(path);
		}
		
		
		/// <summary>
		/// Re-reads the whole definition on each call. Each setting is compared with the stored
		/// copy before being overwritten, so forceUpdate reflects any difference since the last
		/// reload; it is only set here, never cleared. Read or parse errors are not caught here and
		/// propagate to the caller.
		/// </summary>
		public virtual void reload()
		{
			unchecked
			{
				// Kept so the warning at the end prints only on a change from available to
				// unavailable.
				bool availWas = this.avail;
				LiveSpriteFrame frm = default(LiveSpriteFrame);
				string id = default(string);
				LiveSprite _g = this;
				if (this.isYY)
				{
					object fromJsd = new YyJsonParser(global::sys.io.File.getContent(this.path)).doParse();
					this.v23 = !(((object) (Runtime.toString(((object) (Runtime.getField(fromJsd, "resourceVersion", 1933445098, true)))) )) == null);
					this.avail = ((int) (Runtime.getField_f(fromJsd, "type", 1292432058, true)) ) == 0;
					// In the newer layout the origin is read from the nested sequence object and
					// cast to int, dropping any fraction; the older layout keeps it as a double.
					double xorg = this.v23?((int) (Runtime.getField_f(Runtime.getField(fromJsd, "sequence", 1760370241, true), "xorigin", 1225835614, true)) ):Runtime.getField_f(fromJsd, "xorig", 1640704057, true);
					if (this.xorig != xorg)
					{
						_g.forceUpdate = true;
					}
					this.xorig = xorg;
					double yorg = this.v23?((int) (Runtime.getField_f(Runtime.getField(fromJsd, "sequence", 1760370241, true), "yorigin", 1923496735, true)) ):Runtime.getField_f(fromJsd, "yorig", 1966193850, true);
					if (this.yorig != yorg)
					{
						_g.forceUpdate = true;
					}
					this.yorig = yorg;
					int colK = this.v23?((int) (Runtime.getField_f(fromJsd, "collisionKind", 658495206, true)) ):((int) (Runtime.getField_f(fromJsd, "colkind", 1824162196, true)) );
					if (this.colKind != colK)
					{
						_g.forceUpdate = true;
					}
					this.colKind = colK;
					int colT = this.v23?((int) (Runtime.getField_f(fromJsd, "collisionTolerance", 1118361147, true)) ):((int) (Runtime.getField_f(fromJsd, "coltolerance", 543077581, true)) );
					if (this.colTolerance != colT)
					{
						_g.forceUpdate = true;
					}
					this.colTolerance = colT;
					int bbxMode = this.v23?((int) (Runtime.getField_f(fromJsd, "bboxMode", 2104741612, true)) ):((int) (Runtime.getField_f(fromJsd, "bboxmode", 312124108, true)) );
					if (this.bboxMode != bbxMode)
					{
						_g.forceUpdate = true;
					}
					this.bboxMode = bbxMode;
					// The bounding-box keys are the same in both JSON layouts, so no v23 choice is
					// needed.
					double bbxLeft = Runtime.getField_f(fromJsd, "bbox_left", 589090909, true);
					if (this.bboxLeft != bbxLeft)
					{
						_g.forceUpdate = true;
					}
					this.bboxLeft = bbxLeft;
					double bbxRight = Runtime.getField_f(fromJsd, "bbox_right", 220630726, true);
					if (this.bboxRight != bbxRight)
					{
						_g.forceUpdate = true;
					}
					this.bboxRight = bbxRight;
					double bbxTop = Runtime.getField_f(fromJsd, "bbox_top", 157121279, true);
					if (this.bboxTop != bbxTop)
					{
						_g.forceUpdate = true;
					}
					this.bboxTop = bbxTop;
					double bbxBot = Runtime.getField_f(fromJsd, "bbox_bottom", 199815361, true);
					if (this.bboxBottom != bbxBot)
					{
						_g.forceUpdate = true;
					}
					this.bboxBottom = bbxBot;
					// The newer layout has no separate flag; sepMasks is derived from
					// collisionKind being 4.
					if (this.v23)
					{
						bool sepMsk = ((int) (Runtime.getField_f(fromJsd, "collisionKind", 658495206, true)) ) == 4;
						if (this.sepMasks != sepMsk)
						{
							_g.forceUpdate = true;
						}
						this.sepMasks = sepMsk;
					}
					else
					{
						bool sepMsk1 = Runtime.toBool(Runtime.getField(fromJsd, "sepmasks", 1690047913, true));
						if (this.sepMasks != sepMsk1)
						{
							_g.forceUpdate = true;
						}
						this.sepMasks = sepMsk1;
					}
					Array<object> frarr = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (Runtime.getField(fromJsd, "frames", 746958758, true)) ))) );
					int needs = frarr.length;
					// Dropping frames forces an update because the removed frames would not
					// otherwise be noticed. Growth only appends fresh frames whose time is 0, so
					// their first successful stat loads them.
					if (_g.frames.length > needs)
					{
						((Array<object>) _g.frames ).resize(needs);
						_g.forceUpdate = true;
					}
					while (_g.frames.length < needs)
					{
						_g.frames.push(new LiveSpriteFrame());
					}
					int _g1 = 0;
					int _g2 = needs;
					while (_g1 < _g2)
					{
						int i = _g1++;
						frm = (LiveSpriteFrame) (this.frames[i]) ;
						// Only id and path are rewritten when a slot's id changes; time and hash
						// stay as they were in that slot.
						if (this.v23)
						{
							id = Runtime.toString(Runtime.getField(frarr[i], "name", 1224700491, true));
						}
						else
						{
							id = Runtime.toString(Runtime.getField(Runtime.getField(frarr[i], "compositeImage", 169280980, true), "FrameId", 365233480, true));
						}
						if (frm.id != id)
						{
							frm.id = id;
							// Example: dir "spr" and id "f1" give path "spr/f1.png".
							frm.path = Runtime.concat(Runtime.concat(Runtime.concat(this.dir, "/"), id), ".png");
						}
					}
				}
				else
				{
					// GMX branch: the same settings come from named child elements, and parse or
					// lookup errors propagate as in the JSON branch.
					SfGmx gmx = SfGmx.parse(global::sys.io.File.getContent(this.path));
					this.avail = Runtime.eq(gmx.findInt("type").toDynamic(), ((object) (0) ));
					double xorg1 = this.xorig;
					double xorg2 = gmx.findFloat("xorig").value;
					if (xorg1 != xorg2)
					{
						_g.forceUpdate = true;
					}
					this.xorig = xorg2;
					double yorg1 = this.yorig;
					double yorg2 = gmx.findFloat("yorigin").value;
					if (yorg1 != yorg2)
					{
						_g.forceUpdate = true;
					}
					this.yorig = yorg2;
					int colK1 = this.colKind;
					int colK2 = gmx.findInt("colkind").value;
					if (colK1 != colK2)
					{
						_g.forceUpdate = true;
					}
					this.colKind = colK2;
					int colT1 = this.colTolerance;
					int colT2 = gmx.findInt("coltolerance").value;
					if (colT1 != colT2)
					{
						_g.forceUpdate = true;
					}
					this.colTolerance = colT2;
					bool sepMsk1 = this.sepMasks;
					// Any sepmasks value other than 0 counts as true.
					bool sepMsk2 = !(Runtime.eq(gmx.findInt("sepmasks").toDynamic(), ((object) (0) )));
					if (sepMsk1 != sepMsk2)
					{
						_g.forceUpdate = true;
					}
					this.sepMasks = sepMsk2;
					int bbxMode1 = this.bboxMode;
					int bbxMode2 = gmx.findInt("bboxmode").value;
					if (bbxMode1 != bbxMode2)
					{
						_g.forceUpdate = true;
					}
					this.bboxMode = bbxMode2;
					double bbxLeft1 = this.bboxLeft;
					double bbxLeft2 = gmx.findFloat("bbox_left").value;
					if (bbxLeft1 != bbxLeft2)
					{
						_g.forceUpdate = true;
					}
					this.bboxLeft = bbxLeft2;
					double bbxRight1 = this.bboxRight;
					double bbxRight2 = gmx.findFloat("bbox_right").value;
					if (bbxRight1 != bbxRight2)
					{
						_g.forceUpdate = true;
					}
					this.bboxRight = bbxRight2;
					double bbxTop1 = this.bboxTop;
					double bbxTop2 = gmx.findFloat("bbox_top").value;
					if (bbxTop1 != bbxTop2)
					{
						_g.forceUpdate = true;
					}
					this.bboxTop = bbxTop2;
					double bbxBot1 = this.bboxBottom;
					double bbxBot2 = gmx.findFloat("bbox_bottom").value;
					if (bbxBot1 != bbxBot2)
					{
						_g.forceUpdate = true;
					}
					this.bboxBottom = bbxBot2;
					// Each frame element's text becomes the path after dir and "/", with no
					// extension added, unlike the JSON branch.
					Array<object> frarr1 = gmx.find("frames").findAll("frame");
					int needs1 = frarr1.length;
					if (_g.frames.length > needs1)
					{
						((Array<object>) _g.frames ).resize(needs1);
						_g.forceUpdate = true;
					}
					while (_g.frames.length < needs1)
					{
						_g.frames.push(new LiveSpriteFrame());
					}
					int _g11 = 0;
					int _g21 = needs1;
					while (_g11 < _g21)
					{
						int i1 = _g11++;
						frm = (LiveSpriteFrame) (this.frames[i1]) ;
						id = ((SfGmx) (frarr1[i1]) ).text;
						if (frm.id != id)
						{
							frm.id = id;
							frm.path = Runtime.concat(Runtime.concat(this.dir, "/"), id);
						}
					}
				}
				// Prints only when avail was true before this reload and is false now, so repeated
				// reloads of an unavailable sprite stay quiet.
				if (!(this.avail || !availWas))
				{
					global::System.Console.WriteLine(((object) (Runtime.concat(Runtime.concat("Can\'t track ", this.name), " - only raster sprites are supported.")) ));
				}
			}
		}
		
		
		/// <summary>
		/// Order matters: the definition is checked and reloaded first, so frames and settings are
		/// current before any frame image is examined. Returns null for no change, unavailability
		/// or any stat failure; otherwise returns the full payload.
		/// </summary>
		public virtual object update()
		{
			unchecked
			{
				double tim = 0;
				Date stat;
				try
				{
					stat = (Date) (Runtime.getField(global::sys.FileSystem.stat(this.path), "mtime", 262801146, true)) ;
					// Converts the local mtime to UTC ticks since the epoch, then divides by 10000
					// because a tick is 100 ns. Example: 10,000,000 ticks after the epoch gives
					// 1000 ms.
					tim = (global::System.TimeZone.CurrentTimeZone.ToUniversalTime(stat.date).Ticks - Date.epochTicks) / 10000.0;
				}
				catch (global::System.Exception __hx_err)
				{
					global::haxe.NativeStackTrace.exception = __hx_err;
					// The warning prints only once per failure streak, since time is reset to 0
					// and checked first. The reset also guarantees a reload once the file can be
					// statted again.
					if (!(this.time == 0))
					{
						this.time = 0;
						global::System.Console.WriteLine(((object) (Runtime.concat("Can\'t check time of ", this.path)) ));
					}
					return null;
				}
				// Reload happens only when the time strictly increases; an unchanged or earlier
				// mtime leaves the stored settings as they are.
				if (this.time < tim)
				{
					this.time = tim;
					this.reload();
				}
				if (!this.avail)
				{
					return null;
				}
				bool newfound = false;
				// A pending change from this or an earlier reload carries into this pass and is
				// cleared here.
				if (this.forceUpdate)
				{
					this.forceUpdate = false;
					newfound = true;
				}
				int _g = 0;
				Array<object> _g1 = this.frames;
				while (_g < _g1.length)
				{
					unchecked
					{
						LiveSpriteFrame frm = ((LiveSpriteFrame) (_g1[_g]) );
						++_g;
						// Cleared first so bytes left from an earlier pass are never mistaken for
						// fresh data.
						frm.bytes = null;
						try
						{
							stat = (Date) (Runtime.getField(global::sys.FileSystem.stat(frm.path), "mtime", 262801146, true)) ;
							tim = (global::System.TimeZone.CurrentTimeZone.ToUniversalTime(stat.date).Ticks - Date.epochTicks) / 10000.0;
						}
						catch (global::System.Exception __hx_err)
						{
							global::haxe.NativeStackTrace.exception = __hx_err;
							if (!(frm.time == 0))
							{
								frm.time = 0;
								global::System.Console.WriteLine(((object) (Runtime.concat("Can\'t check time of ", frm.path)) ));
							}
							// One unreadable frame aborts the whole update; bytes already loaded
							// for earlier frames in this pass remain until the next call clears
							// them, and a change found so far is sent by that call.
							this.forceUpdate = newfound;
							return null;
						}
						// An unchanged mtime skips the file without reading it, and the stored
						// hash is kept.
						if (tim <= frm.time)
						{
							continue;
						}
						frm.time = tim;
						frm.bytes = global::sys.io.File.getBytes(frm.path);
						int hs = global::haxe.crypto.Crc32.make(frm.bytes);
						// A newer mtime with identical content keeps the bytes loaded for reuse in
						// the payload but does not count as a change.
						if (hs == frm.hash)
						{
							continue;
						}
						frm.hash = hs;
						newfound = true;
					}
				}
				// With nothing new, all bytes read in this pass are released and nothing is sent.
				if (!newfound)
				{
					int _g2 = 0;
					Array<object> _g3 = this.frames;
					while (_g2 < _g3.length)
					{
						unchecked
						{
							LiveSpriteFrame frm1 = ((LiveSpriteFrame) (_g3[_g2]) );
							++_g2;
							frm1.bytes = null;
						}
					}
					return null;
				}
				// frames starts as an empty string array and is filled below. name and sepMasks go
				// in the object slots, and the origin, collision and bounding-box numbers go in
				// the double slots, in the order their keys are listed.
				object ret = new DynamicObject(new int[]{746958758, 1224700491, 2011792777}, new object[]{new Array<string>(new string[]{}), this.name, this.sepMasks}, new int[]{619522099, 1105761972, 1110545581, 1396502316, 1469296052, 1640704057, 1966193850, 2093155216, 2104741612}, new double[]{this.bboxRight, this.bboxBottom, this.colTolerance, this.bboxTop, this.colKind, this.xorig, this.yorig, this.bboxLeft, this.bboxMode});
				int _g4 = 0;
				Array<object> _g5 = this.frames;
				while (_g4 < _g5.length)
				{
					unchecked
					{
						LiveSpriteFrame frm2 = ((LiveSpriteFrame) (_g5[_g4]) );
						++_g4;
						// Frames not read in this pass are read now, so the payload always carries
						// every frame. Bytes read earlier are released once encoded.
						Bytes bytes = frm2.bytes;
						if (bytes == null)
						{
							bytes = global::sys.io.File.getBytes(frm2.path);
						}
						else
						{
							frm2.bytes = null;
						}
						((Array<string>) (Array<object>.__hx_cast<string>(((Array) (Runtime.getField(ret, "frames", 746958758, true)) ))) ).push(global::haxe.crypto.Base64.encode(bytes, default(global::haxe.lang.Null<bool>)));
					}
				}
				return ret;
			}
		}
		
		
		/// <summary>
		/// Numeric writes matched by field hash; int fields take the value through a cast that
		/// drops any fraction, and unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1110545581:
					{
						this.colTolerance = ((int) (value) );
						return value;
					}
					
					
					case 1469296052:
					{
						this.colKind = ((int) (value) );
						return value;
					}
					
					
					case 1105761972:
					{
						this.bboxBottom = ((double) (value) );
						return value;
					}
					
					
					case 1396502316:
					{
						this.bboxTop = ((double) (value) );
						return value;
					}
					
					
					case 619522099:
					{
						this.bboxRight = ((double) (value) );
						return value;
					}
					
					
					case 2093155216:
					{
						this.bboxLeft = ((double) (value) );
						return value;
					}
					
					
					case 2104741612:
					{
						this.bboxMode = ((int) (value) );
						return value;
					}
					
					
					case 1966193850:
					{
						this.yorig = ((double) (value) );
						return value;
					}
					
					
					case 1640704057:
					{
						this.xorig = ((double) (value) );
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
		}
		
		
		/// <summary>
		/// Untyped writes matched by field hash, converting through the Runtime helpers; the hash
		/// of a method name is not handled here and falls to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1786605140:
					{
						this.forceUpdate = Runtime.toBool(value);
						return value;
					}
					
					
					case 746958758:
					{
						this.frames = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
						return value;
					}
					
					
					case 2011792777:
					{
						this.sepMasks = Runtime.toBool(value);
						return value;
					}
					
					
					case 1110545581:
					{
						this.colTolerance = ((int) (Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1469296052:
					{
						this.colKind = ((int) (Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1105761972:
					{
						this.bboxBottom = ((double) (Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1396502316:
					{
						this.bboxTop = ((double) (Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 619522099:
					{
						this.bboxRight = ((double) (Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2093155216:
					{
						this.bboxLeft = ((double) (Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2104741612:
					{
						this.bboxMode = ((int) (Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1966193850:
					{
						this.yorig = ((double) (Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1640704057:
					{
						this.xorig = ((double) (Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 673671343:
					{
						this.avail = Runtime.toBool(value);
						return value;
					}
					
					
					case 1291635725:
					{
						this.time = ((double) (Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 4996429:
					{
						this.dir = Runtime.toString(value);
						return value;
					}
					
					
					case 1246881189:
					{
						this.path = Runtime.toString(value);
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = Runtime.toString(value);
						return value;
					}
					
					
					case 5879223:
					{
						this.v23 = Runtime.toBool(value);
						return value;
					}
					
					
					case 1170143306:
					{
						this.isYY = Runtime.toBool(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// The hashes of update and reload return a Closure bound to this instance; field hashes
		/// return the current value, boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 117802505:
					{
						return new Closure(this, "update", 117802505);
					}
					
					
					case 64967513:
					{
						return new Closure(this, "reload", 64967513);
					}
					
					
					case 1786605140:
					{
						return this.forceUpdate;
					}
					
					
					case 746958758:
					{
						return this.frames;
					}
					
					
					case 2011792777:
					{
						return this.sepMasks;
					}
					
					
					case 1110545581:
					{
						return this.colTolerance;
					}
					
					
					case 1469296052:
					{
						return this.colKind;
					}
					
					
					case 1105761972:
					{
						return this.bboxBottom;
					}
					
					
					case 1396502316:
					{
						return this.bboxTop;
					}
					
					
					case 619522099:
					{
						return this.bboxRight;
					}
					
					
					case 2093155216:
					{
						return this.bboxLeft;
					}
					
					
					case 2104741612:
					{
						return this.bboxMode;
					}
					
					
					case 1966193850:
					{
						return this.yorig;
					}
					
					
					case 1640704057:
					{
						return this.xorig;
					}
					
					
					case 673671343:
					{
						return this.avail;
					}
					
					
					case 1291635725:
					{
						return this.time;
					}
					
					
					case 4996429:
					{
						return this.dir;
					}
					
					
					case 1246881189:
					{
						return this.path;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					case 5879223:
					{
						return this.v23;
					}
					
					
					case 1170143306:
					{
						return this.isYY;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Only the numeric fields are handled; int fields are widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1110545581:
					{
						return ((double) (this.colTolerance) );
					}
					
					
					case 1469296052:
					{
						return ((double) (this.colKind) );
					}
					
					
					case 1105761972:
					{
						return this.bboxBottom;
					}
					
					
					case 1396502316:
					{
						return this.bboxTop;
					}
					
					
					case 619522099:
					{
						return this.bboxRight;
					}
					
					
					case 2093155216:
					{
						return this.bboxLeft;
					}
					
					
					case 2104741612:
					{
						return ((double) (this.bboxMode) );
					}
					
					
					case 1966193850:
					{
						return this.yorig;
					}
					
					
					case 1640704057:
					{
						return this.xorig;
					}
					
					
					case 1291635725:
					{
						return this.time;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// update returns its payload, while reload breaks out of the switch and yields null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 117802505:
					{
						return this.update();
					}
					
					
					case 64967513:
					{
						this.reload();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names first, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(Array<string> baseArr)
		{
			baseArr.push("forceUpdate");
			baseArr.push("frames");
			baseArr.push("sepMasks");
			baseArr.push("colTolerance");
			baseArr.push("colKind");
			baseArr.push("bboxBottom");
			baseArr.push("bboxTop");
			baseArr.push("bboxRight");
			baseArr.push("bboxLeft");
			baseArr.push("bboxMode");
			baseArr.push("yorig");
			baseArr.push("xorig");
			baseArr.push("avail");
			baseArr.push("time");
			baseArr.push("dir");
			baseArr.push("path");
			baseArr.push("name");
			baseArr.push("v23");
			baseArr.push("isYY");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}
