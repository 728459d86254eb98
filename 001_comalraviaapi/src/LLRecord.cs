using System;

namespace com.alravia.api
{
	/// <summary>
	/// An LLRecord instance represents a Livelink API "Record" value.
	/// </summary>
	public class LLRecord : com.alravia.api.LLInstance
	{
		/// <summary>
		/// fNames and fValues are parallel: index i of one always pairs with index i of the other,
		/// and every method that changes one changes the other at the same index.
		/// </summary>
		public java.util.Vector fNames;
		public java.util.Vector fValues;
		
		/// <summary>
		/// Construct an empty LLRecord.
		/// </summary>
		public LLRecord()
		{
			fNames = new java.util.Vector();
			fValues = new java.util.Vector();
		}
		
		/// <summary>
		/// Construct an LLRecord from a vector of LLNames and a vector of LLValues.
		/// </summary>
		public LLRecord(java.util.Vector names, java.util.Vector values)
		{
			// The vectors are kept by reference, not copied, so later changes through either the
			// caller or this record are seen by both.
			fNames = names;
			fValues = values;
		}
		
		/// <summary>
		/// Returns LL_RECORD.
		/// </summary>
		public override int type()
		{
			return LLValue.LL_RECORD;
		}

		/// <summary>
		/// Return the number of fields in a Record.
		/// </summary>
		public override int size()
		{
			return fNames.size();
		}
		
		/// <summary>
		/// Return a reference to the LLValue associated with a field.
		/// </summary>
		public override LLValue get(System.String name)
		{
			if (name == null)
			{
				throw new com.alravia.api.LLNoFieldSpecifiedException();
			}
			
			LLValue value = null;
			// Lookup relies on LLName equality, so it matches whatever LLName.equals treats as the
			// same name.
			int index = fNames.indexOf(new com.alravia.api.LLName(name));
			if (index >= 0)
			{
				value = (LLValue) fValues.elementAt(index);
			}
			else
			{
				throw new com.alravia.api.LLUnknownFieldException(name);
			}
			
			return value;
		}
		
		/// <summary>
		/// Replace the LLValue associated with a field.
		/// </summary>
		public override void set(System.String name, LLValue value)
		{
			if (name == null)
			{
				throw new com.alravia.api.LLNoFieldSpecifiedException();
			}
			
			if (value == null)
			{
				// A null value is stored as a fresh undefined LLValue so the record never holds
				// null.
				value = new LLValue();
			}
			
			int index = fNames.indexOf(new com.alravia.api.LLName(name));
			if (index >= 0)
			{
				fValues.setElementAt(value, index);
			}
			else
			{
				throw new com.alravia.api.LLUnknownFieldException(name);
			}
		}

		/// <summary>
		/// Remove a field from a Record.
		/// </summary>
		public override void remove(System.String name)
		{
			if (name == null)
			{
				throw new com.alravia.api.LLNoFieldSpecifiedException();
			}
			
			int index = fNames.indexOf(new com.alravia.api.LLName(name));

			if (index >= 0)
			{
				// Both removals use the same index, keeping names and values aligned.
				this.fValues.removeElementAt(index);
				this.fNames.removeElementAt(index);
			}
			else
			{
				throw new com.alravia.api.LLUnknownFieldException(name);
			}
		}
		
		/// <summary>
		/// Compare an LLRecord with another LLRecord.
		/// </summary>
		public override bool equals(LLInstance instance)
		{
			bool match = size() == instance.size();
			java.util.Enumeration e1 = fNames.elements();
			java.util.Enumeration e2 = ((com.alravia.api.LLRecord)instance).fNames.elements();
			while (e1.hasMoreElements() && e2.hasMoreElements())
			{
				if (!e1.nextElement().Equals(e2.nextElement()))
				{
					match = false;
					break;
				}
			}
			if (match)
			{
				e1 = fValues.elements();
				e2 = ((com.alravia.api.LLRecord)instance).fValues.elements();
				while (e1.hasMoreElements() && e2.hasMoreElements())
				{
					if (!e1.nextElement().Equals(e2.nextElement()))
					{
						match = false;
						break;
					}
				}
			}
			return match;
		}

		/// <summary>
		/// Return an LLNameEnumeration that can be used to iterate over the names in a Record.
		/// </summary>
		public override LLNameEnumeration enumerateNames()
		{
			return new LLNameEnumeration(fNames.elements());
		}

		/// <summary>
		/// Return an LLValueEnumeration that can be used to iterate over the values in a Record.
		/// </summary>
		public override LLValueEnumeration enumerateValues()
		{
			return new LLValueEnumeration(fValues.elements());
		}
		
		/// <summary>
		/// Add an LLName and an LLValue to a Record, one-for-one.
		/// </summary>
		private void addNameValue(System.String name, LLValue value)
		{
			fNames.addElement(new com.alravia.api.LLName(name));
			fValues.addElement(value);
		}

		/// <summary>
		/// Return a string representation of a Record.
		/// </summary>
		public override System.String ToString()
		{
			java.util.Enumeration names = fNames.elements();
			java.util.Enumeration values = fValues.elements();
			System.Text.StringBuilder buf = new System.Text.StringBuilder(8192);
			buf.Append("R<");
			while (names.hasMoreElements())
			{
				// Names are wrapped in LLValue so they print in value form, quoted and escaped
				// like any string.
				buf.Append(new LLValue(((LLName) names.nextElement()).ToString()));
				buf.Append("=");
				buf.Append(values.nextElement());
				// No comma after the last pair, for example R<'a'=1,'b'=2>.
				if (names.hasMoreElements() && values.hasMoreElements())
				{
					buf.Append(",");
				}
			}
			buf.Append(">");
			return buf.ToString();
		}
		
		public override void format(LLOutputStream stream)
		{
			java.util.Enumeration names = fNames.elements();
			java.util.Enumeration values = fValues.elements();
			stream.writeString("R<");
			while (names.hasMoreElements())
			{
				stream.writeValue(new LLValue(((LLName) names.nextElement()).ToString()));
				stream.writeString("=");
				stream.writeValue((LLValue) values.nextElement());
				if (names.hasMoreElements() && values.hasMoreElements())
				{
					stream.writeString(",");
				}
			}
			stream.writeString(">");
		}
		
		/// <summary>
		/// Create LLRecord by reading characters from LLInputStream.
		/// </summary>
		public static LLRecord crack(LLInputStream stream)
		{
			LLRecord record = new LLRecord();
			System.String name = null;
			LLValue value = null;
			char c;
			bool err = false;
			bool done = false;
			int state = 0;
			
			while (!done && !err)
			{
				try
				{
					c = (char) stream.read();
					
					switch (state)
					{
						
						case 0:  if (c == 'R') {
									 state = 1;
								 }
								 else {
									 err = true;
								 }
								 break;
						
						case 1:  if (c == '<') {
									 // The < is pushed back so that state 2 reads it again as the
									 // opener of the first field.
									 stream.unread(c);
									 state = 2;
								 }
								 else
								 {
									 err = true;
								 }
								break;
							
						case 2:  if (c == '<' || c == ',') {
									name = LLValue.crack(stream).ToString();
									state = 3;
								}
								else if (c == '>')
								{
									done = true;
								}
								else if (c == '\uffff')
								{
									// The end of the stream before the '>' is a failed read.
									throw new java.io.EOFException();
								}
								// Any other character in state 2 is skipped without error.
								break;
							
						case 3:  if (c == '=') {
									value = LLValue.crack(stream);
									record.addNameValue(name, value);
									state = 2;
								}
								else
								{
									err = true;
								}
								break;
					}
				} 
				catch (java.io.IOException e) 
				{
					// A read failure is thrown, not a partial record returned.
					err = true;
					throw new LLIOException(e.Message);
				}
			}

			return record;
		}

		/// <summary>
		/// The tag, the number of fields, then each name and value.
		/// </summary>
		public override void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_RECORD);
			stream.writeInt(fNames.size());
			for (int i = 0; i < fNames.size(); i++)
			{
				new LLValue(fNames.elementAt(i).ToString()).write(stream);
				((LLValue) fValues.elementAt(i)).write(stream);
			}
		}

		public static LLRecord read(LLInputStream stream)
		{
			LLRecord record = new LLRecord();
			for (int n = stream.readInt(); n > 0; n--)
			{
				System.String name = LLValue.read(stream).ToString();
				record.addNameValue(name, LLValue.read(stream));
			}
			return record;
		}
	} // public class LLRecord
}
