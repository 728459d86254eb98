/*
 * Wraps an enumeration of LLName keys. nextName returns each key's text, and nextElement hands
 * back the raw LLName.
 */
using ms.vj.stubs;
using System;

namespace com.alravia.api {

	public class LLNameEnumeration:java.util.Enumeration {


		private java.util.Enumeration fEnumerator;

		public LLNameEnumeration(java.util.Enumeration enumerator)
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
		/// Each element must be an LLName, or the cast throws InvalidCastException.
		/// </summary>
		public virtual String nextName()
		{
			return ( (LLName) this.fEnumerator.nextElement() ).ToString();
		}
		
		virtual public object MemberwiseClone() {
		  return base.MemberwiseClone();
		}
		
		override public String ToString() {
		  return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}

}
