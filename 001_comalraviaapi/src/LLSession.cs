/*
 * Holds the login details for one server session and turns them into named request fields and
 * back. The constructors take either a database, user and password or a cookie, and leave the
 * other set as empty strings. The two constructors that take a config value also call
 * getConfigValues to set the transport options held by the base connection. marshall adds the base
 * fields first, then the session fields; unMarshall lets the base decode the reply, then takes the
 * returned cookie. Impersonation and encoding can be changed between requests through the public
 * setters, and the next marshall carries the new values.
 */
using System;

namespace com.alravia.api
{
	/// <summary>
	/// An LLSession instance (which extends LLConnect) provides a handle for session-based interactions with a Livelink server.
	/// </summary>
	public class LLSession:com.alravia.api.LLConnect
    {
        /// <summary>
        /// Marshalled as _ConnectionName, _UserName and _UserPassword; the cookie constructors set
        /// all three to empty strings.
        /// </summary>
        private System.String fDatabase;
        private System.String fUser;
        private System.String fPassword;
		private System.String fDomain;
		/// <summary>
		/// Sent as _Cookie on each marshall and replaced on each unMarshall, so after a call it
		/// holds what the last reply carried, or an empty string.
		/// </summary>
		private System.String fCookie;
        /// <summary>
        /// Null until ImpersonateUser or ImpersonateUserEx sets it, while the impersonation domain
        /// starts as an empty string.
        /// </summary>
        private System.String fImpersonateUser;
        private System.String fImpUserDomain;

        private const int MAX_FILE_BUFFER_SIZE = 10 * 1024;
        private const System.String BEGIN_CERTIFICATE_HEADER = "-----BEGIN CERTIFICATE-----";

        /// <summary>
        /// Config keys read by getConfigValues, each matched ignoring case, so a key spelled https
        /// selects the same branch as HTTPS.
        /// </summary>
        private const System.String CA_ROOT_CERTS		       = "CARootCerts";
        private const System.String HTTPS ="HTTPS";
        private const System.String HTTP_USERNAME      = "HTTPUserName";
        private const System.String HTTP_PASSWORD      = "HTTPPassword";
		private const System.String ENABLE_NTLM 		   = "EnableNTLM";
		private const System.String LIVELINK_CGI ="LivelinkCGI";
        private const System.String VERIFY_SERVER      = "VerifyServer";
		private const System.String DOMAIN_NAME		   = "DomainName";
		private const System.String ENCODING		   = "Encoding";
		private const System.String SESSIONTIMEOUT     = "EnableSessionTimeOut";
        private const System.String HTTP_EXTRA_HEADERS = "HTTPExtraHeaders";
		private const System.String CLIENT_VERSION 	   = "9.7.1";

		public LLSession(System.String host, int port, System.String database, System.String user, System.String password) : base(host, port, user, password)
		{
			fDatabase = database;
			fUser = user;
			fPassword = password;
			fDomain = "";
			fCookie = "";
            fImpersonateUser = null;
            fImpUserDomain = "";
		}
		
		/// <summary>
		/// Creates a new LLSession with the specified ticket.
		/// </summary>
		public LLSession(System.String host, int port, System.String cookie) : base(host, port, "", "")
		{
			fDatabase = "";
			fUser = "";
			fPassword = "";
			fDomain = "";
			fCookie = cookie;
            fImpersonateUser = null;
            fImpUserDomain = "";
		}
		
		/// <summary>
		/// Creates a new LLSession with the specified database, user name, password, and configuration information.
		/// </summary>
		public LLSession(System.String host, int port, System.String database, System.String user, System.String password, LLValue config) : base(host, port, user, password)
		{
            fDatabase = database;
			fUser = user;
			fPassword = password;
			fDomain = "";
			fCookie = "";
            fImpersonateUser = null;
            fImpUserDomain = "";

            // getConfigValues runs after the defaults above and resets fDomain to empty itself, so
            // only a DomainName key in the config gives the session a domain.
            getConfigValues(config);
		}
		
		/// <summary>
		/// Creates a new LLSession with the specified ticket and configuration information.
		/// </summary>
		public LLSession(System.String host, int port, System.String cookie, LLValue config) : base(host, port, "", "")
		{
            fDatabase = "";
			fUser = "";
			fPassword = "";
			fDomain = "";
			fCookie = cookie;
            fImpersonateUser = null;
            fImpUserDomain = "";

            getConfigValues(config);
		}
		
		/// <summary>
		/// Marshalls user, password, and database information to an LLSession.
		/// </summary>
		public override void  marshall()
		{
			// The base fields go first, then each session field is added under its underscore name
			// even when it is empty.
			base.marshall();
			marshall("_ConnectionName", fDatabase);
			marshall("_UserName", fUser);
			marshall("_UserPassword", fPassword);
			marshall("_Cookie", fCookie);
			marshall("_ImpersonateUser", fImpersonateUser);
            marshall("_ImpersonateUserDomain", fImpUserDomain);
			marshall("_DomainName", fDomain);
			marshall("_ClientVersion", CLIENT_VERSION);
			// The login time is added only when fEnableSessionTimeOut is true, for example after
			// EnableSessionTimeOut was 1 in the config; otherwise no _TimeLogin field is
			// marshalled.
			if (this.fEnableSessionTimeOut == true)
			{
				marshall("_TimeLogin", fTimeLogin);
			}
		}
		
		/// <summary>
		/// Decode a server response into an LLValue that is stored internally.
		/// </summary>
		public override void  unMarshall()
		{
			base.unMarshall();
			// An undefined _Cookie in the reply clears the cookie to an empty string rather than
			// keeping the one given to the constructor.
			fCookie = (!unMarshall("_Cookie").isDefined())?"":unMarshall("_Cookie").ToString();
		}

        public virtual void ImpersonateUser(String impersonateUser)
        {
            fImpersonateUser = impersonateUser;
            // Clears any domain left by an earlier ImpersonateUserEx, so the new user is not
            // paired with a stale domain.
            fImpUserDomain = "";
        }

        public virtual void ImpersonateUserEx(String impersonateUser, String domainName)
        {
            fImpersonateUser = impersonateUser;
            fImpUserDomain = domainName;
        }

        private void getConfigValues(LLValue config)
        {
            // Defaults are reset before the config is read, so absent keys leave HTTPS and server
            // verification on and the strings empty; fEnableNTLM, fEnableSessionTimeOut and
            // fHTTPExtraHeaders are not reset here and keep their earlier values.
            fHTTPS = true;
            fHTTPEnabled = true;
            fVerifyServer = true;
            fHTTPUserName = "";
            fHTTPPassword = "";
            fDomain = "";
            fLivelinkCGI = "";
            fCARootCertificates = null;
            fEncoding = "";

            String argName;

            if ((config != null) && config.isAssoc())
            {
                fHTTPEnabled = true;

                LLNameEnumeration nameEnumeration = config.enumerateNames();

                // Names are handled in enumeration order, so when two names match one key ignoring
                // case the later one wins; names matching no key are ignored.
                while (nameEnumeration.hasMoreElements())
                {
                    argName = nameEnumeration.nextName();

                    if (String.Compare(argName, HTTPS, StringComparison.OrdinalIgnoreCase)==0)
                    {
                        // Only 0 and 1 change the flag: HTTPS set to 2 leaves it at the default
                        // true. VerifyServer, EnableNTLM and EnableSessionTimeOut follow the same
                        // rule.
                        if (config.toValue(argName).toInteger() == 0)
                        {
                            fHTTPS = false;
                        }
                        else if (config.toValue(argName).toInteger() == 1)
                        {
                            fHTTPS = true;
                        }
                    }
                    else if (String.Compare(argName, LIVELINK_CGI, StringComparison.OrdinalIgnoreCase)==0)
                    {
                        fLivelinkCGI = config.toValue(argName).ToString();
                    }
                    else if (String.Compare(argName, HTTP_USERNAME, StringComparison.OrdinalIgnoreCase)==0)
                    {
                        fHTTPUserName = config.toValue(argName).ToString();
                    }
                    else if (String.Compare(argName, HTTP_PASSWORD, StringComparison.OrdinalIgnoreCase)==0)
                    {
                        fHTTPPassword = config.toValue(argName).ToString();
                    }
                    else if (String.Compare(argName, DOMAIN_NAME, StringComparison.OrdinalIgnoreCase)==0)
                    {
                        fDomain = config.toValue(argName).ToString();
                    }
                    else if (String.Compare(argName, CA_ROOT_CERTS, StringComparison.OrdinalIgnoreCase)==0)
                    {
                        // Kept as the whole LLValue rather than converted to a string like the
                        // other keys.
                        fCARootCertificates = config.toValue(argName);
                    }
                    else if (String.Compare(argName, VERIFY_SERVER, StringComparison.OrdinalIgnoreCase)==0)
                    {
                        if (config.toValue(argName).toInteger() == 1)
                        {
                            fVerifyServer = true;
                        }
                        else if (config.toValue(argName).toInteger() == 0)
                        {
                            fVerifyServer = false;
                        }
                    }
                    else if (String.Compare(argName, ENABLE_NTLM, StringComparison.OrdinalIgnoreCase)==0)
                    {
                        if (config.toValue(argName).toInteger() == 1)
                        {
                            fEnableNTLM = true;
                        }
                        else if (config.toValue(argName).toInteger() == 0)
                        {
                            fEnableNTLM = false;
                        }
                    }
                    else if (String.Compare(argName, SESSIONTIMEOUT, StringComparison.OrdinalIgnoreCase)==0)
                    {
                        if (config.toValue(argName).toInteger() == 1)
                        {
                            fEnableSessionTimeOut = true;
                        }
                        else if (config.toValue(argName).toInteger() == 0)
                        {
                            fEnableSessionTimeOut = false;
                        }
                    }
                    else if (String.Compare(argName, ENCODING, StringComparison.OrdinalIgnoreCase)==0)
                    {
                        fEncoding = config.toValue(argName).ToString();
                    }
                    else if (String.Compare(argName, HTTP_EXTRA_HEADERS, StringComparison.OrdinalIgnoreCase)==0)
                    {
                        // A value that is not an assoc is ignored, leaving the previous headers in
                        // place.
                        if (config.toValue(argName).isAssoc())
                        {
                            fHTTPExtraHeaders = config.toValue(argName);
                        }
                    }
                } /* while (nameEnumeration.hasMoreElements()) */

            } /* if (config != null...) */


            // If fLivelinkCGI is undefined, assume no HTTP transport.
            if ((config == null) || (fLivelinkCGI.Length == 0))
            {
                // HTTP transport needs a LivelinkCGI value: a null config, a config that is not an
                // assoc, or an empty LivelinkCGI all turn it off, even though it was set true
                // above.
                fHTTPEnabled = false;
            }
        }

        public virtual void setEncoding(System.String encoding)
        {
            // Overrides any Encoding from the config; getConfigValues, which would reset it to
            // empty, is called only from the constructors.
            fEncoding = encoding;
        }

        /// <summary>
        /// Returns an empty string after a config constructor whose config has no Encoding key; the
        /// constructors without config do not assign it here.
        /// </summary>
        public override String getEncoding()
        {
            return fEncoding;
        }
 
    }
}
