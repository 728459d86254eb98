using System;

namespace com.alravia.api {

	/// <summary>
	/// An error value holding its error number, type code 1. The text form is prefixed with 'E',
	/// for example E42.
	/// </summary>
	public class LLError:LLInstance {

		private int fError;

		public LLError(int value)
		{
			this.fError = value;
		}

		override public int type()
		{
			return LLValue.LL_ERROR;
		}

		override public int toInteger()
		{
			return this.fError;
		}

		public override String ToString()
		{
			return "E" + java.lang.Integer.toString(this.fError);
		}

		override public bool equals(LLInstance instance)
		{
			return (this.fError == ((LLError) instance).fError);
		}

		override public void format(LLOutputStream stream)
		{
			stream.writeString(ToString());
		}

		/// <summary>
		/// Reads the 'E', then the number as LLInteger.crack does.
		/// </summary>
		public static LLError crack(LLInputStream stream)
		{
			try
			{
				stream.read();
			}
			catch (java.io.IOException e)
			{
				throw new LLIOException(e.Message);
			}
			return new LLError(LLInteger.crack(stream).toInteger());
		}

		override public void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_ERROR);
			stream.writeInt(this.fError);
		}

		public static LLError read(LLInputStream stream)
		{
			return new LLError(stream.readInt());
		}
	}
}
