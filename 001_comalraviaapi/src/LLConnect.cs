using System;

namespace com.alravia.api
{
	/// <summary>
	/// The connection that every LAPI_* call runs through: initCall, marshall(), marshall(name,
	/// value)..., execute, unMarshall(name)..., unMarshall(), getStatus().
	///
	/// Direct transport: one TCP connection to host:port per call. The request is the Assoc of
	/// arguments, the call's name under _ApiName, in the library's wire form (text, or binary when
	/// LLConfig.binaryMode); an uploaded file's bytes follow it. The reply is one Assoc of named
	/// results with the reserved entries _Status and _ErrMsg, and _FileSize when a downloaded
	/// file's bytes follow it.
	///
	/// Web transport (fHTTPEnabled, set when the config names a CGI path): the same request as the
	/// body of an HTTP POST to that path, over TLS when fHTTPS; the reply is the answer's body.
	/// </summary>
	public class LLConnect
	{
		/// <summary>
		/// The status of a call that could not connect, send or read.
		/// </summary>
		public const int ERR_IO = -1;

		private const int BUFFER_SIZE = 8192;

		private String fHost;
		private int fPort;
		private String fUser;
		private String fPassword;

		private String fCallName;
		private int fStatus;
		private String fErrMsg;
		private LLValue fOutArgs;
		private LLFileUtils fFileUtils;
		private String fInFile;
		private long fInFileSize;
		private java.net.Socket fSocket;

		/// <summary>
		/// The arguments of the call being built, an Assoc.
		/// </summary>
		public LLValue fInArgs;
		/// <summary>
		/// The local path a downloaded file goes to, or null for fileutils().fOutFileOutputStream.
		/// </summary>
		public String fOutFile;
		public String fEncoding;

		// Transport settings; LLSession sets them from its config.
		public bool fHTTPEnabled;
		public bool fHTTPS;
		public bool fVerifyServer;
		public bool fEnableNTLM;
		public bool fEnableSessionTimeOut;
		public String fLivelinkCGI;
		public String fHTTPUserName;
		public String fHTTPPassword;
		public LLValue fCARootCertificates;
		public LLValue fHTTPExtraHeaders;
		/// <summary>
		/// When this connection was made; sent as _TimeLogin when session time-out is enabled.
		/// </summary>
		public LLValue fTimeLogin;

		public LLConnect(String host, int port, String user, String password)
		{
			fHost = host;
			fPort = port;
			fUser = user;
			fPassword = password;
			fEncoding = "";
			fLivelinkCGI = "";
			fHTTPUserName = "";
			fHTTPPassword = "";
			fTimeLogin = new LLValue(new java.util.Date());
			fInArgs = new LLValue().setAssoc();
			initCall("");
		}

		/// <summary>
		/// Starts a call: clears the status, the results and any file of the previous call.
		/// </summary>
		public virtual void initCall(String name)
		{
			fCallName = name;
			fStatus = 0;
			fErrMsg = "";
			fOutArgs = new LLValue().setAssoc();
			fOutFile = null;
			fInFile = null;
			fInFileSize = 0;
			fFileUtils = new LLFileUtils(this);
		}

		/// <summary>
		/// Starts the argument list with the call's name and the login.
		/// </summary>
		public virtual void marshall()
		{
			fInArgs = new LLValue().setAssoc();
			fInArgs.add("_ApiName", fCallName);
			marshall("_UserName", fUser);
			marshall("_UserPassword", fPassword);
		}

		public virtual void marshall(String name, int value)
		{
			fInArgs.add(name, value);
		}

		/// <summary>
		/// A null string is sent as an undefined value.
		/// </summary>
		public virtual void marshall(String name, String value)
		{
			fInArgs.add(name, value == null ? new LLValue() : new LLValue(value));
		}

		/// <summary>
		/// A null value is sent as an undefined value.
		/// </summary>
		public virtual void marshall(String name, LLValue value)
		{
			fInArgs.add(name, value);
		}

		public virtual LLFileUtils fileutils()
		{
			return fFileUtils;
		}

		public virtual void SetFileAttributes(String argValue, long size, LLValue fileInfo, java.util.Date modified)
		{
			SetFileAttributes(argValue, argValue, size, fileInfo, modified);
		}

		/// <summary>
		/// Uploads size bytes with this call: from fileutils().fInFileInputStream when one is set,
		/// else from the local file filename. The name, size, date and file information travel
		/// as arguments.
		/// </summary>
		public virtual void SetFileAttributes(String filename, String argValue, long size, LLValue fileInfo, java.util.Date modified)
		{
			fInFile = filename;
			fInFileSize = size;
			fInArgs.add("FilePath", argValue);
			fInArgs.add("_FileSize", new LLValue(size));
			fInArgs.add("_FileModified", new LLValue(modified));
			if (fileInfo != null)
				fInArgs.add("_FileInfo", fileInfo);
		}

		/// <summary>
		/// Sends the call and reads the reply. A failure to connect, send or read sets ERR_IO and
		/// a message; a refused or failed HTTP answer sets its HTTP status. Nothing is thrown.
		/// The connection handed in is this one.
		/// </summary>
		public virtual void execute(LLConnect connection)
		{
			try
			{
				java.io.ByteArrayOutputStream request = new java.io.ByteArrayOutputStream();
				new LLOutputStream(request, getEncoding()).writeValue(fInArgs);
				if (fInFileSize > 0)
					copyUpload(request);
				sbyte[] body = request.toByteArray();

				LLInputStream reply = fHTTPEnabled ? post(body) : send(body);
				if (reply == null)
					return;
				LLValue answer = reply.readValue();
				if (!answer.isAssoc())
				{
					setError(ERR_IO, "No valid reply from " + fHost + ":" + fPort);
					return;
				}
				fOutArgs = answer;
				if (unMarshall("_FileSize").isDefined())
					copyDownload(reply, unMarshall("_FileSize").toLong());
				fStatus = unMarshall("_Status").isDefined() ? unMarshall("_Status").toInteger() : 0;
				fErrMsg = unMarshall("_ErrMsg").isDefined() ? unMarshall("_ErrMsg").ToString() : "";
			}
			catch (Exception e)
			{
				setError(ERR_IO, "Call " + fCallName + " to " + fHost + ":" + fPort + " failed: " + e.Message);
			}
			finally
			{
				if (fSocket != null)
					fSocket.close();
				fSocket = null;
			}
		}

		/// <summary>
		/// The named result, or an undefined value when the reply has none.
		/// </summary>
		public virtual LLValue unMarshall(String name)
		{
			try
			{
				return fOutArgs.toValue(name);
			}
			catch (LLUnknownFieldException)
			{
				return new LLValue();
			}
		}

		/// <summary>
		/// Ends reading the reply. execute has taken the status and message already; a subclass
		/// reads its own reserved entries here.
		/// </summary>
		public virtual void unMarshall()
		{
		}

		public virtual int getStatus()
		{
			return fStatus;
		}

		/// <summary>
		/// The message of the last failed call, for the user.
		/// </summary>
		public virtual String getErrMsg()
		{
			return fErrMsg;
		}

		public virtual void setError(int status, String message)
		{
			fStatus = status;
			fErrMsg = message;
		}

		public virtual String getEncoding()
		{
			return fEncoding;
		}

		private java.net.Socket open()
		{
			if (!fHTTPEnabled || !fHTTPS)
				return new java.net.Socket(fHost, fPort);
			java.util.Vector roots = new java.util.Vector();
			if (fCARootCertificates != null && fCARootCertificates.isList())
			{
				for (int i = 0; i < fCARootCertificates.size(); i++)
					roots.addElement(fCARootCertificates.toString(i));
			}
			else if (fCARootCertificates != null && fCARootCertificates.isString())
			{
				roots.addElement(fCARootCertificates.ToString());
			}
			LLSSLBase ssl = new LLSSL();
			if (!ssl.initialize(roots, fVerifyServer))
				throw new LLSSLNotAvailableException("The CA root certificates could not be read");
			return ssl.createSocket(fHost, fPort);
		}

		// Direct transport: the request on a new connection; the reply is read from it.
		private LLInputStream send(sbyte[] body)
		{
			fSocket = open();
			java.io.OutputStream output = fSocket.getOutputStream();
			output.write(body);
			output.flush();
			return new LLInputStream(new java.io.PushbackInputStream(fSocket.getInputStream()), getEncoding());
		}

		// Web transport: POSTs the request, answering 401 and 407 through LLWebAuth, and returns
		// the answer's body; null after a failed answer, whose status is then set.
		private LLInputStream post(sbyte[] body)
		{
			LLWebAuth webAuth = null;
			String authHeader = "";
			bool[] needMoreData = { true };
			java.io.PushbackInputStream input = null;
			while (true)
			{
				if (fSocket == null)
				{
					fSocket = open();
					input = new java.io.PushbackInputStream(fSocket.getInputStream());
				}
				java.lang.StringBuffer head = new java.lang.StringBuffer();
				head.append("POST " + fLivelinkCGI + " HTTP/1.1\r\nHost: " + fHost + ":" + fPort + "\r\n");
				head.append("Content-Type: application/octet-stream\r\nContent-Length: " + body.Length + "\r\n");
				if (fHTTPExtraHeaders != null)
				{
					LLNameEnumeration names = fHTTPExtraHeaders.enumerateNames();
					while (names.hasMoreElements())
					{
						String name = names.nextName();
						head.append(name + ": " + fHTTPExtraHeaders.toString(name) + "\r\n");
					}
				}
				head.append(authHeader);
				head.append("\r\n");
				java.io.OutputStream output = fSocket.getOutputStream();
				output.write(com.ms.vjsharp.lang.StringImpl.getBytes(head.ToString(), "ISO-8859-1"));
				output.write(body);
				output.flush();

				String statusLine = readLine(input);
				String[] parts = statusLine.Split(' ');
				int status = parts.Length > 1 ? java.lang.Integer.parseInt(parts[1]) : 0;
				long length = 0;
				bool close = false;
				java.lang.StringBuffer schemes = new java.lang.StringBuffer();
				java.lang.StringBuffer data = new java.lang.StringBuffer();
				String challenge = status == 407 ? "proxy-authenticate" : "www-authenticate";
				for (String line = readLine(input); line.Length > 0; line = readLine(input))
				{
					int colon = line.IndexOf(':');
					if (colon < 0)
						continue;
					String name = line.Substring(0, colon).Trim().ToLowerInvariant();
					String value = line.Substring(colon + 1).Trim();
					if (name == "content-length")
						length = java.lang.Long.parseLong(value);
					else if (name == "connection")
						close = value.Equals("close", StringComparison.OrdinalIgnoreCase);
					else if (name == challenge)
					{
						int space = value.IndexOf(' ');
						schemes.append((space < 0 ? value : value.Substring(0, space)) + "\n");
						data.append((space < 0 ? "" : value.Substring(space + 1).Trim()) + "\n");
					}
				}
				if (status == 200)
					return new LLInputStream(input, getEncoding());

				// A challenge is answered while the authentication sequence wants another round;
				// a challenge after the last round means the login was refused.
				java.lang.StringBuffer header = new java.lang.StringBuffer();
				if ((status == 401 || status == 407) && needMoreData[0])
				{
					if (webAuth == null)
					{
						webAuth = new LLWebAuth(fEnableNTLM);
						webAuth.Initialize();
					}
					webAuth.AddAuthorizationHeader(status, "POST", fLivelinkCGI, schemes.ToString(), data.ToString(), fHTTPUserName, fHTTPPassword, header, needMoreData);
				}
				if (header.ToString().Length == 0)
				{
					setError(status, "The web server answered: " + statusLine);
					return null;
				}
				authHeader = header.ToString();
				for (; length > 0; length--)
					input.read();
				if (close)
				{
					fSocket.close();
					fSocket = null;
				}
			}
		}

		private static String readLine(java.io.InputStream input)
		{
			java.lang.StringBuffer line = new java.lang.StringBuffer();
			for (int ch = input.read(); ch != '\n'; ch = input.read())
			{
				if (ch < 0)
					throw new java.io.EOFException();
				if (ch != '\r')
					line.append((char) ch);
			}
			return line.ToString();
		}

		// Appends the upload's bytes to the request.
		private void copyUpload(java.io.OutputStream request)
		{
			System.IO.BinaryReader file = fFileUtils.fInFileInputStream ?? new System.IO.BinaryReader(System.IO.File.OpenRead(fInFile));
			try
			{
				byte[] buffer = new byte[BUFFER_SIZE];
				for (long left = fInFileSize; left > 0; )
				{
					int count = file.Read(buffer, 0, (int) Math.Min(buffer.Length, left));
					if (count <= 0)
						throw new java.io.IOException("The file to upload ended " + left + " bytes early");
					request.write((sbyte[]) (object) buffer, 0, count);
					left -= count;
				}
			}
			finally
			{
				if (fFileUtils.fInFileInputStream == null)
					file.Close();
			}
		}

		// Reads the downloaded file's bytes that follow the reply into fOutFile, or into
		// fileutils().fOutFileOutputStream.
		private void copyDownload(LLInputStream reply, long size)
		{
			System.IO.BinaryWriter target = fOutFile != null ? new System.IO.BinaryWriter(System.IO.File.Create(fOutFile)) : fFileUtils.fOutFileOutputStream;
			try
			{
				sbyte[] buffer = new sbyte[BUFFER_SIZE];
				for (long left = size; left > 0; )
				{
					int count = reply.read(buffer, 0, (int) Math.Min(buffer.Length, left));
					if (count <= 0)
						throw new java.io.IOException("The downloaded file ended " + left + " bytes early");
					if (target != null)
						target.Write((byte[]) (object) buffer, 0, count);
					left -= count;
				}
				if (target != null)
					target.Flush();
			}
			finally
			{
				if (fOutFile != null)
					target.Close();
			}
		}
	}
}
