/*
 * Lets managed code create and edit a native uninstall-options object. The public constructor
 * makes a new native instance through a cached activation factory, while FromAbi and the internal
 * constructor wrap one that already exists; either way, _inner holds the primary options
 * interface. Properties are split across two native interfaces: CorrelationData, LogOutputPath,
 * PackageUninstallMode and PackageVersionId go through _inner, while Force and
 * PackageUninstallScope use a second interface that is queried on first use. Setters write
 * directly to the native object, so the wrapper keeps no managed copy of any option. Equality,
 * hashing and the interface-query hook work on the native pointer.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // The field is never used
using System;

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Management.Deployment.UninstallOptions))]
    [global::ABI.Microsoft.Management.Deployment.UninstallOptionsRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(IUninstallOptions))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 262144)]
    public sealed class UninstallOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Primary interface reference, set by either constructor before anything else reads it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IUninstallOptions => _inner;
        /// <summary>
        /// Second options interface; it stays null until Force or PackageUninstallScope is first
        /// read or written.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IUninstallOptions2;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IUninstallOptions2()
        {
            // Queries the native object for the second interface and stores the result only if the
            // field is still null, so concurrent first uses end up sharing one reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IUninstallOptions2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IUninstallOptions2Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IUninstallOptions2;
        }
        /// <summary>
        /// Returns the stored second-interface reference, or runs the query above if there is none
        /// yet.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IUninstallOptions2 => ___objRef_global__Microsoft_Management_Deployment_IUninstallOptions2 ?? Make___objRef_global__Microsoft_Management_Deployment_IUninstallOptions2();
        /// <summary>
        /// Activation factory shared by all instances; because it is static, it is looked up once
        /// per context rather than once per object.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_UninstallOptions;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_UninstallOptions
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_Management_Deployment_UninstallOptions;
                // The cached factory is reused only when it belongs to the current context;
                // otherwise it is fetched again by class name and the cache is overwritten. For
                // example, a constructor running in a context other than the first one's gets a
                // fresh factory.
                return objRef is not null && objRef.IsInCurrentContext ? objRef : ___objRef_global__Microsoft_Management_Deployment_UninstallOptions = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.UninstallOptions");
            }
        }
        /// <summary>
        /// Identity pointer for equality and hashing, taken from _inner once a constructor has set
        /// it.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        public UninstallOptions()
        {
            // Asks the factory for a new native instance and receives it already queried for the
            // primary options interface.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Management_Deployment_UninstallOptions, global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.IID);
            // Registers this wrapper against its native pointer so that a later FromAbi on the
            // same pointer can resolve to this object; it must come after the assignment above
            // because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes interop setup for the new reference, after the wrapper has been
            // registered.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Microsoft.Management.Deployment.UninstallOptions FromAbi(nint thisPtr)
        {
            // A zero pointer returns null rather than an empty options object.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.UninstallOptions>.FromAbi(thisPtr);
        }
        internal UninstallOptions(global::WinRT.IObjectReference objRef)
        {
            // Used when a reference already exists; narrows it to the primary options interface
            // instead of activating a new instance.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.IID);
        }
        /// <summary>
        /// Nulls compare as pointer zero, so two null options objects are equal, while a null and a
        /// real one are not.
        /// </summary>
        public static bool operator ==(UninstallOptions x, UninstallOptions y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(UninstallOptions x, UninstallOptions y) => !(x == y);
        public bool Equals(UninstallOptions other) => this == other;
        public override bool Equals(object obj) => obj is UninstallOptions o && this == o;
        /// <summary>
        /// Hashes the pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes the dictionary only if none exists; a thread that loses the race returns
            // the winner's dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once step for the runtime's per-type data.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public string CorrelationData
        {
            // Both get and set go to the native object; the value, including null or an empty
            // string, is passed through with no check here.
            get => global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions);
            set => global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.set_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions, value);
        }
        public bool Force
        {
            // The first use of Force or PackageUninstallScope triggers the query for the second
            // interface, so any failure of that query surfaces here rather than at construction.
            get => global::ABI.Microsoft.Management.Deployment.IUninstallOptions2Methods.get_Force(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions2);
            set => global::ABI.Microsoft.Management.Deployment.IUninstallOptions2Methods.set_Force(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions2, value);
        }
        public string LogOutputPath
        {
            // The path string is stored only on the native side; the wrapper does not check or
            // normalize it.
            get => global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.get_LogOutputPath(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions);
            set => global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.set_LogOutputPath(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions, value);
        }
        public global::Microsoft.Management.Deployment.PackageUninstallMode PackageUninstallMode
        {
            // The enum value is passed to the native side as is; the wrapper does no range check.
            get => global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.get_PackageUninstallMode(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions);
            set => global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.set_PackageUninstallMode(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions, value);
        }
        public global::Microsoft.Management.Deployment.PackageUninstallScope PackageUninstallScope
        {
            // Goes through the second interface, like Force, rather than through _inner.
            get => global::ABI.Microsoft.Management.Deployment.IUninstallOptions2Methods.get_PackageUninstallScope(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions2);
            set => global::ABI.Microsoft.Management.Deployment.IUninstallOptions2Methods.set_PackageUninstallScope(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions2, value);
        }
        public global::Microsoft.Management.Deployment.PackageVersionId PackageVersionId
        {
            get => global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.get_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions);
            // Stores the version reference on the native object; the wrapper keeps no reference of
            // its own to the assigned value.
            set => global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.set_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions, value);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            // Always false, so no interface is overridden by this wrapper.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // IInspectable is declined with NotHandled so the runtime handles it itself.
            if (IsOverridableInterface(iid) ||
                global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are forwarded to the native object; a non-negative HRESULT means ppv now
            // holds the requested interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
