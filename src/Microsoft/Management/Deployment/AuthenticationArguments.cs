/*
 * Managed wrapper for a native AuthenticationArguments runtime object, which forwards every
 * property read and write through the IAuthenticationArguments interface reference held in _inner.
 * An instance comes either from the public constructor, which activates a new native object
 * through a cached activation factory, or from the internal constructor, which wraps an existing
 * object reference. Identity rests on the native pointer: equality and hashing compare ThisPtr,
 * and QueryInterface requests other than IInspectable are forwarded to the native object. Two
 * lazily created dictionaries hold per-type interop data for the runtime.
 */
using WinRT;

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.AuthenticationArguments))]
    [global::ABI.Microsoft.Management.Deployment.AuthenticationArgumentsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IAuthenticationArguments))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 0xA0000u)]
    public sealed class AuthenticationArguments : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Falls back to NativeObject only when _inner is null, but NativeObject also returns
        /// _inner, so _inner must be set before anything reads ThisPtr.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Both properties call through this alias, so they all use the interface reference chosen
        /// at construction.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IAuthenticationArguments => _inner;
        /// <summary>
        /// Activation factory cache shared by all instances; it is read only through the property
        /// below, which refreshes it.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_AuthenticationArguments;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_AuthenticationArguments
        {
            get
            {
                var localRef = global::Microsoft.Management.Deployment.AuthenticationArguments.___objRef_global__Microsoft_Management_Deployment_AuthenticationArguments;
                // The cached factory is reused only when it belongs to the current context.
                // Otherwise a new factory is fetched and overwrites the cache, so each context
                // works with a reference obtained in that context.
                if (localRef is not null && localRef.IsInCurrentContext)
                    return localRef;
                return global::Microsoft.Management.Deployment.AuthenticationArguments.___objRef_global__Microsoft_Management_Deployment_AuthenticationArguments = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.AuthenticationArguments");
            }
        }
        public AuthenticationArguments()
        {
            // _inner has to be assigned first because the next line reads ThisPtr, which
            // dereferences _inner.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Management_Deployment_AuthenticationArguments, global::ABI.Microsoft.Management.Deployment.IAuthenticationArgumentsMethods.IID);
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static global::Microsoft.Management.Deployment.AuthenticationArguments FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.AuthenticationArguments>.FromAbi(thisPtr);
        internal AuthenticationArguments(global::WinRT.IObjectReference objRef)
        {
            // As queries objRef for the IAuthenticationArguments IID, so the stored reference is
            // the interface the property methods expect.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IAuthenticationArgumentsMethods.IID);
        }

        /// <summary>
        /// Compares native interface pointers, with null mapped to IntPtr.Zero. Two nulls are
        /// equal, and two distinct managed wrappers are equal when they hold the same native
        /// pointer.
        /// </summary>
        public static bool operator ==(AuthenticationArguments x, AuthenticationArguments y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(AuthenticationArguments x, AuthenticationArguments y) => !(x == y);

        public bool Equals(AuthenticationArguments other) => this == other;
        public override bool Equals(object obj) => obj is AuthenticationArguments o && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers produce equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Stays null until the first QueryInterfaceCache access.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only while the field is still null. When
            // two threads race, one dictionary is dropped and both return the stored one, so every
            // caller shares a single cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once pattern as MakeQueryInterfaceCache: the return reads the field,
            // never the local new dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Microsoft.Management.Deployment.AuthenticationMode AuthenticationMode
        {
            get => global::ABI.Microsoft.Management.Deployment.IAuthenticationArgumentsMethods.get_AuthenticationMode(_objRef_global__Microsoft_Management_Deployment_IAuthenticationArguments);
            set => global::ABI.Microsoft.Management.Deployment.IAuthenticationArgumentsMethods.set_AuthenticationMode(_objRef_global__Microsoft_Management_Deployment_IAuthenticationArguments, value);
        }

        public string AuthenticationAccount
        {
            get => global::ABI.Microsoft.Management.Deployment.IAuthenticationArgumentsMethods.get_AuthenticationAccount(_objRef_global__Microsoft_Management_Deployment_IAuthenticationArguments);
            set => global::ABI.Microsoft.Management.Deployment.IAuthenticationArgumentsMethods.set_AuthenticationAccount(_objRef_global__Microsoft_Management_Deployment_IAuthenticationArguments, value);
        }

        /// <summary>
        /// False for every IID, so in GetInterface only the IInspectable test can stop forwarding.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left NotHandled so the runtime answers it itself. Any other IID goes
            // to the native object's TryAs, where a non-negative HRESULT means ppv holds the
            // native pointer and the request is Handled.
            return IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled :
                ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ?
                    global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled :
                    global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
