/*
 * Wraps the native package manager runtime class so .NET code can list and open package catalogs
 * and start install, upgrade, uninstall, download and repair operations. The public constructor
 * activates a new native instance through an activation factory that is static and cached per
 * context. FromAbi and the internal constructor wrap an existing native instance. The base
 * interface reference lives in _inner, and four further interface references are each queried from
 * the native object on first use and then cached, so a method only touches the interface it calls
 * through. The operation methods return the asynchronous operation from the ABI call as is, and
 * equality, hashing and interface queries all go through the native pointer.
 */
namespace Microsoft.Management.Deployment
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::Windows.Foundation;

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageManager))]
    [global::ABI.Microsoft.Management.Deployment.PackageManagerRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageManager))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    public sealed partial class PackageManager : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Native pointer that identifies this wrapper; equality, hashing and the constructor's
        /// registration all use it, and nint here is the same type as IntPtr.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The base interface reference is _inner itself, so base-interface methods need no extra
        /// query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageManager => _inner;

        /// <summary>
        /// Queries the native object for IPackageManager2; it runs only while the cache field is
        /// null, through the property below.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageManager2()
        {
            // CompareExchange stores the reference only if the field is still null, so of two
            // racing threads the first store wins and the other freshly queried reference is
            // dropped; returning the field gives both threads the winner.
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageManager2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IPackageManager2Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageManager2;
        }

        /// <summary>
        /// After the first query this returns the cached reference directly; GetInstallProgress is
        /// its only user here.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageManager2 => ___objRef_global__Microsoft_Management_Deployment_IPackageManager2 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageManager2();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageManager3()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageManager3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IPackageManager3Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageManager3;
        }

        /// <summary>
        /// Shared by UpgradePackageAsync, UninstallPackageAsync and GetUninstallProgress: whichever
        /// of them runs first performs the query, and the others reuse it.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageManager3 => ___objRef_global__Microsoft_Management_Deployment_IPackageManager3 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageManager3();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageManager4()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageManager4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IPackageManager4Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageManager4;
        }

        /// <summary>
        /// Backs DownloadPackageAsync and GetDownloadProgress and is queried on the first call to
        /// either one.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageManager4 => ___objRef_global__Microsoft_Management_Deployment_IPackageManager4 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageManager4();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageManager5()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageManager5, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IPackageManager5Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageManager5;
        }

        /// <summary>
        /// Backs RepairPackageAsync alone and is queried the first time that method is called.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageManager5 => ___objRef_global__Microsoft_Management_Deployment_IPackageManager5 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageManager5();

        /// <summary>
        /// Static activation factory shared by all instances, cached together with the context it
        /// was fetched in.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_PackageManager
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_Management_Deployment_PackageManager;
                // A factory is reused only if one is cached and it belongs to the current context;
                // a reference cached in another context is not reused.
                if (objRef is not null && objRef.IsInCurrentContext) return objRef;
                // There is no lock here, so concurrent callers may each fetch a factory, and the
                // last assignment stays cached.
                return ___objRef_global__Microsoft_Management_Deployment_PackageManager = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.PackageManager");
            }
        }

        /// <summary>Creates a new instance of the <see cref="global::Microsoft.Management.Deployment.PackageManager"/> Windows Runtime class.</summary>
        public PackageManager()
        {
            // Activates a new native instance and asks for the base interface directly; _inner has
            // to be set before the next line reads ThisPtr.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Management_Deployment_PackageManager, global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.IID);
            // Maps the native pointer back to this wrapper, using the ThisPtr derived from the
            // _inner that was just set.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Gets an object that can be used to marshal an instance of the <see cref="global::Microsoft.Management.Deployment.PackageManager"/> Windows Runtime class.</summary>
        /// <param name="thisPtr">The pointer to the object.</param>
        /// <returns>An object that can be used to marshal an instance of the <see cref="global::Microsoft.Management.Deployment.PackageManager"/> Windows Runtime class.</returns>
        public static global::Microsoft.Management.Deployment.PackageManager FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageManager>.FromAbi(thisPtr);

        /// <summary>Creates an <see cref="global::Microsoft.Management.Deployment.PackageManager" /> from an <see cref="WinRT.IObjectReference" />.</summary>
        /// <param name="objRef">The <see cref="WinRT.IObjectReference" /> to create from.</param>
        /// <remarks>Used to support FromAbi.</remarks>
        internal PackageManager(WinRT.IObjectReference objRef)
        {
            // objRef is queried for the base interface, and that result rather than objRef becomes
            // _inner; the versioned interfaces are later queried lazily from it.
            _inner = objRef.As(ABI.Microsoft.Management.Deployment.IPackageManagerMethods.IID);
        }

        /// <summary>
        /// Determines whether the specified object instances are considered equal.
        /// </summary>
        /// <param name="x"><see cref="global::Microsoft.Management.Deployment.PackageManager"/> instance to compare to.</param>
        /// <param name="y"><see cref="global::Microsoft.Management.Deployment.PackageManager"/> instance to compare to.</param>
        /// <returns><c>true</c> if both instances have the same <see cref="IUnknown" />, <c>false</c> otherwise.</returns>
        public static bool operator ==(PackageManager x, PackageManager y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>
        /// Determines whether the specified object instances are not considered equal.
        /// </summary>
        /// <param name="x"><see cref="global::Microsoft.Management.Deployment.PackageManager"/> instance to compare to.</param>
        /// <param name="y"><see cref="global::Microsoft.Management.Deployment.PackageManager"/> instance to compare to.</param>
        /// <returns><c>false</c> if both instances have the same <see cref="PackageManager" />, <c>true</c> otherwise.</returns>
        public static bool operator !=(PackageManager x, PackageManager y) => !(x == y);
        /// <summary>Determines whether the specified <see cref="PackageManager"/>, is equal to this instance.</summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified <see cref="PackageManager"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public Boolean Equals(PackageManager other) => this == other;
        /// <summary>Determines whether the specified <see cref="Object"/> is equal to this instance.</summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified <see cref="Object"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override Boolean Equals(Object obj) => obj is PackageManager o && this == o;
        /// <summary>Returns a hash code for this instance.</summary>
        /// <returns>An unsigned number from 0 to max value of type Int32.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// NativeObject and the base-interface reference are both _inner, so each lazy query for
        /// IPackageManager2 through IPackageManager5 starts from the same native object.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Racing threads may each allocate a dictionary, but CompareExchange keeps only the
            // first and the return reads the field, so all callers share it.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same single-winner pattern as the query cache, here for the type-data
            // dictionary.
            Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Calls through the base interface in _inner, and the list comes from the native side on
        /// each call.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageCatalogReference> GetPackageCatalogs()
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.GetPackageCatalogs(_objRef_global__Microsoft_Management_Deployment_IPackageManager);
        }

        /// <summary>
        /// The enum value is passed to native code unchanged, with no range check here.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageCatalogReference GetPredefinedPackageCatalog(global::Microsoft.Management.Deployment.PredefinedPackageCatalog predefinedPackageCatalog)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.GetPredefinedPackageCatalog(_objRef_global__Microsoft_Management_Deployment_IPackageManager, predefinedPackageCatalog);
        }

        public global::Microsoft.Management.Deployment.PackageCatalogReference GetLocalPackageCatalog(global::Microsoft.Management.Deployment.LocalPackageCatalog localPackageCatalog)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.GetLocalPackageCatalog(_objRef_global__Microsoft_Management_Deployment_IPackageManager, localPackageCatalog);
        }

        /// <summary>
        /// catalogName goes across unchanged, with no null or empty check on the managed side.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageCatalogReference GetPackageCatalogByName(string catalogName)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.GetPackageCatalogByName(_objRef_global__Microsoft_Management_Deployment_IPackageManager, catalogName);
        }

        /// <summary>
        /// The options object is passed as given to the native call, which returns the catalog
        /// reference.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageCatalogReference CreateCompositePackageCatalog(global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions options)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.CreateCompositePackageCatalog(_objRef_global__Microsoft_Management_Deployment_IPackageManager, options);
        }

        /// <summary>
        /// Hands back the asynchronous operation from the native call as is; results and progress
        /// arrive through that object, not through this method's own return.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> InstallPackageAsync(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.InstallOptions options)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.InstallPackageAsync(_objRef_global__Microsoft_Management_Deployment_IPackageManager, package, options);
        }

        /// <summary>
        /// The only method here that uses IPackageManager2, so its first call is what triggers that
        /// interface's query.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> GetInstallProgress(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.PackageCatalogInfo catalogInfo)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageManager2Methods.GetInstallProgress(_objRef_global__Microsoft_Management_Deployment_IPackageManager2, package, catalogInfo);
        }

        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> UpgradePackageAsync(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.InstallOptions options)
        {
            // Uses the same InstallOptions, InstallResult and InstallProgress types as
            // InstallPackageAsync but goes through IPackageManager3 instead of the base interface.
            return global::ABI.Microsoft.Management.Deployment.IPackageManager3Methods.UpgradePackageAsync(_objRef_global__Microsoft_Management_Deployment_IPackageManager3, package, options);
        }

        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress> UninstallPackageAsync(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.UninstallOptions options)
        {
            // Takes UninstallOptions and yields UninstallResult with UninstallProgress, through
            // the same cached IPackageManager3 reference that upgrade uses.
            return global::ABI.Microsoft.Management.Deployment.IPackageManager3Methods.UninstallPackageAsync(_objRef_global__Microsoft_Management_Deployment_IPackageManager3, package, options);
        }

        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress> GetUninstallProgress(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.PackageCatalogInfo catalogInfo)
        {
            // Like the other progress getters, it takes catalog info rather than options, and it
            // reuses the IPackageManager3 reference.
            return global::ABI.Microsoft.Management.Deployment.IPackageManager3Methods.GetUninstallProgress(_objRef_global__Microsoft_Management_Deployment_IPackageManager3, package, catalogInfo);
        }

        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> DownloadPackageAsync(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.DownloadOptions options)
        {
            // Whichever of this method and GetDownloadProgress runs first triggers the
            // IPackageManager4 query.
            return global::ABI.Microsoft.Management.Deployment.IPackageManager4Methods.DownloadPackageAsync(_objRef_global__Microsoft_Management_Deployment_IPackageManager4, package, options);
        }

        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> GetDownloadProgress(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.PackageCatalogInfo catalogInfo)
        {
            // Pairs the package with catalog info as the install and uninstall progress getters
            // do, through IPackageManager4.
            return global::ABI.Microsoft.Management.Deployment.IPackageManager4Methods.GetDownloadProgress(_objRef_global__Microsoft_Management_Deployment_IPackageManager4, package, catalogInfo);
        }

        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress> RepairPackageAsync(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.RepairOptions options)
        {
            // Goes through IPackageManager5, which is queried on this method's first call; the
            // package and options pass through unchanged.
            return global::ABI.Microsoft.Management.Deployment.IPackageManager5Methods.RepairPackageAsync(_objRef_global__Microsoft_Management_Deployment_IPackageManager5, package, options);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            // Returns false for every iid, so in GetInterface only the IInspectable comparison
            // decides the first branch.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // The default for nint is zero, so each NotHandled path returns a null pointer.
            ppv = default;

            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                // An IInspectable query is left to the runtime's default handling instead of being
                // forwarded to the native object.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs yields an HRESULT, and zero or above is success, so ppv then holds the
            // requested interface and the query counts as handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A negative HRESULT ends here, reporting the interface as not handled.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
