/*
 * Searches the winget catalog with FindPackages and checks which packages match. Winget() builds a
 * new manager and connects on each call, Filter builds one PackageMatchFilter, and Ids sorts the
 * matched ids so that tests compare sets and not result order. A package matches when it fits any
 * selector and all filters, and MatchCriteria reports the selector that matched.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Management.Deployment;
using Xunit;

namespace winrt_com.Tests
{
    // Searching a catalog with selectors, filters and a result limit.
    public class SearchTests
    {
        static PackageCatalog Winget() => StandIn.Connect(StandIn.Manager().GetPackageCatalogByName("winget"));

        static PackageMatchFilter Filter(PackageMatchField field, PackageFieldMatchOption option, string value) =>
            new PackageMatchFilter { Field = field, Option = option, Value = value };

        /// <summary>
        /// Sorting makes the expected lists independent of the order in which the catalog returns
        /// its matches.
        /// </summary>
        static string[] Ids(FindPackagesResult result) => result.Matches.Select(m => m.CatalogPackage.Id).OrderBy(id => id).ToArray();

        [Fact]
        public void FindsPackagesByAPartOfTheirName()
        {
            var options = new FindPackagesOptions();
            // The value is uppercase, and a case-insensitive contains still matches the name
            // "Fabrikam Paint".
            options.Selectors.Add(Filter(PackageMatchField.Name, PackageFieldMatchOption.ContainsCaseInsensitive, "PAINT"));

            var result = Winget().FindPackages(options);

            Assert.Equal(FindPackagesResultStatus.Ok, result.Status);
            var match = Assert.Single(result.Matches);
            Assert.Equal(("Fabrikam.Paint", "Fabrikam Paint"), (match.CatalogPackage.Id, match.CatalogPackage.Name));
            // MatchCriteria repeats the matching selector exactly, including the value as it was
            // given.
            Assert.Equal((PackageMatchField.Name, PackageFieldMatchOption.ContainsCaseInsensitive, "PAINT"), (match.MatchCriteria.Field, match.MatchCriteria.Option, match.MatchCriteria.Value));
        }

        [Theory]
        [InlineData(PackageFieldMatchOption.Equals, "Contoso.Notes", "Contoso.Notes")]
        [InlineData(PackageFieldMatchOption.Equals, "contoso.notes", "")]
        [InlineData(PackageFieldMatchOption.EqualsCaseInsensitive, "contoso.notes", "Contoso.Notes")]
        [InlineData(PackageFieldMatchOption.StartsWithCaseInsensitive, "contoso.", "Contoso.Notes")]
        [InlineData(PackageFieldMatchOption.StartsWithCaseInsensitive, "notes", "")]
        [InlineData(PackageFieldMatchOption.ContainsCaseInsensitive, "IN", "Fabrikam.Paint Tailspin.Sync Woodgrove.Terminal")]
        public void EachMatchOptionComparesAsItSays(PackageFieldMatchOption option, string value, string ids)
        {
            var options = new FindPackagesOptions();
            options.Selectors.Add(Filter(PackageMatchField.Id, option, value));

            // string.Join of an empty array gives "", which is how the cases expecting no match
            // are written. For "IN", Fabrikam.Paint, Tailspin.Sync and Woodgrove.Terminal contain
            // "in" in some case, while Contoso.Notes does not.
            Assert.Equal(ids, string.Join(" ", Ids(Winget().FindPackages(options))));
        }

        [Theory]
        [InlineData(PackageMatchField.CatalogDefault, "wterm", "Woodgrove.Terminal")]
        [InlineData(PackageMatchField.Moniker, "notes", "Contoso.Notes")]
        [InlineData(PackageMatchField.Command, "fpaint", "Fabrikam.Paint")]
        [InlineData(PackageMatchField.Tag, "backup", "Tailspin.Sync")]
        [InlineData(PackageMatchField.ProductCode, "{3A1C5F7E-0B2D-4C8E-9F10-2B3C4D5E6F71}", "Contoso.Notes")]
        public void EachFieldComesFromThePackageData(PackageMatchField field, string value, string id)
        {
            var options = new FindPackagesOptions();
            // Every case uses EqualsCaseInsensitive, so only the field being matched changes.
            options.Selectors.Add(Filter(field, PackageFieldMatchOption.EqualsCaseInsensitive, value));

            Assert.Equal(new[] { id }, Ids(Winget().FindPackages(options)));
        }

        [Fact]
        public void SelectorsAreJoinedByOrAndFiltersByAnd()
        {
            var options = new FindPackagesOptions();
            options.Selectors.Add(Filter(PackageMatchField.Moniker, PackageFieldMatchOption.Equals, "notes"));
            options.Selectors.Add(Filter(PackageMatchField.Moniker, PackageFieldMatchOption.Equals, "wterm"));
            // Either selector is enough, so both packages match.
            Assert.Equal(new[] { "Contoso.Notes", "Woodgrove.Terminal" }, Ids(Winget().FindPackages(options)));

            // The filter is added to the same options and narrows the result: only
            // Woodgrove.Terminal also carries the tag "terminal".
            options.Filters.Add(Filter(PackageMatchField.Tag, PackageFieldMatchOption.Equals, "terminal"));
            var match = Assert.Single(Winget().FindPackages(options).Matches);
            Assert.Equal("Woodgrove.Terminal", match.CatalogPackage.Id);
            // MatchCriteria names the selector that matched ("wterm"), not the filter.
            Assert.Equal("wterm", match.MatchCriteria.Value);
        }

        [Fact]
        public void TheResultLimitKeepsTheFirstMatchesAndSaysWhenMoreMatched()
        {
            var catalog = Winget();

            // With no selectors or filters every package matches. A limit of 3 returns 3 and sets
            // WasLimitExceeded, and a limit of 4 returns 4 without setting it, so the catalog
            // holds exactly 4 packages.
            var limited = catalog.FindPackages(new FindPackagesOptions { ResultLimit = 3 });
            Assert.Equal(3, limited.Matches.Count);
            Assert.True(limited.WasLimitExceeded);
            var all = catalog.FindPackages(new FindPackagesOptions { ResultLimit = 4 });
            Assert.Equal(4, all.Matches.Count);
            Assert.False(all.WasLimitExceeded);
        }

        [Fact]
        public void AnEmptyValueIsInvalid()
        {
            var options = new FindPackagesOptions();
            // An empty value is refused, not treated as matching everything.
            options.Filters.Add(Filter(PackageMatchField.Name, PackageFieldMatchOption.ContainsCaseInsensitive, ""));

            var result = Winget().FindPackages(options);

            Assert.Equal(FindPackagesResultStatus.InvalidOptions, result.Status);
            Assert.NotNull(result.ExtendedErrorCode);
            // Matches is empty, not null, when the options are invalid.
            Assert.Empty(result.Matches);
        }

        [Fact]
        public async Task SearchesAsynchronously()
        {
            var options = new FindPackagesOptions();
            options.Selectors.Add(Filter(PackageMatchField.Tag, PackageFieldMatchOption.Equals, "sync"));

            // The operation is awaited directly, without AsTask.
            var result = await Winget().FindPackagesAsync(options);

            Assert.Equal("Tailspin.Sync", Assert.Single(result.Matches).CatalogPackage.Id);
        }
    }
}
