/*
 * Runs sessions in web mode: the config names the CGI path and the HTTPS flag and supplies the
 * HTTP user and password. Each test starts its own DocServerProcess with options for Basic login
 * or for a certificate, and reads back the lines the server prints. The HTTPS test uses the
 * openssl tool to make a throwaway root, an unrelated root and a server certificate signed by the
 * first one, all in a per-test temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using com.alravia.api;
using Xunit;

namespace Backend.Tests
{
    /// <summary>Sessions through the web server: HTTP POSTs to the CGI path, Basic login, extra headers and HTTPS.</summary>
    public class WebTransportTests : IDisposable
    {
        readonly string fFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public WebTransportTests()
        {
            Directory.CreateDirectory(fFolder);
        }

        public void Dispose()
        {
            Directory.Delete(fFolder, true);
        }

        static LLValue Config(int https, string user, string password)
        {
            LLValue config = new LLValue().setAssoc();
            config.add("LivelinkCGI", "/cgi/ll.exe");
            config.add("HTTPS", https);
            config.add("HTTPUserName", user);
            config.add("HTTPPassword", password);
            return config;
        }

        /// <summary>
        /// Every call is DeleteUser("Old"); the session comes back through out so that its error
        /// message can be read.
        /// </summary>
        static int Call(DocServerProcess server, LLValue config, out LLSession session)
        {
            session = new LLSession("127.0.0.1", server.Port, "docs", "Admin", "secret", config);
            return new LAPI_USERS(session).DeleteUser("Old");
        }

        void Openssl(string arguments)
        {
            // stderr is redirected and drained so that openssl's messages stay out of the test
            // output; only the exit code is checked.
            var start = new ProcessStartInfo("openssl", arguments) { UseShellExecute = false, WorkingDirectory = fFolder, RedirectStandardError = true };
            using (Process run = Process.Start(start))
            {
                run.StandardError.ReadToEnd();
                run.WaitForExit();
                Assert.Equal(0, run.ExitCode);
            }
        }

        [Fact]
        public void BasicLoginIsAnsweredAndTheExtraHeadersArrive()
        {
            // These options make the server require Basic login with these credentials.
            using (var server = new DocServerProcess("--user web --password pw"))
            {
                LLValue config = Config(0, "web", "pw"), headers = new LLValue().setAssoc();
                headers.add("X-Trace", "abc");
                config.add("HTTPExtraHeaders", headers);
                LLSession session;
                Assert.Equal(0, Call(server, config, out session));
                // The first request goes without credentials and gets a 401; the session then
                // retries with them.
                Assert.Equal("HTTP 401: credentials missing", server.NextLine());
                string call = server.NextLine();
                Assert.StartsWith("DeleteUser ", call);
                // The server prints any extra headers in brackets after the arguments.
                Assert.EndsWith(" Name=Old [X-Trace: abc]", call);

                // With a wrong password the returned status is the HTTP 401 itself, and the server
                // logs one retry before the call gives up.
                Assert.Equal(401, Call(server, Config(0, "web", "wrong"), out session));
                Assert.Equal("The web server answered: HTTP/1.1 401 Unauthorized", session.getErrMsg());
                Assert.Equal("HTTP 401: credentials missing", server.NextLine());
                Assert.Equal("HTTP 401: credentials wrong", server.NextLine());
            }
        }

        [Fact]
        public void HttpsChecksTheServerCertificateAgainstTheRoots()
        {
            // One root signs the server certificate; the other is unrelated and is used for the
            // failing case.
            Openssl("req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.pem -days 1 -subj /CN=TestRoot");
            Openssl("req -x509 -newkey rsa:2048 -nodes -keyout other.key -out other.pem -days 1 -subj /CN=OtherRoot");
            Openssl("req -newkey rsa:2048 -nodes -keyout server.key -out server.csr -subj /CN=127.0.0.1");
            // The IP subject name lets the certificate match when connecting to 127.0.0.1.
            File.WriteAllText(Path.Combine(fFolder, "san.cnf"), "subjectAltName=IP:127.0.0.1\n");
            Openssl("x509 -req -in server.csr -CA ca.pem -CAkey ca.key -CAcreateserial -out server.pem -days 1 -extfile san.cnf");
            // Mono reads only the older PKCS#12 ciphers.
            Openssl("pkcs12 -export -out server.pfx -inkey server.key -in server.pem -passout pass: -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");

            using (var server = new DocServerProcess("--cert \"" + Path.Combine(fFolder, "server.pfx") + "\""))
            {
                LLValue config = Config(1, "", "");
                // The trusted roots are given as PEM text.
                config.add("CARootCerts", File.ReadAllText(Path.Combine(fFolder, "ca.pem")));
                LLSession session;
                Assert.Equal(0, Call(server, config, out session));
                Assert.EndsWith(" Name=Old", server.NextLine());

                // setString replaces the roots with one the server certificate does not chain to.
                config.setString("CARootCerts", File.ReadAllText(Path.Combine(fFolder, "other.pem")));
                Assert.Equal(LLConnect.ERR_IO, Call(server, config, out session));
                Assert.Contains("does not chain to the CA root certificates", session.getErrMsg());

                // With VerifyServer set to 0 the same call succeeds despite the unrelated root.
                config.add("VerifyServer", 0);
                Assert.Equal(0, Call(server, config, out session));
            }
        }
    }
}
