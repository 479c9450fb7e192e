using System;
using System.IO;
using Microsoft.Management.Deployment;
using Xunit;

// The stand-ins' state is per process (the startup hook, WINGET_STANDIN_CATALOG): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace winrt_com.Tests
{
    // Starts the stand-ins as DOTNET_STARTUP_HOOKS does for the program, and hands out package managers.
    internal static class StandIn
    {
        /// <summary>
        /// A module initializer runs before any test code in this assembly, so the hook is in place
        /// before the first PackageManager.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Start() => StartupHook.Initialize();

        // A PackageManager over the stand-in's sample catalog.json, or over the JSON given.
        public static PackageManager Manager(string catalogJson = null)
        {
            string file = null;
            if (catalogJson != null)
            {
                file = Path.GetTempFileName();
                File.WriteAllText(file, catalogJson);
            }
            // The variable is set even when file is null, so a previous test's JSON does not carry
            // over and the sample is used.
            Environment.SetEnvironmentVariable("WINGET_STANDIN_CATALOG", file);
            return new PackageManager();
        }

        public static PackageCatalog Connect(PackageCatalogReference reference)
        {
            var result = reference.Connect();
            Assert.Equal(ConnectResultStatus.Ok, result.Status);
            return result.PackageCatalog;
        }

        // The package of that id in the catalog of that name.
        public static CatalogPackage Find(PackageManager manager, string catalogName, string id)
        {
            var options = new FindPackagesOptions();
            options.Selectors.Add(new PackageMatchFilter { Field = PackageMatchField.Id, Option = PackageFieldMatchOption.Equals, Value = id });
            // Assert.Single requires exactly one match. Equals on Id is an exact, case-sensitive
            // match.
            return Assert.Single(Connect(manager.GetPackageCatalogByName(catalogName)).FindPackages(options).Matches).CatalogPackage;
        }
    }
}
