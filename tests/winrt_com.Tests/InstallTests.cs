/*
 * Checks installing and upgrading through PackageManager, then reads the outcome back from the
 * installed-packages catalog. Each test instance starts from a manager of its own. The Installed
 * helper reconnects and searches every time it is called, so it sees installs made after the
 * package was found. GetInstallProgress is checked before, during and after a running install.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Management.Deployment;
using Windows.System;
using Xunit;
using static Microsoft.Management.Deployment.PackageInstallProgressState;

namespace winrt_com.Tests
{
    public class InstallTests
    {
        readonly PackageManager manager = StandIn.Manager();

        CatalogPackage Find(string id) => StandIn.Find(manager, "winget", id);

        // The version at which the installed catalog lists that package, null when it does not.
        string Installed(string id) =>
            StandIn.Connect(manager.GetLocalPackageCatalog(LocalPackageCatalog.InstalledPackages)).FindPackages(new FindPackagesOptions())
                .Matches.Select(m => m.CatalogPackage).FirstOrDefault(p => p.Id == id)?.InstalledVersion.Version;

        [Fact]
        public async Task InstallReportsProgressThenTheInstalledCatalogListsThePackage()
        {
            var package = Find("Woodgrove.Terminal");
            var reports = new List<InstallProgress>();

            var operation = manager.InstallPackageAsync(package, new InstallOptions { CorrelationData = "install-1" });
            operation.Progress = (_, p) => { lock (reports) reports.Add(p); };
            var result = await operation.AsTask();

            Assert.Equal(InstallResultStatus.Ok, result.Status);
            Assert.Null(result.ExtendedErrorCode);
            Assert.Equal("install-1", result.CorrelationData);
            var states = reports.Select(p => p.State).ToList();
            // Keeps a state only when it differs from the one before it, so Queued, Downloading,
            // Downloading, Installing becomes Queued, Downloading, Installing, and repeated
            // progress reports in one state still pass.
            Assert.Equal(new[] { Queued, Downloading, Installing, PostInstall, Finished }, states.Where((s, i) => i == 0 || states[i - 1] != s));
            // The archive text is plain ASCII, so its character count equals its byte count.
            ulong size = (ulong)"Woodgrove Terminal 1.0.0 x64 archive".Length;
            // At least one Downloading report must show the download complete, with bytes
            // downloaded equal to bytes required.
            Assert.Contains(reports, p => p.State == Downloading && p.BytesDownloaded == size && p.BytesRequired == size);
            Assert.Equal("1.0.0", Installed("Woodgrove.Terminal"));
        }

        [Fact]
        public async Task InstallNeedsThePackageAgreementsAccepted()
        {
            var paint = Find("Fabrikam.Paint"); // 3.2.0 has an EULA

            var refused = await manager.InstallPackageAsync(paint, new InstallOptions()).AsTask();
            // Installs the same package again with AcceptPackageAgreements set, after the refused
            // attempt on the line above.
            var accepted = await manager.InstallPackageAsync(paint, new InstallOptions { AcceptPackageAgreements = true }).AsTask();

            Assert.Equal(InstallResultStatus.PackageAgreementsNotAccepted, refused.Status);
            Assert.NotNull(refused.ExtendedErrorCode);
            Assert.Equal(InstallResultStatus.Ok, accepted.Status);
        }

        [Fact]
        public async Task InstallWithNoFittingInstallerInstallsNothing()
        {
            // The collection initializer calls Add on the existing AllowedArchitectures list; it
            // does not assign a new list.
            var options = new InstallOptions { AllowedArchitectures = { ProcessorArchitecture.X86 } }; // x64 and arm64 only
            var result = await manager.InstallPackageAsync(Find("Woodgrove.Terminal"), options).AsTask();

            Assert.Equal(InstallResultStatus.NoApplicableInstallers, result.Status);
            // Nothing was installed, so the installed catalog has no entry and the helper returns
            // null.
            Assert.Null(Installed("Woodgrove.Terminal"));
        }

        [Fact]
        public async Task UpgradeInstallsTheNewestVersion()
        {
            var package = Find("Woodgrove.Terminal");
            // Single fails if 0.9.0 is missing or listed twice.
            var old = package.AvailableVersions.Single(v => v.Version == "0.9.0");

            // PackageVersionId makes the install use the older version; its result is checked
            // through Installed on the next line instead.
            await manager.InstallPackageAsync(package, new InstallOptions { PackageVersionId = old }).AsTask();
            Assert.Equal("0.9.0", Installed("Woodgrove.Terminal"));
            // No version is given, so the upgrade goes to the newest available version, 1.0.0.
            var upgrade = await manager.UpgradePackageAsync(package, new InstallOptions { CorrelationData = "up" }).AsTask();

            Assert.Equal(InstallResultStatus.Ok, upgrade.Status);
            Assert.Equal("up", upgrade.CorrelationData);
            Assert.Equal("1.0.0", Installed("Woodgrove.Terminal"));
        }

        [Fact]
        public async Task UpgradeOfAPackageNotInstalledOrAlreadyNewestIsRefused()
        {
            // An upgrade of a package that is not installed is refused; it does not fall back to
            // installing.
            var notInstalled = await manager.UpgradePackageAsync(Find("Tailspin.Sync"), new InstallOptions()).AsTask();
            // Installed at 3.2.0, its newest.
            var newest = await manager.UpgradePackageAsync(Find("Fabrikam.Paint"), new InstallOptions { AcceptPackageAgreements = true }).AsTask();

            Assert.Equal(InstallResultStatus.NoApplicableUpgrade, notInstalled.Status);
            Assert.Equal(InstallResultStatus.NoApplicableUpgrade, newest.Status);
            // The refused upgrade installed nothing.
            Assert.Null(Installed("Tailspin.Sync"));
        }

        [Fact]
        public async Task GetInstallProgressGivesTheRunningInstallOfThatPackageOnly()
        {
            var package = Find("Woodgrove.Terminal");
            var other = Find("Tailspin.Sync");
            var info = manager.GetPackageCatalogByName("winget").Info;
            // Before any install there is no running operation to return.
            Assert.Null(manager.GetInstallProgress(package, info));

            // The task is discarded and not awaited, so the install is still running when
            // GetInstallProgress is called on the next line.
            _ = manager.InstallPackageAsync(package, new InstallOptions { CorrelationData = "running" });
            var running = manager.GetInstallProgress(package, info);
            // A different package in the same catalog has no running install, so it gives null.
            Assert.Null(manager.GetInstallProgress(other, info));

            // Awaiting the operation returned by GetInstallProgress gives the result of the
            // original install, as its CorrelationData shows; if that operation were null, this
            // line would throw instead.
            Assert.Equal("running", (await running.AsTask()).CorrelationData);
            // Once the install has finished, it is no longer returned.
            Assert.Null(manager.GetInstallProgress(package, info));
        }
    }
}
