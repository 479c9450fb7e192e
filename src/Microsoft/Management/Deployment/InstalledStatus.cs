/*
 * Wraps a Windows Runtime installed-status object that exposes a path, a status and a status type,
 * all read-only. It uses a single interface: the internal constructor stores an _inner reference
 * for the base interface, and each getter passes that reference to the matching ABI helper. The
 * native pointer is the object's identity and is shared by ==, Equals and GetHashCode.
 * GetInterface forwards every interface query except IInspectable to the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Collections.Concurrent;
using System.Threading;
using ABI.Microsoft.Management.Deployment;
using WinRT;
using WinRT.Interop;

#pragma warning disable 0169 // The field '...' is never used
#pragma warning disable 0414 // The field '...' is assigned but its value is never used

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.InstalledStatus))]
    [global::ABI.Microsoft.Management.Deployment.InstalledStatusRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IInstalledStatus))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 327680u)]
    public sealed partial class InstalledStatus : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// The pointer that the equality operators compare and GetHashCode hashes.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

/// <summary>
/// No query is needed, because _inner already holds this interface.
/// </summary>
private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstalledStatus => (global::WinRT.IObjectReference)((global::WinRT.IWinRTObject)this).NativeObject;

/// <summary>
/// A zero pointer maps to null rather than to a wrapper.
/// </summary>
public static Microsoft.Management.Deployment.InstalledStatus FromAbi(nint thisPtr)
    {
        if (thisPtr == default)
        {
            return default;
        }
        // Non-zero pointers go through the inspectable marshaler, which supplies the wrapper.
        return global::WinRT.MarshalInspectable<Microsoft.Management.Deployment.InstalledStatus>.FromAbi(thisPtr);
    }
/// <summary>
/// Queries objRef for the base interface IID, whatever interface it arrived as.
/// </summary>
internal InstalledStatus(IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Management.Deployment.IInstalledStatusMethods.IID);
/// <summary>
/// null == null is true. Null against a live wrapper is false, because a live wrapper's pointer is
/// not zero.
/// </summary>
public static bool operator ==(InstalledStatus x, InstalledStatus y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
public static bool operator !=(InstalledStatus x, InstalledStatus y) => !(x == y);
public bool Equals(InstalledStatus other) => this == other;
public override bool Equals(object obj) => obj is InstalledStatus other && this == other;
public override int GetHashCode() => ThisPtr.GetHashCode();
bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;


global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

/// <summary>
/// Created on first use. The compare-exchange keeps whichever dictionary a racing thread stored
/// first.
/// </summary>
private ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
{
    Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
    return _queryInterfaceCache;
}
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => QueryInterfaceCache;
private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
{
    Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
    return _additionalTypeData;
}
private ConcurrentDictionary<RuntimeTypeHandle, object> AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => AdditionalTypeData;
public string Path
{
    get => ABI.Microsoft.Management.Deployment.IInstalledStatusMethods.get_Path(_objRef_global__Microsoft_Management_Deployment_IInstalledStatus);
}
/// <summary>
/// The ABI getter delivers the status as an Exception object, not as a numeric code.
/// </summary>
public System.Exception Status
{
    get => ABI.Microsoft.Management.Deployment.IInstalledStatusMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_IInstalledStatus);
}
public global::Microsoft.Management.Deployment.InstalledStatusType Type
{
    get => ABI.Microsoft.Management.Deployment.IInstalledStatusMethods.get_Type(_objRef_global__Microsoft_Management_Deployment_IInstalledStatus);
}


        /// <summary>
        /// Returns a value indicating whether a particular interface ID can be overriden.
        /// </summary>
        /// <param name="iid">Interface ID to check.</param>
        /// <returns><c>true</c> if the interface can be overriden; <c>false<c/> otherwise.</returns>
        private bool IsOverridableInterface(Guid iid)
        {
            // Always returns false, so every IID passes the first check in GetInterface.
            return false;
        }

        /// <inheritdoc />
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared so that the NotHandled exits before the native query return a zero
            // pointer.
            ppv = default;
            
            // Prevent query for implemented interfaces that allow replacement
            if (IsOverridableInterface(iid))
            {
                return CustomQueryInterfaceResult.NotHandled;
            }


            // IInspectable is left to the runtime's default handling.
            if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from the native query counts as success, and ppv holds the
            // interface it returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            
            return CustomQueryInterfaceResult.NotHandled;
        }

    }
}
