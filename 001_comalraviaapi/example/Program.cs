/*
 * Reads a host, port and file plus options from the command line and builds an association of
 * session settings from them. It then runs three calls in a fixed order on one LLSession: upload
 * the file as a document, fetch version 1 back to a copy, and look up a user. Any bad argument
 * prints the usage and exits with 2, before the session is made.
 */
using System;
using System.IO;
using com.alravia.api;

namespace Example
{
    /// <summary>
    /// Uploads a file as a document, downloads it again and looks up a user, printing each status
    /// and what came back.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Printed to standard error for too few arguments, an unknown option, an option missing
        /// its value or a port that does not parse.
        /// </summary>
        const string Usage = "usage: Example.exe HOST PORT FILE [--cgi PATH] [--https --ca ROOTS.pem] [--no-verify]\n"
            + "                   [--http-user NAME --http-password PASSWORD] [--header NAME=VALUE] [--utf8] [--binary]";

        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            // The config of the session: the keys are those LLSession reads.
            LLValue config = new LLValue().setAssoc();
            LLValue headers = new LLValue().setAssoc();
            // HTTPS is given 0 up front; the --https option adds the key again with 1.
            config.add("HTTPS", 0);
            int port;
            string file = args[2], text;
            try
            {
                port = int.Parse(args[1]);
                // The file is read before any option is looked at, so a missing file prints its
                // IOException message and exits 2 even when the options are also wrong.
                text = File.ReadAllText(file);
                // Options that take a value step past it with ++i; when the value is missing,
                // args[++i] throws IndexOutOfRangeException and the catch below prints the usage.
                for (int i = 3; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--cgi": config.add("LivelinkCGI", args[++i]); break;
                        case "--https": config.add("HTTPS", 1); break;
                        case "--ca": config.add("CARootCerts", File.ReadAllText(args[++i])); break;
                        case "--no-verify": config.add("VerifyServer", 0); break;
                        case "--http-user": config.add("HTTPUserName", args[++i]); break;
                        case "--http-password": config.add("HTTPPassword", args[++i]); break;
                        // The split stops at the first '=', so "X-Tag=a=b" gives the name "X-Tag"
                        // and the value "a=b"; with no '=' there is no pair[1], and the usage is
                        // printed.
                        case "--header": string[] pair = args[++i].Split(new[] { '=' }, 2); headers.add(pair[0], pair[1]); break;
                        case "--utf8": config.add("Encoding", "UTF-8"); break;
                        // Unlike the other options, this sets the static LLConfig.binaryMode
                        // rather than a key in config.
                        case "--binary": LLConfig.binaryMode = true; break;
                        default: Console.Error.WriteLine(Usage); return 2;
                    }
                }
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            catch (IOException e)
            {
                Console.Error.WriteLine(e.Message);
                return 2;
            }
            // HTTPExtraHeaders is added only when at least one --header was given.
            if (headers.size() > 0)
                config.add("HTTPExtraHeaders", headers);

            var session = new LLSession(args[0], port, "docs", "Admin", "secret", config);
            var documents = new LAPI_DOCUMENTS(session);
            // For example, report.txt is fetched back to report.txt.downloaded next to it.
            string copy = file + ".downloaded";

            LLValue objInfo = new LLValue(), versionInfo = new LLValue();
            int status = documents.AddDocument(2000, 2000, Path.GetFileName(file), file, objInfo, versionInfo);
            Report("AddDocument " + file, session, status);
            // objInfo and versionInfo are printed even when AddDocument failed.
            Console.WriteLine("  ObjInfo: " + objInfo + ", VersionInfo: " + versionInfo);

            status = documents.FetchVersion(2000, 2000, 1, copy);
            Report("FetchVersion to " + copy, session, status);
            // The copy is measured and compared as text only when the fetch returned 0.
            if (status == 0)
                Console.WriteLine("  " + new FileInfo(copy).Length + " bytes, same as the upload: " + (File.ReadAllText(copy) == text));

            LLValue attributes = new LLValue();
            status = new LAPI_USERS(session).GetUserInfo("Admin", attributes);
            Report("GetUserInfo Admin", session, status);
            Console.WriteLine("  attributes: " + attributes);
            // The exit code follows only GetUserInfo: 0 if it returned 0, else 1, whatever the
            // upload and fetch returned.
            return status == 0 ? 0 : 1;
        }

        /// <summary>
        /// A status of 0 prints as "AddDocument a.txt: status 0"; any other status also appends the
        /// session's getErrMsg().
        /// </summary>
        static void Report(string call, LLConnect session, int status)
        {
            Console.WriteLine(call + ": status " + status + (status == 0 ? "" : ", " + session.getErrMsg()));
        }
    }
}
