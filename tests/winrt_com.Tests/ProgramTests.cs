using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace winrt_com.Tests
{
    // The program lists the installed packages, started as a user does, with the stand-in's startup hook.
    public class ProgramTests
    {
        /// <summary>
        /// UNAVAILABLE is not JSON, so each test replaces it, either with nothing or with an extra
        /// catalog entry. B.Two has no installed entry, and C.Three is installed at 3.0 while 3.1
        /// is available.
        /// </summary>
        const string Catalog = @"{ ""catalogs"": [
            { ""name"": ""winget"", ""packages"": [
                { ""id"": ""A.One"", ""name"": ""One"", ""installed"": { ""version"": ""1.2"" }, ""versions"": [ { ""version"": ""1.2"" } ] },
                { ""id"": ""B.Two"", ""name"": ""Two"", ""versions"": [ { ""version"": ""2.0"" } ] },
                { ""id"": ""C.Three"", ""name"": ""Three"", ""installed"": { ""version"": ""3.0"" }, ""versions"": [ { ""version"": ""3.1"" } ] } ] }
            UNAVAILABLE ] }";

        static (int ExitCode, string Output, string Error) Run(string catalog)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, catalog);
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "winrt_com.dll")) { RedirectStandardOutput = true, RedirectStandardError = true };
            start.Environment["DOTNET_STARTUP_HOOKS"] = Path.Combine(AppContext.BaseDirectory, "WinGetServer.dll");
            start.Environment["WINGET_STANDIN_CATALOG"] = file;
            using var process = Process.Start(start);
            // Standard error is read asynchronously while standard output is read to the end, so
            // that a full pipe on either stream cannot block the child process.
            var error = process.StandardError.ReadToEndAsync();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // error.Result does not block for long, because the process has already exited.
            return (process.ExitCode, output, error.Result);
        }

        [Fact]
        public void ListsEachInstalledPackageAtItsInstalledVersion()
        {
            var (exitCode, output, _) = Run(Catalog.Replace("UNAVAILABLE", ""));

            Assert.Equal(0, exitCode);
            // Splitting on '\n' with TrimEntries removes any '\r' and drops blank lines. Only the
            // two installed packages are listed, each at its installed version.
            Assert.Equal(new[] { "Package found: name: One id: A.One version: 1.2", "Package found: name: Three id: C.Three version: 3.0" },
                output.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
        }

        [Fact]
        public void StopsWithAnErrorWhenTheInstalledCatalogCannotConnect()
        {
            // Adds a local catalog named InstalledPackages that is marked unavailable, so the
            // program cannot connect to the installed-packages catalog.
            var (exitCode, output, error) = Run(Catalog.Replace("UNAVAILABLE", @", { ""name"": ""InstalledPackages"", ""local"": ""InstalledPackages"", ""unavailable"": true }"));

            Assert.NotEqual(0, exitCode);
            // The program stops before listing anything.
            Assert.Equal("", output);
            Assert.Contains("Error connecting to catalog", error);
        }
    }
}
