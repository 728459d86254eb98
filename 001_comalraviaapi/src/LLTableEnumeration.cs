using System;

namespace com.alravia.api
{
	
	/// <summary>
	/// An LLTableEnumeration instance is obtained from an LLTable instance and is used to iterate over the rows in an LLTable.  The values returned by nextValue() are of type RECORD.
	/// </summary>
	public class LLTableEnumeration:com.alravia.api.LLValueEnumeration
	{
		/// <summary>
		/// Construct an LLTableEnumeration with a Vector and a java.util.Enumeration.
		/// </summary>
		public LLTableEnumeration(java.util.Vector names, java.util.Enumeration enumerator)
		{
			fNames = names;
			fEnumerator = enumerator;
		}
		
		public override bool hasMoreElements()
		{
			return fEnumerator.hasMoreElements();
		}
		
		/// <summary>
		/// Obtain each row in the table as an LLValue of record type.
		/// </summary>
		public override System.Object nextElement()
		{
			// The record shares fNames and the row vector with the table, so changes through the
			// record also change the table.
			return new LLValue(new LLRecord(fNames, (java.util.Vector) fEnumerator.nextElement()));
		}

		/// <summary>
		/// Obtain the next row in the table as an LLValue of record type.
		/// </summary>
		public override LLValue nextValue()
		{
			return new LLValue(new LLRecord(fNames, (java.util.Vector) fEnumerator.nextElement()));
		}
		
		// Data
		public java.util.Vector fNames;
		/// <summary>
		/// Each row vector yielded must have the same length and order as fNames.
		/// </summary>
		public java.util.Enumeration fEnumerator;
	}
}
