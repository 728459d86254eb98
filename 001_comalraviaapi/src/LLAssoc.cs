/*
 * Associative LLValue container: a name table of values plus one extra value, fUnknown, kept
 * beside the entries. Names may be strings or LLValues; a null name throws
 * LLNoFieldSpecifiedException, and a null value is stored as a fresh LLValue. Two encodings are
 * handled. The text form is written by format as A<1,fUnknown,name=value,...> and parsed back by
 * crack. The binary form is written by write as tag, fUnknown, count and pairs, and parsed by
 * read. ToString gives a similar text for display.
 */
namespace com.alravia.api
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using java.io;

	[JavaFlags(32)]	
	public class LLAssoc : LLInstance
	{
		/// <summary>
		/// Kept outside fHash, so size() and the enumerations never include it; equals and both
		/// encodings handle it separately.
		/// </summary>
		[JavaFlags(0)]
		public LLValue fUnknown;
		[JavaFlags(0)]
		public LLNameTable fHash;

		/// <summary>
		/// The default constructor uses a fresh LLValue as fUnknown, so it is not null here.
		/// </summary>
		[JavaFlags(0)]
		public LLAssoc() : this(new LLValue())
		{
		}

		[JavaFlags(0)]
		public LLAssoc(LLValue unknown)
		{
			fUnknown = unknown;
			fHash = new LLNameTable();
		}

		[JavaFlags(0)]
		public override int type()
		{
			return LLValue.LL_ASSOC;
		}

		/// <summary>
		/// Counts table entries only.
		/// </summary>
		[JavaFlags(0)]
		public override int size()
		{
			return fHash.size();
		}

		/// <summary>
		/// A null value becomes an empty LLValue, so no null is stored through this method; the int
		/// result is whatever the name table's add returns.
		/// </summary>
		[JavaFlags(0)]
		public override int add(System.String name, LLValue value)
		{
			if (name == null)
			{
				throw new LLNoFieldSpecifiedException();
			}
			if (value == null)
			{
				value = new LLValue();
			}
			return fHash.add(name, value);
		}

		[JavaFlags(0)]
		public override int add(LLValue name, LLValue value)
		{
			if (name == null)
			{
				throw new LLNoFieldSpecifiedException();
			}
			if (value == null)
			{
				value = new LLValue();
			}
			return fHash.add(name, value);
		}

		[JavaFlags(0)]
		public override LLValue get(System.String name)
		{
			if (name == null)
			{
				throw new LLNoFieldSpecifiedException();
			}
			return fHash.get(name);
		}

		[JavaFlags(0)]
		public override LLValue get(LLValue name)
		{
			if (name == null)
			{
				throw new LLNoFieldSpecifiedException();
			}
			return fHash.get(name);
		}

		[JavaFlags(0)]
		public override void set(System.String name, LLValue value)
		{
			if (name == null)
			{
				throw new LLNoFieldSpecifiedException();
			}
			if (value == null)
			{
				value = new LLValue();
			}
			fHash.set(name, value);
		}

		[JavaFlags(0)]
		public override void set(LLValue name, LLValue value)
		{
			if (name == null)
			{
				throw new LLNoFieldSpecifiedException();
			}
			if (value == null)
			{
				value = new LLValue();
			}
			fHash.set(name, value);
		}

		[JavaFlags(0)]
		public override void remove(System.String name)
		{
			if (name == null)
			{
				throw new LLNoFieldSpecifiedException();
			}
			fHash.remove(name);
		}

		[JavaFlags(0)]
		public override void remove(LLValue name)
		{
			if (name == null)
			{
				throw new LLNoFieldSpecifiedException();
			}
			fHash.remove(name);
		}

		/// <summary>
		/// enumerateNames yields string names and enumerateNamesEx yields LLValue names; both walk
		/// the table keys, while enumerateValues walks its elements.
		/// </summary>
		[JavaFlags(0)]
		public override LLNameEnumeration enumerateNames()
		{
			return new LLNameEnumeration(fHash.keys());
		}

		[JavaFlags(0)]
		public override LLNameEnumerationEx enumerateNamesEx()
		{
			return new LLNameEnumerationEx(fHash.keys());
		}

		[JavaFlags(0)]
		public override LLValueEnumeration enumerateValues()
		{
			return new LLValueEnumeration(fHash.elements());
		}

		/// <summary>
		/// Unlike format, a comma always follows fUnknown and names are joined by commas, so an
		/// empty table prints A&lt;1,x,&gt; where format writes A&lt;1,x&gt;.
		/// </summary>
		public override string ToString()
		{
            System.String name;
            java.lang.StringBuffer stringBuffer = new java.lang.StringBuffer(8192);
			LLNameEnumeration names = enumerateNames();
            stringBuffer.append("A<1,");
            stringBuffer.append(fUnknown);
            stringBuffer.append(",");
            while (names.hasMoreElements())
            {
                name = names.nextName();
                // Each name is wrapped in an LLValue before appending, so it prints in LLValue's
                // own text form rather than as raw text.
                stringBuffer.append(new LLValue(StringImpl.toString(name)));
                stringBuffer.append("=");
                stringBuffer.append(fHash.get(name));
                if (names.hasMoreElements())
                {
                    stringBuffer.append(",");
                }
            }
            stringBuffer.append(">");
			return stringBuffer.ToString();
		}

		[JavaFlags(0)]
		public override void format(LLOutputStream stream)
		{
			LLValue name;
			// enumerateNamesEx is used so that names go out as LLValues through writeValue, which
			// crack reads back with LLValue.crack.
			LLNameEnumerationEx names = enumerateNamesEx();
            stream.writeString("A<1,");
            stream.writeValue(fUnknown);
            while (names.hasMoreElements())
            {
                stream.writeString(",");
                name = names.nextName();
                stream.writeValue(name);
                stream.writeString("=");
                stream.writeValue(fHash.get(name));
            }
            stream.writeString(">");
		}

		/// <summary>
		/// State machine: state 0 expects 'A'; state 1 expects '&lt;' and then parses and discards
		/// an integer; state 2 expects ',' and reads fUnknown; state 3 takes ',' before a name or
		/// '&gt;' to finish; state 4 expects '=', reads the value, adds the pair and returns to
		/// state 3. For example, A&lt;1,v,k=w&gt; passes through states 0, 1, 2, 3, 4 and 3, and
		/// ends on '&gt;'. On a wrong character the loop stops and returns what was built: null
		/// before fUnknown is read, otherwise the partly filled assoc.
		/// </summary>
		[JavaFlags(8)]
		public static LLAssoc crack(LLInputStream stream)
		{
            LLAssoc assoc = null;
            LLValue name = null;
            LLValue value = null;
            bool err = false;
            bool done = false;
            int state = 0;
            while (!done && !err)
            {
                try
                {
                    char ch = (char)stream.read();
                    if (state == 0)
                    {
                        if (ch == 'A')
                        {
                            state = 1;
                        }
                        else
                        {
                            err = true;
                        }
                    }
                    else
                    {
                        if (state == 1)
                        {
                            if (ch == '<')
                            {
                                // The number's value is not kept; only the stream position moves
                                // past it.
                                LLInteger.crack(stream);
                                state = 2;
                            }
                            else
                            {
                                err = true;
                            }
                        }
                        else
                        {
                            if (state == 2)
                            {
                                if (ch == ',')
                                {
                                    assoc = new LLAssoc(LLValue.crack(stream));
                                    state = 3;
                                }
                                else
                                {
                                    err = true;
                                }
                            }
                            else
                            {
                                if (state == 3)
                                {
                                    if (ch == ',')
                                    {
                                        name = LLValue.crack(stream);
                                        state = 4;
                                    }
                                    else
                                    {
                                        // In state 3, any character other than ',' or '>' is
                                        // skipped without error; the end of the stream, read as
                                        // '\uffff', before the '>' is a err read.
                                        if (ch == '>')
                                        {
                                            done = true;
                                        }
                                        else if (ch == '\uffff')
                                        {
                                            throw new EOFException();
                                        }
                                    }
                                }
                                else
                                {
                                    if (state == 4)
                                    {
                                        if (ch == '=')
                                        {
                                            value = LLValue.crack(stream);
                                            assoc.add(name, value);
                                            state = 3;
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
                        }
                    }
                }
                catch (IOException ioe)
                {
                    // I/O failures are rethrown as LLIOException carrying the original message, so
                    // no partial result is returned in that case.
                    err = true;
                    throw new LLIOException(ioe.Message);
                }
            }
			return assoc;
		}

		/// <summary>
		/// Equal when the defaults are equal, and both hold the same names with equal values.
		/// </summary>
		public override bool equals(LLInstance instance)
		{
			// A non-LLAssoc argument throws InvalidCastException from this cast.
			LLAssoc other = (LLAssoc)instance;
			// Checking counts first makes the name-by-name loop enough: with equal sizes and every
			// name here found in other, both tables hold the same set of names.
			if (size() != other.size())
				return false;
			LLNameEnumerationEx names = enumerateNamesEx();
			while (names.hasMoreElements())
			{
				LLValue name = names.nextName();
				try
				{
					if (!fHash.get(name).Equals(other.fHash.get(name)))
						return false;
				}
				catch (LLUnknownFieldException)
				{
					// A name missing from other makes its get throw LLUnknownFieldException, which
					// counts as unequal.
					return false;
				}
			}
			return fUnknown.Equals(other.fUnknown);
		}

		/// <summary>
		/// The tag, the default value, the number of entries, then each name and value.
		/// </summary>
		public override void write(LLOutputStream stream)
		{
			LLNameEnumerationEx names = enumerateNamesEx();
			stream.writeInt(LLValue.LL_ASSOC);
			fUnknown.write(stream);
			stream.writeInt(fHash.size());
			while (names.hasMoreElements())
			{
				LLValue name = names.nextName();
				name.write(stream);
				fHash.get(name).write(stream);
			}
		}

		/// <summary>
		/// The tag that write puts first is not read here, so the caller must have consumed it
		/// already; a count of zero or less yields an empty table.
		/// </summary>
		public static LLAssoc read(LLInputStream stream)
		{
			// fUnknown is read first, matching the order that write uses.
			LLAssoc assoc = new LLAssoc(LLValue.read(stream));
			for (int n = stream.readInt(); n > 0; n--)
			{
				LLValue name = LLValue.read(stream);
				assoc.add(name, LLValue.read(stream));
			}
			return assoc;
		}
	}
}
