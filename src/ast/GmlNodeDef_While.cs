/*
 * Defines the While variant of GmlNodeDef, holding d, cond and a body node with variant index 103.
 * Unlike DoWhile and DoUntil, it stores cond before node, so getParams puts the condition at index
 * 1 and the body at index 2.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_While : GmlNodeDef
	{
		public GmlNodeDef_While(GmlPos d, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl node) : base(103)
		{
			this.d = d;
			this.cond = cond;
			this.node = node;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl cond;
		
		public readonly ast._GmlNode.GmlNodeImpl node;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.cond, this.node});
		}
		
		
		public override string getTag()
		{
			return "While";
		}
		
		
		public override int GetHashCode()
		{
			// Hashes index 103 with the fields in the cond-then-node order, which is the same set
			// that Equals compares.
			return haxe.lang.Enum.paramsGetHashCode(103, new Array<object>(new object[]{this.d, this.cond, this.node}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_While otherNode = other as ast.GmlNodeDef_While;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			// cond is compared before the body, and a difference in either one makes the method
			// return false.
			if (!Type.enumEq<object>(this.cond, otherNode.cond))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.node, otherNode.node))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("While", new Array<object>(new object[]{this.d, this.cond, this.node}));
		}
		
		
	}
}
