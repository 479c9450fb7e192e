namespace Microsoft.Management.Deployment
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::Windows.Foundation;

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageManagerSettings))]
    [global::ABI.Microsoft.Management.Deployment.PackageManagerSettingsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageManagerSettings))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 262144u)]
    public sealed partial class PackageManagerSettings : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Equality and hashing read this pointer. Two distinct wrappers that hold the same native
        /// interface pointer therefore compare equal and hash alike.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageManagerSettings => _inner;

        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_PackageManagerSettings
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_Management_Deployment_PackageManagerSettings;
                // The cached factory is reused only while it belongs to the caller's COM context.
                // From another context a new one is fetched and overwrites the cache. If two
                // threads race here, both get a usable factory and the last write wins.
                if (objRef is not null && objRef.IsInCurrentContext) return objRef;
                return ___objRef_global__Microsoft_Management_Deployment_PackageManagerSettings = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.PackageManagerSettings");
            }
        }

        /// <summary>Creates a new instance of the <see cref="global::Microsoft.Management.Deployment.PackageManagerSettings"/> Windows Runtime class.</summary>
        public PackageManagerSettings()
        {
            // Activation returns a reference already queried for the settings interface, so every
            // member below can call through _inner directly.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Management_Deployment_PackageManagerSettings, global::ABI.Microsoft.Management.Deployment.IPackageManagerSettingsMethods.IID);
            // This reads ThisPtr, which comes from _inner, so it must stay after the assignment
            // above.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Gets an object that can be used to marshal an instance of the <see cref="global::Microsoft.Management.Deployment.PackageManagerSettings"/> Windows Runtime class.</summary>
        /// <param name="thisPtr">The pointer to the object.</param>
        /// <returns>An object that can be used to marshal an instance of the <see cref="global::Microsoft.Management.Deployment.PackageManagerSettings"/> Windows Runtime class.</returns>
        public static global::Microsoft.Management.Deployment.PackageManagerSettings FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageManagerSettings>.FromAbi(thisPtr);

        /// <summary>Creates an <see cref="global::Microsoft.Management.Deployment.PackageManagerSettings" /> from an <see cref="WinRT.IObjectReference" />.</summary>
        /// <param name="objRef">The <see cref="WinRT.IObjectReference" /> to create from.</param>
        /// <remarks>Used to support FromAbi.</remarks>
        internal PackageManagerSettings(WinRT.IObjectReference objRef)
        {
            // This asks the given reference for the settings interface. Unlike the public
            // constructor, it registers nothing and runs no helper initialization.
            _inner = objRef.As(ABI.Microsoft.Management.Deployment.IPackageManagerSettingsMethods.IID);
        }

        /// <summary>
        /// Determines whether the specified object instances are considered equal.
        /// </summary>
        /// <param name="x"><see cref="global::Microsoft.Management.Deployment.PackageManagerSettings"/> instance to compare to.</param>
        /// <param name="y"><see cref="global::Microsoft.Management.Deployment.PackageManagerSettings"/> instance to compare to.</param>
        /// <returns><c>true</c> if both instances have the same <see cref="IUnknown" />, <c>false</c> otherwise.</returns>
        public static bool operator ==(PackageManagerSettings x, PackageManagerSettings y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>
        /// Determines whether the specified object instances are not considered equal.
        /// </summary>
        /// <param name="x"><see cref="global::Microsoft.Management.Deployment.PackageManagerSettings"/> instance to compare to.</param>
        /// <param name="y"><see cref="global::Microsoft.Management.Deployment.PackageManagerSettings"/> instance to compare to.</param>
        /// <returns><c>false</c> if both instances have the same <see cref="PackageManagerSettings" />, <c>true</c> otherwise.</returns>
        public static bool operator !=(PackageManagerSettings x, PackageManagerSettings y) => !(x == y);
        /// <summary>Determines whether the specified <see cref="PackageManagerSettings"/>, is equal to this instance.</summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified <see cref="PackageManagerSettings"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public Boolean Equals(PackageManagerSettings other) => this == other;
        /// <summary>Determines whether the specified <see cref="Object"/> is equal to this instance.</summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified <see cref="Object"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override Boolean Equals(Object obj) => obj is PackageManagerSettings o && this == o;
        /// <summary>Returns a hash code for this instance.</summary>
        /// <returns>An unsigned number from 0 to max value of type Int32.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first thread to arrive installs its dictionary; an instance built by a
            // losing thread is dropped.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            // The field is read again instead of returning a local, so every caller gets the one
            // published dictionary.
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The dictionary is allocated on first use, so wrappers that are never queried pay nothing
        /// for it.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each setter forwards straight to the native object and returns its result unchanged.
        /// Nothing is stored on the managed side.
        /// </summary>
        public bool SetCallerIdentifier(string callerIdentifier)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerSettingsMethods.SetCallerIdentifier(_objRef_global__Microsoft_Management_Deployment_IPackageManagerSettings, callerIdentifier);
        }

        public bool SetStateIdentifier(string stateIdentifier)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerSettingsMethods.SetStateIdentifier(_objRef_global__Microsoft_Management_Deployment_IPackageManagerSettings, stateIdentifier);
        }

        public bool SetUserSettings(string settingsContent)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerSettingsMethods.SetUserSettings(_objRef_global__Microsoft_Management_Deployment_IPackageManagerSettings, settingsContent);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            // This always returns false, so GetInterface leaves only IInspectable to the default
            // handling.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv is cleared first so it holds a null pointer on the early NotHandled return.
            ppv = default;

            // Returning NotHandled leaves IInspectable to the runtime's own implementation rather
            // than the native object's.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means success, and ppv then holds the pointer obtained from
            // the native object. Any failure falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
