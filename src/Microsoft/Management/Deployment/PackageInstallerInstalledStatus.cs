/*
 * Wraps a native object that pairs an installer's information with its list of installed statuses,
 * both read through the one base interface kept in _inner. Unlike the other wrappers, it has no
 * lazily queried extra interfaces. Equality and hashing use the native pointer, and interface
 * requests the wrapper does not skip are forwarded to the native object.
 */
namespace Microsoft.Management.Deployment
{
    /// <summary>Returns installed status information of package installer.</summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageInstallerInstalledStatus))]
    [global::ABI.Microsoft.Management.Deployment.PackageInstallerInstalledStatusRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageInstallerInstalledStatus))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 327680u)]
    public sealed partial class PackageInstallerInstalledStatus : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Pointer that equality and hashing compare, read from _inner, or from NativeObject if
        /// _inner is null.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageInstallerInstalledStatus => _inner;
        /// <summary>
        /// Null for a zero pointer; otherwise the managed wrapper that MarshalInspectable produces
        /// for it.
        /// </summary>
        public static global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>.FromAbi(thisPtr);
        internal PackageInstallerInstalledStatus(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the status interface by its IID; both properties read through
            // this reference.
            _inner = objRef.As(ABI.Microsoft.Management.Deployment.IPackageInstallerInstalledStatusMethods.IID);
        }
        /// <summary>
        /// Equal when the native pointers match, with null treated as 0, so two nulls compare equal
        /// and two wrappers of one native object do too.
        /// </summary>
        public static bool operator ==(PackageInstallerInstalledStatus x, PackageInstallerInstalledStatus y) => (x?.ThisPtr ?? (nint)0) == (y?.ThisPtr ?? (nint)0);
        public static bool operator !=(PackageInstallerInstalledStatus x, PackageInstallerInstalledStatus y) => !(x == y);
        public bool Equals(PackageInstallerInstalledStatus other) => this == other;
        public override bool Equals(object obj) => obj is PackageInstallerInstalledStatus that && this == that;
        /// <summary>
        /// Keeps hashing consistent with equality by hashing the same pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange stores a new dictionary only when none exists yet, so racing callers all
        /// receive the same cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same one-time creation for the per-type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>The installer information.</summary>
        public global::Microsoft.Management.Deployment.PackageInstallerInfo InstallerInfo => ABI.Microsoft.Management.Deployment.IPackageInstallerInstalledStatusMethods.get_InstallerInfo(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInstalledStatus);
        /// <summary>Returns installed status information of package installer.</summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.InstalledStatus> InstallerInstalledStatus => ABI.Microsoft.Management.Deployment.IPackageInstallerInstalledStatusMethods.get_InstallerInstalledStatus(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInstalledStatus);
        /// <summary>
        /// Returns false for any IID, so only IInspectable is skipped in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Null pointer for every NotHandled return.
            ppv = (nint)0;
            // IInspectable is left to the runtime's default handling rather than forwarded.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT, with the interface pointer returned in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object lacks the interface, so the runtime uses its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
