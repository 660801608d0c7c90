/*
 * Defines the With variant of GmlNodeDef, holding d, a ctx node and a body node under variant
 * index 108. Every member uses the order d, ctx, node, so ctx sits at params index 1 and the body
 * at index 2.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_With : GmlNodeDef
	{
		public GmlNodeDef_With(GmlPos d, ast._GmlNode.GmlNodeImpl ctx, ast._GmlNode.GmlNodeImpl node) : base(108)
		{
			this.d = d;
			this.ctx = ctx;
			this.node = node;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl ctx;
		
		public readonly ast._GmlNode.GmlNodeImpl node;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.ctx, this.node});
		}
		
		
		public override string getTag()
		{
			return "With";
		}
		
		
		public override int GetHashCode()
		{
			// Combines index 108 with d, ctx and node, matching the fields that Equals checks.
			return haxe.lang.Enum.paramsGetHashCode(108, new Array<object>(new object[]{this.d, this.ctx, this.node}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_With otherNode = other as ast.GmlNodeDef_With;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			// ctx is compared before the body, and the method stops with false at the first
			// mismatch.
			if (!Type.enumEq<object>(this.ctx, otherNode.ctx))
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
			return haxe.lang.Enum.paramsToString("With", new Array<object>(new object[]{this.d, this.ctx, this.node}));
		}
		
		
	}
}
