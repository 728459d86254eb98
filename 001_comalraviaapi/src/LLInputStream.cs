using ms.vj.stubs;
using System;

namespace com.alravia.api {

	public class LLInputStream:java.io.DataInputStream {


		private java.io.PushbackInputStream fStream;
		private String fEncoding;

		public LLInputStream(java.io.PushbackInputStream stream)
			: base(stream)
		{
			this.fStream = stream;
			this.fEncoding = "";
		}

		public LLInputStream(java.io.PushbackInputStream stream, String encoding)
			: base(stream)
		{
			this.fStream = stream;
			this.fEncoding = encoding;
		}

		/// <summary>
		/// Reads a four-byte length followed by that many bytes, in chunks of at most 8192 bytes so
		/// a large declared length does not allocate a buffer that size up front.
		/// </summary>
		public virtual String readString()
		{
			String result = null;
			
			try
			{
			  int n = this.readInt();
			  // A negative length is rejected; the IOException is thrown on as LLIOException.
			  if (n < 0)
			  {
				  throw new java.io.IOException("Invalid string length: " + n.ToString());
			  }
			  int chunkSize = Math.Min(n, 8192);
			  java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream(chunkSize);
			  sbyte[] chunk = new sbyte[chunkSize];
			  int remaining = n;
			  while (remaining > 0)
			  {
				  // A short read leaves the loop early; the string is then built from whatever
				  // bytes did arrive.
				  int count = read(chunk, 0, Math.Min(remaining, chunk.Length));
				  if (count <= 0)
				  {
					  break;
				  }
				  bytes.write(chunk, 0, count);
				  remaining -= count;
			  }
			  result = com.ms.vjsharp.lang.StringImpl.createString(bytes.toByteArray());
			}
			catch (java.io.IOException e)
			{
				throw new LLIOException(e.Message);
			}
			
			return result;
		}

		/// <summary>
		/// LLConfig.binaryMode picks the wire form: read() for binary, crack() for text.
		/// </summary>
		public virtual LLValue readValue()
		{
			LLValue value;
			if (com.alravia.api.LLConfig.binaryMode)
			{
				value = com.alravia.api.LLValue.read(this);
			}
			else
			{
				value = com.alravia.api.LLValue.crack(this);
			}
			return value;
		}

		/// <summary>
		/// Skips the type's prefix letter, then reads the characters found in chars; the first other
		/// character is pushed back, the end of the stream is not. A read failure throws
		/// LLIOException.
		/// </summary>
		public virtual String readToken(String chars)
		{
			java.lang.StringBuffer buffer = new java.lang.StringBuffer();
			try
			{
				read();
				int ch = read();
				while (ch != -1 && chars.IndexOf((char) ch) >= 0)
				{
					buffer.append((char) ch);
					ch = read();
				}
				if (ch != -1)
					unread(ch);
			}
			catch (java.io.IOException e)
			{
				throw new LLIOException(e.Message);
			}
			return buffer.ToString();
		}

		/// <summary>
		/// Pushes one byte back onto the stream, for the next read.
		/// </summary>
		public virtual void unread(int b)
		{
			this.fStream.unread(b);
		}

		public virtual String getEncoding()
		{
			return this.fEncoding;
		}

		override public object MemberwiseClone() {
		  return base.MemberwiseClone();
		}
		
		override public String ToString() {
		  return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}

}
