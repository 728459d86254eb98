/*
 * Case-insensitive map from field names to LLValue, keyed by LLName so that "Id" and "ID" refer to
 * one entry. add inserts a field or overwrites one; get, set and remove require the name to be
 * present and throw LLUnknownFieldException otherwise. keys and elements expose the underlying
 * enumerations for the name enumerations.
 */
using ms.vj.stubs;
using System;

using java.util;

namespace com.alravia.api {

	public class LLNameTable {


                private java.util.Hashtable fHash;

		public LLNameTable()
		{
			this.fHash = new Hashtable();
		}


		virtual public int size()
		{
			return this.fHash.size();
		}

		virtual public int add(String name, LLValue value)
		{
			// A name already present in any letter case has its value replaced and the count does
			// not grow; the return value is the table size, not a position.
			this.fHash.put(new LLName(name), value);
			return this.fHash.size();
		}
	 
		virtual public int add(LLValue name, LLValue value)
		{
			this.fHash.put(new LLName(name), value);
			return this.fHash.size();
		}

		virtual public LLValue get(String name)
		{
			// A missing name makes the Hashtable return null, which becomes
			// LLUnknownFieldException.
			LLValue result = ((LLValue) this.fHash.get(new LLName(name)));
			if (result == null)
			{
				throw new LLUnknownFieldException(name);
			}

			return result;
		}

		virtual public LLValue get(LLValue name)
		{
			LLValue result = (LLValue) this.fHash.get(new LLName(name));

			if (result == null)
			{
				throw new LLUnknownFieldException(name);
			}

			return (result);
		}

		virtual public void set(String name, LLValue value)
		{
			LLName n = new LLName(name);
			// set only replaces a value; a new field has to be created with add.
			if (this.fHash.containsKey(n))
			{
				this.fHash.put(n, value);
			}
			else
			{
				throw new LLUnknownFieldException(name);
			}
		}

		virtual public void set(LLValue name, LLValue value)
		{
			LLName n = new LLName(name);
			if (this.fHash.containsKey(n) == true)
			{
				this.fHash.put(n, value);
			}
			else
			{
				throw new LLUnknownFieldException(name);
			}
		}

		virtual public void remove(String name)
		{
			LLName n = new LLName(name);
			if (this.fHash.containsKey(n))
			{
				this.fHash.remove(n);
			}
			else
			{
				throw new LLUnknownFieldException(name);
			}
		}
		
		virtual public void remove(LLValue name)
		{
			LLName n = new LLName(name);
			if (this.fHash.containsKey(n))
			{
				this.fHash.remove(n);
			}
			else
			{
				throw new LLUnknownFieldException(name);
			}
		}
		
		/// <summary>
		/// The keys are LLName objects, which LLNameEnumeration and LLNameEnumerationEx cast to.
		/// </summary>
		virtual public java.util.Enumeration keys() {
		  return fHash.keys();
		}
		
		virtual public java.util.Enumeration elements() {
		  return fHash.elements();
		}
		
		virtual public object MemberwiseClone() {
		  return base.MemberwiseClone();
		}
		
		override public String ToString() {
		  return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}

}
