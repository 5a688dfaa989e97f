/*
 * Defines the file names of two installer executables as shared internal constants.
 */
namespace PelvaTec.LaunchAtomSDKInstaller.Helper
{
    internal class Constants
    {
        internal const string AtomSDKInstallerExeName = "AtomSDKInstaller.exe";
        internal const string PelvaTecInstallerExeName = "PelvaTecInstaller.exe";
    }
}
