/*
 * Wraps a native Windows Runtime object that describes authentication settings, exposing its
 * AuthenticationType and MicrosoftEntraIdAuthenticationInfo as read-only properties. A wrapper
 * comes either from a raw pointer through FromAbi or from an object reference through the
 * constructor, which narrows the reference to the authentication-info interface and keeps it in
 * _inner. Every getter, identity check and interface query then goes through _inner. Equality and
 * hashing follow the native pointer rather than the managed instance, and the two dictionaries
 * exposed through IWinRTObject are created lazily the first time they are read.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'xxx'
#nullable enable
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.AuthenticationInfo))]
    [global::ABI.Microsoft.Management.Deployment.AuthenticationInfoRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IAuthenticationInfo))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Microsoft.Management.Deployment.WindowsPackageManagerContract), 655360u)]
    public sealed partial class AuthenticationInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// The raw interface pointer that ==, != and GetHashCode compare, so two distinct wrappers
        /// around the same native interface count as the same object.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IAuthenticationInfo => _inner;

        public static global::Microsoft.Management.Deployment.AuthenticationInfo? FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null instead of a wrapper, so callers see null for an absent
            // native object rather than an instance with nothing behind it.
            if (thisPtr == default)
            {
                return default;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.AuthenticationInfo>.FromAbi(thisPtr);
        }

        internal AuthenticationInfo(global::WinRT.IObjectReference objRef)
        {
            // As queries objRef for the interface with this IID; the getters below pass the
            // resulting reference as the target of each native call.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IAuthenticationInfoMethods.IID);
        }
        public static bool operator ==(global::Microsoft.Management.Deployment.AuthenticationInfo x, global::Microsoft.Management.Deployment.AuthenticationInfo y)
        {
            // A null side counts as IntPtr.Zero: two nulls compare equal (0 == 0), while null
            // against a live wrapper with a nonzero pointer compares unequal.
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }
        public static bool operator !=(global::Microsoft.Management.Deployment.AuthenticationInfo x, global::Microsoft.Management.Deployment.AuthenticationInfo y)
        {
            return !(x == y);
        }
        public bool Equals(global::Microsoft.Management.Deployment.AuthenticationInfo other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            return obj is AuthenticationInfo o && this == o;
        }
        public override int GetHashCode()
        {
            // Hashes the same pointer that == compares, so wrappers that are equal also hash
            // alike.
            return ThisPtr.GetHashCode();
        }
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only while the field is still null; a
            // thread that loses the race drops its own, and because the field is returned rather
            // than the new instance, every caller shares one dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Microsoft.Management.Deployment.AuthenticationType AuthenticationType
        {
            get => global::ABI.Microsoft.Management.Deployment.IAuthenticationInfoMethods.get_AuthenticationType(_objRef_global__Microsoft_Management_Deployment_IAuthenticationInfo);
        }
        public global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo MicrosoftEntraIdAuthenticationInfo
        {
            get => global::ABI.Microsoft.Management.Deployment.IAuthenticationInfoMethods.get_MicrosoftEntraIdAuthenticationInfo(_objRef_global__Microsoft_Management_Deployment_IAuthenticationInfo);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            bool isOverridable = IsOverridableInterface(iid);
            // IInspectable is left NotHandled so the runtime answers it itself;
            // IsOverridableInterface returns false for every IID, so only this test can take the
            // early exit.
            bool isIInspectable = global::WinRT.Interop.IID.IID_IInspectable == iid;
            if (isOverridable || isIInspectable)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the wrapped object; a nonnegative HRESULT means success
            // and ppv then holds the interface pointer to hand back.
            int hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv);
            if (hr >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
