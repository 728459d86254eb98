/*
 * Abstract base for every kind of value an LLValue can hold. Apart from type, GetHashCode and
 * MemberwiseClone, each operation here throws LLIllegalOperationException naming itself, so a
 * subclass overrides only the operations its kind supports and any other call fails at run time.
 * The subclasses shown override type, the conversions they allow, equals, format for the text form
 * and write for the binary form, and add static crack and read methods that parse those forms
 * back.
 */
using System;

namespace com.alravia.api {

	public abstract class LLInstance {


		/// <summary>
		/// Type code of the value kind, one of the LL_ constants of LLValue.
		/// </summary>
		public abstract int type();

		virtual public int toInteger() {
		  throw new LLIllegalOperationException("toInteger() not implemented for this datatype");
		}
		
		/// <summary>
		/// Because ToString throws here, printing or concatenating a subclass that has no ToString
		/// of its own fails with LLIllegalOperationException.
		/// </summary>
		public override String ToString() {
		  throw new LLIllegalOperationException("toString() not implemented for this datatype");
		}
		
		virtual public double toDouble() {
		  throw new LLIllegalOperationException("toDouble() not implemented for this datatype");
		}
		
		virtual public long toLong() {
		  throw new LLIllegalOperationException("toLong() not implemented for this datatype");
		}
		
		virtual public bool toBoolean() {
		  throw new LLIllegalOperationException("toBoolean() not implemented for this datatype");
		}
		
		virtual public java.util.Date toDate() {
		  throw new LLIllegalOperationException("toDate() not implemented for this datatype");
		}
		
		/// <summary>
		/// Only container kinds replace these defaults; a scalar kind such as LLInteger keeps them,
		/// so size or add on it throws.
		/// </summary>
		virtual public int size() {
		  throw new LLIllegalOperationException("size() not implemented for this datatype");
		}

		virtual public void setSize(int n) {
		  throw new LLIllegalOperationException("setSize(n) not implemented for this datatype");
		}

		virtual public int width() {
		  throw new LLIllegalOperationException("width() not implemented for this datatype");
		}

		virtual public int add() {
		  throw new LLIllegalOperationException("add() not implemented for this datatype");
		}

		virtual public int add(LLValue value) {
		  throw new LLIllegalOperationException("add(value) not implemented for this datatype");
		}

		virtual public int add(String name, LLValue value) {
		  throw new LLIllegalOperationException("add(name,value) not implemented for this datatype");
		}

		virtual public int add(LLValue name, LLValue value) {
		  throw new LLIllegalOperationException("add(value,value) not implemented for this datatype");
		}

		/// <summary>
		/// The get, set and remove overloads take a position, a name as text, or a name as an
		/// LLValue; positional and named forms are separate overrides.
		/// </summary>
		virtual public LLValue get(int n) {
		  throw new LLIllegalOperationException("get(n) not implemented for this datatype");
		}

		virtual public LLValue get(String name) {
		  throw new LLIllegalOperationException("get(name) not implemented for this datatype");
		}

		virtual public LLValue get(LLValue name) {
		  throw new LLIllegalOperationException("get(llvalue) not implemented for this datatype");
		}

		virtual public LLValue get(int n, String name) {
		  throw new LLIllegalOperationException("get(n,name) not implemented for this datatype");
		}

		virtual public LLValue get(int n, LLValue name) {
		  throw new LLIllegalOperationException("get(n,llvalue) not implemented for this datatype");
		}

		virtual public void set(int n, LLValue value) {
		  throw new LLIllegalOperationException("set(n,value) not implemented for this datatype");
		}

		virtual public void set(String name, LLValue value) {
		  throw new LLIllegalOperationException("set(name,value) not implemented for this datatype");
		}

		virtual public void set(LLValue name, LLValue value) {
		  throw new LLIllegalOperationException("set(llvalue,value) not implemented for this datatype");
		}

		virtual public void set(int n, String name, LLValue value) {
		  throw new LLIllegalOperationException("set(n,name,value) not implemented for this datatype");
		}
		
		virtual public void set(int n, LLValue name, LLValue value) {
		  throw new LLIllegalOperationException("set(n,llvalue,value) not implemented for this datatype");
		}
		
		virtual public void remove(int n) {
		  throw new LLIllegalOperationException("remove(n) not implemented for this datatype");
		}
		
		virtual public void remove(int n, int m) {
		  throw new LLIllegalOperationException("remove(n,m) not implemented for this datatype");
		}
		
		virtual public void remove(String name) {
		  throw new LLIllegalOperationException("remove(name) not implemented for this datatype");
		}
		
		virtual public void remove(LLValue name) {
		  throw new LLIllegalOperationException("remove(llvalue) not implemented for this datatype");
		}
		
		virtual public void removeAll() {
		  throw new LLIllegalOperationException("removeAll() not implemented for this datatype");
		}
		
		/// <summary>
		/// Identity hashing is kept; equals(LLInstance) below is a separate method from
		/// Equals(object), so it plays no part in hashing.
		/// </summary>
		public override int GetHashCode() {
		  return base.GetHashCode();
		}

		/// <summary>
		/// The overrides shown cast the argument to their own class, so only instances of the same
		/// type should be compared.
		/// </summary>
		virtual public bool equals(LLInstance instance) {
		  throw new LLIllegalOperationException("equals(instance) not implemented for this datatype");
		}
		
		/// <summary>
		/// Names come back as text through LLNameEnumeration.nextName; enumerateNamesEx yields the
		/// LLValue each name was built from.
		/// </summary>
		virtual public LLNameEnumeration enumerateNames() {
		  throw new LLIllegalOperationException("enumerateNames() not implemented for this datatype");
		}
		
		virtual public LLNameEnumerationEx enumerateNamesEx() {
		  throw new LLIllegalOperationException("enumerateNames() not implemented for this datatype");
		}
		
		virtual public LLValueEnumeration enumerateValues() {
		  throw new LLIllegalOperationException("enumerateValues() not implemented for this datatype");
		}
		
		/// <summary>
		/// Text form, which the static crack method of each subclass parses back.
		/// </summary>
		virtual public void format(LLOutputStream stream) {
		  throw new LLIllegalOperationException("format(stream) not implemented for this datatype");
		}
		/// <summary>
		/// Binary form: subclasses write their LL_ type tag and then their data, and their static
		/// read methods consume only the data after the tag.
		/// </summary>
		public virtual void write(LLOutputStream stream) {
		  throw new LLIllegalOperationException("write(stream) not implemented for this datatype");
		}
		
		/// <summary>
		/// Shallow copy through object's MemberwiseClone; fields that refer to objects are shared
		/// with the copy.
		/// </summary>
		virtual public object MemberwiseClone() {
		  return base.MemberwiseClone();
		}
	}
}
