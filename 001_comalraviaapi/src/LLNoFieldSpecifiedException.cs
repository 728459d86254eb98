/*
 * Unchecked exception with the fixed message "LLValue no field name specified" and no other data.
 */
using ms.vj.stubs;


namespace com.alravia.api {
	public class LLNoFieldSpecifiedException:java.lang.RuntimeException {


		public LLNoFieldSpecifiedException()
			: base("LLValue no field name specified")
		{

		}


		override public object MemberwiseClone() {
		  return base.MemberwiseClone();
		}
	}

}
