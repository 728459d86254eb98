/*
 * Wraps an enumeration of LLName keys, as LLNameEnumeration does, but nextName returns the LLValue
 * each name was built from instead of its text.
 */
using ms.vj.stubs;
using System;

using java.util;

namespace com.alravia.api {

	public class LLNameEnumerationEx:Enumeration {


		private Enumeration fEnumerator;

		public LLNameEnumerationEx(Enumeration enumerator)
		{
			this.fEnumerator = enumerator;
		}


		public virtual bool hasMoreElements()
		{
			return (this.fEnumerator.hasMoreElements());
		}

		public virtual Object nextElement()
		{
			return this.fEnumerator.nextElement();
		}

		/// <summary>
		/// For a name built from text, this is the LLValue that LLName's constructor made from that
		/// text.
		/// </summary>
		public virtual LLValue nextName()
		{
			LLName name = (LLName) this.fEnumerator.nextElement();

			return (name.toValue());
		}
		
		virtual public object MemberwiseClone() {
		  return base.MemberwiseClone();
		}
		
		override public String ToString() {
		  return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}

}
