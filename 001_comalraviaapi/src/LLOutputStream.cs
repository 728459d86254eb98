/*
 * Writes strings and LLValue objects to an underlying stream in either binary or text form.
 * Strings are encoded with the stream's encoding, or with the default charset when none is set. In
 * binary mode each string is preceded by a four-byte length from writeInt, and encoding or I/O
 * failures surface as LLIOException.
 */
namespace com.alravia.api
{
	public class LLOutputStream : java.io.DataOutputStream
	{
		public bool fBinaryMode;

		public LLOutputStream(java.io.OutputStream @out) : base(@out)
		{
			this.fBinaryMode = LLConfig.binaryMode;
		}
		public LLOutputStream(java.io.OutputStream @out, bool binaryMode) : base(@out)
		{
			this.fBinaryMode = binaryMode;
		}
		
		public LLOutputStream(java.io.OutputStream @out, string encoding) : base(@out)
		{
			this.fBinaryMode = LLConfig.binaryMode;
			this.fEncoding = encoding;
		}
		
		/// <summary>
		/// Empty means the default charset; only the encoding constructor sets another value.
		/// </summary>
		private string fEncoding = "";

		public virtual void  writeString(string s)
		{
			int length = com.ms.vjsharp.lang.StringImpl.length(s);
			// In the empty-encoding case this array is replaced; an unknown encoding throws.
			sbyte[] bytes = new sbyte[length];
			
			if (!com.ms.vjsharp.lang.StringImpl.equals(fEncoding, ""))
			{
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(fEncoding, "UTF-8") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(fEncoding, "UTF8"))
				{
					// The normalized name is kept in the field, so later calls already find
					// "UTF8".
					fEncoding = "UTF8";
					// java requires UTF8
				}
				try
				{
					bytes = com.ms.vjsharp.lang.StringImpl.getBytes(s, fEncoding);
				}
				catch (java.io.UnsupportedEncodingException e)
				{
					throw new LLIOException(e.Message);
				}
			}
			else
				bytes = com.ms.vjsharp.lang.StringImpl.getBytes(s);
			
			try
			{
				// The prefix is the byte count, which readString reads back.
				if (fBinaryMode)
					writeInt(bytes.Length);
				
				write(bytes);
			}
			catch (java.io.IOException e)
			{
				throw new LLIOException(e.Message);
			}
		}
		
		public virtual void  writeValue(LLValue value)
		{
			// The mode is fixed when the stream is constructed.
			if (fBinaryMode)
				value.write(this);
			else
				value.format(this);
		}
	}
}
