/*
 * Models a "RawId2d" node, tagged with the constant 71. It holds a GmlPos d and three child nodes:
 * x, i1 and i2. It is the read form that RawId2dSet, RawId2dAop, RawId2dPrefix and RawId2dPostfix
 * extend with further parameters. Every member here keeps the order d, x, i1, i2.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_RawId2d : GmlNodeDef
	{
		/// <summary>
		/// Stores all four arguments as given. The 71 passed to the base must equal the 71 in
		/// GetHashCode.
		/// </summary>
		public GmlNodeDef_RawId2d(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2) : base(71)
		{
			this.d = d;
			this.x = x;
			this.i1 = i1;
			this.i2 = i2;
		}
		
		public override Array<object> getParams()
		{
			// Returns a new four-element array on each call. Editing it does not touch the node.
			return new Array<object>(new object[]{this.d, this.x, this.i1, this.i2});
		}
		
		public override string getTag()
		{
			return "RawId2d";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i1;
		
		public readonly ast._GmlNode.GmlNodeImpl i2;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			int @__hx__this = 71;
			#pragma warning restore 162
			// Hashes 71 with the four fields Equals compares. A new field needs adding to both
			// methods.
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i1, this.i2}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// The cast fails for null and for any other node class, so only another RawId2d can
			// reach the field checks.
			ast.GmlNodeDef_RawId2d @__hx__typedOther = @__hx__other as ast.GmlNodeDef_RawId2d;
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
			// i2 is checked last, after d, x and i1 have already matched.
			if (!Type.enumEq<object>(this.i2, @__hx__typedOther.i2))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "RawId2d";
			#pragma warning restore 162
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i1, this.i2}));
		}
	}
}
