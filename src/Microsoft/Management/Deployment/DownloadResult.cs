/*
 * Read-only managed wrapper for a native download result, which fetches CorrelationData,
 * ExtendedErrorCode and Status through the IDownloadResult interface reference in _inner on every
 * access. Instances wrap existing native objects and are reached through FromAbi or the internal
 * constructor, which queries the reference for that interface. Equality and hashing compare the
 * native pointer, and QueryInterface requests other than IInspectable are forwarded to the native
 * object. Two dictionaries, created on first use with a publish-once exchange, carry per-type
 * interop data.
 */
#pragma warning disable 0105
using ABI.Microsoft.Management.Deployment;
using ABI.System;
using global::System;
#pragma warning restore 0105
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.DownloadResult))]
    [global::ABI.Microsoft.Management.Deployment.DownloadResultRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IDownloadResult))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 458752)]
    public sealed partial class DownloadResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Reads _inner when it is set; the NativeObject fallback returns the same field, so both
        /// paths yield one pointer.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IDownloadResult => _inner;
        /// <summary>
        /// Returns an object from an interface pointer, performing a cast if necessary.
        /// </summary>
        public static global::Microsoft.Management.Deployment.DownloadResult FromAbi(IntPtr thisPtr)
        {
            // A zero pointer becomes a null wrapper and never reaches MarshalInspectable.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.DownloadResult>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// Queries objRef for the IDownloadResult IID so that each getter below can treat _inner as
        /// that interface.
        /// </summary>
        internal DownloadResult(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IDownloadResultMethods.IID);
        /// <summary>
        /// Null-conditional form of the pointer comparison: a null side counts as IntPtr.Zero, so
        /// null == null is true and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(DownloadResult x, DownloadResult y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(DownloadResult x, DownloadResult y) => !(x == y);
        public bool Equals(DownloadResult other) => this == other;
        public override bool Equals(object obj) => obj is DownloadResult o && this == o;
        /// <summary>
        /// Uses the pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first CompareExchange stores its dictionary. The return reads the field, so
            // racing callers all get that stored instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // The same publish-once exchange as the query-interface cache, applied to the per-type
            // data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Each read calls the native getter again; the wrapper stores no copy of any property
        /// value.
        /// </summary>
        public string CorrelationData
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadResultMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IDownloadResult);
        }

        /// <summary>
        /// The native error value is returned as a System.Exception through the IDownloadResult
        /// methods.
        /// </summary>
        public global::System.Exception ExtendedErrorCode
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadResultMethods.get_ExtendedErrorCode(_objRef_global__Microsoft_Management_Deployment_IDownloadResult);
        }

        public global::Microsoft.Management.Deployment.DownloadResultStatus Status
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadResultMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_IDownloadResult);
        }
        /// <summary>
        /// Always false, so only the IInspectable check can skip forwarding.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out System.IntPtr ppv)
        {
            // Zeroed first so the IInspectable exit hands back IntPtr.Zero.
            ppv = IntPtr.Zero;

            // IInspectable queries can bypass this check.
            if (this.IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid and ppv carries its
            // pointer.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
