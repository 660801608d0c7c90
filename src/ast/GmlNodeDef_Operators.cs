/*
 * Defines twenty sealed GmlNodeDef subclasses, each one case of an enum-like node type, with a
 * fixed case index from 26 to 45 passed to the base constructor. Each class keeps its parameters
 * in readonly fields set once in the constructor, and getTag returns the case name. getParams,
 * GetHashCode and toString each build a new object array of those fields in one fixed order and
 * pass it to Array or the haxe.lang.Enum helpers. Equals compares the same fields pairwise with
 * Type.enumEq. So within a class the field order, the index literal and the tag string must stay
 * in step across all members.
 */
using System;

namespace ast
{
	/// <summary>
	/// Case with index 26 holding three parameters, d, x and the bool inc; two instances that
	/// differ only in inc are unequal.
	/// </summary>
	public sealed class GmlNodeDef_Postfix : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl x;
		
		public readonly bool inc;
		
		/// <summary>
		/// Stores the arguments as given, with no null checks, and passes 26 to the base so every
		/// instance carries the same case index.
		/// </summary>
		public GmlNodeDef_Postfix(GmlPos d, _GmlNode.GmlNodeImpl x, bool inc) : base(26)
		{
			this.d = d;
			this.x = x;
			this.inc = inc;
		}
		
		
		/// <summary>
		/// Builds a new object array on each call, so changing the returned Array leaves the
		/// readonly fields untouched; inc is boxed as it is stored.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.inc;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "Postfix";
		}
		
		
		/// <summary>
		/// Hashes the case index together with the parameters in getParams order; the literal 26
		/// here must stay equal to the one given to the base constructor.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 26;
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.inc;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// True when other is this same instance, or a GmlNodeDef_Postfix whose d, x and inc each
		/// pass Type.enumEq in that order; null or any other node class fails the as cast and gives
		/// false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_Postfix that = other as GmlNodeDef_Postfix;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.x, that.x))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.inc, that.inc))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag and the same three parameters through haxe.lang.Enum.paramsToString; the
		/// tag literal repeats getTag and must be changed with it.
		/// </summary>
		public override string toString()
		{
			string tag = "Postfix";
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.inc;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 27 holding d, x and an int o; o is boxed as an int each time a parameter
	/// array is built.
	/// </summary>
	public sealed class GmlNodeDef_UnOp : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl x;
		
		public readonly int o;
		
		/// <summary>
		/// Passes 27 to the base; the GetHashCode literal below must match it.
		/// </summary>
		public GmlNodeDef_UnOp(GmlPos d, _GmlNode.GmlNodeImpl x, int o) : base(27)
		{
			this.d = d;
			this.x = x;
			this.o = o;
		}
		
		
		/// <summary>
		/// Order here is d, x, o, while BinOp and SetOp put o second; code that reads parameters by
		/// position must follow each class's own order.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.o;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "UnOp";
		}
		
		
		/// <summary>
		/// Uses the same three values in the same order as getParams, so two UnOp values that
		/// Equals accepts hash from identical inputs.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 27;
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.o;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Compares d, then x, then o, and returns false at the first pair Type.enumEq rejects, so
		/// later fields are not examined once one differs.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_UnOp that = other as GmlNodeDef_UnOp;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.x, that.x))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.o, that.o))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Output lists the parameters in getParams order after the tag, so it shows d before x
		/// before o.
		/// </summary>
		public override string toString()
		{
			string tag = "UnOp";
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.o;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 28 holding four parameters in this order: d, the int o, and the nodes a and
	/// b.
	/// </summary>
	public sealed class GmlNodeDef_BinOp : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly int o;
		
		public readonly _GmlNode.GmlNodeImpl a;
		
		public readonly _GmlNode.GmlNodeImpl b;
		
		/// <summary>
		/// Passes 28 to the base; all four arguments are stored without checks, so a or b may be
		/// null if a caller passes null.
		/// </summary>
		public GmlNodeDef_BinOp(GmlPos d, int o, _GmlNode.GmlNodeImpl a, _GmlNode.GmlNodeImpl b) : base(28)
		{
			this.d = d;
			this.o = o;
			this.a = a;
			this.b = b;
		}
		
		
		/// <summary>
		/// For example, with o equal to 3 this returns the four-element Array [d, 3, a, b];
		/// position 1 is the boxed int and positions 2 and 3 are the child nodes.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.o;
			args[2] = this.a;
			args[3] = this.b;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "BinOp";
		}
		
		
		/// <summary>
		/// Index 28 and the four values go to paramsGetHashCode in the order used by getParams and
		/// toString.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 28;
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.o;
			args[2] = this.a;
			args[3] = this.b;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Fields are matched by position, so swapping a and b gives a value that is not equal
		/// unless a and b themselves pass Type.enumEq with each other.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_BinOp that = other as GmlNodeDef_BinOp;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.o, that.o))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.a, that.a))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.b, that.b))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Uses the literal tag BinOp, which must match getTag.
		/// </summary>
		public override string toString()
		{
			string tag = "BinOp";
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.o;
			args[2] = this.a;
			args[3] = this.b;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 29 and the same field layout as BinOp (d, o, a, b), but a separate class, so
	/// a SetOp never equals a BinOp with identical fields because the as cast in Equals fails.
	/// </summary>
	public sealed class GmlNodeDef_SetOp : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly int o;
		
		public readonly _GmlNode.GmlNodeImpl a;
		
		public readonly _GmlNode.GmlNodeImpl b;
		
		/// <summary>
		/// Passes 29 to the base, keeping SetOp's case index apart from BinOp's 28 even though the
		/// constructors take the same argument types.
		/// </summary>
		public GmlNodeDef_SetOp(GmlPos d, int o, _GmlNode.GmlNodeImpl a, _GmlNode.GmlNodeImpl b) : base(29)
		{
			this.d = d;
			this.o = o;
			this.a = a;
			this.b = b;
		}
		
		
		/// <summary>
		/// Returns [d, o, a, b], the same positions as BinOp, so code reading a SetOp's parameters
		/// can share BinOp's positional layout.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.o;
			args[2] = this.a;
			args[3] = this.b;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "SetOp";
		}
		
		
		/// <summary>
		/// For the same field values, the only input that differs from BinOp's hash call is the
		/// index 29.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 29;
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.o;
			args[2] = this.a;
			args[3] = this.b;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Checks the cast first, then d, o, a and b in order, returning false at the first
		/// mismatch.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_SetOp that = other as GmlNodeDef_SetOp;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.o, that.o))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.a, that.a))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.b, that.b))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats with the tag SetOp and the four parameters in getParams order.
		/// </summary>
		public override string toString()
		{
			string tag = "SetOp";
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.o;
			args[2] = this.a;
			args[3] = this.b;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 30 holding only two parameters, d and x, so every array it builds has length
	/// 2.
	/// </summary>
	public sealed class GmlNodeDef_Delete : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl x;
		
		/// <summary>
		/// Passes 30 to the base and stores both arguments as given.
		/// </summary>
		public GmlNodeDef_Delete(GmlPos d, _GmlNode.GmlNodeImpl x) : base(30)
		{
			this.d = d;
			this.x = x;
		}
		
		
		/// <summary>
		/// Returns the two-element Array [d, x].
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.x;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "Delete";
		}
		
		
		/// <summary>
		/// Hashes index 30 with d and x; there is no third value to keep in step.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 30;
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.x;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Only d and x are compared, so two distinct Delete instances with matching parameters are
		/// equal.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_Delete that = other as GmlNodeDef_Delete;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.x, that.x))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag with the two parameters d and x.
		/// </summary>
		public override string toString()
		{
			string tag = "Delete";
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.x;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 31 holding d and two nodes a and b; a and b keep their positions in every
	/// array, so they are not interchangeable.
	/// </summary>
	public sealed class GmlNodeDef_NullCo : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl a;
		
		public readonly _GmlNode.GmlNodeImpl b;
		
		/// <summary>
		/// Passes 31 to the base; a and b are stored in the order given.
		/// </summary>
		public GmlNodeDef_NullCo(GmlPos d, _GmlNode.GmlNodeImpl a, _GmlNode.GmlNodeImpl b) : base(31)
		{
			this.d = d;
			this.a = a;
			this.b = b;
		}
		
		
		/// <summary>
		/// Returns the three-element Array [d, a, b].
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.a;
			args[2] = this.b;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "NullCo";
		}
		
		
		/// <summary>
		/// Index 31 is hashed together with d, a and b in that order.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 31;
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.a;
			args[2] = this.b;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Compares d, a and b in turn; a NullCo whose a and b are swapped is not equal to the
		/// original unless a and b pass Type.enumEq with each other.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_NullCo that = other as GmlNodeDef_NullCo;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.a, that.a))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.b, that.b))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag NullCo with d, a and b.
		/// </summary>
		public override string toString()
		{
			string tag = "NullCo";
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.a;
			args[2] = this.b;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 32 holding d and a single node v.
	/// </summary>
	public sealed class GmlNodeDef_ToBool : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl v;
		
		/// <summary>
		/// Passes 32 to the base; FromBool has the same constructor shape but passes 33.
		/// </summary>
		public GmlNodeDef_ToBool(GmlPos d, _GmlNode.GmlNodeImpl v) : base(32)
		{
			this.d = d;
			this.v = v;
		}
		
		
		/// <summary>
		/// Returns the two-element Array [d, v].
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.v;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "ToBool";
		}
		
		
		/// <summary>
		/// Hashes index 32 with d and v.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 32;
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.v;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// A ToBool and a FromBool with the same d and v are never equal, because the as cast only
		/// accepts GmlNodeDef_ToBool.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_ToBool that = other as GmlNodeDef_ToBool;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.v, that.v))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag ToBool with d and v.
		/// </summary>
		public override string toString()
		{
			string tag = "ToBool";
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.v;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 33 with the same d and v layout as ToBool, kept apart from it by its class
	/// and index.
	/// </summary>
	public sealed class GmlNodeDef_FromBool : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl v;
		
		/// <summary>
		/// Passes 33 to the base; this must match the literal in GetHashCode.
		/// </summary>
		public GmlNodeDef_FromBool(GmlPos d, _GmlNode.GmlNodeImpl v) : base(33)
		{
			this.d = d;
			this.v = v;
		}
		
		
		/// <summary>
		/// Returns the two-element Array [d, v].
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.v;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "FromBool";
		}
		
		
		/// <summary>
		/// Differs from ToBool's hash call only in the index 33.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 33;
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.v;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Accepts only another GmlNodeDef_FromBool, then compares d and v.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_FromBool that = other as GmlNodeDef_FromBool;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.v, that.v))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag FromBool with d and v.
		/// </summary>
		public override string toString()
		{
			string tag = "FromBool";
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.v;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 34 holding d, the nodes fd and val, and the bool not; here fd is a node,
	/// while in the Field cases fd is a string.
	/// </summary>
	public sealed class GmlNodeDef_In : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl fd;
		
		public readonly _GmlNode.GmlNodeImpl val;
		
		public readonly bool not;
		
		/// <summary>
		/// Passes 34 to the base and stores all four arguments as given.
		/// </summary>
		public GmlNodeDef_In(GmlPos d, _GmlNode.GmlNodeImpl fd, _GmlNode.GmlNodeImpl val, bool not) : base(34)
		{
			this.d = d;
			this.fd = fd;
			this.val = val;
			this.not = not;
		}
		
		
		/// <summary>
		/// Returns [d, fd, val, not], with the bool boxed in the last slot.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.fd;
			args[2] = this.val;
			args[3] = this.not;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "In";
		}
		
		
		/// <summary>
		/// Hashes index 34 with the four values in getParams order.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 34;
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.fd;
			args[2] = this.val;
			args[3] = this.not;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Two In values that differ only in not are unequal, since not is compared last like any
		/// other field.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_In that = other as GmlNodeDef_In;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.fd, that.fd))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.val, that.val))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.not, that.not))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag In with d, fd, val and not.
		/// </summary>
		public override string toString()
		{
			string tag = "In";
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.fd;
			args[2] = this.val;
			args[3] = this.not;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 35 holding d and the string id.
	/// </summary>
	public sealed class GmlNodeDef_Local : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly string id;
		
		/// <summary>
		/// Passes 35 to the base; id is stored without a null or empty check, so an empty or null
		/// id is kept as given.
		/// </summary>
		public GmlNodeDef_Local(GmlPos d, string id) : base(35)
		{
			this.d = d;
			this.id = id;
		}
		
		
		/// <summary>
		/// Returns the two-element Array [d, id].
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.id;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "Local";
		}
		
		
		/// <summary>
		/// Hashes index 35 with d and id.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 35;
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.id;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// id is compared through Type.enumEq like the other fields rather than through
		/// string.Equals.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_Local that = other as GmlNodeDef_Local;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.id, that.id))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag Local with d and id.
		/// </summary>
		public override string toString()
		{
			string tag = "Local";
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.id;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 36 holding d, the string id and the node val.
	/// </summary>
	public sealed class GmlNodeDef_LocalSet : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly string id;
		
		public readonly _GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// Passes 36 to the base and stores the arguments as given.
		/// </summary>
		public GmlNodeDef_LocalSet(GmlPos d, string id, _GmlNode.GmlNodeImpl val) : base(36)
		{
			this.d = d;
			this.id = id;
			this.val = val;
		}
		
		
		/// <summary>
		/// Returns [d, id, val]; id comes before val in every array this class builds.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.val;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "LocalSet";
		}
		
		
		/// <summary>
		/// Hashes index 36 with d, id and val.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 36;
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.val;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Compares d, id and val in order, returning false at the first mismatch.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_LocalSet that = other as GmlNodeDef_LocalSet;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.id, that.id))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.val, that.val))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag LocalSet with d, id and val.
		/// </summary>
		public override string toString()
		{
			string tag = "LocalSet";
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.val;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 37 holding d, the string id, the int op and the node val, in that order.
	/// </summary>
	public sealed class GmlNodeDef_LocalAop : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly string id;
		
		public readonly int op;
		
		public readonly _GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// Passes 37 to the base; op is stored as an int and boxed when arrays are built.
		/// </summary>
		public GmlNodeDef_LocalAop(GmlPos d, string id, int op, _GmlNode.GmlNodeImpl val) : base(37)
		{
			this.d = d;
			this.id = id;
			this.op = op;
			this.val = val;
		}
		
		
		/// <summary>
		/// Returns [d, id, op, val]; op sits at position 2, between the string and the node.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.op;
			args[3] = this.val;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "LocalAop";
		}
		
		
		/// <summary>
		/// Hashes index 37 with the four values in getParams order.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 37;
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.op;
			args[3] = this.val;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Two LocalAop values with the same id and val but different op are unequal.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_LocalAop that = other as GmlNodeDef_LocalAop;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.id, that.id))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.op, that.op))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.val, that.val))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag LocalAop with d, id, op and val.
		/// </summary>
		public override string toString()
		{
			string tag = "LocalAop";
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.op;
			args[3] = this.val;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 38 and the same d and id layout as Local, kept apart from it by its class
	/// and index.
	/// </summary>
	public sealed class GmlNodeDef_Global : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly string id;
		
		/// <summary>
		/// Passes 38 to the base; a Local and a Global with equal d and id are never equal to each
		/// other.
		/// </summary>
		public GmlNodeDef_Global(GmlPos d, string id) : base(38)
		{
			this.d = d;
			this.id = id;
		}
		
		
		/// <summary>
		/// Returns the two-element Array [d, id].
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.id;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "Global";
		}
		
		
		/// <summary>
		/// Hashes index 38 with d and id.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 38;
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.id;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// The as cast accepts only GmlNodeDef_Global, so a Local with the same fields gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_Global that = other as GmlNodeDef_Global;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.id, that.id))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag Global with d and id.
		/// </summary>
		public override string toString()
		{
			string tag = "Global";
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.id;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 39 with the same d, id and val layout as LocalSet.
	/// </summary>
	public sealed class GmlNodeDef_GlobalSet : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly string id;
		
		public readonly _GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// Passes 39 to the base and stores the arguments as given.
		/// </summary>
		public GmlNodeDef_GlobalSet(GmlPos d, string id, _GmlNode.GmlNodeImpl val) : base(39)
		{
			this.d = d;
			this.id = id;
			this.val = val;
		}
		
		
		/// <summary>
		/// Returns [d, id, val], in the same positions as LocalSet.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.val;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "GlobalSet";
		}
		
		
		/// <summary>
		/// Hashes index 39 with d, id and val.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 39;
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.val;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Compares d, id and val in order after the class check.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_GlobalSet that = other as GmlNodeDef_GlobalSet;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.id, that.id))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.val, that.val))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag GlobalSet with d, id and val.
		/// </summary>
		public override string toString()
		{
			string tag = "GlobalSet";
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.val;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 40 with the same d, id, op and val layout as LocalAop.
	/// </summary>
	public sealed class GmlNodeDef_GlobalAop : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly string id;
		
		public readonly int op;
		
		public readonly _GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// Passes 40 to the base; op is stored as an int.
		/// </summary>
		public GmlNodeDef_GlobalAop(GmlPos d, string id, int op, _GmlNode.GmlNodeImpl val) : base(40)
		{
			this.d = d;
			this.id = id;
			this.op = op;
			this.val = val;
		}
		
		
		/// <summary>
		/// Returns [d, id, op, val], with op boxed at position 2.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.op;
			args[3] = this.val;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "GlobalAop";
		}
		
		
		/// <summary>
		/// Hashes index 40 with the four values in getParams order.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 40;
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.op;
			args[3] = this.val;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Compares d, id, op and val in order, returning false at the first mismatch.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_GlobalAop that = other as GmlNodeDef_GlobalAop;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.id, that.id))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.op, that.op))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.val, that.val))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag GlobalAop with the four parameters.
		/// </summary>
		public override string toString()
		{
			string tag = "GlobalAop";
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.id;
			args[2] = this.op;
			args[3] = this.val;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 41 holding d, the node x and the string fd.
	/// </summary>
	public sealed class GmlNodeDef_Field : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl x;
		
		public readonly string fd;
		
		/// <summary>
		/// Passes 41 to the base; fd is a string here, unlike the node-typed fd of the In case.
		/// </summary>
		public GmlNodeDef_Field(GmlPos d, _GmlNode.GmlNodeImpl x, string fd) : base(41)
		{
			this.d = d;
			this.x = x;
			this.fd = fd;
		}
		
		
		/// <summary>
		/// Returns [d, x, fd]; the node x comes before the string fd.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.fd;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "Field";
		}
		
		
		/// <summary>
		/// Hashes index 41 with d, x and fd.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 41;
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.fd;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Compares d, x and fd in order after the class check.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_Field that = other as GmlNodeDef_Field;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.x, that.x))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.fd, that.fd))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag Field with d, x and fd.
		/// </summary>
		public override string toString()
		{
			string tag = "Field";
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.fd;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 42 holding d, the node x, the string fd and the node val.
	/// </summary>
	public sealed class GmlNodeDef_FieldSet : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl x;
		
		public readonly string fd;
		
		public readonly _GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// Passes 42 to the base and stores all four arguments as given.
		/// </summary>
		public GmlNodeDef_FieldSet(GmlPos d, _GmlNode.GmlNodeImpl x, string fd, _GmlNode.GmlNodeImpl val) : base(42)
		{
			this.d = d;
			this.x = x;
			this.fd = fd;
			this.val = val;
		}
		
		
		/// <summary>
		/// Returns [d, x, fd, val]: the two nodes sit at positions 1 and 3 with the string between
		/// them.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.fd;
			args[3] = this.val;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "FieldSet";
		}
		
		
		/// <summary>
		/// Hashes index 42 with the four values in getParams order.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 42;
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.fd;
			args[3] = this.val;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Compares d, x, fd and val in order, returning false at the first mismatch.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_FieldSet that = other as GmlNodeDef_FieldSet;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.x, that.x))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.fd, that.fd))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.val, that.val))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag FieldSet with the four parameters.
		/// </summary>
		public override string toString()
		{
			string tag = "FieldSet";
			object[] args = new object[4];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.fd;
			args[3] = this.val;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 43 and the most parameters in this set, five: d, x, fd, the int op and val.
	/// </summary>
	public sealed class GmlNodeDef_FieldAop : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl x;
		
		public readonly string fd;
		
		public readonly int op;
		
		public readonly _GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// Passes 43 to the base; arguments are stored in the order given and not checked.
		/// </summary>
		public GmlNodeDef_FieldAop(GmlPos d, _GmlNode.GmlNodeImpl x, string fd, int op, _GmlNode.GmlNodeImpl val) : base(43)
		{
			this.d = d;
			this.x = x;
			this.fd = fd;
			this.op = op;
			this.val = val;
		}
		
		
		/// <summary>
		/// Returns the five-element Array [d, x, fd, op, val]; op is boxed at position 3, one place
		/// later than in LocalAop and GlobalAop, where no x comes first.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[5];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.fd;
			args[3] = this.op;
			args[4] = this.val;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "FieldAop";
		}
		
		
		/// <summary>
		/// Hashes index 43 with all five values in getParams order.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 43;
			object[] args = new object[5];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.fd;
			args[3] = this.op;
			args[4] = this.val;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Compares all five fields in order; any one differing, including op alone, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_FieldAop that = other as GmlNodeDef_FieldAop;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.x, that.x))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.fd, that.fd))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.op, that.op))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.val, that.val))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag FieldAop with the five parameters.
		/// </summary>
		public override string toString()
		{
			string tag = "FieldAop";
			object[] args = new object[5];
			args[0] = this.d;
			args[1] = this.x;
			args[2] = this.fd;
			args[3] = this.op;
			args[4] = this.val;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 44 holding d and v, where v is an api.ApiVar instead of a node.
	/// </summary>
	public sealed class GmlNodeDef_Env : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly api.ApiVar v;
		
		/// <summary>
		/// Passes 44 to the base and stores d and v as given.
		/// </summary>
		public GmlNodeDef_Env(GmlPos d, api.ApiVar v) : base(44)
		{
			this.d = d;
			this.v = v;
		}
		
		
		/// <summary>
		/// Returns the two-element Array [d, v].
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.v;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "Env";
		}
		
		
		/// <summary>
		/// Hashes index 44 with d and v.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 44;
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.v;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// v is compared through Type.enumEq like the node fields of the other cases.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_Env that = other as GmlNodeDef_Env;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.v, that.v))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag Env with d and v.
		/// </summary>
		public override string toString()
		{
			string tag = "Env";
			object[] args = new object[2];
			args[0] = this.d;
			args[1] = this.v;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}

namespace ast
{
	/// <summary>
	/// Case with index 45 holding d, the api.ApiVar v and the node val.
	/// </summary>
	public sealed class GmlNodeDef_EnvSet : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly api.ApiVar v;
		
		public readonly _GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// Passes 45, the highest case index here, to the base.
		/// </summary>
		public GmlNodeDef_EnvSet(GmlPos d, api.ApiVar v, _GmlNode.GmlNodeImpl val) : base(45)
		{
			this.d = d;
			this.v = v;
			this.val = val;
		}
		
		
		/// <summary>
		/// Returns [d, v, val]; v comes before val.
		/// </summary>
		public override Array<object> getParams()
		{
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.v;
			args[2] = this.val;
			return new Array<object>(args);
		}
		
		
		public override string getTag()
		{
			return "EnvSet";
		}
		
		
		/// <summary>
		/// Hashes index 45 with d, v and val in getParams order.
		/// </summary>
		public override int GetHashCode()
		{
			int index = 45;
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.v;
			args[2] = this.val;
			return haxe.lang.Enum.paramsGetHashCode(index, args);
		}
		
		
		/// <summary>
		/// Compares d, v and val in order after the class check, returning false at the first
		/// mismatch.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			else
			{
				GmlNodeDef_EnvSet that = other as GmlNodeDef_EnvSet;
				if (that == null)
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.d, that.d))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.v, that.v))
				{
					return false;
				}
				else if (!Type.enumEq<object>(this.val, that.val))
				{
					return false;
				}
				
				
				return true;
			}
		}
		
		
		/// <summary>
		/// Formats the tag EnvSet with d, v and val.
		/// </summary>
		public override string toString()
		{
			string tag = "EnvSet";
			object[] args = new object[3];
			args[0] = this.d;
			args[1] = this.v;
			args[2] = this.val;
			return haxe.lang.Enum.paramsToString(tag, args);
		}
		
		
	}
}
