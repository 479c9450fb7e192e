using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Management.Deployment;
using Xunit;
using R = Microsoft.Management.Deployment.PackageRepairProgressState;
using U = Microsoft.Management.Deployment.PackageUninstallProgressState;

namespace winrt_com.Tests
{
    public class UninstallRepairTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own manager over the
        /// sample catalog.
        /// </summary>
        readonly PackageManager manager = StandIn.Manager();

        CatalogPackage Find(string id) => StandIn.Find(manager, "winget", id);

        [Fact]
        public async Task UninstallReportsProgressThenTheInstalledCatalogNoLongerListsThePackage()
        {
            var states = new List<U>();

            var operation = manager.UninstallPackageAsync(Find("Contoso.Notes"), new UninstallOptions { CorrelationData = "uninstall-1" });
            // The lock guards the list in case progress reports arrive on other threads than the
            // test.
            operation.Progress = (_, p) => { lock (states) states.Add(p.State); };
            var result = await operation.AsTask();

            Assert.Equal(UninstallResultStatus.Ok, result.Status);
            Assert.Equal("uninstall-1", result.CorrelationData);
            Assert.Equal(new[] { U.Queued, U.Uninstalling, U.PostUninstall, U.Finished }, states);
            // Empty options list every installed package; Fabrikam.Paint still being there shows
            // that only the uninstalled package was removed.
            var installed = StandIn.Connect(manager.GetLocalPackageCatalog(LocalPackageCatalog.InstalledPackages))
                .FindPackages(new FindPackagesOptions()).Matches.Select(m => m.CatalogPackage.Id).ToList();
            Assert.DoesNotContain("Contoso.Notes", installed);
            Assert.Contains("Fabrikam.Paint", installed);
        }

        [Fact]
        public async Task RepairReportsProgress()
        {
            var states = new List<R>();

            var operation = manager.RepairPackageAsync(Find("Contoso.Notes"), new RepairOptions { CorrelationData = "repair-1" });
            operation.Progress = (_, p) => { lock (states) states.Add(p.State); };
            var result = await operation.AsTask();

            Assert.Equal(RepairResultStatus.Ok, result.Status);
            // A successful repair carries no extended error code.
            Assert.Null(result.ExtendedErrorCode);
            Assert.Equal("repair-1", result.CorrelationData);
            Assert.Equal(new[] { R.Queued, R.Repairing, R.PostRepair, R.Finished }, states);
        }

        [Fact]
        public async Task UninstallAndRepairOfAPackageNotInstalledGiveInvalidOptions()
        {
            var package = Find("Woodgrove.Terminal");

            var uninstall = await manager.UninstallPackageAsync(package, new UninstallOptions()).AsTask();
            var repair = await manager.RepairPackageAsync(package, new RepairOptions()).AsTask();

            // A package that is not installed gives InvalidOptions with an extended error code,
            // not an exception.
            Assert.Equal(UninstallResultStatus.InvalidOptions, uninstall.Status);
            Assert.NotNull(uninstall.ExtendedErrorCode);
            Assert.Equal(RepairResultStatus.InvalidOptions, repair.Status);
        }

        [Fact]
        public async Task RepairNeedsThePackageAgreementsAccepted()
        {
            var paint = Find("Fabrikam.Paint"); // installed 3.2.0 has an EULA

            // AcceptPackageAgreements defaults to false, so this repair is refused.
            var refused = await manager.RepairPackageAsync(paint, new RepairOptions()).AsTask();
            var accepted = await manager.RepairPackageAsync(paint, new RepairOptions { AcceptPackageAgreements = true }).AsTask();

            Assert.Equal(RepairResultStatus.PackageAgreementsNotAccepted, refused.Status);
            Assert.Equal(RepairResultStatus.Ok, accepted.Status);
        }

        [Fact]
        public async Task GetUninstallProgressGivesTheRunningUninstallOfThatPackageOnly()
        {
            var notes = Find("Contoso.Notes");
            var paint = Find("Fabrikam.Paint");
            var info = manager.GetPackageCatalogByName("winget").Info;
            // Before any uninstall starts, there is no progress to return.
            Assert.Null(manager.GetUninstallProgress(notes, info));

            // The operation is discarded here and picked up again through GetUninstallProgress.
            _ = manager.UninstallPackageAsync(notes, new UninstallOptions { CorrelationData = "running" });
            var running = manager.GetUninstallProgress(notes, info);
            // Another package and an install of the same package both give null.
            Assert.Null(manager.GetUninstallProgress(paint, info));
            Assert.Null(manager.GetInstallProgress(notes, info));

            // The awaited result has the correlation data given at start, so it is the same
            // operation; once it finishes, it is no longer returned.
            Assert.Equal("running", (await running.AsTask()).CorrelationData);
            Assert.Null(manager.GetUninstallProgress(notes, info));
        }
    }
}
