/*
 * Drives LLSession and the LAPI_* area classes against the test document server, which one
 * DocServerProcess fixture provides for every test in the class. Every remote call makes the
 * server print one line naming the call and its arguments. The tests read that line with NextLine
 * and match it against what was sent, and a returned status of 0 means success. Each test gets its
 * own temporary folder for files, and Dispose resets the static LLConfig.binaryMode so that a
 * binary-mode case does not carry over into later tests.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using com.alravia.api;
using Xunit;

namespace Backend.Tests
{
    /// <summary>Sessions and remote calls of every area, against the document-server stand-in.</summary>
    public class RemoteCallTests : IClassFixture<DocServerProcess>, IDisposable
    {
        readonly DocServerProcess fServer;
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets a new GUID-named folder.
        /// </summary>
        readonly string fFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public RemoteCallTests(DocServerProcess server)
        {
            fServer = server;
            Directory.CreateDirectory(fFolder);
        }

        public void Dispose()
        {
            LLConfig.binaryMode = false;
            Directory.Delete(fFolder, true);
        }

        /// <summary>
        /// The overload that takes config passes the session options on; otherwise the session uses
        /// its defaults.
        /// </summary>
        LLSession Session(LLValue config = null) => config == null
            ? new LLSession("127.0.0.1", fServer.Port, "docs", "Admin", "secret")
            : new LLSession("127.0.0.1", fServer.Port, "docs", "Admin", "secret", config);

        [Fact]
        public void ASessionLogsInAndKeepsItsTicket()
        {
            LLSession session = Session();
            LLValue attributes = new LLValue();
            Assert.Equal(0, new LAPI_USERS(session).GetUserInfo("Guest", attributes));
            string login = fServer.NextLine();
            Assert.StartsWith("GetUserInfo ", login);
            // The first call carries the login fields: the user, the password, the connection
            // name, an empty cookie, and an impersonated user that is not set ("?").
            Assert.Contains(" _UserName=Admin _UserPassword=secret _ConnectionName=docs _Cookie= _ImpersonateUser=? ", login);
            Assert.EndsWith(" Name=Guest", login);

            Assert.Equal(0, new LAPI_USERS(session).GetUserInfo("Guest", attributes));
            // A second call on the same session sends the cookie the server issued at login, which
            // shows the session keeps it between calls.
            Assert.Matches(" _Cookie=ticket-[0-9]+ ", fServer.NextLine());
        }

        [Theory]
        [InlineData(false, "")]
        [InlineData(true, "UTF-8")]
        public void ADocumentGoesUpAndComesBackByPathAndByStream(bool binary, string encoding)
        {
            // The flag is static and applies to every stream; Dispose puts it back to false.
            LLConfig.binaryMode = binary;
            LLValue config = new LLValue().setAssoc();
            config.add("Encoding", encoding);
            var documents = new LAPI_DOCUMENTS(Session(config));
            // The non-ASCII file name checks that paths survive the chosen encoding, and 70000
            // bytes is more than 65536. Seed 1 keeps the content the same on every run.
            string file = Path.Combine(fFolder, "Grüße €.bin");
            byte[] content = new byte[70000];
            new Random(1).NextBytes(content);
            File.WriteAllBytes(file, content);
            LLValue objInfo = new LLValue(), versionInfo = new LLValue();

            Assert.Equal(0, documents.AddDocument(2000, 9, "Report", file, objInfo, versionInfo));
            // The size goes out as a long, in the L-prefixed text form.
            Assert.Contains(" FilePath=" + file + " _FileSize=L70000 ", fServer.NextLine());
            string copy = Path.Combine(fFolder, "copy ü.bin");
            Assert.Equal(0, documents.FetchVersion(2000, 9, 1, copy));
            // The fetch line is taken only so that the next NextLine reads the line of the
            // following call.
            fServer.NextLine();
            Assert.Equal(content, File.ReadAllBytes(copy));

            byte[] second = { 1, 2, 3, 0, 255 };
            using (var reader = new BinaryReader(new MemoryStream(second)))
                Assert.Equal(0, documents.AddDocument(2000, 9, "Small", "small.bin", reader, second.Length, new LLValue().setAssoc(), objInfo, versionInfo));
            Assert.Contains(" FilePath=small.bin _FileSize=L5 ", fServer.NextLine());
            var target = new MemoryStream();
            Assert.Equal(0, documents.FetchVersion(2000, 9, 1, new BinaryWriter(target)));
            fServer.NextLine();
            // The expected bytes are those of the second upload, the last document the server
            // received.
            Assert.Equal(second, target.ToArray());
        }

        [Fact]
        public void EveryAreaSendsItsArgumentsAndGetsItsStatus()
        {
            LLSession session = Session();
            // An assoc prints as A<1,?,...>, which is the form the following EndsWith checks
            // expect.
            LLValue result = new LLValue(), data = new LLValue().setAssoc();
            data.add("Title", "Plan");

            Assert.Equal(0, new LAPI_USERS(session).DeleteUser("Old"));
            Assert.EndsWith(" Name=Old", fServer.NextLine());
            Assert.Equal(0, new LAPI_WORKFLOW(session).UpdateWorkPackage(11, 12, data));
            Assert.EndsWith(" WorkID=11 SubWorkID=12 WorkPackage=A<1,?,Title=Plan>", fServer.NextLine());
            Assert.Equal(0, new LAPI_PROJECT(session).CreateTask(7, data, result));
            Assert.EndsWith(" projectID=7 taskData=A<1,?,Title=Plan>", fServer.NextLine());
            Assert.Equal(0, new LAPI_SEARCH(session).GetBrokerAttributes(5, result));
            Assert.EndsWith(" NodeID=5", fServer.NextLine());
            Assert.Equal(0, new LAPI_INBOX(session).ListInbox(result));
            // ListInbox sends no arguments of its own, so only the call name is checked.
            Assert.StartsWith("ListInbox ", fServer.NextLine());

            // catVersion goes out and comes back: an in/out value.
            LLValue catVersion = new LLValue().setAssoc();
            catVersion.add("Version", 3);
            Assert.Equal(0, new LAPI_ATTRSERVER(session).AttrInitCatVersion("Cat", catVersion));
            Assert.EndsWith(" catName=Cat catVersion=A<1,?,Version=3>", fServer.NextLine());
            // The value comes back intact after the server's reply is read into the same object.
            Assert.Equal(3, catVersion.toInteger("Version"));
        }

        [Fact]
        public void NothingListeningGivesAStatusAndAMessage()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Stopping the listener leaves a port on which nothing is listening, so the connection
            // is refused.
            listener.Stop();

            var session = new LLSession("127.0.0.1", port, "docs", "Admin", "secret");
            // A failed connection comes back as a status and is not thrown; the session message
            // names the call that failed.
            Assert.Equal(LLConnect.ERR_IO, new LAPI_USERS(session).DeleteUser("Old"));
            Assert.Contains("DeleteUser", session.getErrMsg());
        }
    }
}
