/*
 * A token case whose sole parameter is the GmlPos d. Tag 28 is set through the base constructor
 * and copied into GetHashCode, so both places must hold the same value.
 */
using System;

namespace ast
{
	public sealed class GmlToken_NullCoSet : ast.GmlToken
	{
		public GmlToken_NullCoSet(ast.GmlPos d) : base(28)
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
			return "NullCoSet";
		}
		
		
		/// <summary>
		/// The hash combines tag 28 with d only. Equals uses the same single field, so equal tokens
		/// get equal hashes.
		/// </summary>
		public  override int GetHashCode()
		{
			int tag = 28;
			return haxe.lang.Enum.paramsGetHashCode(tag, new object[]{this.d});
		}
		
		
		public  override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlToken_NullCoSet _g = other as ast.GmlToken_NullCoSet;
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
			return haxe.lang.Enum.paramsToString("NullCoSet", new object[]{this.d});
		}
		
		
	}
}
