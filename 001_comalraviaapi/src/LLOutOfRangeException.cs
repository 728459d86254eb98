/*
 * Unchecked exception with a fixed message; LLLong.toInteger throws it when the long does not fit
 * in an int.
 */
using ms.vj.stubs;


namespace com.alravia.api {
	public class LLOutOfRangeException:java.lang.RuntimeException {

		public LLOutOfRangeException()
			: base("Specified value is outside of the range for this LLValue type")
		{

		}


		override public object MemberwiseClone() {
		  return base.MemberwiseClone();
		}
	}

}
