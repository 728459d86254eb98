/*
 * Runs the PreInstaller assembly under mono with the "install" argument and requires exit code 0
 * with nothing printed on either stream. It then checks the tail of the path returned by
 * GetAppDataFolder.
 */
using System.Diagnostics;
using Xunit;

namespace Backend.Tests
{
    public class PreInstallerTests
    {
        [Fact]
        public void InstallRunsAndEndsQuietlyWhereAclsCannotBeSet()
        {
            var start = new ProcessStartInfo("mono", "\"" + typeof(PreInstaller.Program).Assembly.Location + "\" install")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            using (Process run = Process.Start(start))
            {
                // Both streams are joined, so any text on either one makes the empty-output check
                // fail.
                string output = run.StandardOutput.ReadToEnd() + run.StandardError.ReadToEnd();
                run.WaitForExit();
                Assert.Equal(0, run.ExitCode);
                Assert.Equal("", output);
            }
            Assert.EndsWith(@"\datasync-vendor.example\DataSyncApp", PreInstaller.Program.GetAppDataFolder());
        }
    }
}
