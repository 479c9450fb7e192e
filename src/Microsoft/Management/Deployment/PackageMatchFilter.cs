namespace Microsoft.Management.Deployment
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::Windows.Foundation;

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageMatchFilter))]
    [global::ABI.Microsoft.Management.Deployment.PackageMatchFilterRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageMatchFilter))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    public sealed partial class PackageMatchFilter : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Equality and hashing read this pointer. Two distinct wrappers over the same native
        /// interface pointer compare equal and hash alike.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter => _inner;

        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_PackageMatchFilter
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_Management_Deployment_PackageMatchFilter;
                // The cached factory is reused only while it belongs to the caller's COM context;
                // otherwise a new one replaces it. If threads race here, each gets a usable
                // factory and the last write wins.
                if (objRef is not null && objRef.IsInCurrentContext) return objRef;
                return ___objRef_global__Microsoft_Management_Deployment_PackageMatchFilter = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.PackageMatchFilter");
            }
        }

        /// <summary>Creates a new instance of the <see cref="global::Microsoft.Management.Deployment.PackageMatchFilter"/> Windows Runtime class.</summary>
        public PackageMatchFilter()
        {
            // The activated object comes back already queried for the filter interface, which the
            // properties below rely on.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Management_Deployment_PackageMatchFilter, global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.IID);
            // This reads ThisPtr, which is derived from _inner, so it has to follow the assignment
            // above.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Gets an object that can be used to marshal an instance of the <see cref="global::Microsoft.Management.Deployment.PackageMatchFilter"/> Windows Runtime class.</summary>
        /// <param name="thisPtr">The pointer to the object.</param>
        /// <returns>An object that can be used to marshal an instance of the <see cref="global::Microsoft.Management.Deployment.PackageMatchFilter"/> Windows Runtime class.</returns>
        public static global::Microsoft.Management.Deployment.PackageMatchFilter FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageMatchFilter>.FromAbi(thisPtr);

        /// <summary>Creates an <see cref="global::Microsoft.Management.Deployment.PackageMatchFilter" /> from an <see cref="WinRT.IObjectReference" />.</summary>
        /// <param name="objRef">The <see cref="WinRT.IObjectReference" /> to create from.</param>
        /// <remarks>Used to support FromAbi.</remarks>
        internal PackageMatchFilter(WinRT.IObjectReference objRef)
        {
            // This queries the given reference for the filter interface. No registration or helper
            // initialization happens on this path.
            _inner = objRef.As(ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.IID);
        }

        /// <summary>
        /// Determines whether the specified object instances are considered equal.
        /// </summary>
        /// <param name="x"><see cref="global::Microsoft.Management.Deployment.PackageMatchFilter"/> instance to compare to.</param>
        /// <param name="y"><see cref="global::Microsoft.Management.Deployment.PackageMatchFilter"/> instance to compare to.</param>
        /// <returns><c>true</c> if both instances have the same <see cref="IUnknown" />, <c>false</c> otherwise.</returns>
        public static bool operator ==(PackageMatchFilter x, PackageMatchFilter y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>
        /// Determines whether the specified object instances are not considered equal.
        /// </summary>
        /// <param name="x"><see cref="global::Microsoft.Management.Deployment.PackageMatchFilter"/> instance to compare to.</param>
        /// <param name="y"><see cref="global::Microsoft.Management.Deployment.PackageMatchFilter"/> instance to compare to.</param>
        /// <returns><c>false</c> if both instances have the same <see cref="PackageMatchFilter" />, <c>true</c> otherwise.</returns>
        public static bool operator !=(PackageMatchFilter x, PackageMatchFilter y) => !(x == y);
        /// <summary>Determines whether the specified <see cref="PackageMatchFilter"/>, is equal to this instance.</summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified <see cref="PackageMatchFilter"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public Boolean Equals(PackageMatchFilter other) => this == other;
        /// <summary>Determines whether the specified <see cref="Object"/> is equal to this instance.</summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified <see cref="Object"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override Boolean Equals(Object obj) => obj is PackageMatchFilter o && this == o;
        /// <summary>Returns a hash code for this instance.</summary>
        /// <returns>An unsigned number from 0 to max value of type Int32.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first thread installs its dictionary; any other candidate is discarded.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            // The field is re-read so every caller receives the single published dictionary, never
            // its own losing candidate.
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The dictionary is created lazily on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Microsoft.Management.Deployment.PackageMatchField Field
        {
            // Every get and set is a separate native call, and nothing is cached. Two reads cross
            // the boundary twice and can see a value changed through another reference to the same
            // object.
            get => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.get_Field(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter);
            set => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.set_Field(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter, value);
        }
        public global::Microsoft.Management.Deployment.PackageFieldMatchOption Option
        {
            get => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.get_Option(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter);
            set => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.set_Option(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter, value);
        }
        public string Value
        {
            get => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.get_Value(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter);
            set => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.set_Value(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter, value);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            // This always returns false, so GetInterface excludes only IInspectable.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv is cleared so it holds a null pointer when the method returns early.
            ppv = default;

            // IInspectable is left to the runtime's own implementation by returning NotHandled.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT is success, with ppv set to the native pointer. On failure
            // the query falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
