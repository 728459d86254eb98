/*
 * Unchecked exception with the fixed message "No LLValue specified" and no other data.
 */
using ms.vj.stubs;


namespace com.alravia.api {
	public class LLNoValueSpecifiedException:java.lang.RuntimeException {


		public LLNoValueSpecifiedException()
			: base("No LLValue specified")
		{

		}


		override public object MemberwiseClone() {
		  return base.MemberwiseClone();
		}
	}

}
