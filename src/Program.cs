/*
 * Lists the packages installed on the machine through the Microsoft.Management.Deployment API. It
 * creates a PackageManager, connects to the local installed-packages catalog, runs one search and
 * prints each match's name, id and installed version to the console. A failed connection or search
 * throws, so nothing is printed in that case.
 */
using System;

namespace winrt_com
{
    internal class Program
    {
        static void Main(string[] args)
        {
            var packageManager = new Microsoft.Management.Deployment.PackageManager();

            var connectResult = packageManager.GetLocalPackageCatalog(Microsoft.Management.Deployment.LocalPackageCatalog.InstalledPackages)
                .Connect();

            // Require connection success
            if (connectResult.Status != Microsoft.Management.Deployment.ConnectResultStatus.Ok)
            {
                throw new Exception("Error connecting to catalog");
            }

            Microsoft.Management.Deployment.PackageCatalog catalog = connectResult.PackageCatalog;

            Microsoft.Management.Deployment.FindPackagesOptions findPackagesOptions = new Microsoft.Management.Deployment.FindPackagesOptions();

            // No property of the options is set before the search, so it runs with whatever
            // defaults FindPackagesOptions gives.
            Microsoft.Management.Deployment.FindPackagesResult findResult = catalog.FindPackages(findPackagesOptions);

            if (findResult.Status != Microsoft.Management.Deployment.FindPackagesResultStatus.Ok)
            {
                throw new Exception("Error finding packages");
            }

            // Matches.Count is read again on every pass, and each match's CatalogPackage is
            // fetched once for each field printed.
            for (int i = 0; i < findResult.Matches.Count; ++i)
            {
                Console.WriteLine("Package found: " +
                "name: " + findResult.Matches[i].CatalogPackage.Name +
                " id: " + findResult.Matches[i].CatalogPackage.Id +
                " version: " + findResult.Matches[i].CatalogPackage.InstalledVersion.Version);
            }
        }
    }
}
