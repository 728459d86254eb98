/*
 * Converts bytes, or a string's bytes, to Base64 text using the alphabet table; the class holds no
 * state, and both encode methods are static.
 */
namespace com.alravia.api
{
	using System;
	using com.ms.security;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	using Base64Encoding = com.ms.security.Base64Encoding;
	public class LLBase64
	{
		public static readonly char[] alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/".ToCharArray();

		/// <summary>
		/// Each three bytes become four characters of the alphabet; the last group is padded
		/// with '='.
		/// </summary>
		public static System.String encode(sbyte[] data)
		{
			// The capacity is the exact output length: 4 input bytes give (4+2)/3*4 = 8
			// characters.
			System.Text.StringBuilder text = new System.Text.StringBuilder((data.Length + 2) / 3 * 4);
			for (int i = 0; i < data.Length; i += 3)
			{
				int n = Math.Min(3, data.Length - i);
				// The (byte) cast reads each signed byte as 0 to 255, so -1 contributes 0xFF0000
				// instead of spreading sign bits into the upper bits.
				int group = (byte) data[i] << 16;
				if (n > 1)
					group |= (byte) data[i + 1] << 8;
				if (n > 2)
					group |= (byte) data[i + 2];
				text.Append(alphabet[(group >> 18) & 63]);
				text.Append(alphabet[(group >> 12) & 63]);
				text.Append(n > 1 ? alphabet[(group >> 6) & 63] : '=');
				text.Append(n > 2 ? alphabet[group & 63] : '=');
			}
			return text.ToString();
		}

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
