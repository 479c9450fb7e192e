/*
 * Read-only wrapper over a native documentation entry, exposing a label string and a URL string.
 * Each read is fetched from the native object through the single primary interface reference, and
 * nothing is cached in managed fields. There is no public constructor and no activation factory,
 * so instances come only from FromAbi or the internal constructor. Equality and hashing follow the
 * native pointer, and interface queries other than IInspectable are forwarded to the native
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Microsoft.Management.Deployment;

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.Documentation))]
    [global::ABI.Microsoft.Management.Deployment.DocumentationRcwFactory]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IDocumentation))]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 393216)]
public sealed partial class Documentation : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Native pointer of the primary interface; if _inner is unset it falls back to the
        /// NativeObject reference.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IDocumentation => _inner;

/// <summary>
/// A zero pointer gives null; otherwise the pointer is marshalled into a Documentation wrapper.
/// </summary>
public static global::Microsoft.Management.Deployment.Documentation FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.Documentation>.FromAbi(thisPtr);

        internal Documentation(global::WinRT.IObjectReference objRef)
        {
            // Narrows the supplied reference to the documentation interface that both properties
            // read through.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IDocumentationMethods.IID);
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer; null operands count as
        /// IntPtr.Zero.
        /// </summary>
        public static bool operator == (Documentation x, Documentation y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator != (Documentation x, Documentation y) => !(x == y);
        public bool Equals(Documentation other) => this == other;
        public override bool Equals(object obj) => obj is Documentation o && this == o;
        /// <summary>
        /// The hash comes from the same pointer as equality, so equal instances share a hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
/// <summary>
/// Lazily creates the per-instance query cache; CompareExchange keeps the first dictionary stored
/// if threads race.
/// </summary>
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

public string DocumentLabel
{
// Each read crosses to the native object; repeated reads are not served from a managed copy.
get => global::ABI.Microsoft.Management.Deployment.IDocumentationMethods.get_DocumentLabel(_objRef_global__Microsoft_Management_Deployment_IDocumentation);
}
public string DocumentUrl
{
get => global::ABI.Microsoft.Management.Deployment.IDocumentationMethods.get_DocumentUrl(_objRef_global__Microsoft_Management_Deployment_IDocumentation);
}

private bool IsOverridableInterface(Guid iid) => false;
/// <summary>
/// Handles runtime interface queries for this wrapper by asking the native object.
/// </summary>
CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
{
    ppv = default;

    // IsOverridableInterface is constant false, so only IInspectable falls through to default
    // handling here.
    if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
    {
        return CustomQueryInterfaceResult.NotHandled;
    }

    // Success, a non-negative HRESULT, returns Handled with the native pointer for the requested
    // IID in ppv.
    if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
    {
        return CustomQueryInterfaceResult.Handled;
    }

    return CustomQueryInterfaceResult.NotHandled;
}
    }
}
