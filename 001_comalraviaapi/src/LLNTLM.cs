using System.Runtime.InteropServices;

namespace com.alravia.api
{
	/// <summary>
	/// Web authentication type backed by LLSSPI.
	/// </summary>
	public class LLNTLM : LLWebAuthType
	{
		nint Pntr(string s)
		{
			return Marshal.StringToHGlobalAnsi(s);
		}

		bool fCreatedCPPLLNTLM;

		public LLNTLM()
		{
			fCreatedCPPLLNTLM = false;
		}

		private LLSSPI netSSPI;

		public virtual string GetMethod()
		{
			return "NTLM";
		}

		public virtual bool Initialize()
		{
			if (!fCreatedCPPLLNTLM)
			{
				netSSPI = new LLSSPI();
				fCreatedCPPLLNTLM = true;
			}
			return true;
		}

		/// <summary>
		/// A challenge without data starts a sequence with the user's credentials ("DOMAIN\user"
		/// or "user") and sends the negotiate token; a challenge with data answers it. The token
		/// goes into authHeader in base64; needMoreData[0] tells if the server must answer again.
		/// </summary>
		public virtual bool AddAuthentication(string methodHTTP, string serverURI, string authSchemes, string authData, string userName, string userPassword, java.lang.StringBuffer authHeader, bool[] needMoreData)
		{
			byte[] token;
			if (authData == null || authData.Length == 0)
			{
				int slash = userName.IndexOf('\\');
				nint user = Pntr(slash < 0 ? userName : userName.Substring(slash + 1));
				nint domain = Pntr(slash < 0 ? "" : userName.Substring(0, slash));
				nint password = Pntr(userPassword);
				try
				{
					token = netSSPI.Start(user, userName.Length - slash - 1, domain, slash < 0 ? 0 : slash, password, userPassword.Length, out needMoreData[0]);
				}
				finally
				{
					Marshal.FreeHGlobal(user);
					Marshal.FreeHGlobal(domain);
					Marshal.FreeHGlobal(password);
				}
			}
			else
			{
				token = netSSPI.Answer(System.Convert.FromBase64String(authData), out needMoreData[0]);
			}
			if (token == null)
				return false;
			authHeader.append(LLBase64.encode((sbyte[]) (object) token));
			return true;
		}

		public virtual bool IsInAuthenticationSequence()
		{
			return fCreatedCPPLLNTLM && netSSPI.InSequence();
		}

		public virtual bool Reset()
		{
			if (fCreatedCPPLLNTLM)
				netSSPI.End();
			return true;
		}

		public virtual void Terminate()
		{
			Reset();
		}
	}
}
