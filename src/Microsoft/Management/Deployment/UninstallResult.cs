/*
 * Exposes a native uninstall-result object as five read-only managed properties, each fetched from
 * the native interface at the moment it is read. The wrapper is created either by FromAbi from a
 * raw pointer or by the internal constructor from an existing reference narrowed to the result
 * interface. _inner is shared by all getters and by the identity logic. Equality, hashing and the
 * interface-query hook all go through the native pointer. The lazily created dictionaries are
 * state the interop runtime keeps per wrapper.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // The field is never used
using System;

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Management.Deployment.UninstallResult))]
    [global::ABI.Microsoft.Management.Deployment.UninstallResultRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(IUninstallResult))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 262144)]
    public sealed class UninstallResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Result interface reference, assigned once by the constructor and read by every getter.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IUninstallResult => _inner;
        /// <summary>
        /// Native address used as the wrapper's identity; when _inner is null it is read through
        /// NativeObject instead.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        public static global::Microsoft.Management.Deployment.UninstallResult FromAbi(nint thisPtr)
        {
            // No native result means a null wrapper, not an object with empty properties.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            // The marshaling layer turns the non-zero pointer into the managed wrapper.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.UninstallResult>.FromAbi(thisPtr);
        }
        internal UninstallResult(global::WinRT.IObjectReference objRef)
        {
            // Stores the result-interface view of the reference rather than the reference as
            // passed.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IUninstallResultMethods.IID);
        }
        /// <summary>
        /// Compares addresses, treating null as zero: two wrappers over the same native result are
        /// equal even if they are different managed objects.
        /// </summary>
        public static bool operator ==(UninstallResult x, UninstallResult y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(UninstallResult x, UninstallResult y) => !(x == y);
        public bool Equals(UninstallResult other) => this == other;
        public override bool Equals(object obj) => obj is UninstallResult o && this == o;
        /// <summary>
        /// Uses the address as the hash so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Allows the runtime to pass the underlying native pointer straight back out when this
        /// wrapper is marshaled.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // If another thread has already stored a dictionary, this one is discarded and the
            // stored one is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Nothing is allocated until the runtime first asks for the cache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // The same first-writer-wins publication, used for the runtime's per-type data.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public string CorrelationData
        {
            // There is no caching; each property read is a separate call into the native object.
            get => global::ABI.Microsoft.Management.Deployment.IUninstallResultMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IUninstallResult);
        }
        public global::System.Exception ExtendedErrorCode
        {
            // Surfaces the native error as a System.Exception, converted inside the interface
            // method.
            get => global::ABI.Microsoft.Management.Deployment.IUninstallResultMethods.get_ExtendedErrorCode(_objRef_global__Microsoft_Management_Deployment_IUninstallResult);
        }
        public bool RebootRequired
        {
            get => global::ABI.Microsoft.Management.Deployment.IUninstallResultMethods.get_RebootRequired(_objRef_global__Microsoft_Management_Deployment_IUninstallResult);
        }
        public global::Microsoft.Management.Deployment.UninstallResultStatus Status
        {
            // The status enum is returned exactly as the native getter reports it, without any
            // mapping in this wrapper.
            get => global::ABI.Microsoft.Management.Deployment.IUninstallResultMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_IUninstallResult);
        }
        public uint UninstallerErrorCode
        {
            // An unsigned 32-bit value taken straight from the native getter; it is separate from
            // ExtendedErrorCode.
            get => global::ABI.Microsoft.Management.Deployment.IUninstallResultMethods.get_UninstallerErrorCode(_objRef_global__Microsoft_Management_Deployment_IUninstallResult);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            // Always false, so only IInspectable is declined without asking the native object.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // IInspectable returns NotHandled, leaving that interface to the runtime's default
            // handling.
            if (IsOverridableInterface(iid) ||
                global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success from TryAs, meaning any non-negative HRESULT, fills ppv and reports Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // When the native object lacks the interface, ppv stays at its default and the
            // runtime's normal lookup takes over.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
