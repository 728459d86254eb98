using System;

namespace com.alravia.api
{
	
	/// <summary>
	/// An LLStringOutputStream instance is used for outputting an LLValue to a String.
	/// </summary>
	public class LLStringOutputStream : com.alravia.api.LLOutputStream
	{
		/// <summary>
		/// Construct an LLStringOutputStream with a java.io.OutputStream.
		/// </summary>
		public LLStringOutputStream(java.io.OutputStream @out) : base(@out, false)
		{}
	}
}
