/*
 * Unchecked exception that carries only a message string, passed to RuntimeException; it adds no
 * fields or behaviour of its own.
 */
namespace com.alravia.api
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	public class LLBadServerCertificateException : java.lang.RuntimeException
	{
		public LLBadServerCertificateException(System.String s) : base(s)
		{
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public override object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
