/*
 * Holds a 32-bit int. Its text form is plain decimal, written by format and parsed by crack. Its
 * binary form is the LL_INTEGER tag followed by the int; read expects the tag to have been
 * consumed already.
 */
using ms.vj.stubs;
using System;

using java.io;

namespace com.alravia.api {

	public class LLInteger:LLInstance {


		private int fInteger;

		public LLInteger(int value)
		{
			this.fInteger = value;
		}

		public LLInteger(long value)
		{
			// Values outside the int range keep only the low 32 bits: 4294967297L becomes 1.
			this.fInteger = (int) value;
		}

		public LLInteger(java.lang.Integer value)
		{
			this.fInteger = value.intValue();
		}

		public LLInteger(java.lang.Long value)
		{
			// Truncates like the long constructor.
			this.fInteger = (int) value.longValue();
		}

		public LLInteger(String value)
		{
			this.fInteger = java.lang.Integer.parseInt(value);
		}


		override public int type()
		{
			return LLValue.LL_INTEGER;
		}

		override public int toInteger()
		{
			return this.fInteger;
		}

		override public long toLong()
		{
			return (long) this.fInteger;
		}


		public override String ToString()
		{
			return java.lang.Integer.toString(this.fInteger);
		}


		override public bool equals(com.alravia.api.LLInstance instance)
		{
			// The cast has no type check, so an argument that is not an LLInteger throws
			// InvalidCastException.
			return (this.fInteger == ((com.alravia.api.LLInteger) instance).fInteger);
		}


		override public void format(com.alravia.api.LLOutputStream stream)
		{
			stream.writeString(java.lang.Integer.toString(this.fInteger));
		}


		/// <summary>
		/// Reads an optional leading minus sign and then decimal digits; the first other character
		/// ends the number and is pushed back. For example, "-42," yields -42 and leaves ',' for
		/// the next reader. Input with no digits hands parseInt "" or "-", and it throws
		/// NumberFormatException.
		/// </summary>
		public static LLInteger crack(LLInputStream stream)
		{
			java.lang.StringBuffer buffer = new java.lang.StringBuffer();
			int n = 0;
			char ch;

			bool end_flag = false;
			bool error_flag = false;
			int first = 0;

			while (!end_flag && !error_flag) 
			{
				try 
				{
					ch = (char) stream.read();
					if (first == 0 && ch == '-') 
					{
						buffer.append(ch);
					
					} 
					else if (ch == '0' || ch == '1' || ch == '2' || ch == '3' || ch == '4'  ||
						 ch == '5' || ch == '6' || ch == '7' || ch == '8' || ch == '9') 
					{
						buffer.append(ch);
					} 
					else 
					{
						n = java.lang.Integer.parseInt(buffer.ToString(), 10);
						// The end of the stream, read as '\uffff', is not pushed back.
						if (ch != '\uffff')
							stream.unread((int) ch);
						end_flag = true;
					}
					// From the second character on, '-' ends the number instead of being taken as
					// a sign.
					first=1;
				} 
				catch (java.io.IOException e) {
					error_flag = true;
					throw new LLIOException(e.Message);
				}
			}

			return new LLInteger(n);
		}

		override public void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_INTEGER);
			stream.writeInt(this.fInteger);
		}

		/// <summary>
		/// The caller has already read the LL_INTEGER tag.
		/// </summary>
		public static LLInteger read(LLInputStream stream)
		{
			return new LLInteger(stream.readInt());
		}

	} // end class

} // end namespace
