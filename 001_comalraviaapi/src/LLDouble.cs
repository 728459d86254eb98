using System;
using System.Globalization;

namespace com.alravia.api {

	/// <summary>
	/// A double, type code -4. A float is held as a double. The text form is prefixed with 'G', for
	/// example G1.5; the number is written so that it reads back exactly.
	/// </summary>
	public class LLDouble:LLInstance {

		private double fDouble;

		public LLDouble(double value)
		{
			this.fDouble = value;
		}

		public LLDouble(java.lang.Float value)
		{
			if (value == null)
				throw new java.lang.NullPointerException();
			this.fDouble = value.doubleValue();
		}

		public LLDouble(java.lang.Double value)
		{
			if (value == null)
				throw new java.lang.NullPointerException();
			this.fDouble = value.doubleValue();
		}

		/// <summary>
		/// Text that is not a number throws NumberFormatException.
		/// </summary>
		public LLDouble(String value)
		{
			if (value == null)
				throw new java.lang.NullPointerException();
			if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out this.fDouble))
				throw new java.lang.NumberFormatException("For input string: \"" + value + "\"");
		}

		override public int type()
		{
			return LLValue.LL_DOUBLE;
		}

		override public double toDouble()
		{
			return this.fDouble;
		}

		public override String ToString()
		{
			return "G" + this.fDouble.ToString("R", CultureInfo.InvariantCulture);
		}

		override public bool equals(LLInstance instance)
		{
			return (this.fDouble == ((LLDouble) instance).fDouble);
		}

		override public void format(LLOutputStream stream)
		{
			stream.writeString(ToString());
		}

		/// <summary>
		/// Skips the 'G', then reads the characters of a number; the first other character is
		/// pushed back.
		/// </summary>
		public static LLDouble crack(LLInputStream stream)
		{
			return new LLDouble(stream.readToken("0123456789-+.Ee"));
		}

		/// <summary>
		/// The 64 bits of the double, high int first.
		/// </summary>
		override public void write(LLOutputStream stream)
		{
			long bits = BitConverter.DoubleToInt64Bits(this.fDouble);
			stream.writeInt(LLValue.LL_DOUBLE);
			stream.writeInt((int) (bits >> 32));
			stream.writeInt((int) bits);
		}

		public static LLDouble read(LLInputStream stream)
		{
			long high = stream.readInt();
			return new LLDouble(BitConverter.Int64BitsToDouble((high << 32) | (uint) stream.readInt()));
		}
	}
}
