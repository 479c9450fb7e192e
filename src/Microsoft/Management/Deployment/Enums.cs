/*
 * Value types shared by the package-management runtime classes: enums for modes, scopes, match
 * fields, result statuses and progress states, plus plain structs that report progress. Each type
 * carries the WindowsRuntimeType attribute naming the Microsoft.Management.Deployment namespace.
 * Member values are explicit, so renumbering one changes the integer that crosses to native code.
 * Apart from the empty contract enum and the InstalledStatusType flags, every enum numbers its
 * members consecutively from 0.
 */
namespace Microsoft.Management.Deployment
{
    /// <summary>
    /// Has no members; it serves only as a type key, as in the ContractVersion attributes on the
    /// runtime classes.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum WindowsPackageManagerContract
    {
    }

    /// <summary>
    /// Interactive is 0, so default(AuthenticationMode) and any zero-initialized field hold
    /// Interactive.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum AuthenticationMode : int
    {
        Interactive = 0,
        SilentPreferred = 1,
        Silent = 2,
    }

    /// <summary>
    /// Unknown is 0 and None is 1, so an unset value stays distinct from an explicit None.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum AuthenticationType : int
    {
        Unknown = 0,
        None = 1,
        MicrosoftEntraId = 2,
    }

    /// <summary>
    /// Ok is 0 here and in every other result-status enum in this namespace, so a zero-initialized
    /// status reads as Ok.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum CheckInstalledStatusResultStatus : int
    {
        Ok = 0,
        InternalError = 1,
    }

    /// <summary>
    /// Unknown is 0, so default(CompareResult) is Unknown rather than Equal; Lesser, Equal and
    /// Greater follow as 1 to 3.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum CompareResult : int
    {
        Unknown = 0,
        Lesser = 1,
        Equal = 2,
        Greater = 3,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum CompositeSearchBehavior : int
    {
        LocalCatalogs = 0,
        RemotePackagesFromRemoteCatalogs = 1,
        RemotePackagesFromAllCatalogs = 2,
        AllCatalogs = 3,
    }

    /// <summary>
    /// SourceAgreementsNotAccepted is 2 here, while the package-level PackageAgreementsNotAccepted
    /// takes different numbers in the other status enums.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum ConnectResultStatus : int
    {
        Ok = 0,
        CatalogError = 1,
        SourceAgreementsNotAccepted = 2,
    }

    /// <summary>
    /// Shared names keep different numbers across status enums. DownloadError is 5 here and in
    /// InstallResultStatus but 3 in RepairResultStatus, and ManifestError is 6 here but 7 in
    /// InstallResultStatus, so convert between status enums by name and not by casting the number.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum DownloadResultStatus : int
    {
        Ok = 0,
        BlockedByPolicy = 1,
        CatalogError = 2,
        InternalError = 3,
        InvalidOptions = 4,
        DownloadError = 5,
        ManifestError = 6,
        NoApplicableInstallers = 7,
        PackageAgreementsNotAccepted = 8,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum ElevationRequirement : int
    {
        Unknown = 0,
        ElevationRequired = 1,
        ElevationProhibited = 2,
        ElevatesSelf = 3,
    }

    /// <summary>
    /// AuthenticationError (5) and AccessDenied (6) appear only in this status enum.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum FindPackagesResultStatus : int
    {
        Ok = 0,
        BlockedByPolicy = 1,
        CatalogError = 2,
        InternalError = 3,
        InvalidOptions = 4,
        AuthenticationError = 5,
        AccessDenied = 6,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum IconFileType : int
    {
        /// <summary>
        /// Unknown is 0, so an unset icon type is never mistaken for Jpeg.
        /// </summary>
        Unknown = 0,
        Jpeg = 1,
        Png = 2,
        Ico = 3,
    }

    /// <summary>
    /// Custom is 0, and the Square members rise in the order of the number in their name, from
    /// Square16 at 1 to Square256 at 14.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum IconResolution : int
    {
        Custom = 0,
        Square16 = 1,
        Square20 = 2,
        Square24 = 3,
        Square30 = 4,
        Square32 = 5,
        Square36 = 6,
        Square40 = 7,
        Square48 = 8,
        Square60 = 9,
        Square64 = 10,
        Square72 = 11,
        Square80 = 12,
        Square96 = 13,
        Square256 = 14,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum IconTheme : int
    {
        Unknown = 0,
        Default = 1,
        Light = 2,
        Dark = 3,
        HighContrast = 4,
    }

    /// <summary>
    /// The largest status enum here: NoApplicableUpgrade (9) appears only in InstallResultStatus,
    /// which pushes PackageAgreementsNotAccepted to 10, against 8 in DownloadResultStatus and 9 in
    /// RepairResultStatus.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum InstallResultStatus : int
    {
        Ok = 0,
        BlockedByPolicy = 1,
        CatalogError = 2,
        InternalError = 3,
        InvalidOptions = 4,
        DownloadError = 5,
        InstallError = 6,
        ManifestError = 7,
        NoApplicableInstallers = 8,
        NoApplicableUpgrade = 9,
        PackageAgreementsNotAccepted = 10,
    }

    /// <summary>
    /// Bit flags on a uint. Each single check owns one bit (1, 2, 4, 8, 16) and the All members are
    /// unions: AllAppsAndFeaturesEntryChecks is 7 = 1|2|4, AllDefaultInstallLocationChecks is 24 =
    /// 8|16, and AllChecks is 31 = 7|24. A new single check needs the next free bit, 32, and the
    /// matching All members would no longer cover it unless widened.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.FlagsAttribute]
    public enum InstalledStatusType : uint
    {
        /// <summary>
        /// None is 0, so HasFlag(None) is true for every value; test for None with == instead.
        /// </summary>
        None = 0,
        AppsAndFeaturesEntry = 1,
        AppsAndFeaturesEntryInstallLocation = 2,
        AppsAndFeaturesEntryInstallLocationFile = 4,
        DefaultInstallLocation = 8,
        DefaultInstallLocationFile = 16,
        AllAppsAndFeaturesEntryChecks = 7,
        AllDefaultInstallLocationChecks = 24,
        AllChecks = 31,
    }

    /// <summary>
    /// InstalledPackages is 0, so an unset value selects it rather than InstallingPackages.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum LocalPackageCatalog : int
    {
        InstalledPackages = 0,
        InstallingPackages = 1,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageCatalogOrigin : int
    {
        Predefined = 0,
        User = 1,
    }

    /// <summary>
    /// None is 0, so an unset trust level is None, not Trusted.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageCatalogTrustLevel : int
    {
        None = 0,
        Trusted = 1,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageDownloadProgressState : int
    {
        /// <summary>
        /// Queued is 0, so a zero-initialized PackageDownloadProgress reports Queued.
        /// </summary>
        Queued = 0,
        Downloading = 1,
        Finished = 2,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageFieldMatchOption : int
    {
        Equals = 0,
        EqualsCaseInsensitive = 1,
        StartsWithCaseInsensitive = 2,
        ContainsCaseInsensitive = 3,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageInstallMode : int
    {
        Default = 0,
        Silent = 1,
        Interactive = 2,
    }

    /// <summary>
    /// Values follow the order the names give, from Queued at 0 to Finished at 4, so
    /// default(InstallProgress).State is Queued.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageInstallProgressState : int
    {
        Queued = 0,
        Downloading = 1,
        Installing = 2,
        PostInstall = 3,
        Finished = 4,
    }

    /// <summary>
    /// Numbering differs from PackageInstallerScope: 0 is Any here but Unknown there. User 1 and
    /// System 2 agree, and UserOrUnknown 3 and SystemOrUnknown 4 exist only here.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageInstallScope : int
    {
        Any = 0,
        User = 1,
        System = 2,
        UserOrUnknown = 3,
        SystemOrUnknown = 4,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageInstallerScope : int
    {
        Unknown = 0,
        User = 1,
        System = 2,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageInstallerType : int
    {
        /// <summary>
        /// Unknown is 0, so an unset installer type never reads as Inno.
        /// </summary>
        Unknown = 0,
        Inno = 1,
        Wix = 2,
        Msi = 3,
        Nullsoft = 4,
        Zip = 5,
        Msix = 6,
        Exe = 7,
        Burn = 8,
        MSStore = 9,
        Portable = 10,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageMatchField : int
    {
        /// <summary>
        /// CatalogDefault is 0, so an unset match field is CatalogDefault rather than Id.
        /// </summary>
        CatalogDefault = 0,
        Id = 1,
        Name = 2,
        Moniker = 3,
        Command = 4,
        Tag = 5,
        PackageFamilyName = 6,
        ProductCode = 7,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageRepairMode : int
    {
        Default = 0,
        Silent = 1,
        Interactive = 2,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageRepairProgressState : int
    {
        /// <summary>
        /// Values run from Queued at 0 to Finished at 3, so a zero-initialized RepairProgress is
        /// Queued.
        /// </summary>
        Queued = 0,
        Repairing = 1,
        PostRepair = 2,
        Finished = 3,
    }

    /// <summary>
    /// Any is 0, so an unset repair scope matches Any.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageRepairScope : int
    {
        Any = 0,
        User = 1,
        System = 2,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageUninstallMode : int
    {
        Default = 0,
        Silent = 1,
        Interactive = 2,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageUninstallProgressState : int
    {
        /// <summary>
        /// Values run from Queued at 0 to Finished at 3, so default(UninstallProgress).State is
        /// Queued.
        /// </summary>
        Queued = 0,
        Uninstalling = 1,
        PostUninstall = 2,
        Finished = 3,
    }

    /// <summary>
    /// Numbered the same as PackageRepairScope, but the two remain separate types and need a cast
    /// between them.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageUninstallScope : int
    {
        Any = 0,
        User = 1,
        System = 2,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageVersionMetadataField : int
    {
        InstallerType = 0,
        InstalledScope = 1,
        InstalledLocation = 2,
        StandardUninstallCommand = 3,
        SilentUninstallCommand = 4,
        PublisherDisplayName = 5,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PredefinedPackageCatalog : int
    {
        /// <summary>
        /// OpenWindowsCatalog is 0, so an unset value selects it.
        /// </summary>
        OpenWindowsCatalog = 0,
        MicrosoftStore = 1,
        DesktopFrameworks = 2,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum RepairResultStatus : int
    {
        Ok = 0,
        BlockedByPolicy = 1,
        CatalogError = 2,
        DownloadError = 3,
        InternalError = 4,
        InvalidOptions = 5,
        RepairError = 6,
        ManifestError = 7,
        NoApplicableRepairer = 8,
        PackageAgreementsNotAccepted = 9,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum UninstallResultStatus : int
    {
        Ok = 0,
        BlockedByPolicy = 1,
        CatalogError = 2,
        InternalError = 3,
        InvalidOptions = 4,
        UninstallError = 5,
        ManifestError = 6,
    }

    /// <summary>
    /// Fields lie in declaration order, since a C# struct defaults to sequential layout, so
    /// reordering or retyping them changes the struct's memory layout.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public struct InstallProgress
    {
        /// <summary>
        /// A zero-initialized instance reports Queued, both byte counts 0 and both progress values
        /// 0.0.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageInstallProgressState State;
        /// <summary>
        /// Unsigned 64-bit count, so it cannot hold a negative value.
        /// </summary>
        public ulong BytesDownloaded;
        public ulong BytesRequired;
        public double DownloadProgress;
        public double InstallationProgress;
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public struct PackageDownloadProgress
    {
        /// <summary>
        /// The same state, byte-count and progress fields as InstallProgress, in the same order,
        /// without InstallationProgress.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageDownloadProgressState State;
        public ulong BytesDownloaded;
        public ulong BytesRequired;
        public double DownloadProgress;
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public struct RepairProgress
    {
        /// <summary>
        /// Holds only a state and one progress value, with no byte counts.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageRepairProgressState State;
        public double RepairCompletionProgress;
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public struct UninstallProgress
    {
        /// <summary>
        /// Holds a state and one progress value; zero-initialized, it reports Queued at 0.0.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageUninstallProgressState State;
        public double UninstallationProgress;
    }
}
