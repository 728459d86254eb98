/*
 * Checks that LLWebAuth answers HTTP 401 and 407 challenges with a Basic credentials header, but
 * only after Initialize, and that it stays silent for unsupported schemes and other statuses. It
 * also checks LLBase64 encoding with padding.
 */
using com.alravia.api;
using Xunit;

namespace Backend.Tests
{
    public class WebAuthTests
    {
        static string Answer(LLWebAuth auth, int status, string schemes, string data)
        {
            var header = new java.lang.StringBuffer();
            // The method, path and credentials are fixed, the header text is collected in the
            // StringBuffer, and the one-element bool array is an output the tests do not read.
            auth.AddAuthorizationHeader(status, "POST", "/cgi/ll.exe", schemes, data, "web", "pw", header, new bool[1]);
            return header.ToString();
        }

        [Fact]
        public void ChallengesAreAnsweredWithBasicCredentials()
        {
            var auth = new LLWebAuth(true);
            // Before Initialize no scheme is answered, so the header stays empty.
            Assert.Equal("", Answer(auth, 401, "Basic", "realm=\"x\""));
            Assert.True(auth.Initialize());
            Assert.Equal("Authorization: Basic d2ViOnB3\r\n", Answer(auth, 401, "Basic", "realm=\"x\""));
            // 407 gives a proxy header, and the scheme name is matched regardless of case.
            Assert.Equal("Proxy-Authorization: Basic d2ViOnB3\r\n", Answer(auth, 407, "basic", "realm=\"x\""));
            // NTLM is registered on Windows only; elsewhere the Basic entry of the list answers.
            Assert.Equal("Authorization: Basic d2ViOnB3\r\n", Answer(auth, 401, "NTLM\nBasic", "\nrealm=\"x\""));
            // Digest alone and status 500 both give no header.
            Assert.Equal("", Answer(auth, 401, "Digest", "nonce=1"));
            Assert.Equal("", Answer(auth, 500, "Basic", ""));
            // The check passes when any listed scheme is supported.
            Assert.True(auth.ValidateAuthenticationMethods("Digest\nBasic"));
            Assert.False(auth.ValidateAuthenticationMethods("Digest"));
        }

        [Fact]
        public void Base64EncodesEveryGroupAndPads()
        {
            Assert.Equal("", LLBase64.encode(""));
            // One byte gives two characters and "==", two bytes give one "=", and six bytes give
            // eight characters with no padding.
            Assert.Equal("Zg==", LLBase64.encode("f"));
            Assert.Equal("Zm8=", LLBase64.encode("fo"));
            Assert.Equal("Zm9vYmFy", LLBase64.encode("foobar"));
            // Signed bytes are taken as their raw bit patterns: three bytes make four characters
            // with no padding.
            Assert.Equal("/+8A", LLBase64.encode(new sbyte[] { -1, -17, 0 }));
        }
    }
}
