namespace com.alravia.api
{
	/// <summary>
	/// An LLSecurityProviderException instance represents a security provider error.
	/// </summary>
	public class LLSecurityProviderException : java.lang.RuntimeException
    {
        
        /// <summary>
        /// Unchecked exception carrying the message text s.
        /// </summary>
        public LLSecurityProviderException(System.String s):base(s)
        { }
    }
}
