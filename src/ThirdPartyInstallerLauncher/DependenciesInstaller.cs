/*
 * Launches the installer executable found beside the entry assembly and reports its exit code to
 * the caller. It polls once a second until the process ends.
 */
using PelvaTec.LaunchAtomSDKInstaller.Helper;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace PelvaTec.ThirdPartyInstallerLauncher
{
    public class DependenciesInstaller
    {
        public async Task<int> InstallDependencies()
        {
            return await InstallPelvaTec();
        }

        private async Task<int> InstallPelvaTec()
        {
            try
            {
                var exe = Constants.PelvaTecInstallerExeName;                
                var startInfo = new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), exe));
                using var process = Process.Start(startInfo);
                // Polling with an awaited delay keeps the calling thread free, but the exit is
                // noticed up to a second late.
                while (!process.HasExited)
                {
                    await Task.Delay(1000);
                }
                return process.ExitCode;
            }
            catch (Exception)
            {
            }
            // Reached when starting or waiting throws, so the caller gets -1 instead of an
            // exception.
            return -1;
        }
    }
}
