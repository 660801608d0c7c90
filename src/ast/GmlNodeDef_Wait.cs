/*
 * Defines the Wait variant of GmlNodeDef, which stores d and a time node under variant index 101.
 * getParams, hashing and toString each build a fresh two-element array in the order d, time, and
 * Equals compares those fields in the same order.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Wait : GmlNodeDef
	{
		public GmlNodeDef_Wait(GmlPos d, ast._GmlNode.GmlNodeImpl time) : base(101)
		{
			this.d = d;
			this.time = time;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl time;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.time});
		}
		
		
		public override string getTag()
		{
			return "Wait";
		}
		
		
		public override int GetHashCode()
		{
			// Index 101 together with d and time forms the hash input, matching the fields that
			// Equals compares.
			return haxe.lang.Enum.paramsGetHashCode(101, new Array<object>(new object[]{this.d, this.time}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_Wait otherNode = other as ast.GmlNodeDef_Wait;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			// Reached only when d matched, so the time node decides the result from here.
			if (!Type.enumEq<object>(this.time, otherNode.time))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("Wait", new Array<object>(new object[]{this.d, this.time}));
		}
		
		
	}
}
