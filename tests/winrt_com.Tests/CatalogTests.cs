using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Management.Deployment;
using Xunit;

namespace winrt_com.Tests
{
    // Listing, picking, combining and connecting package catalogs.
    public class CatalogTests
    {
        [Fact]
        public void ListsPicksAndConnectsACatalogAndReadsItsInfo()
        {
            var manager = StandIn.Manager();

            // Assert.Equal compares the two sequences element by element, so the order
            // GetPackageCatalogs returns is part of what is checked, not just the names.
            Assert.Equal(new[] { "winget", "msstore", "contoso-internal" }, manager.GetPackageCatalogs().Select(c => c.Info.Name));
            Assert.Equal("msstore", manager.GetPredefinedPackageCatalog(PredefinedPackageCatalog.MicrosoftStore).Info.Name);
            var reference = manager.GetPackageCatalogByName("contoso-internal");
            var info = StandIn.Connect(reference).Info;
            Assert.Equal(("Contoso.Internal", "Microsoft.Rest", "https://winget.contoso.example/api"), (info.Id, info.Type, info.Argument));
            Assert.Equal((PackageCatalogOrigin.User, PackageCatalogTrustLevel.None, true), (info.Origin, info.TrustLevel, info.Explicit));
            // DateTimeOffset equality compares the UTC instant, so a value naming the same moment
            // with a different offset would also pass.
            Assert.Equal(new DateTimeOffset(2024, 10, 20, 9, 15, 0, TimeSpan.Zero), info.LastUpdateTime);
            var authentication = reference.AuthenticationInfo;
            Assert.Equal(AuthenticationType.MicrosoftEntraId, authentication.AuthenticationType);
            Assert.Equal(("api://contoso-winget", "user_impersonation"), (authentication.MicrosoftEntraIdAuthenticationInfo.Resource, authentication.MicrosoftEntraIdAuthenticationInfo.Scope));
        }

        [Fact]
        public async Task ConnectsToACatalogWithAgreementsOnlyOnceTheyAreAccepted()
        {
            var reference = StandIn.Manager().GetPackageCatalogByName("msstore");

            // Agreements are compared in order, by label only.
            Assert.Equal(new[] { "Terms of Transaction", "Geographic region" }, reference.SourceAgreements.Select(a => a.Label));
            // Connecting before the agreements are accepted is refused and yields no catalog,
            // rather than throwing.
            var refused = reference.Connect();
            Assert.Equal(ConnectResultStatus.SourceAgreementsNotAccepted, refused.Status);
            Assert.Null(refused.PackageCatalog);
            // The flag is set on the same reference that was refused, and it must be set before
            // connecting again for the connect to succeed.
            reference.AcceptSourceAgreements = true;
            Assert.Equal(ConnectResultStatus.Ok, (await reference.ConnectAsync()).Status);
        }

        [Fact]
        public void AnUnavailableCatalogFailsToConnectAndAnUnknownNameGivesNone()
        {
            // A verbatim string, so the doubled quotes are single quotes in the JSON; its only
            // catalog is marked unavailable.
            var manager = StandIn.Manager(@"{ ""catalogs"": [ { ""name"": ""down"", ""unavailable"": true } ] }");

            var result = manager.GetPackageCatalogByName("down").Connect();
            Assert.Equal(ConnectResultStatus.CatalogError, result.Status);
            // A failed connect carries an error code alongside the CatalogError status.
            Assert.NotNull(result.ExtendedErrorCode);
            Assert.Null(result.PackageCatalog);
            // An unknown name gives null instead of throwing.
            Assert.Null(manager.GetPackageCatalogByName("nowhere"));
        }

        [Fact]
        public void ACompositeCatalogSearchesItsCatalogsOrTheInstalledPackages()
        {
            var manager = StandIn.Manager();
            // With RemotePackagesFromRemoteCatalogs, the search covers the packages of the added
            // catalogs.
            var options = new CreateCompositePackageCatalogOptions { CompositeSearchBehavior = CompositeSearchBehavior.RemotePackagesFromRemoteCatalogs };
            options.Catalogs.Add(manager.GetPackageCatalogByName("winget"));
            options.Catalogs.Add(manager.GetPackageCatalogByName("contoso-internal"));

            var remote = StandIn.Connect(manager.CreateCompositePackageCatalog(options));
            Assert.True(remote.IsComposite);
            // The ids are sorted because the order in which the composite merges its catalogs is
            // not what is checked.
            Assert.Equal(new[] { "Contoso.DeployTool", "Contoso.Notes", "Fabrikam.Paint", "Tailspin.Sync", "Woodgrove.Terminal" },
                remote.FindPackages(new FindPackagesOptions()).Matches.Select(m => m.CatalogPackage.Id).OrderBy(id => id));
            // The same options object is changed and used to build a second composite; the first
            // one was built with the earlier behavior.
            options.CompositeSearchBehavior = CompositeSearchBehavior.LocalCatalogs;
            var local = StandIn.Connect(manager.CreateCompositePackageCatalog(options));
            // With LocalCatalogs the result lists installed packages, here including
            // 9NCONTOSOPHOTOS, which the remote search above did not return.
            Assert.Equal(new[] { "9NCONTOSOPHOTOS", "Contoso.Notes", "Fabrikam.Paint" },
                local.FindPackages(new FindPackagesOptions()).Matches.Select(m => m.CatalogPackage.Id).OrderBy(id => id));
        }
    }
}
