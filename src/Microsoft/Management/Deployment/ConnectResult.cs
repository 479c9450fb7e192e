/*
 * Wraps a native Windows Runtime connect result so managed code can read its status, the package
 * catalog it produced and its extended error. Each read goes straight to the native object through
 * one of two interface references. The primary reference is fixed at construction, while the
 * second interface is queried only on the first ExtendedErrorCode read and then cached. Instances
 * come only from FromAbi or the internal constructor, and equality, hashing and interface queries
 * all work on the native pointer rather than on managed state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Microsoft.Management.Deployment;

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.ConnectResult))]
    [global::ABI.Microsoft.Management.Deployment.ConnectResultRcwFactory]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IConnectResult))]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536)]
public sealed partial class ConnectResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Native pointer of the primary interface; if _inner is unset it falls back to whatever
        /// NativeObject reports.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IConnectResult => _inner;
/// <summary>
/// When two threads race, each may run the query, but CompareExchange stores only the first result.
/// It returns null when this call stored its value, so ?? rereads the field; otherwise it returns
/// the value the other thread stored, and this call's result is not kept.
/// </summary>
private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IConnectResult2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IConnectResult2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IConnectResult2Methods.IID), null) ?? ___objRef_global__Microsoft_Management_Deployment_IConnectResult2;
/// <summary>
/// A null field sends the first access through the one-time query above; later accesses reuse the
/// stored reference.
/// </summary>
private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IConnectResult2 => ___objRef_global__Microsoft_Management_Deployment_IConnectResult2 ?? Make___objRef_global__Microsoft_Management_Deployment_IConnectResult2();

/// <summary>
/// A zero pointer yields null instead of a wrapper around nothing.
/// </summary>
public static global::Microsoft.Management.Deployment.ConnectResult FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.ConnectResult>.FromAbi(thisPtr);

        internal ConnectResult(global::WinRT.IObjectReference objRef)
        {
            // Narrows the given reference to the primary interface, which Status and
            // PackageCatalog read through.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IConnectResultMethods.IID);
        }

        /// <summary>
        /// Compares native interface pointers, so two wrappers over the same native interface are
        /// equal even if they are distinct managed objects; a null side counts as IntPtr.Zero, so
        /// two nulls compare equal.
        /// </summary>
        public static bool operator == (ConnectResult x, ConnectResult y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator != (ConnectResult x, ConnectResult y) => !(x == y);
        public bool Equals(ConnectResult other) => this == other;
        public override bool Equals(object obj) => obj is ConnectResult o && this == o;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
/// <summary>
/// Same first-writer-wins pattern as the second interface reference, so one cache per instance
/// survives concurrent first use.
/// </summary>
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

public global::System.Exception ExtendedErrorCode
{
// Goes through the second interface, so the first read triggers its query; later reads reuse the
// cached reference.
get => global::ABI.Microsoft.Management.Deployment.IConnectResult2Methods.get_ExtendedErrorCode(_objRef_global__Microsoft_Management_Deployment_IConnectResult2);
}
public global::Microsoft.Management.Deployment.PackageCatalog PackageCatalog
{
get => global::ABI.Microsoft.Management.Deployment.IConnectResultMethods.get_PackageCatalog(_objRef_global__Microsoft_Management_Deployment_IConnectResult);
}
public global::Microsoft.Management.Deployment.ConnectResultStatus Status
{
get => global::ABI.Microsoft.Management.Deployment.IConnectResultMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_IConnectResult);
}

private bool IsOverridableInterface(Guid iid) => false;
/// <summary>
/// Answers runtime interface queries on this wrapper by forwarding them to the native object.
/// </summary>
CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
{
    ppv = default;

    // IsOverridableInterface always returns false, so only an IInspectable request takes this
    // branch and is left to default handling.
    if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
    {
        return CustomQueryInterfaceResult.NotHandled;
    }

    // A non-negative HRESULT means the native object supports the IID, and ppv then holds its
    // pointer.
    if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
    {
        return CustomQueryInterfaceResult.Handled;
    }

    return CustomQueryInterfaceResult.NotHandled;
}
    }
}
