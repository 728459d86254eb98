using System;

namespace com.alravia.api
{
	/// <summary>
	/// An LLTable instance represents a Livelink API "Table" value.
	/// </summary>
	public class LLTable : com.alravia.api.LLInstance
	{
		/// <summary>
		/// Every row in fRows is a Vector whose length and column order match fNames.
		/// </summary>
		public java.util.Vector fNames;
		public java.util.Vector fRows;

		/// <summary>
		/// Construct an empty LLTable.
		/// </summary>
		public LLTable()
		{
			fNames = new java.util.Vector();
			fRows = new java.util.Vector();
		}

		/// <summary>
		/// Construct an LLTable with a vector of LLNames and a vector of vectors of LLValues.
		/// </summary>
		public LLTable(java.util.Vector names, java.util.Vector rows)
		{
			fNames = names;
			fRows = rows;
		}
		
		/// <summary>
		/// Returns LL_TABLE.
		/// </summary>
		public override int type()
		{
			return LLValue.LL_TABLE;
		}

		/// <summary>
		/// Return the number of rows in an LLTable.
		/// </summary>
		public override int size()
		{
			return fRows.size();
		}
		
		/// <summary>
		/// Set the number of rows in an LLTable.
		/// </summary>
		public override void  setSize(int n)
		{
			int start = fRows.size();
			// Shrinking drops rows from the end; growing adds null slots that the loop below
			// fills.
			fRows.setSize(n);
			
			/* new size means more rows */
			while (start < n)
			{
				java.util.Vector row = new java.util.Vector();
				// Each new row gets one undefined value per column, for example 3 columns gives 3
				// cells.
				for (int i = fNames.size() - 1; i >= 0; i--)
				{
					row.addElement(new LLValue());
				}
				fRows.setElementAt(row, start++);
			}
		}
		
		/// <summary>
		/// Return the number of columns in an LLTable.
		/// </summary>
		public override int width()
		{
			return fNames.size();
		}
		
		/// <summary>
		/// Append a row to an LLTable.
		/// </summary>
		public override int add(LLValue value)
		{
			if (value == null)
			{
				value = new LLValue();
			}
			
			int index = -1;
			// Only a list value with exactly one item per column becomes a row; anything else
			// returns -1 and changes nothing.
			if (value.type() == LLValue.LL_LIST && value.size() == fNames.size())
			{
				index = fRows.size();
				this.addRow((com.alravia.api.LLList)value.fInstance);
			}
            
			return index;
		}

        /// <summary>
        /// Appends value <code>value</code> for field <code>name</code> to the end of the LLTable.
        /// 
        /// Returns the new number of columns if the field name was added to the LLTable.
        /// Else returns a value, -1.
        /// 
        /// Throws an LLNoFieldSpecifiedException if the parameter <code>name</code> is not specified.
        /// </summary>		
		public override int add(System.String name, LLValue value)
		{
			if (name == null)
			{
				throw new com.alravia.api.LLNoFieldSpecifiedException();
			}
			
			if (value == null)
			{
				value = new LLValue();
			}
			
			int retVal = -1;
			java.util.Enumeration rows = fRows.elements();
			com.alravia.api.LLName nameObj = new LLName(name);
			int existingIndex = fNames.indexOf(nameObj);

			// A duplicate column name changes nothing and returns -1.
			if(existingIndex <0)
			{
				fNames.addElement(nameObj);
				// The same value instance is put in every existing row, so all rows share it.
				while (rows.hasMoreElements())
				{
					((java.util.Vector) rows.nextElement()).addElement(value);
				}
				retVal = fNames.size();
			}
			
			return retVal;
		}

		/// <summary>
		/// Return a reference to the LLValue associated with a column.
		/// </summary>
		public override LLValue get(System.String name)
		{
			if (name == null)
			{
				throw new com.alravia.api.LLNoFieldSpecifiedException();
			}
			
			// Returns a new list of the column's cells; the cells themselves are not copied.
			LLValue value = new LLValue().setList();
			int index = fNames.indexOf(new com.alravia.api.LLName(name));
			if (index >= 0)
			{
				java.util.Enumeration rows = fRows.elements();
				
				while (rows.hasMoreElements())
				{
					value.add((LLValue) ((java.util.Vector) rows.nextElement()).elementAt(index));
				}
			}
			else
			{
				throw new com.alravia.api.LLUnknownFieldException(name);
			}
			
			return value;
		}
		
		/// <summary>
		/// Replace the LLValue associated with a column.
		/// </summary>
		public override void  set(System.String name, LLValue value)
		{
			if (name == null)
			{
				throw new com.alravia.api.LLNoFieldSpecifiedException();
			}
			
			if (value == null)
			{
				value = new LLValue();
			}
			
			int index = fNames.indexOf(new com.alravia.api.LLName(name));
			if (index >= 0)
			{
				java.util.Enumeration rows = fRows.elements();
				while (rows.hasMoreElements())
				{
					((java.util.Vector) rows.nextElement()).setElementAt(value, index);
				}
			}
			else
			{
				throw new com.alravia.api.LLUnknownFieldException(name);
			}
		}

		/// <summary>
		/// Remove a column from an LLTable.
		/// </summary>		
		public override void  remove(System.String name)
		{
			if (name == null)
			{
				throw new com.alravia.api.LLNoFieldSpecifiedException();
			}
			
			int index = fNames.indexOf(new com.alravia.api.LLName(name));
			
			if (index >= 0)
			{
				// Removes the cell from every row before dropping the name, keeping rows aligned
				// with fNames.
				java.util.Enumeration rows = fRows.elements();
				while (rows.hasMoreElements())
				{
					((java.util.Vector) rows.nextElement()).removeElementAt(index);
				}
				fNames.removeElementAt(index);
			}
			else
			{
				throw new com.alravia.api.LLUnknownFieldException(name);
			}
		}
		
		/// <summary>
		/// Compare two LLTable instances.
		/// </summary>
		public override bool equals(LLInstance instance)
		{
			bool match = size() == instance.size() && width() == instance.width();
			java.util.Enumeration e1;
			java.util.Enumeration e2;
			
			java.util.Enumeration n1 = fNames.elements();
			java.util.Enumeration n2 = ((com.alravia.api.LLTable)instance).fNames.elements();
			while (n1.hasMoreElements() && n2.hasMoreElements())
			{
				if (!n1.nextElement().Equals(n2.nextElement()))
				{
					match = false;
					break;
				}
			}
			if (match)
			{
				e1 = fRows.elements();
				e2 = ((com.alravia.api.LLTable)instance).fRows.elements();
				while (e1.hasMoreElements() && e2.hasMoreElements())
				{
					n1 = ((java.util.Vector) e1.nextElement()).elements();
					n2 = ((java.util.Vector) e2.nextElement()).elements();
					while (n1.hasMoreElements() && n2.hasMoreElements())
					{
						if (!n1.nextElement().Equals(n2.nextElement()))
						{
							match = false;
							// This break leaves only the inner loop; the outer loop goes on but
							// match stays false.
							break;
						}
					}
				}
			}
			return match;
		}

		/// <summary>
		/// Return an LLNameEnumeration that can be used to iterate over the names in an LLTable.
		/// </summary>
		public override LLNameEnumeration enumerateNames()
		{
			return new LLNameEnumeration(fNames.elements());
		}

		/// <summary>
		/// Return an LLValueEnumeration that can be used to iterate over the values in an LLTable.
		/// </summary>
		public override LLValueEnumeration enumerateValues()
		{
			// Each element produced is a record built over the shared fNames.
			return new LLTableEnumeration(fNames, fRows.elements());
		}

		/// <summary>
		/// Make an LLName out of each LLValue in an LLList.
		/// </summary>
		private void  setNames(LLList names)
		{
			java.util.Enumeration elements = names.toVector().elements();
			while (elements.hasMoreElements())
			{
				fNames.addElement(new com.alravia.api.LLName(((LLValue) elements.nextElement()).ToString()));
			}
		}
		
		/// <summary>
		/// Add an LLList to an LLTable.
		/// </summary>
		private void  addRow(LLList columns)
		{
			java.util.Vector row = new java.util.Vector();
			java.util.Enumeration elements = columns.toVector().elements();
			while (elements.hasMoreElements())
			{
				row.addElement(elements.nextElement());
			}
			fRows.addElement(row);
		}
		
		/// <summary>
		/// Return a string representation of an LLTable.
		/// </summary>
		public override System.String ToString()
		{
			java.util.Enumeration names = fNames.elements();
			java.util.Enumeration rows = fRows.elements();
			System.Text.StringBuilder buf = new System.Text.StringBuilder(8192);
			buf.Append("V{<");
			while (names.hasMoreElements())
			{
				buf.Append(new LLValue(((LLName) names.nextElement()).ToString()));
				if (names.hasMoreElements())
				{
					buf.Append(",");
				}
			}
			buf.Append(">");
			while (rows.hasMoreElements())
			{
				buf.Append("<");
				java.util.Enumeration cells = ((java.util.Vector) rows.nextElement()).elements();
				while (cells.hasMoreElements())
				{
					buf.Append(cells.nextElement());
					if (cells.hasMoreElements())
					{
						buf.Append(",");
					}
				}
				buf.Append(">");
			}
			buf.Append("}");
			return buf.ToString();
		}
		
		/// <summary>
		/// Writes V{&lt;names&gt;&lt;row&gt;...&lt;row&gt;}, for example
		/// V{&lt;'a','b'&gt;&lt;1,2&gt;} for one row.
		/// </summary>
		public override void  format(LLOutputStream stream)
		{
			java.util.Enumeration names = fNames.elements();
			java.util.Enumeration rows = fRows.elements();
			stream.writeString("V{<");
			while (names.hasMoreElements())
			{
				stream.writeValue(new LLValue(((LLName) names.nextElement()).ToString()));
				if (names.hasMoreElements())
				{
					stream.writeString(",");
				}
			}
			stream.writeString(">");
			while (rows.hasMoreElements())
			{
				stream.writeString("<");
				java.util.Enumeration cells = ((java.util.Vector) rows.nextElement()).elements();
				while (cells.hasMoreElements())
				{
					stream.writeValue((LLValue) cells.nextElement());
					if (cells.hasMoreElements())
					{
						stream.writeString(",");
					}
				}
				stream.writeString(">");
			}
			stream.writeString("}");
		}
		
		/// <summary>
		/// Create an LLTable by reading characters from an LLInputStream.
		/// </summary>
		public static LLTable crack(LLInputStream stream)
		{
			LLTable table = new LLTable();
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
						
						case 0:  if (c == 'V')
								 {
									 state = 1;
								 }
								 else
								 {
									 err = true;
								 }
								 break;
						
						case 1: if (c == '{')
								{
									 state = 2;
								}
								else
								{
									 err = true;
								}
								break;

						case 2:  if (c == '<')
								 {
									 // The < is pushed back because LLList.crack expects to read
									 // its own opening bracket.
									 stream.unread(c);
									 table.setNames(LLList.crack(stream, '<', '>'));
									 state = 3;
								 }
								 else
								 {
									 err = true;
								 }
								 break;
						
						case 3:  if (c == '<')
								{
									 stream.unread(c);
									 // Row length is not checked against the number of names.
									 table.addRow(LLList.crack(stream, '<', '>'));
								 }
								 else if (c == '}')
								 {
									 done = true;
								 }
								 else
								 {
									 err = true;
								 }
								 break;
						
						default: err = true;
							 break;
					}
				} 
				catch (java.io.IOException e) 
				{
					// A read failure is thrown, not a partial table returned.
					err = true;
					throw new LLIOException(e.Message);
				}
			}
			
			return table;
		}

		/// <summary>
		/// The tag, the number of columns and their names, the number of rows, then each row's
		/// cells in column order.
		/// </summary>
		public override void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_TABLE);
			stream.writeInt(fNames.size());
			for (int i = 0; i < fNames.size(); i++)
			{
				new LLValue(fNames.elementAt(i).ToString()).write(stream);
			}
			stream.writeInt(fRows.size());
			for (int r = 0; r < fRows.size(); r++)
			{
				java.util.Vector row = (java.util.Vector) fRows.elementAt(r);
				for (int i = 0; i < row.size(); i++)
				{
					((LLValue) row.elementAt(i)).write(stream);
				}
			}
		}

		public static LLTable read(LLInputStream stream)
		{
			LLTable table = new LLTable();
			int width = stream.readInt();
			for (int i = 0; i < width; i++)
			{
				table.fNames.addElement(new LLName(LLValue.read(stream).ToString()));
			}
			for (int r = stream.readInt(); r > 0; r--)
			{
				java.util.Vector row = new java.util.Vector();
				for (int i = 0; i < width; i++)
				{
					row.addElement(LLValue.read(stream));
				}
				table.fRows.addElement(row);
			}
			return table;
		}
	} // public class LLTable
}
