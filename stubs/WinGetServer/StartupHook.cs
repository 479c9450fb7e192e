// Stand-in for the Windows Package Manager COM server, for running on Linux: its start.
// Run by DOTNET_STARTUP_HOOKS (tests call Initialize once): WinRT.Runtime's Windows Runtime core
// imports load the C stand-in (libwinrtcore.so beside this assembly), and activating a
// Microsoft.Management.Deployment class gets this server's activation factory.
using System.Reflection;
using System.Runtime.InteropServices;

public static class StartupHook
{
    static bool started;

    public static void Initialize()
    {
        lock (typeof(StartupHook))
        {
            if (started) return;
            started = true;
        }
        string core = Path.Combine(Path.GetDirectoryName(typeof(StartupHook).Assembly.Location), "libwinrtcore.so");
        NativeLibrary.SetDllImportResolver(typeof(WinRT.IObjectReference).Assembly, (string name, Assembly assembly, DllImportSearchPath? path) =>
            name.StartsWith("api-ms-win-core-", StringComparison.OrdinalIgnoreCase) || name is "oleaut32.dll" or "kernel32.dll"
                ? NativeLibrary.Load(core) : IntPtr.Zero);
        WinRT.ActivationFactory.ActivationHandler = WinGetServer.Factory.Get;
    }
}
