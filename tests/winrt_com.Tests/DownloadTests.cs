/*
 * Checks DownloadPackageAsync: it finds a package in the winget catalog, downloads it into a temp
 * folder, and checks the result status, the progress states and the files written. xUnit creates a
 * new instance for each test, so each test gets its own manager and a folder with a unique name,
 * and Dispose deletes that folder afterwards if a download created it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Management.Deployment;
using Windows.System;
using Xunit;
using static Microsoft.Management.Deployment.PackageDownloadProgressState;

namespace winrt_com.Tests
{
    public class DownloadTests : IDisposable
    {
        readonly PackageManager manager = StandIn.Manager();

        CatalogPackage Find(string id) => StandIn.Find(manager, "winget", id);

        // Not there beforehand: a download creates it.
        readonly string folder = Path.Combine(Path.GetTempPath(), "winget-download-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Deletes recursively because a successful download leaves a file in the folder.
        /// </summary>
        public void Dispose()
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        [Fact]
        public async Task DownloadWritesTheFittingInstallerWithProgress()
        {
            var package = Find("Woodgrove.Terminal");
            var states = new List<PackageDownloadProgressState>();

            var options = new DownloadOptions { DownloadDirectory = folder, Architecture = ProcessorArchitecture.Arm64, CorrelationData = "download-1" };
            var operation = manager.DownloadPackageAsync(package, options);
            // The handler is attached after the call has returned the operation, and it appends
            // under a lock because progress may arrive on a thread other than the test's.
            operation.Progress = (_, p) => { lock (states) states.Add(p.State); };
            var result = await operation.AsTask();

            Assert.Equal(DownloadResultStatus.Ok, result.Status);
            Assert.Null(result.ExtendedErrorCode);
            Assert.Equal("download-1", result.CorrelationData);
            // Compares the raw list in order, so each state must be reported exactly once, with no
            // repeated Downloading reports.
            Assert.Equal(new[] { Queued, Downloading, Finished }, states);
            // Assert.Single fails when the folder holds no file or more than one, and otherwise
            // returns the path of that one file.
            var file = Assert.Single(Directory.GetFiles(folder));
            Assert.Equal("wterm-1.0.0-arm64.zip", Path.GetFileName(file));
            Assert.Equal("Woodgrove Terminal 1.0.0 arm64 archive", File.ReadAllText(file));
        }

        [Fact]
        public async Task DownloadWithNoFittingInstallerWritesNothing()
        {
            var package = Find("Woodgrove.Terminal"); // en-US installers only

            // Asking for fr-FR when only en-US installers exist leaves no installer to choose.
            var result = await manager.DownloadPackageAsync(package, new DownloadOptions { DownloadDirectory = folder, Locale = "fr-FR" }).AsTask();

            Assert.Equal(DownloadResultStatus.NoApplicableInstallers, result.Status);
            Assert.NotNull(result.ExtendedErrorCode);
            // The folder is created only by a download that writes something, so after a refusal
            // it still does not exist.
            Assert.False(Directory.Exists(folder));
        }

        [Fact]
        public async Task DownloadNeedsThePackageAgreementsAccepted()
        {
            var paint = Find("Fabrikam.Paint"); // 3.2.0 has an EULA

            // The default options leave AcceptPackageAgreements false, so the EULA blocks the
            // download.
            var refused = await manager.DownloadPackageAsync(paint, new DownloadOptions { DownloadDirectory = folder }).AsTask();
            Assert.Equal(DownloadResultStatus.PackageAgreementsNotAccepted, refused.Status);
            Assert.False(Directory.Exists(folder));

            var options = new DownloadOptions { DownloadDirectory = folder, AcceptPackageAgreements = true };
            Assert.Equal(DownloadResultStatus.Ok, (await manager.DownloadPackageAsync(paint, options).AsTask()).Status);
            // With the agreements accepted, the default options pick the exe installer of 3.2.0.
            Assert.True(File.Exists(Path.Combine(folder, "FabrikamPaint-3.2.0.exe")));
        }
    }
}
