namespace com.alravia.api
{
	/// <summary>
	/// An LLSSLNotAvailableException instance represents an exception raised when SSL is not available.
	/// </summary>
	public class LLSSLNotAvailableException : java.lang.RuntimeException
    {
        public LLSSLNotAvailableException(System.String s):base(s)
        {}
    }
}
