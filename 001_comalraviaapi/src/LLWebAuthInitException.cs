/*
 * Defines an unchecked exception carrying only a message, whose clone override runs the Java clone
 * call before returning a memberwise copy.
 */
#pragma warning disable 1591

namespace com.alravia.api
{
	
	
	/// <summary> Web Authentication Initialization Exception
	/// </summary>
		
	public class LLWebAuthInitException:java.lang.RuntimeException
	{
		
		public LLWebAuthInitException(System.String s):base(s)
		{
		}


		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public override System.Object MemberwiseClone()
		{
			// This call's result is discarded; the returned copy comes from the base memberwise
			// clone below.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
