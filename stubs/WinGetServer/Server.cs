// Stand-in for the Windows Package Manager COM server, for running on Linux: its COM objects, one
// class per runtime class of Microsoft.Management.Deployment (the class name is the runtime class
// name). Every answer is computed from the catalog data (Data.cs) and the caller's options.
// Collections and async operations are WinRT.Runtime's own, holding the projected classes of src/.
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Text;
using System.Text.Json;
using Microsoft.Management.Deployment;
using Windows.Foundation;
using Windows.System;
using WinRT;
using D = Microsoft.Management.Deployment;

namespace WinGetServer;

internal abstract class Obj : IInspectable, IAgileObject
{
    protected const int E_FAIL = unchecked((int)0x80004005);
    protected const int FileNotFound = unchecked((int)0x80070002);
    protected const int Step = 40; // ms that each step of an install, uninstall, download or repair takes

    /// <summary>
    /// Reports an empty interface list, unlike a Windows Runtime object, whose GetIids returns the
    /// IIDs of the interfaces it implements.
    /// </summary>
    public void GetIids(out uint count, out nint iids) { count = 0; iids = 0; }
    public nint GetRuntimeClassName() => H("Microsoft.Management.Deployment." + GetType().Name);
    public int GetTrustLevel() => 0;

    protected static nint H(string s) => MarshalString.FromManaged(s ?? "");
    protected static string S(nint hstring) => MarshalString.FromAbi(hstring);
    /// <summary>
    /// Any failure gives E_FAIL, whereas the real package manager returns a specific error code for
    /// each kind of failure.
    /// </summary>
    protected static int Error(bool failed) => failed ? E_FAIL : 0;

    // One of these objects as its projected class (e.g. D.CatalogPackage), to go into a WinRT collection.
    protected static unsafe T Proj<T>(object o, Func<nint, T> fromAbi)
    {
        if (o == null) return default;
        nint p = (nint)ComInterfaceMarshaller<IInspectable>.ConvertToUnmanaged((IInspectable)o);
        try { return fromAbi(p); } finally { Marshal.Release(p); }
    }

    // The object of this server behind a projected object the caller holds.
    protected static unsafe T Mine<T>(object projected) =>
        (T)ComInterfaceMarshaller<IInspectable>.ConvertToManaged((void*)((IWinRTObject)projected).NativeObject.ThisPtr);

    protected static nint View<T>(IEnumerable<Obj> items, Func<nint, T> fromAbi) =>
        MarshalInterface<IReadOnlyList<T>>.FromManaged(items.Select(o => Proj(o, fromAbi)).ToList());
    protected static nint Strings(IEnumerable<string> items) => MarshalInterface<IReadOnlyList<string>>.FromManaged(items.ToList());
    protected static nint Async<T>(Func<T> result) => MarshalInterface<IAsyncOperation<T>>.FromManaged(AsyncInfo.Run(ct => Task.Run(result)));

    protected static async Task Report<P>(IProgress<P> progress, params P[] steps)
    {
        foreach (var step in steps)
        {
            progress.Report(step);
            await Task.Delay(Step);
        }
    }
}

[GeneratedComClass]
internal sealed partial class Factory(Func<Obj> make) : Obj, IActivationFactory
{
    public IInspectable ActivateInstance() => make();

    public static unsafe nint Get(string name, Guid iid)
    {
        Func<Obj> make = name switch
        {
            "Microsoft.Management.Deployment.PackageManager" => () => new PackageManager(),
            "Microsoft.Management.Deployment.FindPackagesOptions" => () => new FindPackagesOptions(),
            "Microsoft.Management.Deployment.PackageMatchFilter" => () => new PackageMatchFilter(),
            "Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions" => () => new CreateCompositePackageCatalogOptions(),
            "Microsoft.Management.Deployment.InstallOptions" => () => new InstallOptions(),
            "Microsoft.Management.Deployment.UninstallOptions" => () => new UninstallOptions(),
            "Microsoft.Management.Deployment.DownloadOptions" => () => new DownloadOptions(),
            "Microsoft.Management.Deployment.RepairOptions" => () => new RepairOptions(),
            "Microsoft.Management.Deployment.PackageManagerSettings" => () => new PackageManagerSettings(),
            "Microsoft.Management.Deployment.AuthenticationArguments" => () => new AuthenticationArguments(),
            _ => null,
        };
        if (make == null) return 0;
        nint unknown = (nint)ComInterfaceMarshaller<IInspectable>.ConvertToUnmanaged(new Factory(make));
        Marshal.QueryInterface(unknown, in iid, out nint factory);
        Marshal.Release(unknown);
        return factory;
    }
}

[GeneratedComClass]
internal sealed partial class PackageManager : Obj, IPackageManager, IPackageManager2, IPackageManager3, IPackageManager4, IPackageManager5
{
    readonly Store store = Store.Load();

    PackageCatalogReference Reference(Cat c) => c == null ? null : new PackageCatalogReference(store, c);
    static Pkg PackageOf(ICatalogPackage package) => ((CatalogPackage)package).Pkg;
    static Ver VersionOf(Pkg p, PackageVersionId id) => id == null ? p.Newest() : p.Find(id.V.Version, id.V.Channel);

    public nint GetPackageCatalogs() => View(store.Catalogs.Where(c => c.Local == null).Select(Reference), D.PackageCatalogReference.FromAbi);
    public IPackageCatalogReference GetPredefinedPackageCatalog(PredefinedPackageCatalog catalog) => Reference(store.Catalogs.FirstOrDefault(c => c.Predefined == catalog));
    public IPackageCatalogReference GetLocalPackageCatalog(LocalPackageCatalog catalog) =>
        Reference(store.Catalogs.FirstOrDefault(c => c.Local == catalog) ?? new Cat { Local = catalog, Id = catalog.ToString(), Name = catalog.ToString() });
    public IPackageCatalogReference GetPackageCatalogByName(nint name) => Reference(store.Catalogs.FirstOrDefault(c => c.Local == null && c.Name == S(name)));

    public IPackageCatalogReference CreateCompositePackageCatalog(ICreateCompositePackageCatalogOptions options)
    {
        var o = (CreateCompositePackageCatalogOptions)options;
        return new PackageCatalogReference(store, null) { Parts = o.List.Select(Mine<PackageCatalogReference>).ToList(), Behavior = o.Behavior, InstalledScope = o.Scope };
    }

    // Starts an operation on a package; GetXProgress finds it by its result type until it ends.
    nint Run<R, P>(Pkg p, Func<IProgress<P>, Task<R>> body)
    {
        var key = (typeof(R), p);
        var operation = AsyncInfo.Run<R, P>(async (ct, progress) =>
        {
            try { return await body(progress); }
            finally { store.Running.TryRemove(key, out _); }
        });
        store.Running[key] = operation;
        return MarshalInterface<IAsyncOperationWithProgress<R, P>>.FromManaged(operation);
    }

    nint Running<R, P>(ICatalogPackage package) =>
        store.Running.TryGetValue((typeof(R), PackageOf(package)), out var operation)
            ? MarshalInterface<IAsyncOperationWithProgress<R, P>>.FromManaged((IAsyncOperationWithProgress<R, P>)operation) : 0;

    public nint InstallPackageAsync(ICatalogPackage package, IInstallOptions options)
    {
        var p = PackageOf(package);
        var o = (InstallOptions)options ?? new InstallOptions();
        var v = VersionOf(p, o.Version);
        return Run<D.InstallResult, InstallProgress>(p, progress => Install(p, v, o, false, progress));
    }

    public nint UpgradePackageAsync(ICatalogPackage package, IInstallOptions options)
    {
        var p = PackageOf(package);
        return Run<D.InstallResult, InstallProgress>(p, progress => Install(p, p.Newest(), (InstallOptions)options ?? new InstallOptions(), true, progress));
    }

    /// <summary>
    /// Runs no installer: it waits Step ms per progress state and then records the package as
    /// installed. The real package manager downloads the installer, checks its hash and runs it.
    /// Install mode, log path, force, hash-mismatch, replacement and extra arguments, and
    /// skip-dependencies are stored by InstallOptions but never read here.
    /// </summary>
    async Task<D.InstallResult> Install(Pkg p, Ver v, InstallOptions o, bool upgrade, IProgress<InstallProgress> progress)
    {
        await Task.Delay(Step);
        var installer = v?.Fit(o.Type, o.Scope, o.Architectures, null);
        var status = v == null ? InstallResultStatus.InvalidOptions
            : upgrade && (p.Installed == null || Store.CompareVersions(p.Installed.Version, v.Version) >= 0) ? InstallResultStatus.NoApplicableUpgrade
            : installer == null ? InstallResultStatus.NoApplicableInstallers
            : v.HasAgreements && !o.Accept ? InstallResultStatus.PackageAgreementsNotAccepted
            : InstallResultStatus.Ok;
        if (status == InstallResultStatus.Ok)
        {
            ulong size = (ulong)Encoding.UTF8.GetByteCount(installer.Content);
            await Report(progress,
                new InstallProgress { State = PackageInstallProgressState.Queued, BytesRequired = size },
                new InstallProgress { State = PackageInstallProgressState.Downloading, BytesRequired = size },
                new InstallProgress { State = PackageInstallProgressState.Downloading, BytesDownloaded = size, BytesRequired = size, DownloadProgress = 1 },
                new InstallProgress { State = PackageInstallProgressState.Installing, BytesDownloaded = size, BytesRequired = size, DownloadProgress = 1 },
                new InstallProgress { State = PackageInstallProgressState.PostInstall, BytesDownloaded = size, BytesRequired = size, DownloadProgress = 1, InstallationProgress = 1 });
            p.Installed = new Inst
            {
                Version = v.Version,
                Metadata =
                {
                    ["InstallerType"] = installer.Type.ToString(),
                    ["InstalledScope"] = installer.Scope.ToString(),
                    ["InstalledLocation"] = o.Location,
                    ["PublisherDisplayName"] = v.Metadata(v.DefaultLocale).Publisher,
                },
            };
            progress.Report(new InstallProgress { State = PackageInstallProgressState.Finished, BytesDownloaded = size, BytesRequired = size, DownloadProgress = 1, InstallationProgress = 1 });
        }
        return Proj(new InstallResult(o.Correlation, status), D.InstallResult.FromAbi);
    }

    public nint GetInstallProgress(ICatalogPackage package, IPackageCatalogInfo catalogInfo) => Running<D.InstallResult, InstallProgress>(package);

    /// <summary>
    /// Uninstalling only clears the recorded installation, and CorrelationData is the only option
    /// read. No uninstaller runs, unlike the real package manager, which runs the package's
    /// uninstaller.
    /// </summary>
    public nint UninstallPackageAsync(ICatalogPackage package, IUninstallOptions options)
    {
        var p = PackageOf(package);
        var o = (UninstallOptions)options ?? new UninstallOptions();
        return Run<D.UninstallResult, UninstallProgress>(p, async progress =>
        {
            await Task.Delay(Step);
            var status = p.Installed == null ? UninstallResultStatus.InvalidOptions : UninstallResultStatus.Ok;
            if (status == UninstallResultStatus.Ok)
            {
                await Report(progress,
                    new UninstallProgress { State = PackageUninstallProgressState.Queued },
                    new UninstallProgress { State = PackageUninstallProgressState.Uninstalling },
                    new UninstallProgress { State = PackageUninstallProgressState.PostUninstall, UninstallationProgress = 1 });
                p.Installed = null;
                progress.Report(new UninstallProgress { State = PackageUninstallProgressState.Finished, UninstallationProgress = 1 });
            }
            return Proj(new UninstallResult(o.Correlation, status), D.UninstallResult.FromAbi);
        });
    }

    public nint GetUninstallProgress(ICatalogPackage package, IPackageCatalogInfo catalogInfo) => Running<D.UninstallResult, UninstallProgress>(package);

    public nint DownloadPackageAsync(ICatalogPackage package, IDownloadOptions options)
    {
        var p = PackageOf(package);
        var o = (DownloadOptions)options ?? new DownloadOptions();
        var v = VersionOf(p, o.Version);
        return Run<D.DownloadResult, PackageDownloadProgress>(p, async progress =>
        {
            await Task.Delay(Step);
            var installer = v?.Fit(o.Type, o.Scope, o.Architecture == ProcessorArchitecture.Unknown ? [] : [o.Architecture], o.Locale);
            var status = v == null ? DownloadResultStatus.InvalidOptions
                : installer == null ? DownloadResultStatus.NoApplicableInstallers
                : v.HasAgreements && !o.Accept ? DownloadResultStatus.PackageAgreementsNotAccepted
                : DownloadResultStatus.Ok;
            if (status == DownloadResultStatus.Ok)
            {
                // The downloaded file is the installer's Content text, written locally, instead of
                // an installer fetched from its source as the real package manager does. No hash
                // is checked and dependencies are not considered.
                byte[] content = Encoding.UTF8.GetBytes(installer.Content);
                ulong size = (ulong)content.Length;
                await Report(progress, new PackageDownloadProgress { State = PackageDownloadProgressState.Queued, BytesRequired = size });
                string folder = o.Folder != "" ? o.Folder : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
                Directory.CreateDirectory(folder);
                await File.WriteAllBytesAsync(Path.Combine(folder, installer.File != "" ? installer.File : p.Id + "_" + v.Version), content);
                await Report(progress,
                    new PackageDownloadProgress { State = PackageDownloadProgressState.Downloading, BytesDownloaded = size, BytesRequired = size, DownloadProgress = 1 },
                    new PackageDownloadProgress { State = PackageDownloadProgressState.Finished, BytesDownloaded = size, BytesRequired = size, DownloadProgress = 1 });
            }
            return Proj(new DownloadResult(o.Correlation, status), D.DownloadResult.FromAbi);
        });
    }

    public nint GetDownloadProgress(ICatalogPackage package, IPackageCatalogInfo catalogInfo) => Running<D.DownloadResult, PackageDownloadProgress>(package);

    public nint RepairPackageAsync(ICatalogPackage package, IRepairOptions options)
    {
        var p = PackageOf(package);
        var o = (RepairOptions)options ?? new RepairOptions();
        // No repair runs: only the progress states are reported, Step ms apart. The options'
        // version, scope, mode, force and log path are never read, while the real package manager
        // repairs the installed package.
        return Run<D.RepairResult, RepairProgress>(p, async progress =>
        {
            await Task.Delay(Step);
            var status = p.Installed == null ? RepairResultStatus.InvalidOptions
                : p.InstalledVersion().HasAgreements && !o.Accept ? RepairResultStatus.PackageAgreementsNotAccepted
                : RepairResultStatus.Ok;
            if (status == RepairResultStatus.Ok)
                await Report(progress,
                    new RepairProgress { State = PackageRepairProgressState.Queued },
                    new RepairProgress { State = PackageRepairProgressState.Repairing },
                    new RepairProgress { State = PackageRepairProgressState.PostRepair, RepairCompletionProgress = 1 },
                    new RepairProgress { State = PackageRepairProgressState.Finished, RepairCompletionProgress = 1 });
            return Proj(new RepairResult(o.Correlation, status), D.RepairResult.FromAbi);
        });
    }
}

// A remote or local catalog of the data, or (with no catalog) a composite of other references.
[GeneratedComClass]
internal sealed partial class PackageCatalogReference(Store store, Cat cat) : Obj, IPackageCatalogReference, IPackageCatalogReference2,
    IPackageCatalogReference3, IPackageCatalogReference4, IPackageCatalogReference5, IPackageCatalogReference6
{
    public List<PackageCatalogReference> Parts = new();
    public CompositeSearchBehavior Behavior;
    public PackageInstallScope InstalledScope;
    string arguments = "";
    bool accept, installedOnly;
    long interval;
    IAuthenticationArguments authentication;
    public Cat Cat => cat;

    public IEnumerable<Pkg> Packages() => cat == null
        ? Behavior switch
        {
            CompositeSearchBehavior.LocalCatalogs => store.Installed(),
            CompositeSearchBehavior.AllCatalogs => Parts.SelectMany(r => r.Packages()).Concat(store.Installed()).Distinct(),
            _ => Parts.SelectMany(r => r.Packages()).Distinct(),
        }
        : cat.Local switch
        {
            LocalPackageCatalog.InstalledPackages => store.Installed(),
            LocalPackageCatalog.InstallingPackages => store.Installing(),
            _ => cat.Packages,
        };

    public bool IsComposite() => cat == null;
    public IPackageCatalogInfo Info() => cat == null ? null : new PackageCatalogInfo(cat);
    public nint ConnectAsync() => Async(() => Proj(Connect(), D.ConnectResult.FromAbi));

    public IConnectResult Connect()
    {
        foreach (var r in cat == null ? Parts : [this])
        {
            // Availability comes only from the catalog data's Unavailable flag. No source is
            // opened, unlike a real connect, which opens the source and can fail for its own
            // reasons.
            if (r.Cat.Unavailable) return new ConnectResult(ConnectResultStatus.CatalogError, null);
            if (r.Cat.Agreements.Count > 0 && !r.accept) return new ConnectResult(ConnectResultStatus.SourceAgreementsNotAccepted, null);
        }
        return new ConnectResult(ConnectResultStatus.Ok, new PackageCatalog(this));
    }

    public nint AdditionalPackageCatalogArguments() => H(arguments);
    public void SetAdditionalPackageCatalogArguments(nint value) => arguments = S(value);
    public nint SourceAgreements() => View((cat?.Agreements ?? []).Select(a => new SourceAgreement(a)), D.SourceAgreement.FromAbi);
    public bool AcceptSourceAgreements() => accept;
    public void SetAcceptSourceAgreements(bool value) => accept = value;
    /// <summary>
    /// The update interval, extra arguments, installed-only flag and authentication arguments are
    /// kept and returned but affect neither Connect nor search. The real package manager applies
    /// them when opening and querying the source.
    /// </summary>
    public long PackageCatalogBackgroundUpdateInterval() => interval;
    public void SetPackageCatalogBackgroundUpdateInterval(long value) => interval = value;
    public bool InstalledPackageInformationOnly() => installedOnly;
    public void SetInstalledPackageInformationOnly(bool value) => installedOnly = value;
    public IAuthenticationArguments AuthenticationArguments() => authentication;
    public void SetAuthenticationArguments(IAuthenticationArguments value) => authentication = value;
    public IAuthenticationInfo AuthenticationInfo() => new AuthenticationInfo(cat?.Authentication ?? new Auth());
}

[GeneratedComClass]
internal sealed partial class PackageCatalogInfo(Cat c) : Obj, IPackageCatalogInfo, IPackageCatalogInfo2
{
    public nint Id() => H(c.Id);
    public nint Name() => H(c.Name);
    public nint Type() => H(c.Type);
    public nint Argument() => H(c.Argument);
    public long LastUpdateTime() => c.LastUpdateTime?.ToFileTime() ?? 0;
    public PackageCatalogOrigin Origin() => c.Origin;
    public PackageCatalogTrustLevel TrustLevel() => c.TrustLevel;
    public bool Explicit() => c.Explicit;
}

[GeneratedComClass]
internal sealed partial class ConnectResult(ConnectResultStatus status, PackageCatalog catalog) : Obj, IConnectResult, IConnectResult2
{
    public ConnectResultStatus Status() => status;
    public IPackageCatalog PackageCatalog() => catalog;
    public int ExtendedErrorCode() => Error(status != 0);
}

[GeneratedComClass]
internal sealed partial class SourceAgreement(Agreement a) : Obj, ISourceAgreement
{
    public nint Label() => H(a.Label);
    public nint Text() => H(a.Text);
    public nint Url() => H(a.Url);
}

[GeneratedComClass]
internal sealed partial class AuthenticationArguments : Obj, IAuthenticationArguments
{
    AuthenticationMode mode;
    string account = "";
    public AuthenticationMode AuthenticationMode() => mode;
    public void SetAuthenticationMode(AuthenticationMode value) => mode = value;
    public nint AuthenticationAccount() => H(account);
    public void SetAuthenticationAccount(nint value) => account = S(value);
}

[GeneratedComClass]
internal sealed partial class AuthenticationInfo(Auth a) : Obj, IAuthenticationInfo
{
    public AuthenticationType AuthenticationType() => a.Type;
    public IMicrosoftEntraIdAuthenticationInfo MicrosoftEntraIdAuthenticationInfo() => a.IsEntraId ? new MicrosoftEntraIdAuthenticationInfo(a) : null;
}

[GeneratedComClass]
internal sealed partial class MicrosoftEntraIdAuthenticationInfo(Auth a) : Obj, IMicrosoftEntraIdAuthenticationInfo
{
    public nint Resource() => H(a.Resource);
    public nint Scope() => H(a.Scope);
}

[GeneratedComClass]
internal sealed partial class CreateCompositePackageCatalogOptions : Obj, ICreateCompositePackageCatalogOptions, ICreateCompositePackageCatalogOptions2
{
    public readonly List<D.PackageCatalogReference> List = new();
    public CompositeSearchBehavior Behavior = D.CompositeSearchBehavior.AllCatalogs;
    public PackageInstallScope Scope;
    public nint Catalogs() => MarshalInterface<IList<D.PackageCatalogReference>>.FromManaged(List);
    public CompositeSearchBehavior CompositeSearchBehavior() => Behavior;
    public void SetCompositeSearchBehavior(CompositeSearchBehavior value) => Behavior = value;
    public PackageInstallScope InstalledScope() => Scope;
    public void SetInstalledScope(PackageInstallScope value) => Scope = value;
}

// A connected catalog: its search.
[GeneratedComClass]
internal sealed partial class PackageCatalog(PackageCatalogReference reference) : Obj, IPackageCatalog
{
    public bool IsComposite() => reference.IsComposite();
    public IPackageCatalogInfo Info() => reference.Info();
    public nint FindPackagesAsync(IFindPackagesOptions options) => Async(() => Proj(FindPackages(options), D.FindPackagesResult.FromAbi));

    // Any selector (or none) and every filter must match; an empty value is invalid.
    public IFindPackagesResult FindPackages(IFindPackagesOptions options)
    {
        var o = (FindPackagesOptions)options;
        var selectors = o.SelectorList.Select(Mine<PackageMatchFilter>).ToList();
        var filters = o.FilterList.Select(Mine<PackageMatchFilter>).ToList();
        if (selectors.Concat(filters).Any(f => f.Text == ""))
            return new FindPackagesResult(FindPackagesResultStatus.InvalidOptions, [], false);
        var matches = new List<MatchResult>();
        foreach (var p in reference.Packages())
        {
            var selector = selectors.FirstOrDefault(f => f.Matches(p));
            if ((selectors.Count == 0 || selector != null) && filters.All(f => f.Matches(p)))
                matches.Add(new MatchResult(new CatalogPackage(p), selector ?? filters.FirstOrDefault()));
        }
        bool exceeded = o.Limit > 0 && matches.Count > o.Limit;
        return new FindPackagesResult(FindPackagesResultStatus.Ok, exceeded ? matches.Take((int)o.Limit).ToList() : matches, exceeded);
    }
}

[GeneratedComClass]
internal sealed partial class FindPackagesOptions : Obj, IFindPackagesOptions
{
    public readonly List<D.PackageMatchFilter> SelectorList = new(), FilterList = new();
    public uint Limit;
    public nint Selectors() => MarshalInterface<IList<D.PackageMatchFilter>>.FromManaged(SelectorList);
    public nint Filters() => MarshalInterface<IList<D.PackageMatchFilter>>.FromManaged(FilterList);
    public uint ResultLimit() => Limit;
    public void SetResultLimit(uint value) => Limit = value;
}

[GeneratedComClass]
internal sealed partial class PackageMatchFilter : Obj, IPackageMatchFilter
{
    PackageFieldMatchOption option;
    PackageMatchField field;
    public string Text = "";
    public PackageFieldMatchOption Option() => option;
    public void SetOption(PackageFieldMatchOption value) => option = value;
    public PackageMatchField Field() => field;
    public void SetField(PackageMatchField value) => field = value;
    public nint Value() => H(Text);
    public void SetValue(nint value) => Text = S(value);

    IEnumerable<string> Values(Pkg p) => field switch
    {
        PackageMatchField.Id => [p.Id],
        PackageMatchField.Name => [p.Name],
        PackageMatchField.Moniker => [p.Moniker],
        PackageMatchField.Command => p.Versions.SelectMany(v => v.Commands),
        PackageMatchField.Tag => p.Versions.SelectMany(v => v.Locales).SelectMany(m => m.Tags),
        PackageMatchField.PackageFamilyName => p.Versions.SelectMany(v => v.PackageFamilyNames),
        PackageMatchField.ProductCode => p.Versions.SelectMany(v => v.ProductCodes),
        _ => [p.Id, p.Name, p.Moniker],
    };

    public bool Matches(Pkg p) => Values(p).Any(s => option switch
    {
        PackageFieldMatchOption.Equals => s == Text,
        PackageFieldMatchOption.EqualsCaseInsensitive => string.Equals(s, Text, StringComparison.OrdinalIgnoreCase),
        PackageFieldMatchOption.StartsWithCaseInsensitive => s.StartsWith(Text, StringComparison.OrdinalIgnoreCase),
        _ => s.Contains(Text, StringComparison.OrdinalIgnoreCase),
    });
}

[GeneratedComClass]
internal sealed partial class FindPackagesResult(FindPackagesResultStatus status, List<MatchResult> matches, bool exceeded) : Obj, IFindPackagesResult, IFindPackagesResult2
{
    public FindPackagesResultStatus Status() => status;
    public nint Matches() => View(matches, D.MatchResult.FromAbi);
    public bool WasLimitExceeded() => exceeded;
    public int ExtendedErrorCode() => Error(status != 0);
}

[GeneratedComClass]
internal sealed partial class MatchResult(CatalogPackage package, PackageMatchFilter criteria) : Obj, IMatchResult
{
    public ICatalogPackage CatalogPackage() => package;
    public IPackageMatchFilter MatchCriteria() => criteria;
}

[GeneratedComClass]
internal sealed partial class CatalogPackage(Pkg p) : Obj, ICatalogPackage, ICatalogPackage2
{
    public Pkg Pkg => p;
    PackageVersionInfo Info(Ver v) => v == null ? null : new PackageVersionInfo(p, v);

    public nint Id() => H(p.Id);
    public nint Name() => H(p.Name);
    public IPackageVersionInfo InstalledVersion() => Info(p.InstalledVersion());
    public nint AvailableVersions() => View(p.NewestFirst().Select(v => new PackageVersionId(p, v)), D.PackageVersionId.FromAbi);
    public IPackageVersionInfo DefaultInstallVersion() => Info(p.Newest());
    public IPackageVersionInfo GetPackageVersionInfo(IPackageVersionId versionKey) =>
        Info(p.Find(((PackageVersionId)versionKey).V.Version, ((PackageVersionId)versionKey).V.Channel));
    public bool IsUpdateAvailable() => p.Installed != null && p.Newest() is { } newest && Store.CompareVersions(p.Installed.Version, newest.Version) < 0;

    public nint CheckInstalledStatusAsync(InstalledStatusType checkTypes) => Async(() => Proj(CheckInstalledStatus(checkTypes), D.CheckInstalledStatusResult.FromAbi));
    public nint CheckInstalledStatusAsync2() => CheckInstalledStatusAsync(InstalledStatusType.AllChecks);
    public ICheckInstalledStatusResult CheckInstalledStatus2() => CheckInstalledStatus(InstalledStatusType.AllChecks);

    // For an installed package: its installer, with the Apps and Features entry (there) and the
    // install location checks (on this disk) that were asked for.
    public ICheckInstalledStatusResult CheckInstalledStatus(InstalledStatusType checkTypes)
    {
        var found = new List<PackageInstallerInstalledStatus>();
        if (p.Installed != null)
        {
            var installers = p.InstalledVersion().Installers;
            var installer = installers.FirstOrDefault(i => i.Type.ToString() == p.Installed.Field(PackageVersionMetadataField.InstallerType)) ?? installers.FirstOrDefault();
            string location = p.Installed.Field(PackageVersionMetadataField.InstalledLocation);
            var statuses = new List<InstalledStatus>();
            foreach (var type in new[] { InstalledStatusType.AppsAndFeaturesEntry, InstalledStatusType.AppsAndFeaturesEntryInstallLocation,
                InstalledStatusType.AppsAndFeaturesEntryInstallLocationFile, InstalledStatusType.DefaultInstallLocation, InstalledStatusType.DefaultInstallLocationFile })
            {
                if ((checkTypes & type) == 0) continue;
                // An Apps and Features entry is always reported present, with an empty path and
                // status 0. The real check reads the system's installed-programs entries instead.
                if (type == InstalledStatusType.AppsAndFeaturesEntry) statuses.Add(new InstalledStatus(type, "", 0));
                else if (location != "") statuses.Add(new InstalledStatus(type, location, File.Exists(location) || Directory.Exists(location) ? 0 : FileNotFound));
            }
            found.Add(new PackageInstallerInstalledStatus(installer, statuses));
        }
        return new CheckInstalledStatusResult(found);
    }
}

[GeneratedComClass]
internal sealed partial class PackageVersionId(Pkg p, Ver v) : Obj, IPackageVersionId
{
    public Ver V => v;
    public nint PackageCatalogId() => H(p.Catalog.Id);
    public nint Version() => H(v.Version);
    public nint Channel() => H(v.Channel);
}

[GeneratedComClass]
internal sealed partial class PackageVersionInfo(Pkg p, Ver v) : Obj, IPackageVersionInfo, IPackageVersionInfo2, IPackageVersionInfo3, IPackageVersionInfo4
{
    Installer Fit(IInstallOptions options)
    {
        var o = (InstallOptions)options ?? new InstallOptions();
        return v.Fit(o.Type, o.Scope, o.Architectures, null);
    }

    public nint GetMetadata(PackageVersionMetadataField field) => H(p.Installed?.Version == v.Version ? p.Installed.Field(field) : "");
    public nint Id() => H(p.Id);
    public nint DisplayName() => H(p.Name);
    public nint Version() => H(v.Version);
    public nint Channel() => H(v.Channel);
    public nint PackageFamilyNames() => Strings(v.PackageFamilyNames);
    public nint ProductCodes() => Strings(v.ProductCodes);
    public IPackageCatalog PackageCatalog() => new PackageCatalog(new PackageCatalogReference(p.Catalog.Store, p.Catalog));
    public CompareResult CompareToVersion(nint versionString) => Store.ParseVersion(S(versionString)) is { } other
        ? (CompareResult)(2 + Math.Sign(Store.CompareVersions(Store.ParseVersion(v.Version), other))) : CompareResult.Unknown;
    public bool HasApplicableInstaller(IInstallOptions options) => Fit(options) != null;
    public nint Publisher() => H(v.Metadata(v.DefaultLocale).Publisher);
    public ICatalogPackageMetadata GetCatalogPackageMetadata() => new CatalogPackageMetadata(v.Metadata(v.DefaultLocale));
    public ICatalogPackageMetadata GetCatalogPackageMetadata2(nint preferredLocale) => new CatalogPackageMetadata(v.Metadata(S(preferredLocale)));
    public IPackageInstallerInfo GetApplicableInstaller(IInstallOptions options) => Fit(options) is { } i ? new PackageInstallerInfo(i) : null;
}

[GeneratedComClass]
internal sealed partial class CatalogPackageMetadata(Meta m) : Obj, ICatalogPackageMetadata
{
    public nint Locale() => H(m.Locale);
    public nint Publisher() => H(m.Publisher);
    public nint PublisherUrl() => H(m.PublisherUrl);
    public nint PublisherSupportUrl() => H(m.PublisherSupportUrl);
    public nint PrivacyUrl() => H(m.PrivacyUrl);
    public nint Author() => H(m.Author);
    public nint PackageName() => H(m.PackageName);
    public nint PackageUrl() => H(m.PackageUrl);
    public nint License() => H(m.License);
    public nint LicenseUrl() => H(m.LicenseUrl);
    public nint Copyright() => H(m.Copyright);
    public nint CopyrightUrl() => H(m.CopyrightUrl);
    public nint ShortDescription() => H(m.ShortDescription);
    public nint Description() => H(m.Description);
    public nint Tags() => Strings(m.Tags);
    public nint Agreements() => View(m.Agreements.Select(a => new PackageAgreement(a)), D.PackageAgreement.FromAbi);
    public nint Documentations() => View(m.Documentations.Select(d => new Documentation(d)), D.Documentation.FromAbi);
    public nint Icons() => View(m.Icons.Select(i => new Icon(i)), D.Icon.FromAbi);
    public nint ReleaseNotes() => H(m.ReleaseNotes);
    public nint ReleaseNotesUrl() => H(m.ReleaseNotesUrl);
    public nint PurchaseUrl() => H(m.PurchaseUrl);
    public nint InstallationNotes() => H(m.InstallationNotes);
}

[GeneratedComClass]
internal sealed partial class PackageAgreement(Agreement a) : Obj, IPackageAgreement
{
    public nint Label() => H(a.Label);
    public nint Text() => H(a.Text);
    public nint Url() => H(a.Url);
}

[GeneratedComClass]
internal sealed partial class Documentation(Doc d) : Obj, IDocumentation
{
    public nint DocumentLabel() => H(d.Label);
    public nint DocumentUrl() => H(d.Url);
}

[GeneratedComClass]
internal sealed partial class Icon(IconData i) : Obj, IIcon
{
    public nint Url() => H(i.Url);
    public IconFileType FileType() => i.FileType;
    public IconResolution Resolution() => i.Resolution;
    public IconTheme Theme() => i.Theme;

    public void Sha256(out uint length, out nint data)
    {
        byte[] bytes = Convert.FromHexString(i.Sha256);
        length = (uint)bytes.Length;
        data = Marshal.AllocCoTaskMem(bytes.Length);
        Marshal.Copy(bytes, 0, data, bytes.Length);
    }
}

[GeneratedComClass]
internal sealed partial class PackageInstallerInfo(Installer i) : Obj, IPackageInstallerInfo, IPackageInstallerInfo2
{
    public PackageInstallerType InstallerType() => i.Type;
    public PackageInstallerType NestedInstallerType() => i.NestedType;
    public ProcessorArchitecture Architecture() => i.Architecture;
    public PackageInstallerScope Scope() => i.Scope;
    public nint Locale() => H(i.Locale);
    public ElevationRequirement ElevationRequirement() => i.Elevation;
}

[GeneratedComClass]
internal sealed partial class CheckInstalledStatusResult(List<PackageInstallerInstalledStatus> found) : Obj, ICheckInstalledStatusResult
{
    public CheckInstalledStatusResultStatus Status() => CheckInstalledStatusResultStatus.Ok;
    public nint PackageInstalledStatus() => View(found, D.PackageInstallerInstalledStatus.FromAbi);
}

[GeneratedComClass]
internal sealed partial class PackageInstallerInstalledStatus(Installer installer, List<InstalledStatus> statuses) : Obj, IPackageInstallerInstalledStatus
{
    public IPackageInstallerInfo InstallerInfo() => installer == null ? null : new PackageInstallerInfo(installer);
    public nint InstallerInstalledStatus() => View(statuses, D.InstalledStatus.FromAbi);
}

[GeneratedComClass]
internal sealed partial class InstalledStatus(InstalledStatusType type, string path, int status) : Obj, IInstalledStatus
{
    public InstalledStatusType Type() => type;
    public nint Path() => H(path);
    public int Status() => status;
}

[GeneratedComClass]
internal sealed partial class InstallOptions : Obj, IInstallOptions, IInstallOptions2, IInstallOptions3, IInstallOptions4, IInstallOptions5, IInstallOptions6
{
    public PackageVersionId Version;
    public string Location = "", Correlation = "";
    string log = "", replacementArguments = "", catalogArguments = "", installerArguments = "";
    public PackageInstallScope Scope;
    PackageInstallMode mode;
    public bool Accept;
    bool hashMismatch, unknownVersion, force, bypass, skipDependencies;
    public PackageInstallerType Type;
    public readonly List<ProcessorArchitecture> Architectures = new();

    public IPackageVersionId PackageVersionId() => Version;
    public void SetPackageVersionId(IPackageVersionId value) => Version = (PackageVersionId)value;
    public nint PreferredInstallLocation() => H(Location);
    public void SetPreferredInstallLocation(nint value) => Location = S(value);
    public PackageInstallScope PackageInstallScope() => Scope;
    public void SetPackageInstallScope(PackageInstallScope value) => Scope = value;
    public PackageInstallMode PackageInstallMode() => mode;
    public void SetPackageInstallMode(PackageInstallMode value) => mode = value;
    public nint LogOutputPath() => H(log);
    public void SetLogOutputPath(nint value) => log = S(value);
    public bool AllowHashMismatch() => hashMismatch;
    public void SetAllowHashMismatch(bool value) => hashMismatch = value;
    public nint ReplacementInstallerArguments() => H(replacementArguments);
    public void SetReplacementInstallerArguments(nint value) => replacementArguments = S(value);
    public nint CorrelationData() => H(Correlation);
    public void SetCorrelationData(nint value) => Correlation = S(value);
    public nint AdditionalPackageCatalogArguments() => H(catalogArguments);
    public void SetAdditionalPackageCatalogArguments(nint value) => catalogArguments = S(value);
    public nint AllowedArchitectures() => MarshalInterface<IList<ProcessorArchitecture>>.FromManaged(Architectures);
    public bool AllowUpgradeToUnknownVersion() => unknownVersion;
    public void SetAllowUpgradeToUnknownVersion(bool value) => unknownVersion = value;
    public bool Force() => force;
    public void SetForce(bool value) => force = value;
    public nint AdditionalInstallerArguments() => H(installerArguments);
    public void SetAdditionalInstallerArguments(nint value) => installerArguments = S(value);
    public bool AcceptPackageAgreements() => Accept;
    public void SetAcceptPackageAgreements(bool value) => Accept = value;
    public bool BypassIsStoreClientBlockedPolicyCheck() => bypass;
    public void SetBypassIsStoreClientBlockedPolicyCheck(bool value) => bypass = value;
    public bool SkipDependencies() => skipDependencies;
    public void SetSkipDependencies(bool value) => skipDependencies = value;
    public PackageInstallerType InstallerType() => Type;
    public void SetInstallerType(PackageInstallerType value) => Type = value;
}

[GeneratedComClass]
internal sealed partial class InstallResult(string correlation, InstallResultStatus status) : Obj, IInstallResult, IInstallResult2
{
    public nint CorrelationData() => H(correlation);
    /// <summary>
    /// Never asks for a reboot and always reports installer code 0, while the real result reports
    /// what the installer returned.
    /// </summary>
    public bool RebootRequired() => false;
    public InstallResultStatus Status() => status;
    public int ExtendedErrorCode() => Error(status != 0);
    public uint InstallerErrorCode() => 0;
}

[GeneratedComClass]
internal sealed partial class UninstallOptions : Obj, IUninstallOptions, IUninstallOptions2
{
    PackageVersionId version;
    PackageUninstallMode mode;
    PackageUninstallScope scope;
    string log = "";
    public string Correlation = "";
    bool force;
    public IPackageVersionId PackageVersionId() => version;
    public void SetPackageVersionId(IPackageVersionId value) => version = (PackageVersionId)value;
    public PackageUninstallMode PackageUninstallMode() => mode;
    public void SetPackageUninstallMode(PackageUninstallMode value) => mode = value;
    public nint LogOutputPath() => H(log);
    public void SetLogOutputPath(nint value) => log = S(value);
    public nint CorrelationData() => H(Correlation);
    public void SetCorrelationData(nint value) => Correlation = S(value);
    public bool Force() => force;
    public void SetForce(bool value) => force = value;
    public PackageUninstallScope PackageUninstallScope() => scope;
    public void SetPackageUninstallScope(PackageUninstallScope value) => scope = value;
}

[GeneratedComClass]
internal sealed partial class UninstallResult(string correlation, UninstallResultStatus status) : Obj, IUninstallResult
{
    public nint CorrelationData() => H(correlation);
    public bool RebootRequired() => false;
    public UninstallResultStatus Status() => status;
    public int ExtendedErrorCode() => Error(status != 0);
    public uint UninstallerErrorCode() => 0;
}

[GeneratedComClass]
internal sealed partial class DownloadOptions : Obj, IDownloadOptions
{
    public PackageVersionId Version;
    public PackageInstallerType Type;
    public PackageInstallScope Scope;
    public ProcessorArchitecture Architecture = Windows.System.ProcessorArchitecture.Unknown;
    public string Locale = "", Folder = "", Correlation = "";
    public bool Accept;
    bool hashMismatch, skipDependencies;
    public IPackageVersionId PackageVersionId() => Version;
    public void SetPackageVersionId(IPackageVersionId value) => Version = (PackageVersionId)value;
    public PackageInstallerType InstallerType() => Type;
    public void SetInstallerType(PackageInstallerType value) => Type = value;
    PackageInstallScope IDownloadOptions.Scope() => Scope;
    public void SetScope(PackageInstallScope value) => Scope = value;
    ProcessorArchitecture IDownloadOptions.Architecture() => Architecture;
    public void SetArchitecture(ProcessorArchitecture value) => Architecture = value;
    nint IDownloadOptions.Locale() => H(Locale);
    public void SetLocale(nint value) => Locale = S(value);
    public nint DownloadDirectory() => H(Folder);
    public void SetDownloadDirectory(nint value) => Folder = S(value);
    public bool AllowHashMismatch() => hashMismatch;
    public void SetAllowHashMismatch(bool value) => hashMismatch = value;
    public bool SkipDependencies() => skipDependencies;
    public void SetSkipDependencies(bool value) => skipDependencies = value;
    public bool AcceptPackageAgreements() => Accept;
    public void SetAcceptPackageAgreements(bool value) => Accept = value;
    public nint CorrelationData() => H(Correlation);
    public void SetCorrelationData(nint value) => Correlation = S(value);
}

[GeneratedComClass]
internal sealed partial class DownloadResult(string correlation, DownloadResultStatus status) : Obj, IDownloadResult
{
    public nint CorrelationData() => H(correlation);
    public DownloadResultStatus Status() => status;
    public int ExtendedErrorCode() => Error(status != 0);
}

[GeneratedComClass]
internal sealed partial class RepairOptions : Obj, IRepairOptions
{
    PackageVersionId version;
    PackageRepairScope scope;
    PackageRepairMode mode;
    public bool Accept;
    bool hashMismatch, force, bypass;
    public string Correlation = "";
    string log = "";
    public IPackageVersionId PackageVersionId() => version;
    public void SetPackageVersionId(IPackageVersionId value) => version = (PackageVersionId)value;
    public PackageRepairScope PackageRepairScope() => scope;
    public void SetPackageRepairScope(PackageRepairScope value) => scope = value;
    public PackageRepairMode PackageRepairMode() => mode;
    public void SetPackageRepairMode(PackageRepairMode value) => mode = value;
    public bool AcceptPackageAgreements() => Accept;
    public void SetAcceptPackageAgreements(bool value) => Accept = value;
    public nint CorrelationData() => H(Correlation);
    public void SetCorrelationData(nint value) => Correlation = S(value);
    public bool AllowHashMismatch() => hashMismatch;
    public void SetAllowHashMismatch(bool value) => hashMismatch = value;
    public nint LogOutputPath() => H(log);
    public void SetLogOutputPath(nint value) => log = S(value);
    public bool Force() => force;
    public void SetForce(bool value) => force = value;
    public bool BypassIsStoreClientBlockedPolicyCheck() => bypass;
    public void SetBypassIsStoreClientBlockedPolicyCheck(bool value) => bypass = value;
}

[GeneratedComClass]
internal sealed partial class RepairResult(string correlation, RepairResultStatus status) : Obj, IRepairResult
{
    public nint CorrelationData() => H(correlation);
    public bool RebootRequired() => false;
    public RepairResultStatus Status() => status;
    public int ExtendedErrorCode() => Error(status != 0);
    public uint RepairerErrorCode() => 0;
}

// Keeps what it accepts: a non-empty identifier, user settings that are a JSON object.
[GeneratedComClass]
internal sealed partial class PackageManagerSettings : Obj, IPackageManagerSettings
{
    string caller, state, settings;

    public bool SetCallerIdentifier(nint value) => Keep(ref caller, S(value));
    public bool SetStateIdentifier(nint value) => Keep(ref state, S(value));

    public bool SetUserSettings(nint value)
    {
        string text = S(value);
        try
        {
            using var document = JsonDocument.Parse(text);
            return document.RootElement.ValueKind == JsonValueKind.Object && Keep(ref settings, text);
        }
        catch (JsonException)
        {
            return false;
        }
    }

    static bool Keep(ref string field, string value)
    {
        if (value == "") return false;
        field = value;
        return true;
    }
}
