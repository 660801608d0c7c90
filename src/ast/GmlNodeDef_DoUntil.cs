/*
 * Defines the DoUntil variant of GmlNodeDef, which holds d, a body node and a cond node, with
 * variant index 104. All members list the fields in the order d, node, cond, so callers that read
 * getParams by position get the body at index 1 and the condition at index 2.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_DoUntil : GmlNodeDef
	{
		public GmlNodeDef_DoUntil(GmlPos d, ast._GmlNode.GmlNodeImpl node, ast._GmlNode.GmlNodeImpl cond) : base(104)
		{
			this.d = d;
			this.node = node;
			this.cond = cond;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl node;
		
		public readonly ast._GmlNode.GmlNodeImpl cond;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.node, this.cond});
		}
		
		
		public override string getTag()
		{
			return "DoUntil";
		}
		
		
		public override int GetHashCode()
		{
			// Uses the same index and fields as Equals, so equal DoUntil nodes always produce
			// equal hash codes.
			return haxe.lang.Enum.paramsGetHashCode(104, new Array<object>(new object[]{this.d, this.node, this.cond}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_DoUntil otherNode = other as ast.GmlNodeDef_DoUntil;
			if (otherNode == null)
			{
				return false;
			}
			
			// Comparison stops at the first differing field in the order d, node, cond. A mismatch
			// in d therefore returns false before the child nodes are examined.
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.node, otherNode.node))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.cond, otherNode.cond))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("DoUntil", new Array<object>(new object[]{this.d, this.node, this.cond}));
		}
		
		
	}
}
