/*
 * Wraps a native icon description so .NET code can read its file type, resolution, theme, URL and
 * SHA-256 bytes. Instances come from FromAbi or the internal constructor, which query an existing
 * native object for the icon interface and keep that reference in _inner. Each getter forwards
 * through that reference on every call. Equality, hashing and interface queries use the native
 * pointer.
 */
#pragma warning disable 0105
using ABI.Microsoft.Management.Deployment;
using ABI.System;
using global::System;
#pragma warning restore 0105
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.Icon))]
    [global::ABI.Microsoft.Management.Deployment.IconRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IIcon))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 393216)]
    public sealed partial class Icon : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Native pointer used as this wrapper's identity for ==, Equals and GetHashCode.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IIcon => _inner;
        /// <summary>
        /// Returns an object from an interface pointer, performing a cast if necessary.
        /// </summary>
        public static global::Microsoft.Management.Deployment.Icon FromAbi(IntPtr thisPtr)
        {
            // A zero pointer has no native object behind it, so null is returned before the
            // marshaler is reached.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.Icon>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// Stores the icon-interface reference queried from objRef, not objRef itself.
        /// </summary>
        internal Icon(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IIconMethods.IID);
        /// <summary>
        /// Pointer comparison with null counted as zero: two null icons are equal, and two wrappers
        /// of one native icon are equal even when they are distinct managed objects.
        /// </summary>
        public static bool operator ==(Icon x, Icon y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(Icon x, Icon y) => !(x == y);
        public bool Equals(Icon other) => this == other;
        public override bool Equals(object obj) => obj is Icon o && this == o;
        /// <summary>
        /// Uses the same pointer as equality, so equal icons share a hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // When threads race, only the first dictionary stored survives, and each caller
            // returns the field, so all of them see the same cache.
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


        public global::Microsoft.Management.Deployment.IconFileType FileType
        {
            get => global::ABI.Microsoft.Management.Deployment.IIconMethods.get_FileType(_objRef_global__Microsoft_Management_Deployment_IIcon);
        }

        public global::Microsoft.Management.Deployment.IconResolution Resolution
        {
            get => global::ABI.Microsoft.Management.Deployment.IIconMethods.get_Resolution(_objRef_global__Microsoft_Management_Deployment_IIcon);
        }

        /// <summary>
        /// The array comes from the native getter on each read, so reading the property twice calls
        /// native code twice.
        /// </summary>
        public byte[] Sha256
        {
            get => global::ABI.Microsoft.Management.Deployment.IIconMethods.get_Sha256(_objRef_global__Microsoft_Management_Deployment_IIcon);
        }

        public global::Microsoft.Management.Deployment.IconTheme Theme
        {
            get => global::ABI.Microsoft.Management.Deployment.IIconMethods.get_Theme(_objRef_global__Microsoft_Management_Deployment_IIcon);
        }

        public string Url
        {
            get => global::ABI.Microsoft.Management.Deployment.IIconMethods.get_Url(_objRef_global__Microsoft_Management_Deployment_IIcon);
        }
        private bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out System.IntPtr ppv)
        {
            // Zeroed first so any NotHandled result carries a null pointer.
            ppv = IntPtr.Zero;

            // IInspectable queries can bypass this check.
            if (this.IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                // Reached only for IInspectable, because IsOverridableInterface returns false for
                // every iid; the runtime then applies its default handling.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // An HRESULT of zero or above means success, so ppv holds the interface and the query
            // is marked handled; otherwise the result is NotHandled.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
