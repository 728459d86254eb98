#pragma warning disable 1591

namespace com.alravia.api
{

	using StringBuffer = java.lang.StringBuffer;


	/// <summary> Web authentication object.  Manages the authentication of LAPI with
	/// web servers that are configured to use authentication.
	/// 
	/// Current supported authentication methods are: Basic and NTLM.
	/// 
	/// When uploading, processing or downloading documents from a secured
	/// web repository, an authentication sequence must be initiated.  Once
	/// started, it is imperative that the sequence runs its course and is
	/// not terminated for any reason by LAPI.  (A sequence may end by failing
	/// and can be restarted from the beginning.)  If a socket timeout occurs
	/// while in the authentication sequence, it should be ignored.    If the
	/// authentication sequence stalls - attempting to complete the sequence is
	/// recommended before terminating the sequence.
	/// 
	/// To accommodate situations where web authentication for a document is
	/// uncertain, a Terminate() function is available.
	/// 
	/// Registration of new authorization methods can be done by adding the
	/// appropriate method to the fWebAuth array in the class constructor.
	/// </summary>

	[com.ms.vjsharp.cor.JavaFlags(32)]
	public class LLWebAuth
	{
		
		private bool fInitialized;
		
		private int fNumberOfAuthTypes;
		
		private LLWebAuthType[] fWebAuth;
		
		
		/// <summary> Constructor
		/// 
		/// Add new supported authentication methods here.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public LLWebAuth(bool enableNTLM)
		{
			fNumberOfAuthTypes = 0;
			fInitialized = false;
			System.String os = java.lang.System.getProperty("os.name");
			// NTLM is registered only when os.name starts with "Windows" (case-insensitive) and
			// enableNTLM is true; otherwise Basic is the only scheme.
			if ((com.ms.vjsharp.lang.StringImpl.regionMatches(os, true, 0, LLWebAuth.OS_WINDOWS, 0, LLWebAuth.OS_WINDOWS.Length)) && enableNTLM != false)
			{
				// Basic is always at index 0, so when a server offers both schemes, the server's
				// order decides and not this array.
				fWebAuth = new LLWebAuthType[2];
				fWebAuth[0] = new LLBasic();
				fWebAuth[1] = new LLNTLM();
				fNumberOfAuthTypes = 2;
			}
			else
			{
				fWebAuth = new LLWebAuthType[1];
				fWebAuth[0] = new LLBasic();
				fNumberOfAuthTypes = 1;
			}
		}

		/// <summary> Iterates through each authentication method to start
		/// an authentication sequence.
		/// </summary>
		public virtual bool Initialize()
		{
			bool status = false;

			// Once initialized, later calls return true without touching the methods again;
			// Terminate clears the flag so the next call initializes them afresh.
			if (!fInitialized)
			{
				for (int i = 0; i < fNumberOfAuthTypes; i++)
				{
					// Stops at the first method that fails, leaving fInitialized false even if
					// earlier methods succeeded.
					status = fWebAuth[i].Initialize();
					if (!status)
					{
						break;
					}
				}
				fInitialized = status;
			}
			else
			{
				status = true;
			}
			return status;
		}

		/// <summary> Iterates through each authentication method to add to the http header
		/// according to the supplied method.
        /// serverURI is part of the HTTP request and look like: /cgi-bin/HO/DOCTEXT.x?serial=supercalilongfilename.htm
		/// </summary>
		public virtual bool AddAuthorizationHeader(int statusHTTP, System.String methodHTTP, System.String serverURI, System.String schemes, System.String data, System.String userName, System.String userPassword, StringBuffer header, bool[] needMoreData)
		{
			bool status = true;
			System.String methodWA;
			System.String methodSupported;
			System.String dataHTTPWA;
			bool methodFound = false;
			bool addedAuth = false;
			java.util.StringTokenizer acceptableWA;
			System.String[] acceptableData;
			int dataIndex = 0;
			StringBuffer authHeader = null;

			// Before Initialize succeeds, and for any status other than 401 or 407, true is
			// returned and header is left unchanged.
			if (!fInitialized)
			{
				return true;
			}

			// Continue only for acceptable HTTP codes
			switch (statusHTTP)
			{
				case LLWebAuth.ERR_UNAUTHORIZED: 
				case LLWebAuth.ERR_PROXYAUTHREQUIRED: 
					break;
				
				default: 
					return true;
				
			}

			// Schemes and data are paired by position, one line each; an empty data line stays in
			// its place, and a missing one becomes an empty string.
			acceptableWA = new java.util.StringTokenizer(schemes, "\n");
			acceptableData = data.Split('\n');
			authHeader = new StringBuffer();

			// Go through all authentication schemes received from the server
			while (!addedAuth && acceptableWA.hasMoreElements())
			{
				// The tokens are in order
				methodWA = acceptableWA.nextElement().ToString();
				if (dataIndex < acceptableData.Length)
				{
					dataHTTPWA = acceptableData[dataIndex++];
				}
				else
				{
					dataHTTPWA = "";
				}
				// Now iterate through all web authorization methods supported by LAPI
				// and try to find a match for the acceptableWA, and attempt to process
				// the authentication
				for (int i = 0; i < fNumberOfAuthTypes; i++)
				{
					// Find the matching method
					methodSupported = fWebAuth[i].GetMethod();
					// Scheme names match case-insensitively, yet the header writes the method's
					// own spelling.
					methodFound = com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(methodSupported, methodWA);
					// If found, process the authorization attempt
					if (methodFound)
					{
						// authHeader is shared across attempts, so a failed attempt can leave text
						// in it that a later scheme's header would carry along.
						status = fWebAuth[i].AddAuthentication(methodHTTP, serverURI, methodWA, dataHTTPWA, userName, userPassword, authHeader, needMoreData);
						// If adding authorization successful, add to the user header
						// and stop
						if (status)
						{
							// Add the header to this method's specification
							switch (statusHTTP)
							{
							
								case LLWebAuth.ERR_UNAUTHORIZED: 
									// A 401 answer gets Authorization and a 407 answer gets
									// Proxy-Authorization, e.g. "Proxy-Authorization: Basic
									// <token>\r\n".
									header.append(LLWebAuth.AUTHORIZATION);
									break;
								
								case LLWebAuth.ERR_PROXYAUTHREQUIRED: 
									header.append(LLWebAuth.PROXY_AUTH);
									break;
								}
							// Now add the specific authentication to the user header
							header.append(methodSupported);
							header.append(" ");
							header.append(authHeader.ToString());
							header.append("\r\n");
							addedAuth = true;
							break;
						}
					}
				}
				// Stop processing schemes if a successful match occurred.
				if (addedAuth) break;
			}

			// This is the result of the last attempted method, or true if no offered scheme
			// matched, so a true result does not mean a header was added.
			return status;
		}

		/// <summary> Utility function to determine if any of the web authentication
		/// methods are in the middle of an authentication sequence.
		/// 
		/// Allows the application to wait for an acceptable point to
		/// terminate web authentication sequences so that they do not
		/// have to be restarted.
		/// </summary>
		public virtual bool IsInAuthenticationSequence()
		{
			bool inAuth = false;

			if (fInitialized)
			{
				for (int i = 0; i < fNumberOfAuthTypes; i++)
				{
					// True as soon as any one method is mid-sequence; false when not initialized.
					inAuth = fWebAuth[i].IsInAuthenticationSequence();
					if (inAuth)
					{
						break;
					}
				}
			}
			return inAuth;
		}

		/// <summary> Utility function to validate the client can support one/more of the
		/// authentication methods.
		/// 
		/// LAPI supports three primary client uploads:  Open Market, NFile and Content
		/// Exchange.  The client, to issue an NLSAPI command must have one of the
		/// authentication methods LAPI supports.
		/// </summary>
		public virtual bool ValidateAuthenticationMethods(System.String schemes)
		{
			System.String methodWA;
			System.String methodSupported;
			bool supportLAPI = false;
			java.util.StringTokenizer acceptableWA = new java.util.StringTokenizer(schemes, "\n");

			if (fInitialized)
			{
				// Go through all authentication schemes received from the server
				while (!supportLAPI && acceptableWA.hasMoreElements())
				{
					// The tokens are in order
					methodWA = acceptableWA.nextElement().ToString();
					// Now iterate through all web authorization methods supported by LAPI
					// and try to find a match for the acceptableWA
					for (int i = 0; i < fNumberOfAuthTypes; i++)
					{
						// Find the matching method
						methodSupported = fWebAuth[i].GetMethod();
						// Only scheme names are checked, so the result shows a scheme is
						// supported, not that credentials would be accepted.
						if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(methodSupported, methodWA))
						{
							supportLAPI = true;
							break;
						}
					}
				}
			}
			return supportLAPI;
		}

		/// <summary> Utility function to indicate that the authentication sequence for all
		/// authentication methods should be reset since the sequence was restarted.
		/// </summary>
		/// <returns> true on success; false on error.
		/// </returns>
		public virtual bool Reset()
		{
			// Reset runs even when not initialized and stops at the first failing method; with no
			// methods it would return false.
			bool status = false;

			for (int i = 0; i < fNumberOfAuthTypes; i++)
			{
				status = fWebAuth[i].Reset();
				if (!status)
				{
					break;
				}
			}
			return status;
		}

		/// <summary> Utility function to terminate the authentication for all authentication
		/// methods.
		/// 
		/// Recommended to call when performing the following actions:
		///     1)	Releasing all system resources          (LLClose)
		///     1a)	Reintializing LAPI                      (LLInit)
		///     2)	Aborting transactions                   (LLAbort)
		/// </summary>
		public virtual void Terminate()
		{
			// Terminate does nothing when not initialized and reports no errors.
			if (fInitialized)
			{
				for (int i = 0; i < fNumberOfAuthTypes; i++)
				{
					// The terminate methods are quiet ducks, pushing no errors back
					fWebAuth[i].Terminate();
				}
				fInitialized = false;
			}
		}
		
		private const int ERR_UNAUTHORIZED = 401;
		
		private const int ERR_PROXYAUTHREQUIRED = 407;

		// Indicates the beginning of the authentication header
		
		/// <summary> Contains the canonical string representation of the http AUTHORIZATION
		/// header.  Used within this class to be able to determine if we need to
		/// process this method or not.
		/// </summary>
		private const System.String AUTHORIZATION = "Authorization: ";

		/// <summary> Contains the canonical string representation of the http PROXY_AUTH
		/// header.  Used within this class to be able to determine if we need to
		/// process this method or not.
		/// </summary>
		private const System.String PROXY_AUTH = "Proxy-Authorization: ";

		// OS versions supporting Windows NT authentication.
		private const System.String OS_WINDOWS = "Windows";
	}
}
