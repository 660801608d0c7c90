/*
 * Models a "RawIdSet" node, tagged with the constant 67, made of a GmlPos d and three child nodes:
 * x, id and v. It has the parameters of RawId plus v at the end. getParams, GetHashCode, Equals
 * and toString all read the readonly fields as d, x, id, v, so a change to the field list must be
 * repeated in each.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_RawIdSet : GmlNodeDef
	{
		/// <summary>
		/// Stores the four arguments as given, nulls included. 67 passed to the base must match
		/// GetHashCode.
		/// </summary>
		public GmlNodeDef_RawIdSet(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, ast._GmlNode.GmlNodeImpl v) : base(67)
		{
			this.d = d;
			this.x = x;
			this.id = id;
			this.v = v;
		}
		
		public override Array<object> getParams()
		{
			// A new four-element array per call. Changing it does not touch the node.
			return new Array<object>(new object[]{this.d, this.x, this.id, this.v});
		}
		
		public override string getTag()
		{
			return "RawIdSet";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			int @__hx__this = 67;
			#pragma warning restore 162
			// Hashes 67 with the same four fields that Equals compares.
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.id, this.v}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// Null, RawId and every other class make the cast null, so the method returns false.
			ast.GmlNodeDef_RawIdSet @__hx__typedOther = @__hx__other as ast.GmlNodeDef_RawIdSet;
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
			if (!Type.enumEq<object>(this.id, @__hx__typedOther.id))
			{
				return false;
			}
			// v is the last check. Equal d, x and id with a different v still give false.
			if (!Type.enumEq<object>(this.v, @__hx__typedOther.v))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "RawIdSet";
			#pragma warning restore 162
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.id, this.v}));
		}
	}
}
