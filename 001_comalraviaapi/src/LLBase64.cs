namespace com.alravia.api
{
	using System;
	using com.ms.security;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	using Base64Encoding = com.ms.security.Base64Encoding;
	/// <summary>
	/// Base64 helper. The string overload turns the text into bytes with the runtime's default
	/// getBytes and passes them to the byte overload.
	/// </summary>
	public class LLBase64
	{
		public static readonly char[] alphabet;

		public static System.String encode(System.String s)
		{
			return encode(StringImpl.getBytes(s));
		}

		public LLBase64()
		{
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
