using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Management.Deployment;
using Xunit;

namespace winrt_com.Tests
{
    // Checking a package's installed status; setting the caller's identifiers and settings.
    public class StatusAndSettingsTests
    {
        /// <summary>
        /// Serialize quotes and escapes the path, so a folder with backslashes stays valid JSON;
        /// A.One is installed as Msi 1.0 and offers a Zip and a system-scope Msi installer, while
        /// B.Two is not installed.
        /// </summary>
        static CatalogPackage Installed(string location) => StandIn.Find(StandIn.Manager(@"{ ""catalogs"": [ { ""name"": ""winget"", ""packages"": [
            { ""id"": ""A.One"", ""installed"": { ""version"": ""1.0"", ""metadata"": { ""InstallerType"": ""Msi"", ""InstalledLocation"": " + System.Text.Json.JsonSerializer.Serialize(location) + @" } },
              ""versions"": [ { ""version"": ""1.0"", ""installers"": [ { ""type"": ""Zip"" }, { ""type"": ""Msi"", ""scope"": ""System"" } ] } ] },
            { ""id"": ""B.Two"", ""versions"": [ { ""version"": ""2.0"" } ] } ] } ] }"), "winget", "A.One");

        [Fact]
        public void ChecksEveryInstalledStatusOfAnInstalledPackage()
        {
            // The folder is created so that the location checks find it present.
            string folder = Directory.CreateTempSubdirectory().FullName;

            var result = Installed(folder).CheckInstalledStatus();

            Assert.Equal(CheckInstalledStatusResultStatus.Ok, result.Status);
            // Only the Msi installer is reported, matching the installed InstallerType rather than
            // the Zip one.
            var installer = Assert.Single(result.PackageInstalledStatus);
            Assert.Equal((PackageInstallerType.Msi, PackageInstallerScope.System), (installer.InstallerInfo.InstallerType, installer.InstallerInfo.Scope));
            Assert.Equal(new[] { InstalledStatusType.AppsAndFeaturesEntry, InstalledStatusType.AppsAndFeaturesEntryInstallLocation, InstalledStatusType.AppsAndFeaturesEntryInstallLocationFile,
                InstalledStatusType.DefaultInstallLocation, InstalledStatusType.DefaultInstallLocationFile }, installer.InstallerInstalledStatus.Select(s => s.Type));
            // A null Status marks a check that recorded no error, unlike the failed check in the
            // next test.
            Assert.All(installer.InstallerInstalledStatus, s => Assert.Null(s.Status));
            // Skip(1) leaves out the Apps and Features entry itself; the other four checks all
            // report the InstalledLocation folder.
            Assert.All(installer.InstallerInstalledStatus.Skip(1), s => Assert.Equal(folder, s.Path));
        }

        [Fact]
        public async Task AMissingInstallFolderFailsTheCheckThatWasAskedFor()
        {
            // The GUID-named path is never created, so the folder is missing.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            var result = await Installed(folder).CheckInstalledStatusAsync(InstalledStatusType.DefaultInstallLocation);

            // Asking for one status type yields exactly one check.
            var status = Assert.Single(Assert.Single(result.PackageInstalledStatus).InstallerInstalledStatus);
            Assert.Equal((InstalledStatusType.DefaultInstallLocation, folder), (status.Type, status.Path));
            // The unchecked cast is needed because the hex literal is above int.MaxValue.
            Assert.Equal(unchecked((int)0x80070002), status.Status.HResult);
        }

        [Fact]
        public async Task APackageThatIsNotInstalledHasNoInstalledStatus()
        {
            // Manager() with no JSON clears the variable, so the sample catalog is used.
            var package = StandIn.Find(StandIn.Manager(), "winget", "Woodgrove.Terminal");

            var result = await package.CheckInstalledStatusAsync();

            Assert.Equal(CheckInstalledStatusResultStatus.Ok, result.Status);
            Assert.Empty(result.PackageInstalledStatus);
        }

        [Fact]
        public void SetsTheCallersIdentifiersAndSettings()
        {
            var settings = new PackageManagerSettings();

            Assert.True(settings.SetCallerIdentifier("winrt_com.Tests"));
            Assert.True(settings.SetStateIdentifier("tests"));
            Assert.True(settings.SetUserSettings(@"{ ""visual"": { ""progressBar"": ""accent"" } }"));
        }

        [Fact]
        public void RefusesAnEmptyIdentifierAndSettingsThatAreNoJsonObject()
        {
            var settings = new PackageManagerSettings();

            // Empty identifiers are refused, and user settings must parse as a JSON object: plain
            // text and a JSON array both fail.
            Assert.False(settings.SetCallerIdentifier(""));
            Assert.False(settings.SetStateIdentifier(""));
            Assert.False(settings.SetUserSettings("visual: accent"));
            Assert.False(settings.SetUserSettings("[1, 2]"));
        }
    }
}
