// Stand-in for the Windows Package Manager COM server, for running on Linux: the server's COM
// interfaces (the IIDs and vtable slot order of the Windows Package Manager COM API), declared for .NET's COM
// source generator. Strings are HSTRINGs (nint), bool is one byte, DateTime and TimeSpan are ticks,
// collections and async operations are interface pointers made by WinRT.Runtime (nint).
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Microsoft.Management.Deployment;
using Windows.System;

namespace WinGetServer;

[GeneratedComInterface, Guid("AF86E2E0-B12D-4c6a-9C5A-D7AA65101E90")]
internal partial interface IInspectable
{
    void GetIids(out uint count, out nint iids);
    nint GetRuntimeClassName();
    int GetTrustLevel();
}

[GeneratedComInterface, Guid("94ea2b94-e9cc-49e0-c0ff-ee64ca8f5b90")]
internal partial interface IAgileObject { }

[GeneratedComInterface, Guid("00000035-0000-0000-C000-000000000046")]
internal partial interface IActivationFactory : IInspectable
{
    IInspectable ActivateInstance();
}

[GeneratedComInterface, Guid("e30ab203-7df5-5b44-9218-2ee866f241a0")]
internal partial interface IAuthenticationArguments : IInspectable
{
    AuthenticationMode AuthenticationMode();
    void SetAuthenticationMode(AuthenticationMode value);
    nint AuthenticationAccount();
    void SetAuthenticationAccount(nint value);
}

[GeneratedComInterface, Guid("986a1a9d-84e6-56dc-b195-3b640dd4470a")]
internal partial interface IAuthenticationInfo : IInspectable
{
    AuthenticationType AuthenticationType();
    IMicrosoftEntraIdAuthenticationInfo MicrosoftEntraIdAuthenticationInfo();
}

[GeneratedComInterface, Guid("516f86e9-bdae-5f81-8584-17cadc7b13cf")]
internal partial interface IMicrosoftEntraIdAuthenticationInfo : IInspectable
{
    nint Resource();
    nint Scope();
}

[GeneratedComInterface, Guid("7aceab52-4735-53d5-8fd1-8cf7f64838dc")]
internal partial interface ICatalogPackage : IInspectable
{
    nint Id();
    nint Name();
    IPackageVersionInfo InstalledVersion();
    nint AvailableVersions();
    IPackageVersionInfo DefaultInstallVersion();
    IPackageVersionInfo GetPackageVersionInfo(IPackageVersionId versionKey);
    [return: MarshalAs(UnmanagedType.U1)] bool IsUpdateAvailable();
}

[GeneratedComInterface, Guid("814e6641-24fd-5ae0-a2e1-e0c2dc407e1c")]
internal partial interface ICatalogPackage2 : IInspectable
{
    nint CheckInstalledStatusAsync(InstalledStatusType checkTypes);
    ICheckInstalledStatusResult CheckInstalledStatus(InstalledStatusType checkTypes);
    nint CheckInstalledStatusAsync2();
    ICheckInstalledStatusResult CheckInstalledStatus2();
}

[GeneratedComInterface, Guid("ffd4e24f-5add-5728-a9c0-d8803622a753")]
internal partial interface ICatalogPackageMetadata : IInspectable
{
    nint Locale();
    nint Publisher();
    nint PublisherUrl();
    nint PublisherSupportUrl();
    nint PrivacyUrl();
    nint Author();
    nint PackageName();
    nint PackageUrl();
    nint License();
    nint LicenseUrl();
    nint Copyright();
    nint CopyrightUrl();
    nint ShortDescription();
    nint Description();
    nint Tags();
    nint Agreements();
    nint Documentations();
    nint Icons();
    nint ReleaseNotes();
    nint ReleaseNotesUrl();
    nint PurchaseUrl();
    nint InstallationNotes();
}

[GeneratedComInterface, Guid("0d7f2e40-647a-5996-ac36-a0786751dd4f")]
internal partial interface ICheckInstalledStatusResult : IInspectable
{
    CheckInstalledStatusResultStatus Status();
    nint PackageInstalledStatus();
}

[GeneratedComInterface, Guid("7e9bd693-9a94-5ec9-8eaf-70a8156b873d")]
internal partial interface IConnectResult : IInspectable
{
    ConnectResultStatus Status();
    IPackageCatalog PackageCatalog();
}

[GeneratedComInterface, Guid("abaf2609-ee22-5bb0-b1e4-a390eec631fc")]
internal partial interface IConnectResult2 : IInspectable
{
    int ExtendedErrorCode();
}

[GeneratedComInterface, Guid("21abaa76-089d-51c5-a745-c85eefe70116")]
internal partial interface ICreateCompositePackageCatalogOptions : IInspectable
{
    nint Catalogs();
    CompositeSearchBehavior CompositeSearchBehavior();
    void SetCompositeSearchBehavior(CompositeSearchBehavior value);
}

[GeneratedComInterface, Guid("8c8fd1bd-8f72-5863-9495-ef2cd5bc823c")]
internal partial interface ICreateCompositePackageCatalogOptions2 : IInspectable
{
    PackageInstallScope InstalledScope();
    void SetInstalledScope(PackageInstallScope value);
}

[GeneratedComInterface, Guid("2e8d35dd-7677-583c-836d-ff52ebbff39a")]
internal partial interface IDocumentation : IInspectable
{
    nint DocumentLabel();
    nint DocumentUrl();
}

[GeneratedComInterface, Guid("94c92c4b-43f5-5ca3-bbbe-9f432c9546bc")]
internal partial interface IDownloadOptions : IInspectable
{
    IPackageVersionId PackageVersionId();
    void SetPackageVersionId(IPackageVersionId value);
    PackageInstallerType InstallerType();
    void SetInstallerType(PackageInstallerType value);
    PackageInstallScope Scope();
    void SetScope(PackageInstallScope value);
    ProcessorArchitecture Architecture();
    void SetArchitecture(ProcessorArchitecture value);
    nint Locale();
    void SetLocale(nint value);
    nint DownloadDirectory();
    void SetDownloadDirectory(nint value);
    [return: MarshalAs(UnmanagedType.U1)] bool AllowHashMismatch();
    void SetAllowHashMismatch([MarshalAs(UnmanagedType.U1)] bool value);
    [return: MarshalAs(UnmanagedType.U1)] bool SkipDependencies();
    void SetSkipDependencies([MarshalAs(UnmanagedType.U1)] bool value);
    [return: MarshalAs(UnmanagedType.U1)] bool AcceptPackageAgreements();
    void SetAcceptPackageAgreements([MarshalAs(UnmanagedType.U1)] bool value);
    nint CorrelationData();
    void SetCorrelationData(nint value);
}

[GeneratedComInterface, Guid("024ec7bb-da1a-5d15-b4d6-a33253269260")]
internal partial interface IDownloadResult : IInspectable
{
    nint CorrelationData();
    DownloadResultStatus Status();
    int ExtendedErrorCode();
}

[GeneratedComInterface, Guid("a5270edd-7da7-57a3-bace-f2593553561f")]
internal partial interface IFindPackagesOptions : IInspectable
{
    nint Selectors();
    nint Filters();
    uint ResultLimit();
    void SetResultLimit(uint value);
}

[GeneratedComInterface, Guid("8760dc7a-a46b-5511-9986-826f8b0a0941")]
internal partial interface IFindPackagesResult : IInspectable
{
    FindPackagesResultStatus Status();
    nint Matches();
    [return: MarshalAs(UnmanagedType.U1)] bool WasLimitExceeded();
}

[GeneratedComInterface, Guid("fc45b470-7290-5a4b-925f-52b1d73fc58b")]
internal partial interface IFindPackagesResult2 : IInspectable
{
    int ExtendedErrorCode();
}

[GeneratedComInterface, Guid("90d54c45-4f49-5ce7-8337-1f150d853a32")]
internal partial interface IIcon : IInspectable
{
    nint Url();
    IconFileType FileType();
    IconResolution Resolution();
    IconTheme Theme();
    void Sha256(out uint length, out nint data);
}

[GeneratedComInterface, Guid("6ee9db69-ab48-5e72-a474-33a924cd23b3")]
internal partial interface IInstallOptions : IInspectable
{
    IPackageVersionId PackageVersionId();
    void SetPackageVersionId(IPackageVersionId value);
    nint PreferredInstallLocation();
    void SetPreferredInstallLocation(nint value);
    PackageInstallScope PackageInstallScope();
    void SetPackageInstallScope(PackageInstallScope value);
    PackageInstallMode PackageInstallMode();
    void SetPackageInstallMode(PackageInstallMode value);
    nint LogOutputPath();
    void SetLogOutputPath(nint value);
    [return: MarshalAs(UnmanagedType.U1)] bool AllowHashMismatch();
    void SetAllowHashMismatch([MarshalAs(UnmanagedType.U1)] bool value);
    nint ReplacementInstallerArguments();
    void SetReplacementInstallerArguments(nint value);
    nint CorrelationData();
    void SetCorrelationData(nint value);
    nint AdditionalPackageCatalogArguments();
    void SetAdditionalPackageCatalogArguments(nint value);
}

[GeneratedComInterface, Guid("8ebba822-fea1-583c-9d3d-a5d88750ce62")]
internal partial interface IInstallOptions2 : IInspectable
{
    nint AllowedArchitectures();
}

[GeneratedComInterface, Guid("95c289ad-5c59-52cc-aa06-383274c98440")]
internal partial interface IInstallOptions3 : IInspectable
{
    [return: MarshalAs(UnmanagedType.U1)] bool AllowUpgradeToUnknownVersion();
    void SetAllowUpgradeToUnknownVersion([MarshalAs(UnmanagedType.U1)] bool value);
}

[GeneratedComInterface, Guid("50e8d7ad-c7c6-5e78-a794-83f5ef04f1b9")]
internal partial interface IInstallOptions4 : IInspectable
{
    [return: MarshalAs(UnmanagedType.U1)] bool Force();
    void SetForce([MarshalAs(UnmanagedType.U1)] bool value);
}

[GeneratedComInterface, Guid("cda16279-1ebe-58e4-b976-6cc94d891dd9")]
internal partial interface IInstallOptions5 : IInspectable
{
    nint AdditionalInstallerArguments();
    void SetAdditionalInstallerArguments(nint value);
    [return: MarshalAs(UnmanagedType.U1)] bool AcceptPackageAgreements();
    void SetAcceptPackageAgreements([MarshalAs(UnmanagedType.U1)] bool value);
    [return: MarshalAs(UnmanagedType.U1)] bool BypassIsStoreClientBlockedPolicyCheck();
    void SetBypassIsStoreClientBlockedPolicyCheck([MarshalAs(UnmanagedType.U1)] bool value);
}

[GeneratedComInterface, Guid("0ccf6bed-ebc5-5504-97f5-7a757398fbfe")]
internal partial interface IInstallOptions6 : IInspectable
{
    [return: MarshalAs(UnmanagedType.U1)] bool SkipDependencies();
    void SetSkipDependencies([MarshalAs(UnmanagedType.U1)] bool value);
    PackageInstallerType InstallerType();
    void SetInstallerType(PackageInstallerType value);
}

[GeneratedComInterface, Guid("0d00ed2d-448b-58c4-8e12-5bb808845fa5")]
internal partial interface IInstallResult : IInspectable
{
    nint CorrelationData();
    [return: MarshalAs(UnmanagedType.U1)] bool RebootRequired();
    InstallResultStatus Status();
    int ExtendedErrorCode();
}

[GeneratedComInterface, Guid("a3e71b86-d480-5079-981a-60733e445adf")]
internal partial interface IInstallResult2 : IInspectable
{
    uint InstallerErrorCode();
}

[GeneratedComInterface, Guid("8cefd28c-1a3d-530e-9136-f08be7bf7d44")]
internal partial interface IInstalledStatus : IInspectable
{
    InstalledStatusType Type();
    nint Path();
    int Status();
}

[GeneratedComInterface, Guid("5500b7ae-25eb-5cd4-8fbb-9d1cb23b5696")]
internal partial interface IMatchResult : IInspectable
{
    ICatalogPackage CatalogPackage();
    IPackageMatchFilter MatchCriteria();
}

[GeneratedComInterface, Guid("077c0159-5516-5920-9e8e-f15704224c42")]
internal partial interface IPackageAgreement : IInspectable
{
    nint Label();
    nint Text();
    nint Url();
}

[GeneratedComInterface, Guid("ae4fc30f-01eb-519e-afe6-e60947022e9d")]
internal partial interface ISourceAgreement : IInspectable
{
    nint Label();
    nint Text();
    nint Url();
}

[GeneratedComInterface, Guid("036a0492-9532-54e2-84a0-b4418e4403b4")]
internal partial interface IPackageCatalog : IInspectable
{
    [return: MarshalAs(UnmanagedType.U1)] bool IsComposite();
    IPackageCatalogInfo Info();
    nint FindPackagesAsync(IFindPackagesOptions options);
    IFindPackagesResult FindPackages(IFindPackagesOptions options);
}

[GeneratedComInterface, Guid("faaaa46d-78f2-5567-b228-a7a6385eaed8")]
internal partial interface IPackageCatalogInfo : IInspectable
{
    nint Id();
    nint Name();
    nint Type();
    nint Argument();
    long LastUpdateTime();
    PackageCatalogOrigin Origin();
    PackageCatalogTrustLevel TrustLevel();
}

[GeneratedComInterface, Guid("ae6fb7db-40fd-52ec-bd01-86a06681afc3")]
internal partial interface IPackageCatalogInfo2 : IInspectable
{
    [return: MarshalAs(UnmanagedType.U1)] bool Explicit();
}

[GeneratedComInterface, Guid("84354608-3c95-55f0-8836-78ada3d2c203")]
internal partial interface IPackageCatalogReference : IInspectable
{
    [return: MarshalAs(UnmanagedType.U1)] bool IsComposite();
    IPackageCatalogInfo Info();
    nint ConnectAsync();
    IConnectResult Connect();
}

[GeneratedComInterface, Guid("1d1d76ef-3b7d-5383-ba5e-cdb0203c5e1c")]
internal partial interface IPackageCatalogReference2 : IInspectable
{
    nint AdditionalPackageCatalogArguments();
    void SetAdditionalPackageCatalogArguments(nint value);
}

[GeneratedComInterface, Guid("10fd6007-da3d-529c-a917-9138aae34c2e")]
internal partial interface IPackageCatalogReference3 : IInspectable
{
    nint SourceAgreements();
    [return: MarshalAs(UnmanagedType.U1)] bool AcceptSourceAgreements();
    void SetAcceptSourceAgreements([MarshalAs(UnmanagedType.U1)] bool value);
}

[GeneratedComInterface, Guid("12c6b72d-f7f6-501e-9cd2-dcd8b641a3aa")]
internal partial interface IPackageCatalogReference4 : IInspectable
{
    long PackageCatalogBackgroundUpdateInterval();
    void SetPackageCatalogBackgroundUpdateInterval(long value);
}

[GeneratedComInterface, Guid("4c8df888-7a5d-5e03-8431-42a667bb6a7e")]
internal partial interface IPackageCatalogReference5 : IInspectable
{
    [return: MarshalAs(UnmanagedType.U1)] bool InstalledPackageInformationOnly();
    void SetInstalledPackageInformationOnly([MarshalAs(UnmanagedType.U1)] bool value);
}

[GeneratedComInterface, Guid("2f0d3a5f-4537-5a31-b2dd-8b5d1785390b")]
internal partial interface IPackageCatalogReference6 : IInspectable
{
    IAuthenticationArguments AuthenticationArguments();
    void SetAuthenticationArguments(IAuthenticationArguments value);
    IAuthenticationInfo AuthenticationInfo();
}

[GeneratedComInterface, Guid("8dadb434-9875-5815-9c17-8223f70147ad")]
internal partial interface IPackageInstallerInfo : IInspectable
{
    PackageInstallerType InstallerType();
    PackageInstallerType NestedInstallerType();
    ProcessorArchitecture Architecture();
    PackageInstallerScope Scope();
    nint Locale();
}

[GeneratedComInterface, Guid("ab0fbfe6-4954-5212-a3c1-523b48a313e6")]
internal partial interface IPackageInstallerInfo2 : IInspectable
{
    ElevationRequirement ElevationRequirement();
}

[GeneratedComInterface, Guid("0f565afd-dc96-5dd7-8279-3d836f510067")]
internal partial interface IPackageInstallerInstalledStatus : IInspectable
{
    IPackageInstallerInfo InstallerInfo();
    nint InstallerInstalledStatus();
}

[GeneratedComInterface, Guid("b375e3b9-f2e0-5c93-87a7-b67497f7e593")]
internal partial interface IPackageManager : IInspectable
{
    nint GetPackageCatalogs();
    IPackageCatalogReference GetPredefinedPackageCatalog(PredefinedPackageCatalog catalog);
    IPackageCatalogReference GetLocalPackageCatalog(LocalPackageCatalog catalog);
    IPackageCatalogReference GetPackageCatalogByName(nint name);
    IPackageCatalogReference CreateCompositePackageCatalog(ICreateCompositePackageCatalogOptions options);
    nint InstallPackageAsync(ICatalogPackage package, IInstallOptions options);
}

[GeneratedComInterface, Guid("97836b07-3c72-507e-a46d-2f9a56e1ab0a")]
internal partial interface IPackageManager2 : IInspectable
{
    nint GetInstallProgress(ICatalogPackage package, IPackageCatalogInfo catalogInfo);
}

[GeneratedComInterface, Guid("0e93b929-7276-5932-9b3d-b401a4210d97")]
internal partial interface IPackageManager3 : IInspectable
{
    nint UpgradePackageAsync(ICatalogPackage package, IInstallOptions options);
    nint UninstallPackageAsync(ICatalogPackage package, IUninstallOptions options);
    nint GetUninstallProgress(ICatalogPackage package, IPackageCatalogInfo catalogInfo);
}

[GeneratedComInterface, Guid("b5d66836-40ab-510d-b93a-ee81a5a2e2b6")]
internal partial interface IPackageManager4 : IInspectable
{
    nint DownloadPackageAsync(ICatalogPackage package, IDownloadOptions options);
    nint GetDownloadProgress(ICatalogPackage package, IPackageCatalogInfo catalogInfo);
}

[GeneratedComInterface, Guid("4cc8a261-a65e-5751-8892-cd9bccec50ba")]
internal partial interface IPackageManager5 : IInspectable
{
    nint RepairPackageAsync(ICatalogPackage package, IRepairOptions options);
}

[GeneratedComInterface, Guid("6c94ce36-102f-5587-9e08-fdb5dbd6f7fe")]
internal partial interface IPackageManagerSettings : IInspectable
{
    [return: MarshalAs(UnmanagedType.U1)] bool SetCallerIdentifier(nint callerIdentifier);
    [return: MarshalAs(UnmanagedType.U1)] bool SetStateIdentifier(nint stateIdentifier);
    [return: MarshalAs(UnmanagedType.U1)] bool SetUserSettings(nint settingsContent);
}

[GeneratedComInterface, Guid("d981eca3-4de5-5ad7-967a-698c7d60fc3b")]
internal partial interface IPackageMatchFilter : IInspectable
{
    PackageFieldMatchOption Option();
    void SetOption(PackageFieldMatchOption value);
    PackageMatchField Field();
    void SetField(PackageMatchField value);
    nint Value();
    void SetValue(nint value);
}

[GeneratedComInterface, Guid("75a4b385-ee41-5607-a6c3-eb4dcb348093")]
internal partial interface IPackageVersionId : IInspectable
{
    nint PackageCatalogId();
    nint Version();
    nint Channel();
}

[GeneratedComInterface, Guid("13202ae0-8f11-58dd-a91c-917df75c6dc0")]
internal partial interface IPackageVersionInfo : IInspectable
{
    nint GetMetadata(PackageVersionMetadataField field);
    nint Id();
    nint DisplayName();
    nint Version();
    nint Channel();
    nint PackageFamilyNames();
    nint ProductCodes();
    IPackageCatalog PackageCatalog();
}

[GeneratedComInterface, Guid("69be5693-63b7-52d5-a66d-c3fc132c1c9b")]
internal partial interface IPackageVersionInfo2 : IInspectable
{
    CompareResult CompareToVersion(nint versionString);
}

[GeneratedComInterface, Guid("9eeb5f0f-0c2d-5f4f-b097-e4e8ac4033f9")]
internal partial interface IPackageVersionInfo3 : IInspectable
{
    [return: MarshalAs(UnmanagedType.U1)] bool HasApplicableInstaller(IInstallOptions options);
    nint Publisher();
}

[GeneratedComInterface, Guid("80a48d20-594b-576a-b40e-4188ea373198")]
internal partial interface IPackageVersionInfo4 : IInspectable
{
    ICatalogPackageMetadata GetCatalogPackageMetadata();
    ICatalogPackageMetadata GetCatalogPackageMetadata2(nint preferredLocale);
    IPackageInstallerInfo GetApplicableInstaller(IInstallOptions options);
}

[GeneratedComInterface, Guid("263f0546-2d7e-53a0-b8d1-75b74817ff18")]
internal partial interface IRepairOptions : IInspectable
{
    IPackageVersionId PackageVersionId();
    void SetPackageVersionId(IPackageVersionId value);
    PackageRepairScope PackageRepairScope();
    void SetPackageRepairScope(PackageRepairScope value);
    PackageRepairMode PackageRepairMode();
    void SetPackageRepairMode(PackageRepairMode value);
    [return: MarshalAs(UnmanagedType.U1)] bool AcceptPackageAgreements();
    void SetAcceptPackageAgreements([MarshalAs(UnmanagedType.U1)] bool value);
    nint CorrelationData();
    void SetCorrelationData(nint value);
    [return: MarshalAs(UnmanagedType.U1)] bool AllowHashMismatch();
    void SetAllowHashMismatch([MarshalAs(UnmanagedType.U1)] bool value);
    nint LogOutputPath();
    void SetLogOutputPath(nint value);
    [return: MarshalAs(UnmanagedType.U1)] bool Force();
    void SetForce([MarshalAs(UnmanagedType.U1)] bool value);
    [return: MarshalAs(UnmanagedType.U1)] bool BypassIsStoreClientBlockedPolicyCheck();
    void SetBypassIsStoreClientBlockedPolicyCheck([MarshalAs(UnmanagedType.U1)] bool value);
}

[GeneratedComInterface, Guid("35feac12-9b49-5217-9fbd-31f159e5049e")]
internal partial interface IRepairResult : IInspectable
{
    nint CorrelationData();
    [return: MarshalAs(UnmanagedType.U1)] bool RebootRequired();
    RepairResultStatus Status();
    int ExtendedErrorCode();
    uint RepairerErrorCode();
}

[GeneratedComInterface, Guid("3ebc67f0-8339-594b-8a42-f90b69d02bbe")]
internal partial interface IUninstallOptions : IInspectable
{
    IPackageVersionId PackageVersionId();
    void SetPackageVersionId(IPackageVersionId value);
    PackageUninstallMode PackageUninstallMode();
    void SetPackageUninstallMode(PackageUninstallMode value);
    nint LogOutputPath();
    void SetLogOutputPath(nint value);
    nint CorrelationData();
    void SetCorrelationData(nint value);
}

[GeneratedComInterface, Guid("7efaca1c-c3f5-53c8-a671-0c3451ed8655")]
internal partial interface IUninstallOptions2 : IInspectable
{
    [return: MarshalAs(UnmanagedType.U1)] bool Force();
    void SetForce([MarshalAs(UnmanagedType.U1)] bool value);
    PackageUninstallScope PackageUninstallScope();
    void SetPackageUninstallScope(PackageUninstallScope value);
}

[GeneratedComInterface, Guid("fc22eb55-e8ba-5819-9ffa-b0c0f8425cc1")]
internal partial interface IUninstallResult : IInspectable
{
    nint CorrelationData();
    [return: MarshalAs(UnmanagedType.U1)] bool RebootRequired();
    UninstallResultStatus Status();
    int ExtendedErrorCode();
    uint UninstallerErrorCode();
}
