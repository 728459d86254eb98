using com.alravia.api;
using System.IO;

namespace com.alravia.api
{
	public class LLUndefined : LLInstance
	{
		public LLUndefined()
		{
		}

		public override int type()
		{
			return LLValue.LL_UNDEFINED;
		}

		public override string ToString()
		{
			return "?";
		}

		public override void format(LLOutputStream stream)
		{
			stream.writeString("?");
		}

		/// <summary>
		/// Skips characters until a '?' is read or the stream ends; a read failure throws
		/// LLIOException.
		/// </summary>
		public static LLUndefined crack(LLInputStream stream)
		{
			char c;
			bool Complete = false;
			bool Found = false;

			while(!Complete && !Found)
			{		
				try
				{
					c = (char)stream.read();

					if(c == '?')
						Found = true;
					else
						// The end of the stream, read as '\uffff', ends the loop too.
						Complete = c == '\uffff';
				}
				catch(java.io.IOException ex)
				{
					Complete = true;
					throw new LLIOException(ex.Message);
				}
			}
			return new LLUndefined();
		}

		/// <summary>
		/// Reads nothing from the stream and always returns a new instance.
		/// </summary>
		public static LLUndefined read(LLInputStream stream)
		{
			return new LLUndefined();
		}

		/// <summary>
		/// Two undefined values are always equal.
		/// </summary>
		public override bool equals(LLInstance instance)
		{
			return true;
		}

		/// <summary>
		/// The tag alone.
		/// </summary>
		public override void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_UNDEFINED);
		}
	}
}
