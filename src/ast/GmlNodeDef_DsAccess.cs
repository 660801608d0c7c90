/*
 * Defines the data-structure access cases of the GmlNodeDef node type, from the list binary setter
 * (case 78) through the struct key binary setter (case 93). Each sealed subclass stores its
 * constructor arguments in readonly fields and passes a literal case index to the base. Unlike the
 * cases built through a shared paramList helper, every method here builds its own parameter array.
 * A field must therefore be listed in the same order in getParams, GetHashCode and toString, and
 * also checked in Equals. Equals returns true for the same reference, false for any other type,
 * and otherwise compares fields in declaration order, returning false at the first mismatch.
 */
using haxe.lang;

namespace ast
{
	#region Enums
	/// <summary>
	/// Case 78: binary assignment into one list slot. It is built by the GmlNodeDef.DsListAop
	/// factory, which passes its arguments straight through.
	/// </summary>
	public sealed class GmlNodeDef_DsListAop : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl lx;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		/// <summary>
		/// The operator is an int code that is stored, compared and hashed but not interpreted
		/// here.
		/// </summary>
		public readonly int o;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		/// <summary>
		/// The literal 78 appears again in GetHashCode below; if the case number changes, both
		/// places must change together.
		/// </summary>
		public GmlNodeDef_DsListAop(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id, int o, ast._GmlNode.GmlNodeImpl v) : base(78)
		{
			unchecked
			{
				this.d = d;
				this.lx = lx;
				this.id = id;
				this.o = o;
				this.v = v;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				// The order d, lx, id, o, v matches the constructor and must stay the same as the
				// arrays in GetHashCode and toString.
				object[] _g = new object[]{this.d, this.lx, this.id, this.o, this.v};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsListAop";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.lx, this.id, this.o, this.v};
				// Hashes the case index together with the same five fields that Equals compares.
				return Enum.paramsGetHashCode(78, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					// A DsMapAop with identical field values still fails this cast, so nodes of
					// different cases are never equal even when their layouts match.
					GmlNodeDef_DsListAop _g = other as GmlNodeDef_DsListAop;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.lx, _g.lx))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.id, _g.id))
						{
							return false;
						}
						
						// The int o is compared through the same generic enumEq call as the node
						// fields.
						if (!global::Type.enumEq<object>(this.o, _g.o))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.v, _g.v))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsListAop";
				object[] _g1 = new object[]{this.d, this.lx, this.id, this.o, this.v};
				// Formats the tag and then the five parameters in field order.
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 79: prefix increment or decrement of a list slot. Its fields are named x and i, not the
	/// lx and id used by the getter-style list cases.
	/// </summary>
	public sealed class GmlNodeDef_DsListPrefix : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		/// <summary>
		/// inc chooses between the two prefix operators, and it takes part in equality and hashing
		/// like every other field.
		/// </summary>
		public readonly bool inc;
		
		public GmlNodeDef_DsListPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) : base(79)
		{
			unchecked
			{
				this.d = d;
				this.x = x;
				this.i = i;
				this.inc = inc;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				// Four entries: position, list, index and the bool, which is boxed.
				object[] _g = new object[]{this.d, this.x, this.i, this.inc};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsListPrefix";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.i, this.inc};
				// The index 79 keeps this hash apart from the postfix case, which has the same
				// four fields.
				return Enum.paramsGetHashCode(79, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					// A DsListPostfix with the same four values is rejected here, because prefix
					// and postfix are different types.
					GmlNodeDef_DsListPrefix _g = other as GmlNodeDef_DsListPrefix;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.x, _g.x))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.i, _g.i))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.inc, _g.inc))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsListPrefix";
				object[] _g1 = new object[]{this.d, this.x, this.i, this.inc};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 80: postfix form of a list-slot update. It has the same fields and order as
	/// DsListPrefix and differs only in type, tag and index.
	/// </summary>
	public sealed class GmlNodeDef_DsListPostfix : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly bool inc;
		
		public GmlNodeDef_DsListPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) : base(80)
		{
			unchecked
			{
				this.d = d;
				this.x = x;
				this.i = i;
				this.inc = inc;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.i, this.inc};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsListPostfix";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.i, this.inc};
				// The only difference from the prefix hash input is the index 80.
				return Enum.paramsGetHashCode(80, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_DsListPostfix _g = other as GmlNodeDef_DsListPostfix;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.x, _g.x))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.i, _g.i))
						{
							return false;
						}
						
						// inc is the last field checked, so nodes that differ only in it pass
						// every earlier comparison before returning false.
						if (!global::Type.enumEq<object>(this.inc, _g.inc))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsListPostfix";
				object[] _g1 = new object[]{this.d, this.x, this.i, this.inc};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 81: reading one map entry. It has three parameters: position, map expression lx and key
	/// expression id.
	/// </summary>
	public sealed class GmlNodeDef_DsMap : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl lx;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public GmlNodeDef_DsMap(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id) : base(81)
		{
			unchecked
			{
				this.d = d;
				this.lx = lx;
				this.id = id;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.lx, this.id};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsMap";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.lx, this.id};
				// With no value field, the hash depends only on position, map and key.
				return Enum.paramsGetHashCode(81, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_DsMap _g = other as GmlNodeDef_DsMap;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						// Two reads of the same key from different map expressions are unequal at
						// this step.
						if (!global::Type.enumEq<object>(this.lx, _g.lx))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.id, _g.id))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsMap";
				object[] _g1 = new object[]{this.d, this.lx, this.id};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 82: storing v into a map entry. It adds v after the key in every parameter array.
	/// </summary>
	public sealed class GmlNodeDef_DsMapSet : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl lx;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public GmlNodeDef_DsMapSet(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id, ast._GmlNode.GmlNodeImpl v) : base(82)
		{
			unchecked
			{
				this.d = d;
				this.lx = lx;
				this.id = id;
				this.v = v;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				// Order d, lx, id, v, matching the getter's three parameters followed by the
				// value.
				object[] _g = new object[]{this.d, this.lx, this.id, this.v};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsMapSet";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.lx, this.id, this.v};
				return Enum.paramsGetHashCode(82, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_DsMapSet _g = other as GmlNodeDef_DsMapSet;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.lx, _g.lx))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.id, _g.id))
						{
							return false;
						}
						
						// The value is compared last, after the target map and key already match.
						if (!global::Type.enumEq<object>(this.v, _g.v))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsMapSet";
				object[] _g1 = new object[]{this.d, this.lx, this.id, this.v};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 83: binary assignment into a map entry. Its layout mirrors DsListAop, with the operator
	/// int between the key and the value.
	/// </summary>
	public sealed class GmlNodeDef_DsMapAop : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl lx;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public readonly int o;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public GmlNodeDef_DsMapAop(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id, int o, ast._GmlNode.GmlNodeImpl v) : base(83)
		{
			unchecked
			{
				this.d = d;
				this.lx = lx;
				this.id = id;
				this.o = o;
				this.v = v;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				// Five entries; o is boxed in fourth position, before v.
				object[] _g = new object[]{this.d, this.lx, this.id, this.o, this.v};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsMapAop";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.lx, this.id, this.o, this.v};
				return Enum.paramsGetHashCode(83, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					// Has the same field layout as DsListAop, yet a DsListAop argument gives null
					// here and so compares unequal.
					GmlNodeDef_DsMapAop _g = other as GmlNodeDef_DsMapAop;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.lx, _g.lx))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.id, _g.id))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.o, _g.o))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.v, _g.v))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsMapAop";
				object[] _g1 = new object[]{this.d, this.lx, this.id, this.o, this.v};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 84: prefix increment or decrement of a map entry. Like the list prefix, it names its
	/// fields x and i.
	/// </summary>
	public sealed class GmlNodeDef_DsMapPrefix : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly bool inc;
		
		public GmlNodeDef_DsMapPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) : base(84)
		{
			unchecked
			{
				this.d = d;
				this.x = x;
				this.i = i;
				this.inc = inc;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.i, this.inc};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsMapPrefix";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.i, this.inc};
				// The hash input is position, map, key, inc, combined with the index 84.
				return Enum.paramsGetHashCode(84, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_DsMapPrefix _g = other as GmlNodeDef_DsMapPrefix;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.x, _g.x))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.i, _g.i))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.inc, _g.inc))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsMapPrefix";
				object[] _g1 = new object[]{this.d, this.x, this.i, this.inc};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 85: postfix counterpart of DsMapPrefix, with the same four fields in the same order.
	/// </summary>
	public sealed class GmlNodeDef_DsMapPostfix : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly bool inc;
		
		public GmlNodeDef_DsMapPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) : base(85)
		{
			unchecked
			{
				this.d = d;
				this.x = x;
				this.i = i;
				this.inc = inc;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.i, this.inc};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsMapPostfix";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.i, this.inc};
				// Hash input is identical in layout to DsMapPrefix; the index 85 is what keeps the
				// two apart.
				return Enum.paramsGetHashCode(85, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_DsMapPostfix _g = other as GmlNodeDef_DsMapPostfix;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.x, _g.x))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.i, _g.i))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.inc, _g.inc))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsMapPostfix";
				object[] _g1 = new object[]{this.d, this.x, this.i, this.inc};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 86: reading one grid cell through two index expressions, i1 and i2.
	/// </summary>
	public sealed class GmlNodeDef_DsGrid : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl lx;
		
		public readonly ast._GmlNode.GmlNodeImpl i1;
		
		public readonly ast._GmlNode.GmlNodeImpl i2;
		
		public GmlNodeDef_DsGrid(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2) : base(86)
		{
			unchecked
			{
				this.d = d;
				this.lx = lx;
				this.i1 = i1;
				this.i2 = i2;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				// The two indices keep their order, so a node with i1 and i2 swapped has a
				// different parameter list.
				object[] _g = new object[]{this.d, this.lx, this.i1, this.i2};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsGrid";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.lx, this.i1, this.i2};
				return Enum.paramsGetHashCode(86, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_DsGrid _g = other as GmlNodeDef_DsGrid;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.lx, _g.lx))
						{
							return false;
						}
						
						// The indices are compared one at a time, so swapped indices fail at the
						// i1 check unless both are equal.
						if (!global::Type.enumEq<object>(this.i1, _g.i1))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.i2, _g.i2))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsGrid";
				object[] _g1 = new object[]{this.d, this.lx, this.i1, this.i2};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 87: storing v into a grid cell. It has five parameters: position, grid, two indices and
	/// the value.
	/// </summary>
	public sealed class GmlNodeDef_DsGridSet : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl lx;
		
		public readonly ast._GmlNode.GmlNodeImpl i1;
		
		public readonly ast._GmlNode.GmlNodeImpl i2;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public GmlNodeDef_DsGridSet(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, ast._GmlNode.GmlNodeImpl v) : base(87)
		{
			unchecked
			{
				this.d = d;
				this.lx = lx;
				this.i1 = i1;
				this.i2 = i2;
				this.v = v;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				// v follows both indices, matching the constructor's argument order.
				object[] _g = new object[]{this.d, this.lx, this.i1, this.i2, this.v};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsGridSet";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.lx, this.i1, this.i2, this.v};
				return Enum.paramsGetHashCode(87, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_DsGridSet _g = other as GmlNodeDef_DsGridSet;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.lx, _g.lx))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.i1, _g.i1))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.i2, _g.i2))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.v, _g.v))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsGridSet";
				object[] _g1 = new object[]{this.d, this.lx, this.i1, this.i2, this.v};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 88: binary assignment into a grid cell. At six parameters it has the most fields of any
	/// case in this file.
	/// </summary>
	public sealed class GmlNodeDef_DsGridAop : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl lx;
		
		public readonly ast._GmlNode.GmlNodeImpl i1;
		
		public readonly ast._GmlNode.GmlNodeImpl i2;
		
		public readonly int o;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public GmlNodeDef_DsGridAop(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, int o, ast._GmlNode.GmlNodeImpl v) : base(88)
		{
			unchecked
			{
				this.d = d;
				this.lx = lx;
				this.i1 = i1;
				this.i2 = i2;
				this.o = o;
				this.v = v;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				// Order d, lx, i1, i2, o, v. The operator sits between the second index and the
				// value, as in the other binary setters.
				object[] _g = new object[]{this.d, this.lx, this.i1, this.i2, this.o, this.v};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsGridAop";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.lx, this.i1, this.i2, this.o, this.v};
				// Hashes all six fields with index 88.
				return Enum.paramsGetHashCode(88, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_DsGridAop _g = other as GmlNodeDef_DsGridAop;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.lx, _g.lx))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.i1, _g.i1))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.i2, _g.i2))
						{
							return false;
						}
						
						// The operator is checked only after the grid and both indices match.
						if (!global::Type.enumEq<object>(this.o, _g.o))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.v, _g.v))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsGridAop";
				object[] _g1 = new object[]{this.d, this.lx, this.i1, this.i2, this.o, this.v};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 89: prefix increment or decrement of a grid cell. Its index fields are named i and k,
	/// not the i1 and i2 of the other grid cases.
	/// </summary>
	public sealed class GmlNodeDef_DsGridPrefix : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly ast._GmlNode.GmlNodeImpl k;
		
		public readonly bool inc;
		
		public GmlNodeDef_DsGridPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl k, bool inc) : base(89)
		{
			unchecked
			{
				this.d = d;
				this.x = x;
				this.i = i;
				this.k = k;
				this.inc = inc;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				// Five entries: position, grid, first index i, second index k, then the bool.
				object[] _g = new object[]{this.d, this.x, this.i, this.k, this.inc};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsGridPrefix";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.i, this.k, this.inc};
				return Enum.paramsGetHashCode(89, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_DsGridPrefix _g = other as GmlNodeDef_DsGridPrefix;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.x, _g.x))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.i, _g.i))
						{
							return false;
						}
						
						// k, the second index, is compared after i and before inc.
						if (!global::Type.enumEq<object>(this.k, _g.k))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.inc, _g.inc))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsGridPrefix";
				object[] _g1 = new object[]{this.d, this.x, this.i, this.k, this.inc};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 90: postfix counterpart of DsGridPrefix, with the same five fields in the same order.
	/// </summary>
	public sealed class GmlNodeDef_DsGridPostfix : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly ast._GmlNode.GmlNodeImpl k;
		
		public readonly bool inc;
		
		public GmlNodeDef_DsGridPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl k, bool inc) : base(90)
		{
			unchecked
			{
				this.d = d;
				this.x = x;
				this.i = i;
				this.k = k;
				this.inc = inc;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.i, this.k, this.inc};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "DsGridPostfix";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.i, this.k, this.inc};
				// Layout matches the prefix hash, separated only by the index 90.
				return Enum.paramsGetHashCode(90, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_DsGridPostfix _g = other as GmlNodeDef_DsGridPostfix;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.x, _g.x))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.i, _g.i))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.k, _g.k))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.inc, _g.inc))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "DsGridPostfix";
				object[] _g1 = new object[]{this.d, this.x, this.i, this.k, this.inc};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 91: reading a struct member through a key expression. It has three parameters:
	/// position, target x and key id.
	/// </summary>
	public sealed class GmlNodeDef_KeyId : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public GmlNodeDef_KeyId(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id) : base(91)
		{
			unchecked
			{
				this.d = d;
				this.x = x;
				this.id = id;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.id};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "KeyId";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.id};
				// Hashes position, target and key with index 91.
				return Enum.paramsGetHashCode(91, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_KeyId _g = other as GmlNodeDef_KeyId;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						// The target is compared before the key, so different targets fail before
						// the key is looked at.
						if (!global::Type.enumEq<object>(this.x, _g.x))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.id, _g.id))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "KeyId";
				object[] _g1 = new object[]{this.d, this.x, this.id};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 92: storing v into a keyed struct member. It adds v after the key.
	/// </summary>
	public sealed class GmlNodeDef_KeyIdSet : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public GmlNodeDef_KeyIdSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, ast._GmlNode.GmlNodeImpl v) : base(92)
		{
			unchecked
			{
				this.d = d;
				this.x = x;
				this.id = id;
				this.v = v;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				// Order d, x, id, v, matching the constructor.
				object[] _g = new object[]{this.d, this.x, this.id, this.v};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "KeyIdSet";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.id, this.v};
				return Enum.paramsGetHashCode(92, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_KeyIdSet _g = other as GmlNodeDef_KeyIdSet;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.x, _g.x))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.id, _g.id))
						{
							return false;
						}
						
						// Equal target and key with a different value still fail here.
						if (!global::Type.enumEq<object>(this.v, _g.v))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "KeyIdSet";
				object[] _g1 = new object[]{this.d, this.x, this.id, this.v};
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	
	/// <summary>
	/// Case 93: binary assignment to a keyed struct member. It has the highest case index of the
	/// cases defined in this file.
	/// </summary>
	public sealed class GmlNodeDef_KeyIdAop : GmlNodeDef
	{
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public readonly int o;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public GmlNodeDef_KeyIdAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, int o, ast._GmlNode.GmlNodeImpl v) : base(93)
		{
			unchecked
			{
				this.d = d;
				this.x = x;
				this.id = id;
				this.o = o;
				this.v = v;
			}
		}
		
		public override Array<object> getParams()
		{
			unchecked
			{
				// Five entries: position, target, key, boxed operator and value.
				object[] _g = new object[]{this.d, this.x, this.id, this.o, this.v};
				return new Array<object>(_g);
			}
		}
		
		public override string getTag()
		{
			unchecked
			{
				return "KeyIdAop";
			}
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				object[] _g = new object[]{this.d, this.x, this.id, this.o, this.v};
				// Uses index 93, so it never collides by index with the list, map or grid binary
				// setters.
				return Enum.paramsGetHashCode(93, _g);
			}
		}
		
		public override bool Equals(object other)
		{
			unchecked
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				else
				{
					GmlNodeDef_KeyIdAop _g = other as GmlNodeDef_KeyIdAop;
					if (_g == null)
					{
						return false;
					}
					else
					{
						if (!global::Type.enumEq<object>(this.d, _g.d))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.x, _g.x))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.id, _g.id))
						{
							return false;
						}
						
						// The operator is compared only after the target and key already match.
						if (!global::Type.enumEq<object>(this.o, _g.o))
						{
							return false;
						}
						
						if (!global::Type.enumEq<object>(this.v, _g.v))
						{
							return false;
						}
						
						return true;
					}
				}
			}
		}
		
		public override string toString()
		{
			unchecked
			{
				string _g = "KeyIdAop";
				object[] _g1 = new object[]{this.d, this.x, this.id, this.o, this.v};
				// Formats the KeyIdAop tag and then all five parameters in field order.
				return Enum.paramsToString(_g, _g1);
			}
		}
	}
	
	#endregion
}
