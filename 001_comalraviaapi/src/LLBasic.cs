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

		public virtual bool IsInAuthenticationSequence()
		{
			// True only while fCredentialSet is set. Reset clears it, and nothing shown sets it.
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
