/*
 * Defines the Block variant of GmlNodeDef, which carries d and an array of child nodes and passes
 * the variant index 97 to the base constructor. getParams, GetHashCode, toString and Equals all
 * use these two fields in the order d, nodes, so any field added here has to be added to all four.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Block : GmlNodeDef
	{
		public GmlNodeDef_Block(GmlPos d, Array<object> nodes) : base(97)
		{
			this.d = d;
			this.nodes = nodes;
		}
		
		
		public readonly GmlPos d;
		
		public readonly Array<object> nodes;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.nodes});
		}
		
		
		public override string getTag()
		{
			return "Block";
		}
		
		
		public override int GetHashCode()
		{
			// Hashes the same index 97 that the constructor passes to the base, together with the
			// fields that Equals compares, so two blocks that compare equal also hash equally.
			return haxe.lang.Enum.paramsGetHashCode(97, new Array<object>(new object[]{this.d, this.nodes}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_Block otherNode = other as ast.GmlNodeDef_Block;
			if (otherNode == null)
			{
				return false;
			}
			
			// Fields are checked in order and the first mismatch returns false, so two blocks with
			// equal nodes but a different d are unequal.
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.nodes, otherNode.nodes))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("Block", new Array<object>(new object[]{this.d, this.nodes}));
		}
		
		
	}
}
