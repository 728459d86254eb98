/*
 * Contract for SSL setup from CA roots and socket creation.
 */
using System;

namespace com.alravia.api
{
	public interface LLSSLBase
	{
		bool initialize(java.util.Vector caRootCertificates, bool verifyServer);
		java.net.Socket createSocket(System.String host, int port);
	}
}
