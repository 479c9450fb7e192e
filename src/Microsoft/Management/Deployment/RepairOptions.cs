/*
 * Wraps a native Windows Runtime options object for a package repair. Unlike the read-only
 * wrappers, it has a public constructor that creates the native object through the class's
 * activation factory. Every property getter and setter passes straight through to the native
 * IRepairOptions interface, so the object's state lives only on the native side. The static
 * factory reference is cached and reused only while it belongs to the calling COM context.
 * Equality, hashing, the lazily built caches and GetInterface routing match the other wrappers in
 * this namespace.
 */
using WinRT;

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.RepairOptions))]
    [global::ABI.Microsoft.Management.Deployment.RepairOptionsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IRepairOptions))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 0xB0000u)]
    public sealed class RepairOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Set either by activation in the public constructor or by narrowing in the internal one.
        /// All property calls go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IRepairOptions => _inner;
        /// <summary>
        /// Static cache for the activation factory, shared by every constructor call across
        /// threads.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_RepairOptions;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_RepairOptions
        {
            get
            {
                var localRef = global::Microsoft.Management.Deployment.RepairOptions.___objRef_global__Microsoft_Management_Deployment_RepairOptions;
                // A cached factory is reused only if it belongs to the calling COM context.
                // Otherwise the getter fetches a new one.
                if (localRef is not null && localRef.IsInCurrentContext)
                    return localRef;
                // Refetches the factory and overwrites the static cache. Concurrent callers may
                // each fetch one, and the last write is the one kept.
                return global::Microsoft.Management.Deployment.RepairOptions.___objRef_global__Microsoft_Management_Deployment_RepairOptions = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.RepairOptions");
            }
        }
        /// <summary>
        /// Creates a new native options object, so a caller can fill in its properties before
        /// handing it to a repair call.
        /// </summary>
        public RepairOptions()
        {
            // Asks the factory to activate an instance and narrow it to the IRepairOptions IID.
            // This must come first, because ThisPtr on the next line reads _inner.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Management_Deployment_RepairOptions, global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.IID);
            // Registers this wrapper against the freshly activated native pointer with the
            // ComWrappers support layer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Hands the new reference to ComWrappersHelper.Init with false as its second argument.
            // It runs after registration, once _inner is set.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static global::Microsoft.Management.Deployment.RepairOptions FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.RepairOptions>.FromAbi(thisPtr);
        /// <summary>
        /// Used when an existing native object is being wrapped rather than created. No activation
        /// or registration happens here.
        /// </summary>
        internal RepairOptions(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.IID);
        }

        /// <summary>
        /// Compares by native pointer, with null counted as IntPtr.Zero. Two wrappers over one
        /// options object are equal even if they are separate managed instances.
        /// </summary>
        public static bool operator ==(RepairOptions x, RepairOptions y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(RepairOptions x, RepairOptions y) => !(x == y);

        public bool Equals(RepairOptions other) => this == other;
        public override bool Equals(object obj) => obj is RepairOptions o && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Atomic first-use publish: only one dictionary ever lands in the field.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same atomic first-use publish for the per-type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Like every property here, the setter writes immediately to the native object and the
        /// getter reads back from it. No managed copy is kept.
        /// </summary>
        public bool AcceptPackageAgreements
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.get_AcceptPackageAgreements(_objRef_global__Microsoft_Management_Deployment_IRepairOptions);
            set => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.set_AcceptPackageAgreements(_objRef_global__Microsoft_Management_Deployment_IRepairOptions, value);
        }

        public bool AllowHashMismatch
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.get_AllowHashMismatch(_objRef_global__Microsoft_Management_Deployment_IRepairOptions);
            set => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.set_AllowHashMismatch(_objRef_global__Microsoft_Management_Deployment_IRepairOptions, value);
        }

        public bool BypassIsStoreClientBlockedPolicyCheck
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.get_BypassIsStoreClientBlockedPolicyCheck(_objRef_global__Microsoft_Management_Deployment_IRepairOptions);
            set => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.set_BypassIsStoreClientBlockedPolicyCheck(_objRef_global__Microsoft_Management_Deployment_IRepairOptions, value);
        }

        /// <summary>
        /// The string is passed across as-is, and the native object decides what it accepts.
        /// </summary>
        public string CorrelationData
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IRepairOptions);
            set => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.set_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IRepairOptions, value);
        }

        public bool Force
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.get_Force(_objRef_global__Microsoft_Management_Deployment_IRepairOptions);
            set => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.set_Force(_objRef_global__Microsoft_Management_Deployment_IRepairOptions, value);
        }

        /// <summary>
        /// The path string is stored on the native object. This wrapper does not check it.
        /// </summary>
        public string LogOutputPath
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.get_LogOutputPath(_objRef_global__Microsoft_Management_Deployment_IRepairOptions);
            set => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.set_LogOutputPath(_objRef_global__Microsoft_Management_Deployment_IRepairOptions, value);
        }

        /// <summary>
        /// Holds an enum value that crosses the ABI. The getter returns whatever the native object
        /// holds.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageRepairMode PackageRepairMode
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.get_PackageRepairMode(_objRef_global__Microsoft_Management_Deployment_IRepairOptions);
            set => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.set_PackageRepairMode(_objRef_global__Microsoft_Management_Deployment_IRepairOptions, value);
        }

        public global::Microsoft.Management.Deployment.PackageRepairScope PackageRepairScope
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.get_PackageRepairScope(_objRef_global__Microsoft_Management_Deployment_IRepairOptions);
            set => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.set_PackageRepairScope(_objRef_global__Microsoft_Management_Deployment_IRepairOptions, value);
        }

        /// <summary>
        /// Takes and returns a PackageVersionId wrapper. The getter gives back whatever the ABI
        /// layer produces for the native reference it holds.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageVersionId PackageVersionId
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.get_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IRepairOptions);
            set => global::ABI.Microsoft.Management.Deployment.IRepairOptionsMethods.set_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IRepairOptions, value);
        }

        /// <summary>
        /// Always false, so only IInspectable is declined without asking the native object.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zeroed so it stays defined when NotHandled is returned.
            ppv = default;
            // IInspectable gets the runtime's default handling. Every other IID is tried on the
            // native object, and a non-negative HRESULT from TryAs counts as Handled.
            return IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled :
                ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ?
                    global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled :
                    global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
