/*
 * Unchecked exception for a bad element index; the message ends with that index, for example
 * "LLValue index out of bounds: 5".
 */
using ms.vj.stubs;

namespace com.alravia.api {
	public class LLIndexOutOfBoundsException:java.lang.RuntimeException {

		public LLIndexOutOfBoundsException(int n)
			: base("LLValue index out of bounds: "+n.ToString())
		{

		}


		override public object MemberwiseClone() {
		  return base.MemberwiseClone();
		}


	} // end class

} // end namespace
