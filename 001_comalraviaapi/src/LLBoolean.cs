namespace com.alravia.api
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using java.io;

	[JavaFlags(32)]
	public class LLBoolean : LLInstance
	{
		private bool fValue;

		[JavaFlags(0)]
		public LLBoolean(bool value)
		{
			fValue = value;
		}

		/// <summary>
		/// A null Boolean throws NullPointerException instead of defaulting to false.
		/// </summary>
		[JavaFlags(0)]
		public LLBoolean(java.lang.Boolean value)
		{
			if (value == null)
			{
				throw new java.lang.NullPointerException();
			}
			fValue = value.booleanValue();
		}

		[JavaFlags(0)]
		public override int type()
		{
			return LLValue.LL_BOOLEAN;
		}

		[JavaFlags(0)]
		public override bool toBoolean()
		{
			return fValue;
		}

		public override System.String ToString()
		{
			return fValue ? "true" : "false";
		}

		[JavaFlags(0)]
		public override void format(LLOutputStream stream)
		{
			stream.writeString(fValue ? "true" : "false");
		}

		/// <summary>
		/// Parses "true" or "false" one character at a time: chr holds the next expected letter,
		/// and reaching the final 'e' stops the loop. The result is built from flag2, which is set
		/// by the first letter alone. So any input that fails after a 't' still returns true, and
		/// any other failure returns false.
		/// </summary>
		[JavaFlags(8)]
		public static LLBoolean crack(LLInputStream stream)
		{
            IOException ioexception;
            bool flag = false;
            bool flag1 = false;
            int num = 0;
            bool flag2 = false;
            char chr = '\0';
            while (!flag1 && !flag)
            {
                try
                {
                    char chr1 = (char)stream.read();
                    if (num == 0)
                    {
                        if (chr1 == 't')
                        {
                            chr = 'r';
                            flag2 = true;
                        }
                        else
                        {
                            if (chr1 == 'f')
                            {
                                chr = 'a';
                                flag2 = false;
                            }
                            else
                            {
                                // When the first letter is neither 't' nor 'f', the parse stops
                                // and returns false.
                                flag = true;
                            }
                        }
                        num = 1;
                    }
                    else
                    {
                        if (num == 1)
                        {
                            if (chr1 == chr)
                            {
                                if (chr == 'r')
                                {
                                    chr = 'u';
                                }
                                else
                                {
                                    if (chr == 'u')
                                    {
                                        chr = 'e';
                                    }
                                    else
                                    {
                                        if (chr == 'a')
                                        {
                                            chr = 'l';
                                        }
                                        else
                                        {
                                            if (chr == 'l')
                                            {
                                                chr = 's';
                                            }
                                            else
                                            {
                                                if (chr == 's')
                                                {
                                                    chr = 'e';
                                                }
                                                else
                                                {
                                                    if (chr == 'e')
                                                    {
                                                        flag1 = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                flag = true;
                            }
                        }
                        else
                        {
                            flag = true;
                        }
                    }
                }
                catch (IOException ioe)
                {
                    ioexception = ioe;
                    flag = true;
                    throw new LLIOException(ioexception.Message);
                }
            }
			return new LLBoolean(flag2);
		}

		public override bool equals(LLInstance instance)
		{
			return fValue == ((LLBoolean) instance).fValue;
		}

		public override void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_BOOLEAN);
			stream.writeInt(fValue ? LLValue.LL_TRUE : LLValue.LL_FALSE);
		}

		public static LLBoolean read(LLInputStream stream)
		{
			return new LLBoolean(stream.readInt() != LLValue.LL_FALSE);
		}
	}
}
