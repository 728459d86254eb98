/*
 * Unchecked exception that stream readers throw with the message of a caught IOException.
 */
using ms.vj.stubs;
using System;

namespace com.alravia.api {

	public class LLIOException:java.lang.RuntimeException {

		public LLIOException(String s)
			: base(s)
		{

		}


		override public object MemberwiseClone() {
		  return base.MemberwiseClone();
		}
	}

}
