/*
 * Models a "DsListSet" node, tagged with the constant 77. Its parameters are a GmlPos d and three
 * child nodes: lx, id and v. Every member that lists the parameters uses the order d, lx, id, v.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_DsListSet : GmlNodeDef
	{
		/// <summary>
		/// Stores all four arguments unchanged, nulls included. The 77 given to the base must stay
		/// equal to the 77 in GetHashCode.
		/// </summary>
		public GmlNodeDef_DsListSet(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id, ast._GmlNode.GmlNodeImpl v) : base(77)
		{
			this.d = d;
			this.lx = lx;
			this.id = id;
			this.v = v;
		}
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.lx, this.id, this.v});
		}
		
		public override string getTag()
		{
			return "DsListSet";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl lx;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			// Hashes the tag number 77 with the same four fields that Equals compares. A field
			// added to one method has to be added to the other.
			int @__hx__this = 77;
			#pragma warning restore 162
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.lx, this.id, this.v}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// Any object that is not exactly a DsListSet, a DsList included, makes the cast null
			// and the method return false.
			ast.GmlNodeDef_DsListSet @__hx__typedOther = @__hx__other as ast.GmlNodeDef_DsListSet;
			if (@__hx__typedOther == null)
			{
				return false;
			}
			if (!Type.enumEq<object>(this.d, @__hx__typedOther.d))
			{
				return false;
			}
			if (!Type.enumEq<object>(this.lx, @__hx__typedOther.lx))
			{
				return false;
			}
			if (!Type.enumEq<object>(this.id, @__hx__typedOther.id))
			{
				return false;
			}
			// v is checked last, so true needs all four fields to match.
			if (!Type.enumEq<object>(this.v, @__hx__typedOther.v))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "DsListSet";
			#pragma warning restore 162
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.lx, this.id, this.v}));
		}
	}
}
