/*
 * Starts DocServer.exe under mono, passing 0 as the port and any extra options. It collects
 * everything the process prints on stdout and stderr into one blocking queue, then reads the
 * listening port from the first line. Tests call NextLine to take the printed lines in order, so
 * each line a call produces has to be taken before the next call's line can be checked. Dispose
 * kills the process.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;

namespace Backend.Tests
{
    /// <summary>The document-server stand-in, started on a free loopback port; its printed lines are kept.</summary>
    public sealed class DocServerProcess : IDisposable
    {
        readonly Process fProcess;
        /// <summary>
        /// Filled by the process's asynchronous reader callbacks and drained by NextLine; stderr
        /// lines are given an "ERR " prefix so they can be told apart.
        /// </summary>
        readonly BlockingCollection<string> fLines = new BlockingCollection<string>();

        public int Port { get; }

        /// <summary>
        /// xUnit builds class fixtures through their single public constructor, so options can only
        /// be passed through the internal constructor.
        /// </summary>
        public DocServerProcess() : this("") { }

        internal DocServerProcess(string options)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DocServer.exe");
            // The path is quoted so that a base directory containing spaces stays one argument.
            fProcess = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" 0 " + options)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            });
            // A null Data marks the end of the stream and is not queued.
            fProcess.OutputDataReceived += (sender, line) => { if (line.Data != null) fLines.Add(line.Data); };
            fProcess.ErrorDataReceived += (sender, line) => { if (line.Data != null) fLines.Add("ERR " + line.Data); };
            // Reading starts only after both handlers are attached, so no early line is lost.
            fProcess.BeginOutputReadLine();
            fProcess.BeginErrorReadLine();
            string first = NextLine();
            Port = int.Parse(first.Substring(first.LastIndexOf(':') + 1));
        }

        /// <summary>The next line the stand-in printed, waiting for it up to ten seconds.</summary>
        public string NextLine()
        {
            string line;
            // 10000 ms is the ten-second limit; a line that arrives later is left for the next
            // call.
            if (!fLines.TryTake(out line, 10000))
                throw new TimeoutException("The stand-in printed nothing");
            return line;
        }

        public void Dispose()
        {
            fProcess.Kill();
            fProcess.Dispose();
        }
    }
}
