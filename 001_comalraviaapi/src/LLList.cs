using ms.vj.stubs;
using System;

namespace com.alravia.api {

	/// <summary>
	/// Ordered list of LLValue elements, type code -2, stored in a Vector.
	/// </summary>
	public class LLList:com.alravia.api.LLInstance {


		private java.util.Vector fList;

		public LLList()
		{
			this.fList = new java.util.Vector();
		}


		override public int type()
		{
			return LLValue.LL_LIST;
		}


		override public int size()
		{
			return this.fList.size();
		}

		/// <summary>
		/// Growing the list fills the new slots with unset LLValues instead of null; shrinking
		/// drops the trailing elements.
		/// </summary>
		override public void setSize(int n)
		{
			int cnt = this.fList.size();
			this.fList.setSize(n);
			while (cnt < n)
			{
			    fList.setElementAt(new LLValue(), cnt++);
			}
		}

		override public int add()
		{
			this.fList.addElement(new com.alravia.api.LLValue());
			return this.fList.size();
		}

		/// <summary>
		/// A null argument is stored as an unset LLValue, so the list never holds null.
		/// </summary>
		override public int add(com.alravia.api.LLValue value)
		{
			if (value == null)
			{
				value = new com.alravia.api.LLValue();
			}
			this.fList.addElement(value);
			return this.fList.size();
		}

		override public void removeAll()
		{
			this.fList.removeAllElements();
		}

		/// <summary>
		/// The element at position n; outside 0 to size()-1 throws LLIndexOutOfBoundsException,
		/// as do set and remove.
		/// </summary>
		override public LLValue get(int n)
		{
			checkIndex(n);
			return (LLValue) this.fList.elementAt(n);
		}

		/// <summary>
		/// A null value is stored as an unset LLValue, as in add.
		/// </summary>
		override public void set(int n, LLValue value)
		{
			checkIndex(n);
			this.fList.setElementAt(value == null ? new LLValue() : value, n);
		}

		/// <summary>
		/// Later elements move down one position.
		/// </summary>
		override public void remove(int n)
		{
			checkIndex(n);
			this.fList.removeElementAt(n);
		}

		private void checkIndex(int n)
		{
			if (n < 0 || n >= this.fList.size())
			{
				throw new LLIndexOutOfBoundsException(n);
			}
		}


		/// <summary>
		/// Equal when both lists have the same length and equal elements in order.
		/// </summary>
		override public bool equals(com.alravia.api.LLInstance instance)
		{
			java.util.Enumeration xe = this.fList.elements(), ye = ((com.alravia.api.LLList) instance).fList.elements();

            bool eq = this.fList.size() == ((com.alravia.api.LLList) instance).fList.size();
			
			while (xe.hasMoreElements() && ye.hasMoreElements()) 
			{
				if (!xe.nextElement().Equals(ye.nextElement())) {
					eq = false;
					break;
				}
			}
			
			return eq;
		}


		override public com.alravia.api.LLValueEnumeration enumerateValues()
		{
			return new com.alravia.api.LLValueEnumeration(this.fList.elements());
		}

		public override String ToString()
		{
			java.util.Enumeration xe = this.fList.elements();

			java.lang.StringBuffer buffer = new java.lang.StringBuffer(8192);
			buffer.append("{");
			while (xe.hasMoreElements()) 
			{
				buffer.append(xe.nextElement());
				if (xe.hasMoreElements())
				{
					buffer.append(",");
				}
			}
			buffer.append("}");
			return (buffer.ToString());
		}


		override public void format(com.alravia.api.LLOutputStream stream)
		{
			java.util.Enumeration xe = this.fList.elements();

			stream.writeString("{");
			while (xe.hasMoreElements()) 
			{
				stream.writeValue((com.alravia.api.LLValue) xe.nextElement());
				if (xe.hasMoreElements())
				{
					stream.writeString(",");
				}
			}
			stream.writeString("}");
		}

		/// <summary>
		/// Text parser. The first start character is pushed back and read again in state 1. After
		/// it, an immediate end character means an empty list; ',' separates elements; the end character
		/// finishes. Any other character stops parsing with whatever elements were read so far.
		/// </summary>
		public static LLList crack(LLInputStream stream, char start, char end)
		{
			LLList list = new LLList();
			char ch;

			bool error_flag = false;
			bool end_flag = false;
			int state = 0;
			while (!end_flag && !error_flag)
			{
				try 
				{
					ch = (char) stream.read();
					if (state == 0 && ch == start) {
						stream.unread((int) ch);
						state=1;
					}
					else if (state == 1 && ch == start) {
						ch = (char) stream.read();
						if (ch == end) {
							end_flag = true;
						}
						else {
							stream.unread((int) ch);
							list.add( LLValue.crack(stream));
						}
					}
					else if (state == 1 && ch == ',') {
						list.add(LLValue.crack(stream));
					}
					else if (state == 1 && ch == end) {
						end_flag = true;
					}
					else {
						error_flag = true;
					}
				} 
				catch (java.io.IOException e) {
				    error_flag = true;
					throw new LLIOException(e.Message);
				}
			}

			return (list);
		}
		
		/// <summary>
		/// Returns the live backing Vector, so changes made through it change this list.
		/// </summary>
		virtual public java.util.Vector toVector() {
		  return fList;
		}

		/// <summary>
		/// The tag, the number of elements, then each element in its own binary form.
		/// </summary>
		override public void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_LIST);
			stream.writeInt(this.fList.size());
			java.util.Enumeration xe = this.fList.elements();
			while (xe.hasMoreElements())
			{
				((LLValue) xe.nextElement()).write(stream);
			}
		}

		public static LLList read(LLInputStream stream)
		{
			LLList list = new LLList();
			for (int n = stream.readInt(); n > 0; n--)
			{
				list.add(LLValue.read(stream));
			}
			return list;
		}
	}

}
