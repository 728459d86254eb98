// A plain stand-in for the document server that the library talks to; it is not a document server
// and models no documents. On 127.0.0.1 and the port given (0: any free port, printed at start) it
// takes the library's direct requests and HTTP POSTs on any path (over TLS when given a
// certificate; Basic credentials checked when given them), reads each request with the library's
// own value classes, prints one line per call, and answers status 0 with a session ticket, every
// argument echoed back under its own name and, for a download, the bytes of the last file
// uploaded to it.
//
//   mono DocServer.exe PORT [--user NAME --password PASSWORD] [--cert SERVER.pfx]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using com.alravia.api;

namespace DocServer
{
    static class Program
    {
        static string User, Password;
        static X509Certificate2 Certificate;
        static byte[] LastUpload = new byte[0];
        static int Tickets;
        static readonly object Lock = new object();

        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: DocServer.exe PORT [--user NAME --password PASSWORD] [--cert SERVER.pfx]");
                return 2;
            }
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--user") User = args[i + 1];
                else if (args[i] == "--password") Password = args[i + 1];
                else if (args[i] == "--cert") Certificate = new X509Certificate2(args[i + 1], "");
            }
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("DocServer listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    Stream stream = client.GetStream();
                    if (Certificate != null)
                    {
                        var tls = new SslStream(stream);
                        tls.AuthenticateAsServer(Certificate);
                        stream = tls;
                    }
                    var input = new java.io.PushbackInputStream(new java.io.InputStream(stream));
                    int first = input.read();
                    input.unread(first);
                    if (first == 'P')
                        ServeHttp(input, stream);
                    else
                        Call(input, stream, "");
                    stream.Flush();
                }
            }
            catch (Exception e) when (e is IOException || e is java.io.IOException)
            {
                // The client closed the connection.
            }
            catch (Exception e)
            {
                Console.WriteLine("connection dropped: " + e.Message);
            }
        }

        // HTTP/1.1 POSTs on one connection until the client closes it.
        static void ServeHttp(java.io.PushbackInputStream input, Stream stream)
        {
            while (true)
            {
                ReadLine(input);
                long length = 0;
                string authorization = "";
                var extra = new StringBuilder();
                for (string line = ReadLine(input); line.Length > 0; line = ReadLine(input))
                {
                    int colon = line.IndexOf(':');
                    string name = line.Substring(0, colon).Trim(), value = line.Substring(colon + 1).Trim();
                    if (name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) length = long.Parse(value);
                    else if (name.Equals("Authorization", StringComparison.OrdinalIgnoreCase)) authorization = value;
                    else if (!name.Equals("Host", StringComparison.OrdinalIgnoreCase) && !name.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                        extra.Append(" [" + name + ": " + value + "]");
                }
                var body = new MemoryStream();
                for (; length > 0; length--)
                    body.WriteByte((byte)input.read());
                string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(User + ":" + Password));
                if (User != null && authorization != expected)
                {
                    Console.WriteLine("HTTP 401: credentials " + (authorization.Length == 0 ? "missing" : "wrong"));
                    Send(stream, "401 Unauthorized", "WWW-Authenticate: Basic realm=\"DocServer\"\r\n", new byte[0]);
                    continue;
                }
                body.Position = 0;
                var reply = new MemoryStream();
                Call(new java.io.PushbackInputStream(new java.io.InputStream(body)), reply, extra.ToString());
                Send(stream, "200 OK", "", reply.ToArray());
            }
        }

        static void Send(Stream stream, string status, string headers, byte[] body)
        {
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\n" + headers + "Content-Type: application/octet-stream\r\nContent-Length: " + body.Length + "\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
            stream.Flush();
        }

        static string ReadLine(java.io.InputStream input)
        {
            var line = new StringBuilder();
            for (int ch = input.read(); ch != '\n'; ch = input.read())
            {
                if (ch < 0) throw new java.io.EOFException();
                if (ch != '\r') line.Append((char)ch);
            }
            return line.ToString();
        }

        // One call: the request Assoc (text or binary, told by its first byte) and an uploaded
        // file's bytes; the reply Assoc in the same form and a downloaded file's bytes.
        static void Call(java.io.PushbackInputStream input, Stream output, string headers)
        {
            lock (Lock)
            {
                int first = input.read();
                input.unread(first);
                LLConfig.binaryMode = first != 'A';
                LLValue request = new LLInputStream(input, "UTF-8").readValue();
                LLValue reply = new LLValue().setAssoc();
                var line = new StringBuilder(Field(request, "_ApiName").ToString());
                LLNameEnumerationEx names = request.enumerateNamesEx();
                while (names.hasMoreElements())
                {
                    LLValue name = names.nextName();
                    if (name.ToString() != "_FileSize")
                        reply.add(name, request.toValue(name));
                    if (name.ToString() != "_ApiName")
                        line.Append(" " + name + "=" + request.toValue(name));
                }
                Console.WriteLine(line + headers);

                LLValue uploadSize = Field(request, "_FileSize");
                if (uploadSize != null)
                {
                    var bytes = new sbyte[uploadSize.toLong()];
                    for (int done = 0; done < bytes.Length; )
                    {
                        int count = input.read(bytes, done, bytes.Length - done);
                        if (count <= 0) throw new java.io.EOFException();
                        done += count;
                    }
                    LastUpload = (byte[])(object)bytes;
                }
                bool download = uploadSize == null && Field(request, "FilePath") != null;
                if (download)
                    reply.add("_FileSize", new LLValue((long)LastUpload.Length));

                LLValue cookie = Field(request, "_Cookie");
                reply.add("_Cookie", cookie != null && cookie.isString() && cookie.ToString().Length > 0 ? cookie.ToString() : "ticket-" + Interlocked.Increment(ref Tickets));
                reply.add("_Status", 0);
                reply.add("_ErrMsg", "");
                var wire = new java.io.OutputStream(output);
                new LLOutputStream(wire, "UTF-8").writeValue(reply);
                if (download)
                    wire.write((sbyte[])(object)LastUpload);
                wire.flush();
            }
        }

        // request[name], or null when the request has none.
        static LLValue Field(LLValue request, string name)
        {
            try { return request.toValue(name); }
            catch (LLUnknownFieldException) { return null; }
        }
    }
}
