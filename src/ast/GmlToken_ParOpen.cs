/*
 * A token case with one field, the GmlPos d, and tag 20. The tag literal is duplicated in the base
 * call and in GetHashCode, so a change to one must be made to both.
 */
using System;

namespace ast
{
	public sealed class GmlToken_ParOpen : ast.GmlToken
	{
		public GmlToken_ParOpen(ast.GmlPos d) : base(20)
		{
			this.d = d;
		}
		
		
		public readonly ast.GmlPos d;
		
		public  override global::Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d});
		}
		
		
		public  override string getTag()
		{
			return "ParOpen";
		}
		
		
		/// <summary>
		/// The hash is built from tag 20 and d, which is the same field set that Equals compares.
		/// </summary>
		public  override int GetHashCode()
		{
			int tag = 20;
			return haxe.lang.Enum.paramsGetHashCode(tag, new object[]{this.d});
		}
		
		
		public  override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlToken_ParOpen _g = other as ast.GmlToken_ParOpen;
			if (_g == null)
			{
				return false;
			}
			
			if (! (global::Type.enumEq<object>(this.d, _g.d)))
			{
				return false;
			}
			
			return true;
		}
		
		
		public  override string toString()
		{
			return haxe.lang.Enum.paramsToString("ParOpen", new object[]{this.d});
		}
		
		
	}
}
