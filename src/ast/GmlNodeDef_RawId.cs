/*
 * Models a "RawId" node, tagged with the constant 66, made of a GmlPos d and child nodes x and id.
 * Its parameter shape matches DsList, but the distinct class and number keep the two from ever
 * comparing equal. Every member reads the fields in the order d, x, id.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_RawId : GmlNodeDef
	{
		/// <summary>
		/// Stores the three arguments unchanged. 66 reaches the base here and is reused in
		/// GetHashCode.
		/// </summary>
		public GmlNodeDef_RawId(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id) : base(66)
		{
			this.d = d;
			this.x = x;
			this.id = id;
		}
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.x, this.id});
		}
		
		public override string getTag()
		{
			return "RawId";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			int @__hx__this = 66;
			#pragma warning restore 162
			// Hashes 66 with d, x and id, the same values Equals compares.
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.id}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// Null and objects of any other class, DsList included, end here with false.
			ast.GmlNodeDef_RawId @__hx__typedOther = @__hx__other as ast.GmlNodeDef_RawId;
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
			// id is the last check, so a true result means all three fields matched.
			if (!Type.enumEq<object>(this.id, @__hx__typedOther.id))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "RawId";
			#pragma warning restore 162
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.id}));
		}
	}
}
