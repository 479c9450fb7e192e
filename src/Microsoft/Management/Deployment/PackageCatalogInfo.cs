using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;
using WinRT;
using WinRT.Interop;


#pragma warning disable CS0419

namespace Microsoft.Management.Deployment
{

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageCatalogInfo))]
    [global::ABI.Microsoft.Management.Deployment.PackageCatalogInfoRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageCatalogInfo))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    public sealed partial class PackageCatalogInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider

    {
        /// <summary>
        /// Both equality and GetHashCode use this pointer, which always comes from the
        /// IPackageCatalogInfo reference, never the second interface.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Every property except Explicit is read through this reference, which is _inner itself.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo => _inner;

        /// <summary>
        /// Obtains the IPackageCatalogInfo2 reference that Explicit needs.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo2()
        {
            // The query happens on the first read of Explicit, not at construction. A native
            // object that only offers IPackageCatalogInfo can therefore still be wrapped, and all
            // its other properties still work.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo2, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Management.Deployment.IPackageCatalogInfo2Methods.IID), null);
            // Returns the stored field, so racing callers share one IPackageCatalogInfo2 reference
            // even if several queries ran.
            return ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo2;
        }

        /// <summary>
        /// Once the first query has been stored, later reads of Explicit reuse it and do not query
        /// again.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo2 => ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo2 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo2();

        /// <summary>
        /// Creates an instance of <see cref="PackageCatalogInfo"/> from the passed-in ABI pointer.
        /// </summary>
        /// <param name="thisPtr">The native pointer for a Windows Runtime object that should be projected.</param>
        /// <returns>An instance of <see cref="PackageCatalogInfo"/> projected from the native object.</returns>
        public static global::Microsoft.Management.Deployment.PackageCatalogInfo? FromAbi(global::System.IntPtr thisPtr) => thisPtr != default ? WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalogInfo>.FromAbi(thisPtr) : null;

        /// <summary>
        /// Wraps the specified native Windows Runtime COM object reference into a new instance of <see cref="PackageCatalogInfo"/>.
        /// </summary>
        /// <param name="objRef">The Windows Runtime COM object reference to wrap. This reference must implement the required interface.</param>
        internal PackageCatalogInfo(WinRT.IObjectReference objRef)
        {
            // Only IPackageCatalogInfo is queried at construction. IPackageCatalogInfo2 is
            // requested separately and lazily.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.IID);
        }

        /// <summary>
        /// Determines whether the specified <see cref="PackageCatalogInfo"/> instances are considered
        /// equal.
        /// </summary>
        /// <remarks>Two <see cref="PackageCatalogInfo"/> instances are considered equal if their underlying
        /// native pointers are equal.</remarks>
        /// <param name="x">The first <see cref="PackageCatalogInfo"/> instance to compare, or <see langword="null"/>.</param>
        /// <param name="y">The second <see cref="PackageCatalogInfo"/> instance to compare, or <see langword="null"/>.</param>
        /// <returns><see langword="true"/> if the specified instances are equal; otherwise, <see langword="false"/>.</returns>
        public static bool operator ==(PackageCatalogInfo x, PackageCatalogInfo y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);

        /// <summary>
        /// Determines whether the specified <see cref="PackageCatalogInfo"/> instances are not considered
        /// equal.
        /// </summary>
        /// <remarks>Two instances of <see cref="PackageCatalogInfo"/> are considered equal if their
        /// underlying native pointers are equal.</remarks>
        /// <param name="x">The first instance of <see cref="PackageCatalogInfo"/> to compare. Can be <see langword="null"/>.</param>
        /// <param name="y">The second instance of <see cref="PackageCatalogInfo"/> to compare. Can be <see langword="null"/>.</param>
        /// <returns><see langword="true"/> if the specified instances are not equal; otherwise, <see langword="false"/>.</returns>
        public static bool operator !=(PackageCatalogInfo x, PackageCatalogInfo y) => !(x == y);

        /// <summary>
        /// Determines whether the specified <see cref="PackageCatalogInfo"/> instance is equal to the current
        /// instance.
        /// </summary>
        /// <remarks>Two <see cref="PackageCatalogInfo"/> instances are considered equal if their underlying native pointers are equal.</remarks>
        /// <param name="other">The <see cref="PackageCatalogInfo"/> instance to compare with the current instance.</param>
        /// <returns><see langword="true"/> if the specified instance is equal to the current instance; otherwise, <see langword="false"/>.</returns>
        public bool Equals(global::Microsoft.Management.Deployment.PackageCatalogInfo other) => this == other;

        /// <summary>
        /// Determines whether the specified object is equal to the current PackageCatalogInfo instance.
        /// </summary>
        /// <remarks>Two <see cref="PackageCatalogInfo"/> instances are considered equal if they point to the same native COM object address.</remarks>
        /// <param name="obj">The object to compare with the current PackageCatalogInfo instance. This parameter can be null.</param>
        /// <returns><see langword="true"/> if the specified object is a PackageCatalogInfo instance and is equal to this
        /// PackageCatalogInfo instance; otherwise, <see langword="false"/>.</returns>
        public override bool Equals(object obj) => obj is global::Microsoft.Management.Deployment.PackageCatalogInfo o && this == o;
        /// <summary>
        /// Returns a hash code for the current object.
        /// </summary>
        /// <returns>A hash code that represents the current object.</returns>
        public override int GetHashCode() => this.ThisPtr.GetHashCode();


        /// <summary>
        /// True lets marshaling pass the native catalog info straight back out, rather than
        /// wrapping this instance again.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// This returns the IPackageCatalogInfo reference. The lazy IPackageCatalogInfo2 query is
        /// made from it.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the interface-reference cache on first use.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only a null field is replaced, so a thread that loses the race drops its dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            // Returning the field gives all threads the one dictionary that was stored.
            return _queryInterfaceCache;
        }
        /// <summary>
        /// After the first call this returns the stored dictionary without allocating.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily creates the per-type data store with the same publish-once rule.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Gets the Argument.
        /// </summary>
        /// <returns>
        /// The Argument.
        /// </returns>
        public string Argument => global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.get_Argument(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo);
        /// <summary>
        /// Gets the Explicit.
        /// </summary>
        /// <returns>
        /// The Explicit.
        /// </returns>
        public bool Explicit => global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfo2Methods.get_Explicit(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo2);
        /// <summary>
        /// Gets the Id.
        /// </summary>
        /// <returns>
        /// The Id.
        /// </returns>
        public string Id => global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.get_Id(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo);
        /// <summary>
        /// Gets the LastUpdateTime.
        /// </summary>
        /// <returns>
        /// The LastUpdateTime.
        /// </returns>
        public global::System.DateTimeOffset LastUpdateTime => global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.get_LastUpdateTime(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo);
        /// <summary>
        /// Gets the Name.
        /// </summary>
        /// <returns>
        /// The Name.
        /// </returns>
        public string Name => global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.get_Name(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo);
        /// <summary>
        /// Gets the Origin.
        /// </summary>
        /// <returns>
        /// The Origin.
        /// </returns>
        public global::Microsoft.Management.Deployment.PackageCatalogOrigin Origin => global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.get_Origin(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo);
        /// <summary>
        /// Gets the TrustLevel.
        /// </summary>
        /// <returns>
        /// The TrustLevel.
        /// </returns>
        public global::Microsoft.Management.Deployment.PackageCatalogTrustLevel TrustLevel => global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.get_TrustLevel(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo);
        /// <summary>
        /// Gets the Type.
        /// </summary>
        /// <returns>
        /// The Type.
        /// </returns>
        public string Type => global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.get_Type(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo);

        private bool IsOverridableInterface(System.Guid iid)
        {
            // Nothing is overridable, so GetInterface forwards every interface except
            // IInspectable.
            return false;
        }

        /// <summary>
        /// Forwards COM queries on this managed object to the native catalog info.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // The out pointer is null on each NotHandled return.
            ppv = default;

            // IInspectable is handled by the runtime rather than the native object.
            if (IsOverridableInterface(iid) || WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A success HRESULT of any value from zero up counts as handled, and ppv holds what
            // the native query returned.
            if (((IWinRTObject)(this)).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            // A failed forward yields NotHandled, so the runtime can fall back to its default
            // lookup.
            return CustomQueryInterfaceResult.NotHandled;
        }



    }
}
