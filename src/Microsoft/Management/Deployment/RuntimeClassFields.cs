/*
 * Declares only the private state of the projected runtime classes, in one sealed partial class
 * each. The fields have no initializers, so each starts null until assigned. Every class keeps an
 * IObjectReference to its native object and two thread-safe dictionaries keyed by managed type
 * handle. Some classes add one reference per numbered follow-on interface, and seven add a static
 * reference shared by all their instances. Nothing here runs code, so the rules are the shapes: a
 * new interface version needs its own reference field, and the cache keys are RuntimeTypeHandle
 * values, not interface IDs.
 */
namespace Microsoft.Management.Deployment
{
    public sealed partial class AuthenticationInfo
    {
        /// <summary>
        /// The native object this instance wraps. Helpers like IUninstallOptionsMethods take such a
        /// reference and call through its ThisPtr, so a call made while this field is still null
        /// throws before reaching native code.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Maps a managed interface type, by its RuntimeTypeHandle, to an object reference for it,
        /// so a reference found once can be reused on later requests. ConcurrentDictionary lets
        /// several threads read and add at once, and two threads adding the same handle still leave
        /// a single entry.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Holds per-type data of any kind, keyed the same way as the cache above. Values are typed
        /// object, so whoever reads an entry must cast it back to the type stored under that
        /// handle.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class CatalogPackage
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// A numbered interface has its own IID and its own vtable with slots numbered afresh, so
        /// its members are reached through this separate reference rather than _inner.
        /// ConnectResult, CreateCompositePackageCatalogOptions, FindPackagesResult, InstallResult,
        /// PackageCatalogInfo and PackageInstallerInfo likewise have exactly one such field.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_ICatalogPackage2;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class CatalogPackageMetadata
    {
        /// <summary>
        /// CatalogPackageMetadata, like several classes here, has only the three common fields: no
        /// follow-on interface reference and no static one.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class CheckInstalledStatusResult
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class ConnectResult
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// ConnectResult follows the same layout as CatalogPackage: the native object, one
        /// reference for its second interface, and the two caches.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IConnectResult2;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class CreateCompositePackageCatalogOptions
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Being static, this is one reference for the whole class, shared by every instance,
        /// unlike _inner and the numbered-interface fields. Only seven classes declare one:
        /// CreateCompositePackageCatalogOptions, DownloadOptions, FindPackagesOptions,
        /// InstallOptions, PackageManager, PackageManagerSettings and PackageMatchFilter.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_CreateCompositePackageCatalogOptions;
        /// <summary>
        /// Per instance, like _inner, so two instances can hold different objects here even though
        /// they share the static field above.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class Documentation
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class DownloadOptions
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Static, so one value serves every DownloadOptions instance. The class has no
        /// numbered-interface field, so all of its interface access goes through _inner or the
        /// cache.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_DownloadOptions;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class DownloadResult
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class FindPackagesOptions
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// FindPackagesOptions has the same four fields as DownloadOptions: a per-instance native
        /// object, a shared static reference and the two caches.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_FindPackagesOptions;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class FindPackagesResult
    {
        private global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IFindPackagesResult2;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class Icon
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class InstallOptions
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// InstallOptions keeps one reference for each of its numbered interfaces 2 through 6, five
        /// fields in all. A member of version N must use the field for IInstallOptionsN, not
        /// _inner, because slot numbers restart in each interface's vtable.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallOptions2;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallOptions3;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallOptions4;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallOptions5;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallOptions6;
        /// <summary>
        /// Static even though it is declared after the instance references. Field order here
        /// carries no meaning, so the shared reference can sit anywhere in the list.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_InstallOptions;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class InstallResult
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// InstallResult has only a second interface, unlike InstallOptions with five numbered
        /// references, so the two classes' layouts are not interchangeable.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallResult2;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class InstalledStatus
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class MatchResult
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class MicrosoftEntraIdAuthenticationInfo
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class PackageAgreement
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class PackageCatalog
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class PackageCatalogInfo
    {
        private global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo2;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class PackageCatalogReference
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// References for numbered interfaces 2 through 6, the same count as InstallOptions.
        /// PackageCatalogReference has no static reference, so each instance holds all of its own.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference2;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference3;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference4;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference5;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference6;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class PackageInstallerInfo
    {
        private global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class PackageInstallerInstalledStatus
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class PackageManager
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// PackageManager references numbered interfaces 2 through 5, one fewer than InstallOptions
        /// and PackageCatalogReference, and also has the static shared reference declared after
        /// them.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageManager2;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageManager3;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageManager4;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageManager5;
        private static global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_PackageManager;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class PackageManagerSettings
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// PackageManagerSettings has a static reference but no numbered-interface fields, so every
        /// instance shares one reference besides its own _inner.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_PackageManagerSettings;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }

    public sealed partial class PackageMatchFilter
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// PackageMatchFilter has the same four fields as DownloadOptions and
        /// PackageManagerSettings: no follow-on interfaces, one shared static reference.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_PackageMatchFilter;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    }
}
