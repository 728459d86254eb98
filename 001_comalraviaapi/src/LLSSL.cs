/*
 * Gives the connection's HTTPS path a TLS socket. initialize collects root certificates from PEM
 * text. createSocket connects and runs the TLS handshake, during which verify accepts or refuses
 * the server's certificate. When verify refuses, it records the reason in fRefusal, and
 * createSocket turns that into LLBadServerCertificateException; any other handshake failure
 * becomes an IOException. initialize must run before createSocket so that fVerifyServer and fRoots
 * are set.
 */
using System;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;

namespace com.alravia.api
{
	/// <summary>
	/// The SSL provider the connection uses for HTTPS: sockets over TLS. With verifyServer on, the
	/// server's certificate must name the host and chain to one of the CA root certificates given
	/// (PEM text); otherwise LLBadServerCertificateException is thrown.
	/// </summary>
	public class LLSSL : LLSSLBase
	{
		private const String BEGIN_CERTIFICATE = "-----BEGIN CERTIFICATE-----";
		private const String END_CERTIFICATE = "-----END CERTIFICATE-----";

		private X509Certificate2Collection fRoots = new X509Certificate2Collection();
		private bool fVerifyServer;
		private String fRefusal;

		/// <summary>
		/// Reads every certificate in the PEM texts; false when one cannot be read.
		/// </summary>
		public virtual bool initialize(java.util.Vector caRootCertificates, bool verifyServer)
		{
			fVerifyServer = verifyServer;
			try
			{
				for (int i = 0; i < caRootCertificates.size(); i++)
				{
					String pem = (String) caRootCertificates.elementAt(i);
					// Each BEGIN marker starts one certificate. The search resumes one character
					// past it, so a text holding several certificates gives all of them.
					for (int begin = pem.IndexOf(BEGIN_CERTIFICATE); begin >= 0; begin = pem.IndexOf(BEGIN_CERTIFICATE, begin + 1))
					{
						int start = begin + BEGIN_CERTIFICATE.Length;
						int end = pem.IndexOf(END_CERTIFICATE, start);
						// A missing END marker leaves end at -1, so Substring throws; a bad base64
						// body throws too. Either way initialize returns false, and certificates
						// added before the failure stay in fRoots.
						fRoots.Add(new X509Certificate2(Convert.FromBase64String(pem.Substring(start, end - start))));
					}
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public virtual java.net.Socket createSocket(String host, int port)
		{
			TcpClient client = new TcpClient(host, port);
			SslStream stream = new SslStream(client.GetStream(), false, verify);
			// Cleared before the handshake so that a reason left by an earlier handshake is not
			// reported for this one.
			fRefusal = null;
			try
			{
				stream.AuthenticateAsClient(host);
			}
			catch (Exception e)
			{
				client.Close();
				if (fRefusal != null)
					throw new LLBadServerCertificateException(fRefusal);
				throw new java.io.IOException(e.Message);
			}
			return new java.net.Socket(client, stream);
		}

		private bool verify(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
		{
			if (!fVerifyServer)
				return true;
			if ((errors & SslPolicyErrors.RemoteCertificateNameMismatch) != 0)
			{
				fRefusal = "The server's certificate does not name the server";
				return false;
			}
			X509Chain roots = new X509Chain();
			roots.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
			// An unknown authority is allowed so that the chain can end at a root found only in
			// ExtraStore. The thumbprint check below then requires the chain's last element to be
			// one of fRoots.
			roots.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
			roots.ChainPolicy.ExtraStore.AddRange(fRoots);
			if (certificate != null && roots.Build(new X509Certificate2(certificate)))
			{
				X509Certificate2 top = roots.ChainElements[roots.ChainElements.Count - 1].Certificate;
				foreach (X509Certificate2 root in fRoots)
				{
					if (root.Thumbprint == top.Thumbprint)
						return true;
				}
			}
			fRefusal = "The server's certificate does not chain to the CA root certificates";
			return false;
		}
	}
}
