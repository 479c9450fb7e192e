// Stand-in for the Windows Package Manager COM server, for running on Linux: the plain data it
// serves, read from catalog.json beside this assembly (or the file that WINGET_STANDIN_CATALOG
// names). Each activated PackageManager reads the file anew and keeps its own in-memory state:
// installs and uninstalls change that state only.
//
// catalog.json: { "catalogs": [catalog] }; enum values by name, property names in any case.
//   catalog: name, id, type, argument, lastUpdateTime, origin, trustLevel, explicit, unavailable,
//     predefined (a PredefinedPackageCatalog) or local (a LocalPackageCatalog, whose packages are computed),
//     agreements [{label, text, url}], authentication {type, resource, scope}, packages [package]
//   package: id, name, moniker, installed {version, metadata {PackageVersionMetadataField name: value}}, versions [version]
//   version: version, channel, commands, packageFamilyNames, productCodes, defaultLocale, locales [metadata], installers [installer]
//   metadata: locale, the CatalogPackageMetadata strings, tags, agreements, documentations [{label, url}],
//     icons [{url, fileType, resolution, theme, sha256 (hex)}]
//   installer: type, nestedType, architecture, scope, locale, elevation, file and content (what a download writes)
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Management.Deployment;
using Windows.System;
using D = Microsoft.Management.Deployment;

namespace WinGetServer;

internal sealed class Store
{
    public List<Cat> Catalogs { get; set; } = new();
    // Running operations by result type and package: what GetInstallProgress and the like give back.
    [JsonIgnore] public readonly ConcurrentDictionary<(Type, Pkg), object> Running = new();

    public static Store Load()
    {
        string file = Environment.GetEnvironmentVariable("WINGET_STANDIN_CATALOG");
        if (string.IsNullOrEmpty(file))
            file = Path.Combine(Path.GetDirectoryName(typeof(Store).Assembly.Location), "catalog.json");
        var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, Converters = { new JsonStringEnumConverter() } };
        var store = JsonSerializer.Deserialize<Store>(File.ReadAllText(file), options);
        foreach (var c in store.Catalogs)
        {
            c.Store = store;
            foreach (var p in c.Packages) p.Catalog = c;
        }
        return store;
    }

    public IEnumerable<Pkg> Installed() => Catalogs.SelectMany(c => c.Packages).Where(p => p.Installed != null);
    public IEnumerable<Pkg> Installing() => Running.Keys.Where(k => k.Item1 == typeof(D.InstallResult)).Select(k => k.Item2);

    // Dotted numeric versions ("1.10.2"); null for a string that is no such version.
    public static ulong[] ParseVersion(string s)
    {
        var parts = (s ?? "").Split('.');
        var numbers = new ulong[parts.Length];
        for (int i = 0; i < parts.Length; i++)
            if (!ulong.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out numbers[i])) return null;
        return numbers;
    }

    /// <summary>
    /// Only versions made of dotted numbers can be compared here, while winget's own version type
    /// also orders versions whose parts carry letters, such as a "-beta" suffix.
    /// </summary>
    public static int CompareVersions(ulong[] a, ulong[] b)
    {
        for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
        {
            int c = (i < a.Length ? a[i] : 0).CompareTo(i < b.Length ? b[i] : 0);
            if (c != 0) return c;
        }
        return 0;
    }

    public static int CompareVersions(string a, string b) => CompareVersions(ParseVersion(a), ParseVersion(b));
}

internal sealed class Cat
{
    public string Name { get; set; } = "";
    public string Id { get; set; } = "";
    public string Type { get; set; } = "";
    public string Argument { get; set; } = "";
    public DateTimeOffset? LastUpdateTime { get; set; }
    public PackageCatalogOrigin Origin { get; set; }
    public PackageCatalogTrustLevel TrustLevel { get; set; }
    public bool Explicit { get; set; }
    public PredefinedPackageCatalog? Predefined { get; set; }
    public LocalPackageCatalog? Local { get; set; }
    public bool Unavailable { get; set; }
    public List<Agreement> Agreements { get; set; } = new();
    public Auth Authentication { get; set; } = new();
    public List<Pkg> Packages { get; set; } = new();
    [JsonIgnore] public Store Store;
}

internal sealed class Auth
{
    public AuthenticationType Type { get; set; } = AuthenticationType.None;
    public bool IsEntraId => Type == AuthenticationType.MicrosoftEntraId;
    public string Resource { get; set; } = "";
    public string Scope { get; set; } = "";
}

internal sealed class Agreement
{
    public string Label { get; set; } = "";
    public string Text { get; set; } = "";
    public string Url { get; set; } = "";
}

internal sealed class Pkg
{
    public string Id { get; set; } = "";
    public string Name { get; set; } = "";
    public string Moniker { get; set; } = "";
    public Inst Installed { get; set; }
    public List<Ver> Versions { get; set; } = new();
    [JsonIgnore] public Cat Catalog;

    public IEnumerable<Ver> NewestFirst() => Versions.OrderByDescending(v => v.Version, Comparer<string>.Create(Store.CompareVersions));
    public Ver Newest() => NewestFirst().FirstOrDefault();
    // The installed version's data; a version that only the installed record names has no more than its number.
    public Ver InstalledVersion() => Installed == null ? null : Versions.FirstOrDefault(v => v.Version == Installed.Version) ?? new Ver { Version = Installed.Version };
    public Ver Find(string version, string channel) => Versions.FirstOrDefault(v => v.Version == version && v.Channel == (channel ?? ""));
}

// What is installed: the version and the recorded metadata fields (PackageVersionMetadataField names).
internal sealed class Inst
{
    public string Version { get; set; } = "";
    public Dictionary<string, string> Metadata { get; set; } = new();
    public string Field(PackageVersionMetadataField f) => Metadata.GetValueOrDefault(f.ToString()) ?? "";
}

internal sealed class Ver
{
    public string Version { get; set; } = "";
    public string Channel { get; set; } = "";
    public List<string> Commands { get; set; } = new();
    public List<string> PackageFamilyNames { get; set; } = new();
    public List<string> ProductCodes { get; set; } = new();
    public string DefaultLocale { get; set; } = "";
    public List<Meta> Locales { get; set; } = new();
    public List<Installer> Installers { get; set; } = new();

    // The metadata of that locale, else of the default locale.
    public Meta Metadata(string locale) =>
        Locales.FirstOrDefault(m => string.Equals(m.Locale, locale, StringComparison.OrdinalIgnoreCase))
        ?? Locales.FirstOrDefault(m => m.Locale == DefaultLocale) ?? new Meta { Locale = DefaultLocale };

    public bool HasAgreements => Metadata(DefaultLocale).Agreements.Count > 0;

    // The first installer that fits: Unknown type, Any scope, no architectures and no locale mean any.
    public Installer Fit(PackageInstallerType type, PackageInstallScope scope, ICollection<ProcessorArchitecture> architectures, string locale) =>
        Installers.FirstOrDefault(i =>
            (type == PackageInstallerType.Unknown || i.Type == type)
            && scope switch
            {
                PackageInstallScope.User => i.Scope == PackageInstallerScope.User,
                PackageInstallScope.System => i.Scope == PackageInstallerScope.System,
                PackageInstallScope.UserOrUnknown => i.Scope != PackageInstallerScope.System,
                PackageInstallScope.SystemOrUnknown => i.Scope != PackageInstallerScope.User,
                _ => true,
            }
            && (architectures.Count == 0 || architectures.Contains(i.Architecture))
            && (string.IsNullOrEmpty(locale) || string.Equals(i.Locale, locale, StringComparison.OrdinalIgnoreCase)));
}

internal sealed class Meta
{
    public string Locale { get; set; } = "";
    public string Publisher { get; set; } = "";
    public string PublisherUrl { get; set; } = "";
    public string PublisherSupportUrl { get; set; } = "";
    public string PrivacyUrl { get; set; } = "";
    public string Author { get; set; } = "";
    public string PackageName { get; set; } = "";
    public string PackageUrl { get; set; } = "";
    public string License { get; set; } = "";
    public string LicenseUrl { get; set; } = "";
    public string Copyright { get; set; } = "";
    public string CopyrightUrl { get; set; } = "";
    public string ShortDescription { get; set; } = "";
    public string Description { get; set; } = "";
    public List<string> Tags { get; set; } = new();
    public List<Agreement> Agreements { get; set; } = new();
    public List<Doc> Documentations { get; set; } = new();
    public List<IconData> Icons { get; set; } = new();
    public string ReleaseNotes { get; set; } = "";
    public string ReleaseNotesUrl { get; set; } = "";
    public string PurchaseUrl { get; set; } = "";
    public string InstallationNotes { get; set; } = "";
}

internal sealed class Doc
{
    public string Label { get; set; } = "";
    public string Url { get; set; } = "";
}

internal sealed class IconData
{
    public string Url { get; set; } = "";
    public IconFileType FileType { get; set; }
    public IconResolution Resolution { get; set; }
    public IconTheme Theme { get; set; }
    public string Sha256 { get; set; } = "";
}

internal sealed class Installer
{
    public PackageInstallerType Type { get; set; }
    public PackageInstallerType NestedType { get; set; }
    public ProcessorArchitecture Architecture { get; set; }
    public PackageInstallerScope Scope { get; set; }
    public string Locale { get; set; } = "";
    public ElevationRequirement Elevation { get; set; }
    public string File { get; set; } = "";
    public string Content { get; set; } = "";
}
