/*
 * Models a "RawId2dSet" node, tagged with the constant 72. It holds a GmlPos d and four child
 * nodes: x, i1, i2 and v. It has the parameters of RawId2d plus v at the end. The constructor
 * fills readonly fields, and getParams, GetHashCode, Equals and toString each list them as d, x,
 * i1, i2, v.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_RawId2dSet : GmlNodeDef
	{
		/// <summary>
		/// Stores all five arguments unchanged, nulls included. The 72 given to the base must equal
		/// the 72 in GetHashCode.
		/// </summary>
		public GmlNodeDef_RawId2dSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, ast._GmlNode.GmlNodeImpl v) : base(72)
		{
			this.d = d;
			this.x = x;
			this.i1 = i1;
			this.i2 = i2;
			this.v = v;
		}
		
		public override Array<object> getParams()
		{
			// A new array per call, so callers can change it without affecting the node.
			return new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.v});
		}
		
		public override string getTag()
		{
			return "RawId2dSet";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i1;
		
		public readonly ast._GmlNode.GmlNodeImpl i2;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			int @__hx__this = 72;
			#pragma warning restore 162
			// Hashes 72 with the five fields Equals compares. Keep the two lists identical when
			// adding or removing a field.
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.v}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// The cast yields null for null and for every other class, RawId2d included, and the
			// method then returns false.
			ast.GmlNodeDef_RawId2dSet @__hx__typedOther = @__hx__other as ast.GmlNodeDef_RawId2dSet;
			if (@__hx__typedOther == null)
			{
				return false;
			}
			if (!Type.enumEq<object>(this.d, @__hx__typedOther.d))
			{
				return false;
			}
			if (!Type.enumEq<object>(this.x, @__hx__typedOther.x))
			{
				return false;
			}
			if (!Type.enumEq<object>(this.i1, @__hx__typedOther.i1))
			{
				return false;
			}
			if (!Type.enumEq<object>(this.i2, @__hx__typedOther.i2))
			{
				return false;
			}
			// v is the final check. A node matching on d, x, i1 and i2 but with a different v is
			// unequal.
			if (!Type.enumEq<object>(this.v, @__hx__typedOther.v))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "RawId2dSet";
			#pragma warning restore 162
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.v}));
		}
	}
}
