/*
 * Runs the dependency installer once and returns its integer result as the process exit code.
 */
using System.Threading.Tasks;

namespace PelvaTec.ThirdPartyInstallerLauncher
{
    internal class Program
    {
        private static async Task<int> Main()
        {
            return await new DependenciesInstaller().InstallDependencies();
        }
    }
}
