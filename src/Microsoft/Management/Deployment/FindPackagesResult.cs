/*
 * Wraps a native find-packages result so .NET code can read its matches, status, limit flag and
 * extended error. Instances come from FromAbi or the internal constructor, which query an existing
 * native object. ExtendedErrorCode is read through a second interface, which is queried from the
 * native object on first use and then cached. The other getters use the reference held in _inner.
 * Equality, hashing and interface queries compare or use the native pointer.
 */
#pragma warning disable 0105
using ABI.Microsoft.Management.Deployment;
using ABI.System;
using global::System;
#pragma warning restore 0105
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.FindPackagesResult))]
    [global::ABI.Microsoft.Management.Deployment.FindPackagesResultRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IFindPackagesResult))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536)]
    public sealed partial class FindPackagesResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Native pointer behind this wrapper; equality and GetHashCode both rest on it.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IFindPackagesResult => _inner;
        /// <summary>
        /// Queries the native object for the second result interface; the property below calls it
        /// only while the cached field is still null.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IFindPackagesResult2()
        {
            // CompareExchange stores the new reference only if the field is still null, so when
            // two threads race the first stored reference wins and the other is discarded;
            // returning the field gives both threads that winner.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IFindPackagesResult2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IFindPackagesResult2Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IFindPackagesResult2;
        }
        /// <summary>
        /// After the first query, later reads reuse the cached reference without another native
        /// query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IFindPackagesResult2 => ___objRef_global__Microsoft_Management_Deployment_IFindPackagesResult2  ?? Make___objRef_global__Microsoft_Management_Deployment_IFindPackagesResult2();
        /// <summary>
        /// Returns an object from an interface pointer, performing a cast if necessary.
        /// </summary>
        public static global::Microsoft.Management.Deployment.FindPackagesResult FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.FindPackagesResult>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// objRef is queried for the result interface, and that new reference, not objRef, is kept
        /// in _inner.
        /// </summary>
        internal FindPackagesResult(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IFindPackagesResultMethods.IID);
        /// <summary>
        /// Equal when both native pointers match, with null counted as zero, so null == null is
        /// true and null against any live result is false.
        /// </summary>
        public static bool operator ==(FindPackagesResult x, FindPackagesResult y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FindPackagesResult x, FindPackagesResult y) => !(x == y);
        public bool Equals(FindPackagesResult other) => this == other;
        public override bool Equals(object obj) => obj is FindPackagesResult o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Created lazily: racing threads may each allocate a dictionary, but CompareExchange
            // keeps only the first and all callers read that one back.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// The first read triggers the lazy query for the second interface, so this is the only
        /// getter here whose first call costs an extra native query.
        /// </summary>
        public global::System.Exception ExtendedErrorCode
        {
            get => global::ABI.Microsoft.Management.Deployment.IFindPackagesResult2Methods.get_ExtendedErrorCode(_objRef_global__Microsoft_Management_Deployment_IFindPackagesResult2);
        }

        /// <summary>
        /// Fetched from the native object on every get; the wrapper keeps no copy of the list.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.MatchResult> Matches
        {
            get => global::ABI.Microsoft.Management.Deployment.IFindPackagesResultMethods.get_Matches(_objRef_global__Microsoft_Management_Deployment_IFindPackagesResult);
        }

        public global::Microsoft.Management.Deployment.FindPackagesResultStatus Status
        {
            get => global::ABI.Microsoft.Management.Deployment.IFindPackagesResultMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_IFindPackagesResult);
        }

        public bool WasLimitExceeded
        {
            get => global::ABI.Microsoft.Management.Deployment.IFindPackagesResultMethods.get_WasLimitExceeded(_objRef_global__Microsoft_Management_Deployment_IFindPackagesResult);
        }
        private bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out System.IntPtr ppv)
        {
            // Zeroed up front so the NotHandled paths hand back a null pointer.
            ppv = IntPtr.Zero;

            // IInspectable queries can bypass this check.
            if (this.IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                // IsOverridableInterface is false for every iid, so only IInspectable reaches this
                // return and is left to default handling.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs is success: ppv then holds the interface and the
            // query is handled, while a failure falls through to NotHandled.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
