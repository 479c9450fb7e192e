/*
 * Declares the managed identities of the deployment interfaces. Each one is an internal interface
 * with no members, tagged with the Windows Runtime namespace it comes from and with its interface
 * ID. The attributes are all these types contain, so they give no callable methods. What they give
 * is a type from which an IID can be read, since typeof(T).GUID returns the Guid attribute's
 * value. Calls into the native objects go through vtable helpers such as IUninstallOptionsMethods.
 */
namespace Microsoft.Management.Deployment
{
    /// <summary>
    /// Every interface here names the same metadata namespace in WindowsRuntimeType, so a new entry
    /// should copy it unchanged.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("e30ab203-7df5-5b44-9218-2ee866f241a0")]
    internal interface IAuthenticationArguments
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("986a1a9d-84e6-56dc-b195-3b640dd4470a")]
    internal interface IAuthenticationInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("7aceab52-4735-53d5-8fd1-8cf7f64838dc")]
    internal interface ICatalogPackage
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("ffd4e24f-5add-5728-a9c0-d8803622a753")]
    internal interface ICatalogPackageMetadata
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("0d7f2e40-647a-5996-ac36-a0786751dd4f")]
    internal interface ICheckInstalledStatusResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("7e9bd693-9a94-5ec9-8eaf-70a8156b873d")]
    internal interface IConnectResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("21abaa76-089d-51c5-a745-c85eefe70116")]
    internal interface ICreateCompositePackageCatalogOptions
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("2e8d35dd-7677-583c-836d-ff52ebbff39a")]
    internal interface IDocumentation
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("94c92c4b-43f5-5ca3-bbbe-9f432c9546bc")]
    internal interface IDownloadOptions
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("024ec7bb-da1a-5d15-b4d6-a33253269260")]
    internal interface IDownloadResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("a5270edd-7da7-57a3-bace-f2593553561f")]
    internal interface IFindPackagesOptions
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("8760dc7a-a46b-5511-9986-826f8b0a0941")]
    internal interface IFindPackagesResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("90d54c45-4f49-5ce7-8337-1f150d853a32")]
    internal interface IIcon
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("6ee9db69-ab48-5e72-a474-33a924cd23b3")]
    internal interface IInstallOptions
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("0d00ed2d-448b-58c4-8e12-5bb808845fa5")]
    internal interface IInstallResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("8cefd28c-1a3d-530e-9136-f08be7bf7d44")]
    internal interface IInstalledStatus
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("5500b7ae-25eb-5cd4-8fbb-9d1cb23b5696")]
    internal interface IMatchResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("516f86e9-bdae-5f81-8584-17cadc7b13cf")]
    internal interface IMicrosoftEntraIdAuthenticationInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("077c0159-5516-5920-9e8e-f15704224c42")]
    internal interface IPackageAgreement
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("036a0492-9532-54e2-84a0-b4418e4403b4")]
    internal interface IPackageCatalog
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("faaaa46d-78f2-5567-b228-a7a6385eaed8")]
    internal interface IPackageCatalogInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("84354608-3c95-55f0-8836-78ada3d2c203")]
    internal interface IPackageCatalogReference
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("8dadb434-9875-5815-9c17-8223f70147ad")]
    internal interface IPackageInstallerInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("0f565afd-dc96-5dd7-8279-3d836f510067")]
    internal interface IPackageInstallerInstalledStatus
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("b375e3b9-f2e0-5c93-87a7-b67497f7e593")]
    internal interface IPackageManager
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("6c94ce36-102f-5587-9e08-fdb5dbd6f7fe")]
    internal interface IPackageManagerSettings
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("d981eca3-4de5-5ad7-967a-698c7d60fc3b")]
    internal interface IPackageMatchFilter
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("75a4b385-ee41-5607-a6c3-eb4dcb348093")]
    internal interface IPackageVersionId
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("13202ae0-8f11-58dd-a91c-917df75c6dc0")]
    internal interface IPackageVersionInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("263f0546-2d7e-53a0-b8d1-75b74817ff18")]
    internal interface IRepairOptions
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("35feac12-9b49-5217-9fbd-31f159e5049e")]
    internal interface IRepairResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("ae4fc30f-01eb-519e-afe6-e60947022e9d")]
    internal interface ISourceAgreement
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("3ebc67f0-8339-594b-8a42-f90b69d02bbe")]
    internal interface IUninstallOptions
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.Runtime.InteropServices.Guid("fc22eb55-e8ba-5819-9ffa-b0c0f8425cc1")]
    internal interface IUninstallResult
    {
    }
}
