#pragma warning disable 1591

namespace com.alravia.api
{


	/// <summary> Iterate over an enumeration of LLValue values
	/// 
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterfaces("1;java/util/Enumeration;")]
	public class LLValueEnumeration : java.util.Enumeration
	{
		/// <summary>
		/// The parameterless constructor leaves fEnumerator null, so hasMoreElements and
		/// nextElement throw until an enumeration is supplied.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public LLValueEnumeration()
		{
		}
		/// <summary> Constructor
		/// 
		/// </summary>

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public LLValueEnumeration(java.util.Enumeration enumerator)
		{
			fEnumerator = enumerator;
		}
		
		/// <summary> Are there any elements left in the <code>Enumeration</code>?
		/// 
		/// </summary>
		public virtual bool hasMoreElements()
		{
			return fEnumerator.hasMoreElements();
		}
		
		/// <summary> Returns the next element in the enumeration.
		/// 
		/// </summary>
		public virtual object nextElement()
		{
			return fEnumerator.nextElement();
		}
		
		/// <summary> Returns the next element in the enumeration.
		/// 
		/// </summary>
		public virtual LLValue nextValue()
		{
			// The cast throws if the wrapped enumeration yields an element that is not an LLValue;
			// nextElement returns it untyped.
			return (LLValue) nextElement();
		}
		
		/// <summary> Internal <code>java.util.Enumeration</code> for this <code>LLValueEnumeration</code> class.</summary>
		private java.util.Enumeration fEnumerator;
	}
}
