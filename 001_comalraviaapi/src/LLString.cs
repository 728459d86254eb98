using System;

namespace com.alravia.api
{
	/// <summary>
	/// An LLString instance represents both an LLAttribute and an LLValue value.  The value type is -1 and the attribute type is 0.
	/// </summary>
	public class LLString : com.alravia.api.LLInstance
	{
		/// <summary>
		/// Construct an LLString with a char.
		/// </summary>
		public LLString(char value)
		{
			// A one-character string, for example 'a' gives "a".
			char[] chars = {value};
			fString = new System.String(chars);
		}

		/// <summary>
		/// Construct an LLString with a string.
		/// </summary>
		public LLString(System.String value)
		{
			if (value == null)
			{
				// Null is refused so that fString is never null in any later method.
				throw new java.lang.NullPointerException();
			}
			
			fString = value;
		}

		/// <summary>
		/// Returns LL_STRING.
		/// </summary>
		public override int type()
		{
			return LLValue.LL_STRING;
		}

		/// <summary>
		/// Return the length of an LLString.
		/// </summary>
		public override int size()
		{
			return fString.Length;
		}

		/// <summary>
		/// A java.lang.String representation of an LLString.
		/// </summary>
		public override System.String ToString()
		{
			return fString;
		}
		
		public override LLValue get(int n)
		{
			// Throws IndexOutOfRangeException when n is outside 0 to size()-1.
			return new LLValue(fString[n]);
		}

		/// <summary>
		/// Compare an LLString instance with another instance.
		/// </summary>
		public override bool equals(LLInstance instance)
		{
			return fString.Equals(((com.alravia.api.LLString)instance).fString);
		}
		
		/// <summary>
		/// Format an LLString instance to an LLOutputStream.
		/// </summary>
		public override void format(LLOutputStream stream)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			char[] chars = new char[fString.Length];
			fString.CopyTo(0, chars, 0, fString.Length);
			
			for (int i = 0; i < fString.Length; i++)
			{
				if (chars[i] == '\'')
				{
					result.Append("\\'");
				}
				else if (chars[i] == '\\')
				{
					result.Append("\\\\");
				}
				else if (chars[i] == '\n')
				{
					result.Append("\\n");
				}
				else if (chars[i] == '\r')
				{
					result.Append("\\r");
				}
				else
				{
					result.Append(chars[i]);
				}
			}
			
			stream.writeString("'" + result.ToString() + "'");
		}
		
		/// <summary>
		/// Create an LLString by reading characters from an LLInputStream.
		/// </summary>
		public static LLString crack(LLInputStream stream)
		{
			char c;
            sbyte cbyte;
            bool err = false;
			bool done = false;
			int state = 0;
			LLString result = null;
            java.io.ByteArrayOutputStream bytebuf = new java.io.ByteArrayOutputStream();
            
			while (!done && !err)
			{
				try
				{
                    
                    // Each read is narrowed to one signed byte before use; the end of the
                    // stream before the closing quote is a failed read.
                    int next = stream.read();
                    if (next == -1)
                        throw new java.io.EOFException();
                    cbyte = (sbyte)next;
					c = (char) cbyte;
					
					switch (state)
					{
						
						case 0:  if (c == '\'')
								{
									 state = 1;
								 }
								 else
								 {
									 err = true;
								 }
								 break;
						
						case 1:  if (c == '\\')
								 {
									 state = 2;
								 }
								 else if (c == '\'')
								 {
									 done = true;
								 }
								 else
                                 {
                                     // Keep the raw bytes; they are decoded once the whole string has been read.
                                     bytebuf.write(cbyte);
                                 }
								 break;
						
						// After a backslash, n and r become line breaks; any other character,
						// including a quote or backslash, is kept as itself.
						case 2:  if (c == 'n')
								{
                                    bytebuf.write((sbyte)'\n');
                                }
								else if (c == 'r')
								{
                                    bytebuf.write((sbyte)'\r');
                                }
								else
                                {
                                    bytebuf.write(cbyte);
                                }
								state = 1;
								break;
					}
				} 
				catch (java.io.IOException e) 
				{
					// A read failure is thrown, not the bytes collected so far returned.
					err = true;
					throw new LLIOException(e.Message);
				}				
			}
			
            // Now convert the bytebuf to a string, based on encoding
			//  (convert from incoming encoding to Unicode)
            if (String.Equals(stream.getEncoding(), "UTF-8", StringComparison.OrdinalIgnoreCase) || 
                String.Equals(stream.getEncoding(), "UTF8", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    result = new LLString(bytebuf.toString("UTF8"));
                }
                catch (java.io.UnsupportedEncodingException e)
                {
					// If decoding fails, result stays null and null is returned.
					e.printStackTrace();
                }
            }
            else 
            {
                result = new LLString(bytebuf.ToString());
            }
			
			return result;
		}
		
		/// <summary>
		/// Create an LLString by reading characters from an LLInputStream.
		/// </summary>
		public static LLString read(LLInputStream stream)
		{
			return new LLString(stream.readString());
		}

		/// <summary>
		/// The tag, then the string with its length before it.
		/// </summary>
		public override void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_STRING);
			stream.writeString(fString);
		}
		
		// Data
		private System.String fString;
	}
}
