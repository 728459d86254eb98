/*
 * Implements the Basic scheme of LLWebAuthType. AddAuthentication appends base64 of the user name
 * and password to the caller's header buffer in one step and sets fCredentialSet for the sequence
 * check. Initialize and Reset always return true, and Terminate does nothing.
 */
namespace com.alravia.api
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	[JavaInterfaces("1;com/alravia/api/LLWebAuthType;")]
	[JavaFlags(32)]
	public class LLBasic : LLWebAuthType
	{
		private const System.String AUTH_TYPE = "Basic";
		private bool fCredentialSet;

		[JavaFlags(0)]
		public LLBasic()
		{
			fCredentialSet = false;
		}

		public virtual bool Initialize()
		{
			return true;
		}

		public virtual System.String GetMethod()
		{
			return AUTH_TYPE;
		}

		/// <summary>
		/// Appends base64 of "user:password" and needs no further round trip.
		/// </summary>
		public virtual bool AddAuthentication(System.String methodHTTP, System.String serverURI, System.String authSchemes, System.String authData, System.String userName, System.String userPassword, java.lang.StringBuffer authHeader, bool[] needMoreData)
		{
			// Only the encoded pair is appended, not the scheme word, which GetMethod supplies;
			// for ab and cd the appended text is YWI6Y2Q=. methodHTTP, serverURI, authSchemes and
			// authData are ignored.
			authHeader.append(LLBase64.encode(userName + ":" + userPassword));
			// needMoreData must have at least one element.
			needMoreData[0] = false;
			fCredentialSet = true;
			return true;
		}

		public virtual bool IsInAuthenticationSequence()
		{
			// True once AddAuthentication has sent the credentials, until Reset clears it.
			return fCredentialSet;
		}

		public virtual bool Reset()
		{
			fCredentialSet = false;
			return true;
		}

		public virtual void Terminate()
		{
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
