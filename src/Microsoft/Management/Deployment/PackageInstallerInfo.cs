/*
 * Exposes a native installer description, covering architecture, scope, installer type, locale,
 * nested type and elevation requirement, as read-only managed properties. Most properties use the
 * base interface held in _inner. ElevationRequirement alone needs interface 2, which is queried
 * once on first use and then cached. Equality and hashing compare native pointers, and interface
 * requests that the wrapper does not skip are passed to the native object.
 */
namespace Microsoft.Management.Deployment
{
    /// <summary>Specifies which installer would be used.</summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageInstallerInfo))]
    [global::ABI.Microsoft.Management.Deployment.PackageInstallerInfoRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageInstallerInfo))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 327680u)]
    public sealed partial class PackageInstallerInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Native pointer behind equality and hashing, taken from _inner or, when _inner is null,
        /// from NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The base interface was obtained in the constructor, so it is read directly without a
        /// lazy query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo => _inner;
        /// <summary>
        /// First-use query for interface 2; CompareExchange keeps only the first stored reference,
        /// so concurrent first calls end up sharing one reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Management.Deployment.IPackageInstallerInfo2Methods.IID), null) ?? ___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2;
        /// <summary>
        /// Checks the cache field before querying, so the query runs only while the field is null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2 => ___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2();
        /// <summary>
        /// Zero yields null; any other pointer goes through MarshalInspectable to get the managed
        /// wrapper.
        /// </summary>
        public static global::Microsoft.Management.Deployment.PackageInstallerInfo FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageInstallerInfo>.FromAbi(thisPtr);
        internal PackageInstallerInfo(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to the base installer-info interface by its IID; every property
            // except ElevationRequirement reads through this reference.
            _inner = objRef.As(ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.IID);
        }
        /// <summary>
        /// Pointer comparison with null counted as 0: two nulls compare equal, and separate
        /// wrappers of one native object compare equal.
        /// </summary>
        public static bool operator ==(PackageInstallerInfo x, PackageInstallerInfo y) => (x?.ThisPtr ?? (nint)0) == (y?.ThisPtr ?? (nint)0);
        public static bool operator !=(PackageInstallerInfo x, PackageInstallerInfo y) => !(x == y);
        public bool Equals(PackageInstallerInfo other) => this == other;
        public override bool Equals(object obj) => obj is PackageInstallerInfo that && this == that;
        /// <summary>
        /// Hashes the pointer that equality compares, so equal wrappers share a hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazy, race-tolerant creation: only the first dictionary stored through CompareExchange
        /// is kept, and later callers get that one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same one-time creation for the per-type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>The architecture of the installer.</summary>
        public global::Windows.System.ProcessorArchitecture Architecture => ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.get_Architecture(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo);
        /// <summary>The preferred install scope to use for this installer.</summary>
        public global::Microsoft.Management.Deployment.PackageInstallerScope Scope => ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.get_Scope(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo);
        /// <summary>The installer type (MSIX, MSI, Exe, etc...).</summary>
        public global::Microsoft.Management.Deployment.PackageInstallerType InstallerType => ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.get_InstallerType(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo);
        /// <summary>The elevation requirement to use this installer.</summary>
        public global::Microsoft.Management.Deployment.ElevationRequirement ElevationRequirement => ABI.Microsoft.Management.Deployment.IPackageInstallerInfo2Methods.get_ElevationRequirement(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2);
        /// <summary>The installer locale (BCP-47).</summary>
        public string Locale => ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.get_Locale(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo);
        /// <summary>The type of nested installer, if installer type is archive.</summary>
        public global::Microsoft.Management.Deployment.PackageInstallerType NestedInstallerType => ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.get_NestedInstallerType(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo);
        /// <summary>
        /// Returns false for every IID, which leaves only the IInspectable test in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared up front so that NotHandled results carry a null pointer.
            ppv = (nint)0;
            // IInspectable is left to the runtime's default handling instead of being forwarded.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supplied the interface,
            // and its pointer is in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object lacks the interface, so the runtime falls back to its default
            // lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
