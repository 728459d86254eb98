/*
 * Contract for HTTP authentication schemes: name the method, build tokens into authHeader across
 * rounds, and reset or end the sequence.
 */
using System;

namespace com.alravia.api
{
	/* package */
	public interface LLWebAuthType
	{
		System.String GetMethod();
		
		bool AddAuthentication(System.String methodHTTP, System.String serverURI, System.String authSchemes, System.String authData, System.String userName, System.String userPassword, java.lang.StringBuffer authHeader, bool[] needMoreData);
		
		bool Initialize();
		
		bool IsInAuthenticationSequence();
		
		bool Reset();
		
		void  Terminate();
	}
}
