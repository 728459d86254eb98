/*
 * Exception that passes the caller's message unchanged to its RuntimeException base.
 */
namespace com.alravia.api
{
	public class LLUnsupportedAuthMethodException : java.lang.RuntimeException
	{
		public LLUnsupportedAuthMethodException(string s) : base(s) {}
	}
}
