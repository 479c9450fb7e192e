/*
 * Checks what the API exposes about a package found in the winget catalog: available and installed
 * versions, version info, localized metadata, version comparison and installer choice. Notes()
 * builds a new manager and finds Contoso.Notes on each call, so the tests share no objects.
 * Version info is always reached through a PackageVersionId taken from AvailableVersions or
 * DefaultInstallVersion.
 */
using System.Linq;
using Microsoft.Management.Deployment;
using Xunit;

namespace winrt_com.Tests
{
    // Reading a package's versions, metadata and installers.
    public class PackageTests
    {
        static CatalogPackage Notes() => StandIn.Find(StandIn.Manager(), "winget", "Contoso.Notes");

        [Fact]
        public void ReadsAFoundPackagesVersionsAndMetadata()
        {
            var package = Notes();

            // Versions are listed newest first, and the order is checked.
            Assert.Equal(new[] { "2.0.0", "1.5.0", "1.0.0" }, package.AvailableVersions.Select(v => v.Version));
            Assert.Equal("Contoso.OpenCatalog", package.AvailableVersions[0].PackageCatalogId);
            Assert.Equal("1.5.0", package.InstalledVersion.Version);
            Assert.Equal("/opt/contoso/notes", package.InstalledVersion.GetMetadata(PackageVersionMetadataField.InstalledLocation));
            // Index 0 is the newest version, 2.0.0.
            var newest = package.GetPackageVersionInfo(package.AvailableVersions[0]);
            Assert.Equal(("2.0.0", "Contoso Notes", "Contoso Ltd."), (newest.Version, newest.DisplayName, newest.Publisher));
            Assert.Equal(new[] { "{3A1C5F7E-0B2D-4C8E-9F10-2B3C4D5E6F71}" }, newest.ProductCodes);
            Assert.Equal("winget", newest.PackageCatalog.Info.Name);
            var metadata = newest.GetCatalogPackageMetadata();
            Assert.Equal(("en-US", "Take notes, fast.", "Restart to finish."), (metadata.Locale, metadata.ShortDescription, metadata.InstallationNotes));
            Assert.Equal(new[] { "notes", "editor", "markdown" }, metadata.Tags);
            Assert.Equal("User guide", Assert.Single(metadata.Documentations).DocumentLabel);
            var icon = metadata.Icons[0];
            Assert.Equal((IconFileType.Png, IconResolution.Square256, IconTheme.Default), (icon.FileType, icon.Resolution, icon.Theme));
            // Convert.ToHexString gives uppercase hex, so the hash is lowercased before it is
            // compared with the expected text.
            Assert.Equal("6eb54b3f9e2cbd745ba9b287caf65100b61af5f5df89762f15f7a58ee3e48349", System.Convert.ToHexString(icon.Sha256).ToLowerInvariant());
        }

        [Fact]
        public void AnUpdateIsAvailableOnlyWhenTheInstalledVersionIsOlderThanTheNewest()
        {
            var manager = StandIn.Manager();

            // The installed 1.5.0 is older than the newest 2.0.0.
            Assert.True(StandIn.Find(manager, "winget", "Contoso.Notes").IsUpdateAvailable);
            var paint = StandIn.Find(manager, "winget", "Fabrikam.Paint");
            Assert.False(paint.IsUpdateAvailable);
            // Paint's default install version is the one already installed, so no update is
            // available.
            Assert.Equal("3.2.0", paint.DefaultInstallVersion.Version);
            // A metadata field with no value comes back as an empty string, not null.
            Assert.Equal("", paint.InstalledVersion.GetMetadata(PackageVersionMetadataField.PublisherDisplayName));
            // A version id that belongs to another package gives null.
            Assert.Null(Notes().GetPackageVersionInfo(paint.AvailableVersions[0]));
        }

        [Theory]
        [InlineData("1.9.9", CompareResult.Greater)]
        [InlineData("2.0", CompareResult.Equal)]
        [InlineData("10.0.0", CompareResult.Lesser)]
        [InlineData("latest", CompareResult.Unknown)]
        public void ComparesDottedNumericVersions(string version, CompareResult expected)
        {
            // The newest version, 2.0.0, is compared with the argument, so 1.9.9 gives Greater.
            // "2.0" gives Equal, so a missing last part counts as equal to 0. "10.0.0" gives
            // Lesser, so parts are compared as numbers: a text comparison would put "10" before
            // "2". "latest" is not numeric and gives Unknown.
            Assert.Equal(expected, Notes().DefaultInstallVersion.CompareToVersion(version));
        }

        [Fact]
        public void MetadataFallsBackToThePackagesDefaultLocale()
        {
            var newest = Notes().DefaultInstallVersion;

            // de-DE exists for this version, so both the locale and the publisher are German.
            Assert.Equal(("de-DE", "Contoso GmbH"), (newest.GetCatalogPackageMetadata("de-DE").Locale, newest.GetCatalogPackageMetadata("de-DE").Publisher));
            // fr-FR does not exist, so both fall back to the en-US entry.
            Assert.Equal(("en-US", "Contoso Ltd."), (newest.GetCatalogPackageMetadata("fr-FR").Locale, newest.GetCatalogPackageMetadata("fr-FR").Publisher));
        }

        [Fact]
        public void TheApplicableInstallerIsTheFirstThatFitsTheOptions()
        {
            var newest = Notes().DefaultInstallVersion;

            // Asking for system scope picks the Msi installer, which needs elevation.
            var machine = newest.GetApplicableInstaller(new InstallOptions { PackageInstallScope = PackageInstallScope.System });
            Assert.Equal((PackageInstallerType.Msi, PackageInstallerScope.System, ElevationRequirement.ElevationRequired), (machine.InstallerType, machine.Scope, machine.ElevationRequirement));
            var options = new InstallOptions();
            // Only Arm64 is allowed. The first installer that fits is an Exe whose locale is
            // de-DE, because no locale was asked for.
            options.AllowedArchitectures.Add(Windows.System.ProcessorArchitecture.Arm64);
            var arm = newest.GetApplicableInstaller(options);
            Assert.Equal((PackageInstallerType.Exe, Windows.System.ProcessorArchitecture.Arm64, "de-DE"), (arm.InstallerType, arm.Architecture, arm.Locale));
            // The same options now also require a Zip installer, and no installer fits both
            // conditions.
            options.InstallerType = PackageInstallerType.Zip;
            Assert.False(newest.HasApplicableInstaller(options));
            Assert.Null(newest.GetApplicableInstaller(options));
        }
    }
}
