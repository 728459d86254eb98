// Stand-in for the J# runtime's java.net.Socket, over a .NET TcpClient, and for the namespaces the
// library names only in using lines (com.ms.security, ms.vj.stubs, java.security).
using System.IO;
using System.Net.Sockets;

namespace java.net
{
    public class Socket
    {
        private readonly TcpClient fClient;
        private readonly Stream fStream;

        /// <summary>Connects to host:port; a refused or failed connection throws IOException.</summary>
        public Socket(string host, int port)
        {
            fClient = new TcpClient();
            try { fClient.Connect(host, port); }
            catch (SocketException e) { throw new java.io.IOException(e.Message); }
            fStream = fClient.GetStream();
        }

        /// <summary>A socket whose bytes go through stream, e.g. a TLS stream over client.</summary>
        public Socket(TcpClient client, Stream stream)
        {
            fClient = client;
            fStream = stream;
        }

        public java.io.InputStream getInputStream() => new java.io.InputStream(fStream);
        public java.io.OutputStream getOutputStream() => new java.io.OutputStream(fStream);

        public void close()
        {
            fStream.Close();
            fClient.Close();
        }
    }
}

namespace com.ms.security
{
    /// <summary>Named by an alias in LLBase64; no member of it is called.</summary>
    public class Base64Encoding { }
}

namespace ms.vj.stubs
{
    /// <summary>The library names this namespace in using lines only.</summary>
    internal class Namespace { }
}

namespace java.security
{
    /// <summary>The library names this namespace in using lines only.</summary>
    internal class Namespace { }
}
