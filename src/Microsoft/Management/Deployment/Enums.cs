namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum WindowsPackageManagerContract
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum AuthenticationMode : int
    {
        Interactive = unchecked((int)0),
        SilentPreferred = unchecked((int)1),
        Silent = unchecked((int)2),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum AuthenticationType : int
    {
        Unknown = unchecked((int)0),
        None = unchecked((int)1),
        MicrosoftEntraId = unchecked((int)2),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum CheckInstalledStatusResultStatus : int
    {
        Ok = unchecked((int)0),
        InternalError = unchecked((int)1),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum CompareResult : int
    {
        Unknown = unchecked((int)0),
        Lesser = unchecked((int)1),
        Equal = unchecked((int)2),
        Greater = unchecked((int)3),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum CompositeSearchBehavior : int
    {
        LocalCatalogs = unchecked((int)0),
        RemotePackagesFromRemoteCatalogs = unchecked((int)1),
        RemotePackagesFromAllCatalogs = unchecked((int)2),
        AllCatalogs = unchecked((int)3),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum ConnectResultStatus : int
    {
        Ok = unchecked((int)0),
        CatalogError = unchecked((int)1),
        SourceAgreementsNotAccepted = unchecked((int)2),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum DownloadResultStatus : int
    {
        Ok = unchecked((int)0),
        BlockedByPolicy = unchecked((int)1),
        CatalogError = unchecked((int)2),
        InternalError = unchecked((int)3),
        InvalidOptions = unchecked((int)4),
        DownloadError = unchecked((int)5),
        ManifestError = unchecked((int)6),
        NoApplicableInstallers = unchecked((int)7),
        PackageAgreementsNotAccepted = unchecked((int)8),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum ElevationRequirement : int
    {
        Unknown = unchecked((int)0),
        ElevationRequired = unchecked((int)1),
        ElevationProhibited = unchecked((int)2),
        ElevatesSelf = unchecked((int)3),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum FindPackagesResultStatus : int
    {
        Ok = unchecked((int)0),
        BlockedByPolicy = unchecked((int)1),
        CatalogError = unchecked((int)2),
        InternalError = unchecked((int)3),
        InvalidOptions = unchecked((int)4),
        AuthenticationError = unchecked((int)5),
        AccessDenied = unchecked((int)6),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum IconFileType : int
    {
        Unknown = unchecked((int)0),
        Jpeg = unchecked((int)1),
        Png = unchecked((int)2),
        Ico = unchecked((int)3),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum IconResolution : int
    {
        Custom = unchecked((int)0),
        Square16 = unchecked((int)1),
        Square20 = unchecked((int)2),
        Square24 = unchecked((int)3),
        Square30 = unchecked((int)4),
        Square32 = unchecked((int)5),
        Square36 = unchecked((int)6),
        Square40 = unchecked((int)7),
        Square48 = unchecked((int)8),
        Square60 = unchecked((int)9),
        Square64 = unchecked((int)10),
        Square72 = unchecked((int)11),
        Square80 = unchecked((int)12),
        Square96 = unchecked((int)13),
        Square256 = unchecked((int)14),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum IconTheme : int
    {
        Unknown = unchecked((int)0),
        Default = unchecked((int)1),
        Light = unchecked((int)2),
        Dark = unchecked((int)3),
        HighContrast = unchecked((int)4),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum InstallResultStatus : int
    {
        Ok = unchecked((int)0),
        BlockedByPolicy = unchecked((int)1),
        CatalogError = unchecked((int)2),
        InternalError = unchecked((int)3),
        InvalidOptions = unchecked((int)4),
        DownloadError = unchecked((int)5),
        InstallError = unchecked((int)6),
        ManifestError = unchecked((int)7),
        NoApplicableInstallers = unchecked((int)8),
        NoApplicableUpgrade = unchecked((int)9),
        PackageAgreementsNotAccepted = unchecked((int)10),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::System.FlagsAttribute]
    public enum InstalledStatusType : uint
    {
        None = unchecked((uint)0),
        AppsAndFeaturesEntry = unchecked((uint)1),
        AppsAndFeaturesEntryInstallLocation = unchecked((uint)2),
        AppsAndFeaturesEntryInstallLocationFile = unchecked((uint)4),
        DefaultInstallLocation = unchecked((uint)8),
        DefaultInstallLocationFile = unchecked((uint)16),
        AllAppsAndFeaturesEntryChecks = unchecked((uint)7),
        AllDefaultInstallLocationChecks = unchecked((uint)24),
        AllChecks = unchecked((uint)31),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum LocalPackageCatalog : int
    {
        InstalledPackages = unchecked((int)0),
        InstallingPackages = unchecked((int)1),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageCatalogOrigin : int
    {
        Predefined = unchecked((int)0),
        User = unchecked((int)1),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageCatalogTrustLevel : int
    {
        None = unchecked((int)0),
        Trusted = unchecked((int)1),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageDownloadProgressState : int
    {
        Queued = unchecked((int)0),
        Downloading = unchecked((int)1),
        Finished = unchecked((int)2),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageFieldMatchOption : int
    {
        Equals = unchecked((int)0),
        EqualsCaseInsensitive = unchecked((int)1),
        StartsWithCaseInsensitive = unchecked((int)2),
        ContainsCaseInsensitive = unchecked((int)3),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageInstallMode : int
    {
        Default = unchecked((int)0),
        Silent = unchecked((int)1),
        Interactive = unchecked((int)2),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageInstallProgressState : int
    {
        Queued = unchecked((int)0),
        Downloading = unchecked((int)1),
        Installing = unchecked((int)2),
        PostInstall = unchecked((int)3),
        Finished = unchecked((int)4),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageInstallScope : int
    {
        Any = unchecked((int)0),
        User = unchecked((int)1),
        System = unchecked((int)2),
        UserOrUnknown = unchecked((int)3),
        SystemOrUnknown = unchecked((int)4),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageInstallerScope : int
    {
        Unknown = unchecked((int)0),
        User = unchecked((int)1),
        System = unchecked((int)2),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageInstallerType : int
    {
        Unknown = unchecked((int)0),
        Inno = unchecked((int)1),
        Wix = unchecked((int)2),
        Msi = unchecked((int)3),
        Nullsoft = unchecked((int)4),
        Zip = unchecked((int)5),
        Msix = unchecked((int)6),
        Exe = unchecked((int)7),
        Burn = unchecked((int)8),
        MSStore = unchecked((int)9),
        Portable = unchecked((int)10),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageMatchField : int
    {
        CatalogDefault = unchecked((int)0),
        Id = unchecked((int)1),
        Name = unchecked((int)2),
        Moniker = unchecked((int)3),
        Command = unchecked((int)4),
        Tag = unchecked((int)5),
        PackageFamilyName = unchecked((int)6),
        ProductCode = unchecked((int)7),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageRepairMode : int
    {
        Default = unchecked((int)0),
        Silent = unchecked((int)1),
        Interactive = unchecked((int)2),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageRepairProgressState : int
    {
        Queued = unchecked((int)0),
        Repairing = unchecked((int)1),
        PostRepair = unchecked((int)2),
        Finished = unchecked((int)3),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageRepairScope : int
    {
        Any = unchecked((int)0),
        User = unchecked((int)1),
        System = unchecked((int)2),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageUninstallMode : int
    {
        Default = unchecked((int)0),
        Silent = unchecked((int)1),
        Interactive = unchecked((int)2),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageUninstallProgressState : int
    {
        Queued = unchecked((int)0),
        Uninstalling = unchecked((int)1),
        PostUninstall = unchecked((int)2),
        Finished = unchecked((int)3),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageUninstallScope : int
    {
        Any = unchecked((int)0),
        User = unchecked((int)1),
        System = unchecked((int)2),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PackageVersionMetadataField : int
    {
        InstallerType = unchecked((int)0),
        InstalledScope = unchecked((int)1),
        InstalledLocation = unchecked((int)2),
        StandardUninstallCommand = unchecked((int)3),
        SilentUninstallCommand = unchecked((int)4),
        PublisherDisplayName = unchecked((int)5),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum PredefinedPackageCatalog : int
    {
        OpenWindowsCatalog = unchecked((int)0),
        MicrosoftStore = unchecked((int)1),
        DesktopFrameworks = unchecked((int)2),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum RepairResultStatus : int
    {
        Ok = unchecked((int)0),
        BlockedByPolicy = unchecked((int)1),
        CatalogError = unchecked((int)2),
        DownloadError = unchecked((int)3),
        InternalError = unchecked((int)4),
        InvalidOptions = unchecked((int)5),
        RepairError = unchecked((int)6),
        ManifestError = unchecked((int)7),
        NoApplicableRepairer = unchecked((int)8),
        PackageAgreementsNotAccepted = unchecked((int)9),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public enum UninstallResultStatus : int
    {
        Ok = unchecked((int)0),
        BlockedByPolicy = unchecked((int)1),
        CatalogError = unchecked((int)2),
        InternalError = unchecked((int)3),
        InvalidOptions = unchecked((int)4),
        UninstallError = unchecked((int)5),
        ManifestError = unchecked((int)6),
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public struct InstallProgress
    {
        public global::Microsoft.Management.Deployment.PackageInstallProgressState State;
        public ulong BytesDownloaded;
        public ulong BytesRequired;
        public double DownloadProgress;
        public double InstallationProgress;
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public struct PackageDownloadProgress
    {
        public global::Microsoft.Management.Deployment.PackageDownloadProgressState State;
        public ulong BytesDownloaded;
        public ulong BytesRequired;
        public double DownloadProgress;
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public struct RepairProgress
    {
        public global::Microsoft.Management.Deployment.PackageRepairProgressState State;
        public double RepairCompletionProgress;
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    public struct UninstallProgress
    {
        public global::Microsoft.Management.Deployment.PackageUninstallProgressState State;
        public double UninstallationProgress;
    }
}
