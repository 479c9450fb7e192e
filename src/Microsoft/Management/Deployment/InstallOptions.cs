/*
 * Wraps a Windows Runtime install-options object so that .NET code can read and set its options
 * through ordinary properties. Each property forwards to a static method on a per-interface ABI
 * helper and passes the object reference for the interface version that declares that property.
 * The base interface reference is the wrapped object itself. References for versions 2 through 6
 * are queried on first use and cached through a compare-exchange, so concurrent callers share one
 * reference. Equality, hashing and the custom query-interface hook all work from the native
 * pointer held in _inner.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Collections.Concurrent;
using System.Threading;
using ABI.Microsoft.Management.Deployment;
using WinRT;
using WinRT.Interop;
using Windows.System;

#pragma warning disable 0169 // The field '...' is never used
#pragma warning disable 0414 // The field '...' is assigned but its value is never used

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.InstallOptions))]
    [global::ABI.Microsoft.Management.Deployment.InstallOptionsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IInstallOptions))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    public sealed partial class InstallOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// The raw native pointer of the wrapped object. Equality and hashing compare this value,
        /// so two wrappers over the same native pointer behave as one object.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

/// <summary>
/// No query is needed for the base interface, because both constructors already obtained _inner for
/// the IInstallOptions IID; this returns that reference as it is.
/// </summary>
private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions => (global::WinRT.IObjectReference)((global::WinRT.IWinRTObject)this).NativeObject;

/// <summary>
/// Queries the native object for the version 2 interface and stores the result only if the cache
/// field is still null. The field is then read back, so racing threads all return the reference
/// stored first, and any other reference is dropped. The versions below use the same pattern.
/// </summary>
private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions2()
{
        Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IInstallOptions2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IInstallOptions2Methods.IID), null);
// Returns the field rather than the fresh query result, so the caller gets the reference that won
// the exchange.
return ___objRef_global__Microsoft_Management_Deployment_IInstallOptions2;
}
/// <summary>
/// Once the field is set it is returned directly, and the query runs only while it is null. An
/// object is therefore probed for version 2 only when a version 2 member such as
/// AllowedArchitectures is used.
/// </summary>
private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions2 => ___objRef_global__Microsoft_Management_Deployment_IInstallOptions2 ?? Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions2();
/// <summary>
/// Uses the same query-and-publish steps for version 3, which carries AllowUpgradeToUnknownVersion.
/// </summary>
private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions3()
{
        Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IInstallOptions3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IInstallOptions3Methods.IID), null);
return ___objRef_global__Microsoft_Management_Deployment_IInstallOptions3;
}
private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions3 => ___objRef_global__Microsoft_Management_Deployment_IInstallOptions3 ?? Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions3();
/// <summary>
/// Uses the same steps for version 4, which carries Force.
/// </summary>
private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions4()
{
        Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IInstallOptions4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IInstallOptions4Methods.IID), null);
return ___objRef_global__Microsoft_Management_Deployment_IInstallOptions4;
}
private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions4 => ___objRef_global__Microsoft_Management_Deployment_IInstallOptions4 ?? Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions4();
/// <summary>
/// Uses the same steps for version 5, which carries AcceptPackageAgreements,
/// AdditionalInstallerArguments and BypassIsStoreClientBlockedPolicyCheck.
/// </summary>
private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions5()
{
        Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IInstallOptions5, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.IID), null);
return ___objRef_global__Microsoft_Management_Deployment_IInstallOptions5;
}
private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions5 => ___objRef_global__Microsoft_Management_Deployment_IInstallOptions5 ?? Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions5();
/// <summary>
/// Uses the same steps for version 6, which carries InstallerType and SkipDependencies.
/// </summary>
private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions6()
{
        Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IInstallOptions6, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IInstallOptions6Methods.IID), null);
return ___objRef_global__Microsoft_Management_Deployment_IInstallOptions6;
}
private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions6 => ___objRef_global__Microsoft_Management_Deployment_IInstallOptions6 ?? Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions6();
/// <summary>
/// The activation factory for the runtime class. It is static and shared by all instances, and only
/// the public constructor uses it.
/// </summary>
private static WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_InstallOptions {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get
    {
        // The field is copied into a local so that the null check, the context check and the
        // return all see the same reference, even if another thread replaces the field in the
        // meantime.
        var localValue = ___objRef_global__Microsoft_Management_Deployment_InstallOptions;
        // A cached factory is reused only when it belongs to the caller's current COM context. A
        // factory from another context is replaced rather than used across contexts.
        if (localValue is not null && localValue.IsInCurrentContext)
        {
            return localValue;
        }
        // Fetches the factory by runtime class name and overwrites the cache. This step is not
        // interlocked, so concurrent callers may each fetch a factory, and the last write stays.
        return ___objRef_global__Microsoft_Management_Deployment_InstallOptions = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.InstallOptions");
    }
}
/// <summary>
/// Creates a new native object through the activation factory. Each call yields a separate native
/// instance, so two objects built this way do not compare equal.
/// </summary>
public InstallOptions()
    {
        // Activation returns the object already queried for the base interface IID, which the
        // base-interface reference above relies on.
        _inner = ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Management_Deployment_InstallOptions, ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.IID);
        // This must follow the assignment above, because ThisPtr reads _inner. The call records
        // this wrapper against its native pointer.
        global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
        global::WinRT.ComWrappersHelper.Init(_inner, false);
    }
/// <summary>
/// Turns a raw ABI pointer into a managed wrapper. A zero pointer gives null instead of a wrapper.
/// </summary>
public static Microsoft.Management.Deployment.InstallOptions FromAbi(nint thisPtr)
    {
        if (thisPtr == default)
        {
            return default;
        }
        // Non-zero pointers go through the runtime's inspectable marshaler, which supplies the
        // wrapper object.
        return global::WinRT.MarshalInspectable<Microsoft.Management.Deployment.InstallOptions>.FromAbi(thisPtr);
    }
/// <summary>
/// Wraps an existing object reference. It queries objRef for the base interface, so _inner holds an
/// IInstallOptions reference whichever interface objRef came in as.
/// </summary>
internal InstallOptions(IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.IID);
/// <summary>
/// Identity is the native pointer, not the managed object. Null operands become IntPtr.Zero, so
/// null == null is true. Null compared with a live wrapper is false, because a live wrapper's
/// pointer is not zero.
/// </summary>
public static bool operator ==(InstallOptions x, InstallOptions y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
public static bool operator !=(InstallOptions x, InstallOptions y) => !(x == y);
public bool Equals(InstallOptions other) => this == other;
/// <summary>
/// Returns false for objects that are not InstallOptions before any pointers are compared.
/// </summary>
public override bool Equals(object obj) => obj is InstallOptions other && this == other;
/// <summary>
/// Hashes the same pointer that equality compares, which keeps hashing consistent with equality in
/// dictionaries and sets.
/// </summary>
public override int GetHashCode() => ThisPtr.GetHashCode();
bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;


/// <summary>
/// Every interface reference in this class, the base one and the lazily queried ones, derives from
/// this one value.
/// </summary>
global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

/// <summary>
/// Creates, on first use, the per-object cache of interface references keyed by managed type, which
/// is handed to the runtime through IWinRTObject. The compare-exchange keeps the first dictionary
/// stored, so racing threads share it.
/// </summary>
private ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
{
    Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
    return _queryInterfaceCache;
}
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => QueryInterfaceCache;
/// <summary>
/// Creates the runtime's per-type extra data on first use, with the same rule that the first writer
/// wins.
/// </summary>
private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
{
    Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
    return _additionalTypeData;
}
private ConcurrentDictionary<RuntimeTypeHandle, object> AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => AdditionalTypeData;
/// <summary>
/// This property lives on interface version 5, so the first get or set here triggers the query for
/// that version.
/// </summary>
public bool AcceptPackageAgreements
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.get_AcceptPackageAgreements(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5);
    set => ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.set_AcceptPackageAgreements(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5, value);
}
public string AdditionalInstallerArguments
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.get_AdditionalInstallerArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5);
    set => ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.set_AdditionalInstallerArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5, value);
}
/// <summary>
/// Properties on the base interface, like this one, use _inner directly and need no extra query.
/// </summary>
public string AdditionalPackageCatalogArguments
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_AdditionalPackageCatalogArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
    set => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_AdditionalPackageCatalogArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
}
public bool AllowHashMismatch
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_AllowHashMismatch(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
    set => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_AllowHashMismatch(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
}
public bool AllowUpgradeToUnknownVersion
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptions3Methods.get_AllowUpgradeToUnknownVersion(_objRef_global__Microsoft_Management_Deployment_IInstallOptions3);
    set => ABI.Microsoft.Management.Deployment.IInstallOptions3Methods.set_AllowUpgradeToUnknownVersion(_objRef_global__Microsoft_Management_Deployment_IInstallOptions3, value);
}
/// <summary>
/// There is only a getter, so this property cannot be assigned a different list. The list comes
/// from the version 2 interface.
/// </summary>
public IList<Windows.System.ProcessorArchitecture> AllowedArchitectures
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptions2Methods.get_AllowedArchitectures(_objRef_global__Microsoft_Management_Deployment_IInstallOptions2);
}
public bool BypassIsStoreClientBlockedPolicyCheck
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.get_BypassIsStoreClientBlockedPolicyCheck(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5);
    set => ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.set_BypassIsStoreClientBlockedPolicyCheck(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5, value);
}
public string CorrelationData
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
    set => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
}
public bool Force
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptions4Methods.get_Force(_objRef_global__Microsoft_Management_Deployment_IInstallOptions4);
    set => ABI.Microsoft.Management.Deployment.IInstallOptions4Methods.set_Force(_objRef_global__Microsoft_Management_Deployment_IInstallOptions4, value);
}
/// <summary>
/// InstallerType and SkipDependencies are the only members of this class that need version 6.
/// </summary>
public PackageInstallerType InstallerType
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptions6Methods.get_InstallerType(_objRef_global__Microsoft_Management_Deployment_IInstallOptions6);
    set => ABI.Microsoft.Management.Deployment.IInstallOptions6Methods.set_InstallerType(_objRef_global__Microsoft_Management_Deployment_IInstallOptions6, value);
}
public string LogOutputPath
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_LogOutputPath(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
    set => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_LogOutputPath(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
}
public PackageInstallMode PackageInstallMode
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_PackageInstallMode(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
    set => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_PackageInstallMode(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
}
public PackageInstallScope PackageInstallScope
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_PackageInstallScope(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
    set => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_PackageInstallScope(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
}
public PackageVersionId PackageVersionId
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
    set => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
}
public string PreferredInstallLocation
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_PreferredInstallLocation(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
    set => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_PreferredInstallLocation(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
}
public string ReplacementInstallerArguments
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_ReplacementInstallerArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
    set => ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_ReplacementInstallerArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
}
public bool SkipDependencies
{
    get => ABI.Microsoft.Management.Deployment.IInstallOptions6Methods.get_SkipDependencies(_objRef_global__Microsoft_Management_Deployment_IInstallOptions6);
    set => ABI.Microsoft.Management.Deployment.IInstallOptions6Methods.set_SkipDependencies(_objRef_global__Microsoft_Management_Deployment_IInstallOptions6, value);
}


        /// <summary>
        /// Returns a value indicating whether a particular interface ID can be overriden.
        /// </summary>
        /// <param name="iid">Interface ID to check.</param>
        /// <returns><c>true</c> if the interface can be overriden; <c>false<c/> otherwise.</returns>
        private bool IsOverridableInterface(Guid iid)
        {
            // Always returns false, so the first check in GetInterface never exits early and every
            // IID goes on to the tests below.
            return false;
        }

        /// <inheritdoc />
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first, so the NotHandled exits that come before the native query
            // leave a zero pointer.
            ppv = default;
            
            // Prevent query for implemented interfaces that allow replacement
            if (IsOverridableInterface(iid))
            {
                return CustomQueryInterfaceResult.NotHandled;
            }


            // IInspectable is left to the runtime's default handling instead of being answered
            // from the native object.
            if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is forwarded to the native object. A non-negative HRESULT counts as
            // success, so success codes other than S_OK are also reported as Handled, with ppv set
            // by that query.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            
            // When the native object does not support the IID, the runtime falls back to its own
            // handling.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
