/*
 * Boolean LLInstance. Its text form is the word true or false, produced by ToString and format and
 * parsed by crack. Its binary form, from write, is the LL_BOOLEAN tag followed by LL_TRUE or
 * LL_FALSE, and read takes only the second int.
 */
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
		/// Unwraps the boxed value; a null is refused with NullPointerException rather than being
		/// treated as false.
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
		/// Parses "true" or "false" one character at a time: expected holds the next letter, and
		/// reaching the final 'e' stops the loop. The result is built from value, which is set by
		/// the first letter alone. So any input that fails after a 't' still returns true, and
		/// any other failure returns false.
		/// </summary>
		[JavaFlags(8)]
		public static LLBoolean crack(LLInputStream stream)
		{
            bool err = false;
            bool done = false;
            int state = 0;
            bool value = false;
            char expected = '\0';
            // The loop stops on done, on err, or when an LLIOException is thrown out of it.
            while (!done && !err)
            {
                try
                {
                    char ch = (char)stream.read();
                    if (state == 0)
                    {
                        if (ch == 't')
                        {
                            expected = 'r';
                            value = true;
                        }
                        else
                        {
                            if (ch == 'f')
                            {
                                expected = 'a';
                                value = false;
                            }
                            else
                            {
                                err = true;
                            }
                        }
                        // State moves to 1 even after an unknown first letter, but err has already
                        // ended the loop by then.
                        state = 1;
                    }
                    else
                    {
                        if (state == 1)
                        {
                            // Tracing false: f sets expected to 'a', then a gives l, l gives s, s
                            // gives e, and the e sets done; true runs r, u, e the same way.
                            if (ch == expected)
                            {
                                if (expected == 'r')
                                {
                                    expected = 'u';
                                }
                                else
                                {
                                    if (expected == 'u')
                                    {
                                        expected = 'e';
                                    }
                                    else
                                    {
                                        if (expected == 'a')
                                        {
                                            expected = 'l';
                                        }
                                        else
                                        {
                                            if (expected == 'l')
                                            {
                                                expected = 's';
                                            }
                                            else
                                            {
                                                if (expected == 's')
                                                {
                                                    expected = 'e';
                                                }
                                                else
                                                {
                                                    // Only reaching the last 'e' sets done; no character
                                                    // after the word is read, so whatever follows stays
                                                    // in the stream.
                                                    if (expected == 'e')
                                                    {
                                                        done = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                err = true;
                            }
                        }
                        else
                        {
                            err = true;
                        }
                    }
                }
                catch (IOException ioe)
                {
                    err = true;
                    throw new LLIOException(ioe.Message);
                }
            }
			return new LLBoolean(value);
		}

		public override bool equals(LLInstance instance)
		{
			// Because of the cast, a non-LLBoolean argument throws InvalidCastException.
			return fValue == ((LLBoolean) instance).fValue;
		}

		/// <summary>
		/// Writes two ints; read handles only the second, so its caller must already have consumed
		/// the tag.
		/// </summary>
		public override void write(LLOutputStream stream)
		{
			stream.writeInt(LLValue.LL_BOOLEAN);
			stream.writeInt(fValue ? LLValue.LL_TRUE : LLValue.LL_FALSE);
		}

		public static LLBoolean read(LLInputStream stream)
		{
			// Any int other than LL_FALSE counts as true, not only LL_TRUE.
			return new LLBoolean(stream.readInt() != LLValue.LL_FALSE);
		}
	}
}
