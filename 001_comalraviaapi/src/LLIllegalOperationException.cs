namespace com.alravia.api
{
	/// <summary>
	/// Unchecked; thrown when an operation is not defined for the kind of value it is called on.
	/// </summary>
	public class LLIllegalOperationException : java.lang.RuntimeException
	{
		public LLIllegalOperationException(string s) : base(s) {}
	}
}
