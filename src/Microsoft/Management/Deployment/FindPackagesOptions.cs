/*
 * Wraps a native Windows Runtime options object so .NET code can read its filter and selector
 * lists and read or set its result limit. The public constructor gets an activation factory, which
 * is static and cached per context, and activates a new native instance. FromAbi and the internal
 * constructor instead wrap an existing native pointer. Either way the wrapper keeps one interface
 * reference in _inner, and each property getter or setter forwards through it to the ABI methods.
 * Equality, hashing and interface queries all go through the same native pointer.
 */
#pragma warning disable 0105
using ABI.Microsoft.Management.Deployment;
using ABI.System;
using global::System;
#pragma warning restore 0105
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.FindPackagesOptions))]
    [global::ABI.Microsoft.Management.Deployment.FindPackagesOptionsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IFindPackagesOptions))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536)]
    public sealed partial class FindPackagesOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Raw native pointer behind this wrapper, used as its identity: equality and hashing
        /// compare this value, and the constructor registers it.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IFindPackagesOptions => _inner;
        /// <summary>
        /// Activation factory for the runtime class, shared by all instances; it is fetched again
        /// when nothing is cached yet or when the cached reference belongs to another context.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_FindPackagesOptions
        {
            get
            {
                // The field is read once into a local so the null check, the context check and the
                // return all see the same reference even if another thread replaces the field
                // meanwhile.
                var __objRef_global__Microsoft_Management_Deployment_FindPackagesOptions_local = ___objRef_global__Microsoft_Management_Deployment_FindPackagesOptions;
                if (__objRef_global__Microsoft_Management_Deployment_FindPackagesOptions_local is not null && __objRef_global__Microsoft_Management_Deployment_FindPackagesOptions_local.IsInCurrentContext)
                {
                    return __objRef_global__Microsoft_Management_Deployment_FindPackagesOptions_local;
                }
                // There is no lock here, so two threads may both fetch the factory and the later
                // assignment replaces the earlier one in the cache.
                return ___objRef_global__Microsoft_Management_Deployment_FindPackagesOptions = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.FindPackagesOptions");
            }
        }
        public FindPackagesOptions()
        {
			// _inner must be set first because ThisPtr on the next line reads it; the new instance
			// is requested directly as the options interface.
			_inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Management_Deployment_FindPackagesOptions, global::ABI.Microsoft.Management.Deployment.IFindPackagesOptionsMethods.IID);
			// Registers this wrapper against its native pointer so that native object can be
			// mapped back to this managed instance.
			global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
			global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// Returns an object from an interface pointer, performing a cast if necessary.
        /// </summary>
        public static global::Microsoft.Management.Deployment.FindPackagesOptions FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.FindPackagesOptions>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// Wraps an existing native object: objRef is queried for the options interface, and that
        /// result, not objRef itself, becomes _inner.
        /// </summary>
        internal FindPackagesOptions(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IFindPackagesOptionsMethods.IID);
        /// <summary>
        /// Identity equality on native pointers, with null mapped to zero, so two nulls compare
        /// equal while null and a live wrapper differ; two distinct managed wrappers over one
        /// native pointer are equal.
        /// </summary>
        public static bool operator ==(FindPackagesOptions x, FindPackagesOptions y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FindPackagesOptions x, FindPackagesOptions y) => !(x == y);
        public bool Equals(FindPackagesOptions other) => this == other;
        public override bool Equals(object obj) => obj is FindPackagesOptions o && this == o;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // If two threads race, each builds a dictionary but only the first stored one
            // survives; returning the field rather than the new instance gives every caller that
            // same dictionary.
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


        public global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter> Filters
        {
            get => global::ABI.Microsoft.Management.Deployment.IFindPackagesOptionsMethods.get_Filters(_objRef_global__Microsoft_Management_Deployment_IFindPackagesOptions);
        }

        public uint ResultLimit
        {
            get => global::ABI.Microsoft.Management.Deployment.IFindPackagesOptionsMethods.get_ResultLimit(_objRef_global__Microsoft_Management_Deployment_IFindPackagesOptions);
            // No range check is made here; the uint goes unchanged to the native setter.
            set => global::ABI.Microsoft.Management.Deployment.IFindPackagesOptionsMethods.set_ResultLimit(_objRef_global__Microsoft_Management_Deployment_IFindPackagesOptions, value);
        }

        public global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter> Selectors
        {
            get => global::ABI.Microsoft.Management.Deployment.IFindPackagesOptionsMethods.get_Selectors(_objRef_global__Microsoft_Management_Deployment_IFindPackagesOptions);
        }
        private bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out System.IntPtr ppv)
        {
            // Zeroed first so each NotHandled path returns a null pointer.
            ppv = IntPtr.Zero;

            // IInspectable queries can bypass this check.
            if (this.IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                // IsOverridableInterface returns false for every iid, so only an IInspectable
                // query lands here and is left to the runtime's default handling.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and a value of zero or more is success: ppv then holds the
            // native interface pointer and the query counts as handled, while a failure falls
            // through to NotHandled.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
