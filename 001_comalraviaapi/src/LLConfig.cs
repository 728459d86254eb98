/*
 * Holds process-wide settings as public static fields with no initializers, so each starts at
 * false or 0 until other code assigns it; instances carry no state of their own.
 */
namespace com.alravia.api
{
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	public class LLConfig
	{
		public static bool serverMode;
		public static bool binaryMode;
		public static int queueSize;
		public static int nPingers;
		public static int nIter;
		public static int protocolVersion;
		public static int webProtocol;
		public static int apiProtocol;

		public LLConfig()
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
