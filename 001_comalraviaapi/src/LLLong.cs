/*
 * Holds a 64-bit long. Its text form is the letter L followed by the decimal digits, written by
 * format and ToString and parsed by crack. Its binary form is the LL_LONG tag followed by the high
 * and low 32-bit halves; read rebuilds the long from the halves after the caller has consumed the
 * tag. toInteger narrows to int only when the value fits.
 */
using ms.vj.stubs;
using System;

using java.io;

namespace com.alravia.api {

	public class LLLong:LLInstance {


		private long fLong;

		public LLLong(long value)
		{
			this.fLong = value;
		}


		public LLLong(java.lang.Long value)
		{
			if (value == null)
				throw new java.lang.NullPointerException();
			this.fLong = value.longValue();
		}

		public LLLong(java.lang.Integer value)
		{
			if (value == null)
				throw new java.lang.NullPointerException();
			this.fLong = value.longValue();
		}

		public LLLong(int value)
		{
			this.fLong = value;
		}

		public LLLong(String value)
		{
			if (value == null)
				throw new java.lang.NullPointerException();
			this.fLong = java.lang.Long.parseLong(value);
		}


		override public int type()
		{
			return LLValue.LL_LONG;
		}


		public override String ToString()
		{
			return new java.lang.StringBuffer().append("L").append(java.lang.Long.toString(this.fLong)).ToString();
		}


		override public void format(LLOutputStream stream)
		{
			stream.writeString(new java.lang.StringBuffer().append("L").append(java.lang.Long.toString(this.fLong)).ToString());
		}


		public static LLLong crack(LLInputStream stream)
		{
			java.lang.StringBuffer buffer = new java.lang.StringBuffer();
			char ch;
			bool end_flag = false;
			bool error_flag = false;
			bool first = true;

			while (!end_flag && !error_flag) {
				try  {
					ch = (char) stream.read();
					// A leading 'L' is skipped, so "L-7" and "-7" both read as -7.
					if (first && ch == 'L') {
						ch = (char) stream.read();
					}
					if (first && ch == '-') {
						buffer.append(ch);
					}
					else if (ch == '0' || ch == '1' || ch == '2' || ch == '3' ||
						 ch == '4' || ch == '5' || ch == '6' || ch == '7' ||
						 ch == '8' || ch == '9') {
						buffer.append(ch);
					} else {
						// The end of the stream, read as '\uffff', is not pushed back.
						if (ch != '\uffff')
							stream.unread((int) ch);
						end_flag = true;
					}
					// After the first character, neither 'L' nor '-' is accepted.
					first = false;
				} catch (java.io.IOException e) {
					error_flag = true;
					throw new LLIOException(e.Message);
				}
			}
			// If no digits were read ("L", "-" or an empty buffer), parseLong throws
			// NumberFormatException.
			return new LLLong(buffer.ToString());
		}


		override public long toLong()
		{
			return this.fLong;
		}


		override public int toInteger()
		{
			int n = (int) this.fLong;
			// The long is range-checked before the truncated value is returned, so 3000000000
			// throws LLOutOfRangeException instead of giving a negative int.
			if (this.fLong > int.MaxValue || this.fLong < int.MinValue) {
				throw new com.alravia.api.LLOutOfRangeException();
			}
			return n;
		}

		/// <summary>
		/// The cast has no type check; an argument that is not an LLLong throws
		/// InvalidCastException.
		/// </summary>
		override public bool equals(LLInstance instance)
		{
			return (this.fLong == ((LLLong) instance).fLong);
		}

		/// <summary>
		/// The 64 bits, high int first.
		/// </summary>
		override public void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_LONG);
			// The arithmetic shift keeps the sign in the high int; -1 is written as two ints of
			// -1.
			stream.writeInt((int) (this.fLong >> 32));
			stream.writeInt((int) this.fLong);
		}

		public static LLLong read(LLInputStream stream)
		{
			long high = stream.readInt();
			// The low int is converted through uint so that its sign bit does not spread over the
			// high half: high 0 and low -1 give 4294967295.
			return new LLLong((high << 32) | (uint) stream.readInt());
		}
	}

}
