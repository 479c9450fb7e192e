/*
 * Wraps a native Windows Runtime object that exposes IPackageVersionId and presents its Channel,
 * PackageCatalogId and Version as read-only strings. Each property read calls through the object
 * reference held in _inner. Instances come from FromAbi or from the internal constructor, which
 * narrows a reference to the interface's IID. Equality and hashing go by native pointer rather
 * than managed identity. Two lazily built concurrent dictionaries back the IWinRTObject caches,
 * and GetInterface routes COM interface queries to the wrapped native object.
 */
using WinRT;

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageVersionId))]
    [global::ABI.Microsoft.Management.Deployment.PackageVersionIdRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageVersionId))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 0x10000u)]
    public sealed class PackageVersionId : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Reference narrowed to IPackageVersionId in the constructor; every property read, pointer
        /// comparison and interface query goes through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer that ==, != and GetHashCode are built on.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageVersionId => _inner;
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper; any other pointer is handed to
        /// MarshalInspectable to get the managed object for it.
        /// </summary>
        public static global::Microsoft.Management.Deployment.PackageVersionId FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageVersionId>.FromAbi(thisPtr);
        internal PackageVersionId(global::WinRT.IObjectReference objRef)
        {
            // Narrowing to the interface IID here means the ABI property getters below receive a
            // reference to the IPackageVersionId vtable.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageVersionIdMethods.IID);
        }

        /// <summary>
        /// Identity is by native pointer, with a null side counted as IntPtr.Zero. Two distinct
        /// wrappers around the same pointer compare equal, two nulls compare equal, and a null
        /// never equals a live wrapper.
        /// </summary>
        public static bool operator ==(PackageVersionId x, PackageVersionId y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(PackageVersionId x, PackageVersionId y) => !(x == y);

        public bool Equals(PackageVersionId other) => this == other;
        /// <summary>
        /// Returns false for null and for any object that is not a PackageVersionId, then falls
        /// back to pointer equality.
        /// </summary>
        public override bool Equals(object obj) => obj is PackageVersionId o && this == o;
        /// <summary>
        /// Hashing the same pointer that == compares keeps equal wrappers in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The new dictionary is installed only if the field is still null. A thread that loses
            // the race has its dictionary dropped, and every caller returns the single winning
            // instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same race-tolerant lazy creation as the query-interface cache, applied to the
            // per-type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Nothing is cached on the managed side, so each read makes a fresh call to the native
        /// object.
        /// </summary>
        public string Channel => global::ABI.Microsoft.Management.Deployment.IPackageVersionIdMethods.get_Channel(_objRef_global__Microsoft_Management_Deployment_IPackageVersionId);
        public string PackageCatalogId => global::ABI.Microsoft.Management.Deployment.IPackageVersionIdMethods.get_PackageCatalogId(_objRef_global__Microsoft_Management_Deployment_IPackageVersionId);
        public string Version => global::ABI.Microsoft.Management.Deployment.IPackageVersionIdMethods.get_Version(_objRef_global__Microsoft_Management_Deployment_IPackageVersionId);
        /// <summary>
        /// Always false, so no IID is held back from the native object on this account.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is set to zero first so it has a defined value on the NotHandled paths.
            ppv = default;
            // IInspectable is left to the runtime's default handling. Every other IID is forwarded
            // to the native object's TryAs, where a non-negative HRESULT counts as success.
            return IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled :
                ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ?
                    global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled :
                    global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
