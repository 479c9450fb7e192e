/*
 * Holds the settings for a package download on a native object rather than in managed fields:
 * agreement acceptance, hash-mismatch allowance, architecture, correlation data, target directory,
 * installer type, locale, package version, scope and dependency skipping. Instances are made
 * either by the public constructor, which activates a new native object through a context-checked
 * cached factory, or by wrapping an existing pointer with FromAbi or the internal constructor. All
 * ten properties get and set through the one primary interface reference, and the wrapper holds no
 * copy of any value. Equality, hashing and interface queries are driven by the native pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Microsoft.Management.Deployment;

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.DownloadOptions))]
    [global::ABI.Microsoft.Management.Deployment.DownloadOptionsRcwFactory]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IDownloadOptions))]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 458752)]
public sealed partial class DownloadOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Pointer used for equality, hashing and registration; it comes from _inner when that is
        /// set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Every property getter and setter uses this single reference; this class never queries a
        /// second interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IDownloadOptions => _inner;
/// <summary>
/// The cached activation factory is reused only if it is in the current context; otherwise it is
/// fetched again by runtime class name and replaces the cached one.
/// </summary>
private static global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_DownloadOptions => (___objRef_global__Microsoft_Management_Deployment_DownloadOptions is global::WinRT.IObjectReference o && o.IsInCurrentContext) ? o : ___objRef_global__Microsoft_Management_Deployment_DownloadOptions = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.DownloadOptions");

/// <summary>
/// Creates a fresh native options object. Its properties hold whatever defaults the native side
/// assigns until they are set.
/// </summary>
public DownloadOptions()
            {
                // _inner must be set first, since ThisPtr on the next line reads it.
                _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Management_Deployment_DownloadOptions, global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.IID);
                // Registers this wrapper with the runtime's wrapper support under the newly
                // activated pointer.
                global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
                global::WinRT.ComWrappersHelper.Init(_inner, false);
            }

/// <summary>
/// A zero pointer returns null rather than a wrapper.
/// </summary>
public static global::Microsoft.Management.Deployment.DownloadOptions FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.DownloadOptions>.FromAbi(thisPtr);

        internal DownloadOptions(global::WinRT.IObjectReference objRef)
        {
            // Wraps an existing native object by querying it for the download-options interface.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.IID);
        }

        /// <summary>
        /// Compares native pointers, with null treated as IntPtr.Zero; two wrappers around the same
        /// native interface are equal.
        /// </summary>
        public static bool operator == (DownloadOptions x, DownloadOptions y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator != (DownloadOptions x, DownloadOptions y) => !(x == y);
        public bool Equals(DownloadOptions other) => this == other;
        public override bool Equals(object obj) => obj is DownloadOptions o && this == o;
        /// <summary>
        /// Hash of the compared pointer, so it stays consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
/// <summary>
/// One cache per instance: if two threads race, CompareExchange keeps the first dictionary and both
/// callers get it.
/// </summary>
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

public bool AcceptPackageAgreements
{
get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_AcceptPackageAgreements(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
// Like every setter here, this writes straight to the native object, and the next get reads the
// value back from there.
set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_AcceptPackageAgreements(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
}
public bool AllowHashMismatch
{
get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_AllowHashMismatch(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_AllowHashMismatch(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
}
public global::Windows.System.ProcessorArchitecture Architecture
{
// Architecture is passed as the Windows.System.ProcessorArchitecture enumeration in both
// directions.
get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_Architecture(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_Architecture(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
}
public string CorrelationData
{
get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
// Strings are passed to and from the native object on every access; null or empty handling is left
// to the native side.
set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
}
public string DownloadDirectory
{
get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_DownloadDirectory(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
// No path checking happens in this wrapper; the value is handed to the native object as given.
set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_DownloadDirectory(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
}
public global::Microsoft.Management.Deployment.PackageInstallerType InstallerType
{
get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_InstallerType(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_InstallerType(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
}
public string Locale
{
get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_Locale(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_Locale(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
}
/// <summary>
/// Holds a PackageVersionId wrapper object, which is passed through in both directions.
/// </summary>
public global::Microsoft.Management.Deployment.PackageVersionId PackageVersionId
{
get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
}
public global::Microsoft.Management.Deployment.PackageInstallScope Scope
{
get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_Scope(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_Scope(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
}
public bool SkipDependencies
{
get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_SkipDependencies(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
// Writes the flag to the native object; nothing in this wrapper acts on it.
set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_SkipDependencies(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
}

private bool IsOverridableInterface(Guid iid) => false;
/// <summary>
/// Forwards interface queries on this wrapper to the native object.
/// </summary>
CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
{
    ppv = default;

    // IsOverridableInterface always returns false, so only an IInspectable request is declined
    // here and left to default handling.
    if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
    {
        return CustomQueryInterfaceResult.NotHandled;
    }

    // A non-negative HRESULT means the native object supports the IID, and ppv holds its pointer.
    if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
    {
        return CustomQueryInterfaceResult.Handled;
    }

    return CustomQueryInterfaceResult.NotHandled;
}
    }
}
