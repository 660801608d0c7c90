/*
 * Defines the DoWhile variant of GmlNodeDef, which stores d, a body node and a cond node under
 * variant index 105. Its fields match DoUntil exactly, and only the index and the tag tell the two
 * apart. Equality requires the same class, so a DoWhile never equals a DoUntil with identical
 * children.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_DoWhile : GmlNodeDef
	{
		public GmlNodeDef_DoWhile(GmlPos d, ast._GmlNode.GmlNodeImpl node, ast._GmlNode.GmlNodeImpl cond) : base(105)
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
			// The body node comes before cond here, which is the reverse of While. Code that
			// indexes getParams must account for this.
			return new Array<object>(new object[]{this.d, this.node, this.cond});
		}
		
		
		public override string getTag()
		{
			return "DoWhile";
		}
		
		
		public override int GetHashCode()
		{
			return haxe.lang.Enum.paramsGetHashCode(105, new Array<object>(new object[]{this.d, this.node, this.cond}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_DoWhile otherNode = other as ast.GmlNodeDef_DoWhile;
			if (otherNode == null)
			{
				return false;
			}
			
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
			return haxe.lang.Enum.paramsToString("DoWhile", new Array<object>(new object[]{this.d, this.node, this.cond}));
		}
		
		
	}
}
