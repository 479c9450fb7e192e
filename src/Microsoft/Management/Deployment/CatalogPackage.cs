/*
 * Wraps a native catalog package, exposing its Id, Name, available versions, installed and default
 * install version info, whether an update is available, lookup of version info by
 * PackageVersionId, and an installed-status check in blocking and asynchronous forms. The native
 * object is reached through two interfaces: the base one, held in _inner and set by the
 * constructor, serves the properties and GetPackageVersionInfo, while the CheckInstalledStatus
 * methods use a second interface reference that is queried from the same native object on first
 * use and then kept. Identity, hashing and interface queries follow the native pointer, the same
 * way as in AuthenticationInfo.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'xxx'
#nullable enable
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.CatalogPackage))]
    [global::ABI.Microsoft.Management.Deployment.CatalogPackageRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.ICatalogPackage))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    public sealed partial class CatalogPackage : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Pointer that equality and hashing compare; wrappers over the same native interface are
        /// treated as one object.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_ICatalogPackage => _inner;
        /// <summary>
        /// Queries the native object for the second package interface. CompareExchange keeps
        /// whichever reference is stored first; when two threads race, the loser's freshly queried
        /// reference is not stored and both return the stored one.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_ICatalogPackage2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_ICatalogPackage2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.ICatalogPackage2Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_ICatalogPackage2;
        }
        /// <summary>
        /// Lazy accessor: the query runs only the first time a CheckInstalledStatus overload is
        /// called, so a package that never checks installed status never makes that query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_ICatalogPackage2 => ___objRef_global__Microsoft_Management_Deployment_ICatalogPackage2 ?? Make___objRef_global__Microsoft_Management_Deployment_ICatalogPackage2();

        public static global::Microsoft.Management.Deployment.CatalogPackage? FromAbi(global::System.IntPtr thisPtr)
        {
            // Zero pointer maps to null rather than to a wrapper with no native object.
            if (thisPtr == default)
            {
                return default;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CatalogPackage>.FromAbi(thisPtr);
        }

        internal CatalogPackage(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to the base package interface; every property and
            // GetPackageVersionInfo use this reference, never the second one.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.IID);
        }
        public static bool operator ==(global::Microsoft.Management.Deployment.CatalogPackage x, global::Microsoft.Management.Deployment.CatalogPackage y)
        {
            // Nulls become IntPtr.Zero before comparing, so null == null is true and null never
            // matches a wrapper holding a nonzero pointer.
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }
        public static bool operator !=(global::Microsoft.Management.Deployment.CatalogPackage x, global::Microsoft.Management.Deployment.CatalogPackage y)
        {
            return !(x == y);
        }
        public bool Equals(global::Microsoft.Management.Deployment.CatalogPackage other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            // Only another CatalogPackage can match; any other type, and null, fails the pattern
            // and returns false before pointers are compared.
            return obj is CatalogPackage o && this == o;
        }
        public override int GetHashCode()
        {
            // Consistent with ==: the hash comes from the same native pointer.
            return ThisPtr.GetHashCode();
        }
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs the dictionary only if none is there yet; returning the field gives every
            // racing caller the single winning instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same once-only pattern as the query cache, for the second dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Microsoft.Management.Deployment.PackageVersionInfo GetPackageVersionInfo(global::Microsoft.Management.Deployment.PackageVersionId versionKey)
        {
            // Forwards versionKey unchanged to the native call on the base interface and returns
            // the PackageVersionInfo it produces.
            return global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.GetPackageVersionInfo(_objRef_global__Microsoft_Management_Deployment_ICatalogPackage, versionKey);
        }
        /// <summary>
        /// Returns the IAsyncOperation straight away without waiting on it; the caller awaits it to
        /// get the CheckInstalledStatusResult. checkTypes passes through unchanged.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.CheckInstalledStatusResult> CheckInstalledStatusAsync(global::Microsoft.Management.Deployment.InstalledStatusType checkTypes)
        {
            return global::ABI.Microsoft.Management.Deployment.ICatalogPackage2Methods.CheckInstalledStatusAsync(_objRef_global__Microsoft_Management_Deployment_ICatalogPackage2, checkTypes);
        }
        /// <summary>
        /// Blocking counterpart of the overload above; the result is returned on the calling thread
        /// once the native call completes.
        /// </summary>
        public global::Microsoft.Management.Deployment.CheckInstalledStatusResult CheckInstalledStatus(global::Microsoft.Management.Deployment.InstalledStatusType checkTypes)
        {
            return global::ABI.Microsoft.Management.Deployment.ICatalogPackage2Methods.CheckInstalledStatus(_objRef_global__Microsoft_Management_Deployment_ICatalogPackage2, checkTypes);
        }
        /// <summary>
        /// The overloads without checkTypes call the native methods that take no argument, so which
        /// status types get checked is left to the native side.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.CheckInstalledStatusResult> CheckInstalledStatusAsync()
        {
            return global::ABI.Microsoft.Management.Deployment.ICatalogPackage2Methods.CheckInstalledStatusAsync(_objRef_global__Microsoft_Management_Deployment_ICatalogPackage2);
        }
        public global::Microsoft.Management.Deployment.CheckInstalledStatusResult CheckInstalledStatus()
        {
            return global::ABI.Microsoft.Management.Deployment.ICatalogPackage2Methods.CheckInstalledStatus(_objRef_global__Microsoft_Management_Deployment_ICatalogPackage2);
        }
        /// <summary>
        /// Each read calls the native getter again; this wrapper caches nothing, so repeated reads
        /// of any property each cost a call across the boundary.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageVersionId> AvailableVersions
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.get_AvailableVersions(_objRef_global__Microsoft_Management_Deployment_ICatalogPackage);
        }
        public global::Microsoft.Management.Deployment.PackageVersionInfo DefaultInstallVersion
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.get_DefaultInstallVersion(_objRef_global__Microsoft_Management_Deployment_ICatalogPackage);
        }
        public string Id
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.get_Id(_objRef_global__Microsoft_Management_Deployment_ICatalogPackage);
        }
        public global::Microsoft.Management.Deployment.PackageVersionInfo InstalledVersion
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.get_InstalledVersion(_objRef_global__Microsoft_Management_Deployment_ICatalogPackage);
        }
        public bool IsUpdateAvailable
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.get_IsUpdateAvailable(_objRef_global__Microsoft_Management_Deployment_ICatalogPackage);
        }
        public string Name
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.get_Name(_objRef_global__Microsoft_Management_Deployment_ICatalogPackage);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            bool isOverridable = IsOverridableInterface(iid);
            // IInspectable is left for the runtime's own handling; IsOverridableInterface is
            // always false, so this is the only early NotHandled.
            bool isIInspectable = global::WinRT.Interop.IID.IID_IInspectable == iid;
            if (isOverridable || isIInspectable)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are queried on the wrapped object; a nonnegative HRESULT means ppv holds
            // the requested pointer and the query is reported Handled.
            int hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv);
            if (hr >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
