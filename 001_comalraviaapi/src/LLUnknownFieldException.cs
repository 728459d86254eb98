/*
 * Exception whose message names an unknown field, taken from a string or an LLValue's ToString
 * text.
 */
namespace com.alravia.api
{
	public class LLUnknownFieldException : java.lang.RuntimeException
	{
		public LLUnknownFieldException(string s) : base("LLValue unknown field name: " + s) {}
		public LLUnknownFieldException(LLValue s) : base("LLValue unknown field name: " + s.ToString()) {}

	}
}
