/*
 * Case-insensitive key for name tables. It keeps the name's text, the LLValue it came from, and a
 * hash of the upper-cased text, so "Name" and "NAME" hash alike and compare equal through
 * equalsIgnoreCase.
 */
using ms.vj.stubs;
using System;

namespace com.alravia.api {

	public class LLName {


		private String fString;
		private LLValue fKey;
		private int fHash;

		public LLName(String s)
		{
			LLString key = new LLString(s);
			this.fString = key.ToString();
			this.fHash = com.ms.vjsharp.lang.StringImpl.hashCode(com.ms.vjsharp.lang.StringImpl.toUpperCase(key.ToString()));
			// A name given as text still gets an LLValue of that text, so toValue always has
			// something to return.
			this.fKey = new LLValue(s);
		}

		public LLName(LLValue val)
		{

			String s = val.ToString();
			this.fString = s;
			this.fKey = val;
			this.fHash = com.ms.vjsharp.lang.StringImpl.hashCode(com.ms.vjsharp.lang.StringImpl.toUpperCase(s));
		}


		virtual public LLValue toValue()
		{
			return this.fKey;
		}


		public override String ToString()
		{
			return this.fString;
		}

		public override int GetHashCode()
		{
			return this.fHash;
		}


		public override bool Equals(Object anObject)
		{
			// The cast has no type check, so comparing with an object that is not an LLName throws
			// InvalidCastException.
			LLName n = (LLName) anObject;
			return com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.fString, n.ToString());
		}
		
		virtual public object MemberwiseClone() {
		  return base.MemberwiseClone();
		}
	}

}
