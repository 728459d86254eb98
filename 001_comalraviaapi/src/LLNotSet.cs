using ms.vj.stubs;
using System;

using java.io;

namespace com.alravia.api {

	/// <summary>
	/// The unset value, type code 7, written as "N" in text form.
	/// </summary>
	public class LLNotSet:com.alravia.api.LLInstance {


		public LLNotSet()
		{

		}


		virtual public bool isUndefined()
		{

			return true;
		}


		virtual public bool isDefined()
		{
			return false;
		}


		override public int type()
		{
			return LLValue.LL_NOTSET;
		}


		public override String ToString()
		{
			return "N";
		}


		override public void format(LLOutputStream stream)
		{
			stream.writeString("N");
		}


		/// <summary>
		/// Reads one character. An 'N' ends the loop through found, and any other character is
		/// consumed without being pushed back. Either way an LLNotSet is returned.
		/// </summary>
		public static LLNotSet crack(LLInputStream stream)
		{
			char ch;
			bool end_flag = false;
			bool found = false;

			while (!end_flag && !found)
			{
				try 
				{
					ch = (char) stream.read();
					if (ch == 'N')
					{
					    found = true;
					}
					else
					{
					    end_flag = true;
					}
				} 
				catch (java.io.IOException e)
				{
				    end_flag = true;
					throw new LLIOException(e.Message);
				}
			}
			return (new LLNotSet());
		}

		/// <summary>
		/// Binary form has no payload, so nothing is read from the stream.
		/// </summary>
		public static LLNotSet read(LLInputStream stream)
		{
		  return new LLNotSet();
		}

		override public bool equals(LLInstance instance)
		{
		  return true;
		}

		override public void write(LLOutputStream stream)
		{
		  stream.writeInt(LLValue.LL_NOTSET);
		}
		
	}

}
