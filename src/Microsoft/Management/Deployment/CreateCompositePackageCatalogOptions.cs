/*
 * Holds the settings for building a composite package catalog: the catalog references to combine,
 * how searches behave across them, and the installed scope. Unlike a result wrapper, it can be
 * created from managed code. The public constructor asks a cached activation factory for a new
 * native instance, while FromAbi and the internal constructor wrap an existing one. Every property
 * reads or writes the native object directly, Catalogs and CompositeSearchBehavior through the
 * primary interface and InstalledScope through a second interface queried on first use.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Microsoft.Management.Deployment;

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions))]
    [global::ABI.Microsoft.Management.Deployment.CreateCompositePackageCatalogOptionsRcwFactory]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptions))]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536)]
public sealed partial class CreateCompositePackageCatalogOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Pointer used by equality, hashing and registration; it is taken from _inner whenever
        /// that is set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions => _inner;
/// <summary>
/// First-writer-wins lazy query for the second interface: racing threads may each query, but only
/// the first stored reference is returned to all callers.
/// </summary>
private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptions2Methods.IID), null) ?? ___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2;
/// <summary>
/// Reuses the stored second-interface reference once any access has filled it.
/// </summary>
private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2 => ___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2 ?? Make___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2();
/// <summary>
/// A cached factory is reused only while it belongs to the current context. Otherwise it is fetched
/// again by runtime class name and replaces the cached one, so a factory obtained in one context is
/// not used from another.
/// </summary>
private static global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_CreateCompositePackageCatalogOptions => (___objRef_global__Microsoft_Management_Deployment_CreateCompositePackageCatalogOptions is global::WinRT.IObjectReference o && o.IsInCurrentContext) ? o : ___objRef_global__Microsoft_Management_Deployment_CreateCompositePackageCatalogOptions = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions");

/// <summary>
/// Order matters here: _inner must be assigned before ThisPtr is read on the next line, because
/// ThisPtr is taken from _inner.
/// </summary>
public CreateCompositePackageCatalogOptions()
            {
                // Asks the factory for a new native instance and keeps it as the primary interface
                // reference.
                _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Management_Deployment_CreateCompositePackageCatalogOptions, global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptionsMethods.IID);
                // Registers this wrapper with the runtime's wrapper support under its native
                // pointer.
                global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
                global::WinRT.ComWrappersHelper.Init(_inner, false);
            }

/// <summary>
/// A zero pointer maps to null; any other pointer is marshalled into a wrapper.
/// </summary>
public static global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions>.FromAbi(thisPtr);

        internal CreateCompositePackageCatalogOptions(global::WinRT.IObjectReference objRef)
        {
            // Wraps an existing native object by querying it for the primary interface.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptionsMethods.IID);
        }

        /// <summary>
        /// Equality is by native pointer, with null treated as IntPtr.Zero, so two null operands
        /// are equal.
        /// </summary>
        public static bool operator == (CreateCompositePackageCatalogOptions x, CreateCompositePackageCatalogOptions y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator != (CreateCompositePackageCatalogOptions x, CreateCompositePackageCatalogOptions y) => !(x == y);
        public bool Equals(CreateCompositePackageCatalogOptions other) => this == other;
        public override bool Equals(object obj) => obj is CreateCompositePackageCatalogOptions o && this == o;
        /// <summary>
        /// Hashes the pointer that equality compares, keeping hashes consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
/// <summary>
/// Creates the query cache at most once per instance; a losing racer gets the stored dictionary,
/// not its own.
/// </summary>
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

/// <summary>
/// Only a getter is exposed, so this class offers no way to assign a new list; changes to the
/// catalog set go through the IList the getter returns.
/// </summary>
public global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageCatalogReference> Catalogs
{
get => global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptionsMethods.get_Catalogs(_objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions);
}
public global::Microsoft.Management.Deployment.CompositeSearchBehavior CompositeSearchBehavior
{
get => global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptionsMethods.get_CompositeSearchBehavior(_objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions);
// The value is written straight to the native object, and the wrapper keeps no copy of it.
set => global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptionsMethods.set_CompositeSearchBehavior(_objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions, value);
}
public global::Microsoft.Management.Deployment.PackageInstallScope InstalledScope
{
// The first get or set of this property performs the query for the second interface.
get => global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptions2Methods.get_InstalledScope(_objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2);
// The setter goes through the same lazily queried reference as the getter.
set => global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptions2Methods.set_InstalledScope(_objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2, value);
}

private bool IsOverridableInterface(Guid iid) => false;
/// <summary>
/// Forwards runtime interface queries to the native object, except IInspectable.
/// </summary>
CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
{
    ppv = default;

    if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
    {
        return CustomQueryInterfaceResult.NotHandled;
    }

    // A non-negative HRESULT means the IID is supported, and ppv carries the interface pointer.
    if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
    {
        return CustomQueryInterfaceResult.Handled;
    }

    return CustomQueryInterfaceResult.NotHandled;

}

    }
}
