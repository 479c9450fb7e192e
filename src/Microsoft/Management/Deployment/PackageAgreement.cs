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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageAgreement))]
    [global::ABI.Microsoft.Management.Deployment.PackageAgreementRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageAgreement))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 393216u)]
    public sealed partial class PackageAgreement : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider

    {
        /// <summary>
        /// Equality, inequality and GetHashCode all derive from this pointer. Two wrappers over the
        /// same interface pointer are equal, and both hash to the same value.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Label, Text and Url all dispatch through this reference. It is the same object as
        /// _inner.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageAgreement => _inner;

        /// <summary>
        /// Creates an instance of <see cref="PackageAgreement"/> from the passed-in ABI pointer.
        /// </summary>
        /// <param name="thisPtr">The native pointer for a Windows Runtime object that should be projected.</param>
        /// <returns>An instance of <see cref="PackageAgreement"/> projected from the native object.</returns>
        public static global::Microsoft.Management.Deployment.PackageAgreement? FromAbi(global::System.IntPtr thisPtr) => thisPtr != default ? WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageAgreement>.FromAbi(thisPtr) : null;

        /// <summary>
        /// Wraps the specified native Windows Runtime COM object reference into a new instance of <see cref="PackageAgreement"/>.
        /// </summary>
        /// <param name="objRef">The Windows Runtime COM object reference to wrap. This reference must implement the required interface.</param>
        internal PackageAgreement(WinRT.IObjectReference objRef)
        {
            // _inner receives the IPackageAgreement interface obtained by querying objRef, so
            // later calls never need to query again.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageAgreementMethods.IID);
        }

        /// <summary>
        /// Determines whether the specified <see cref="PackageAgreement"/> instances are considered
        /// equal.
        /// </summary>
        /// <remarks>Two <see cref="PackageAgreement"/> instances are considered equal if their underlying
        /// native pointers are equal.</remarks>
        /// <param name="x">The first <see cref="PackageAgreement"/> instance to compare, or <see langword="null"/>.</param>
        /// <param name="y">The second <see cref="PackageAgreement"/> instance to compare, or <see langword="null"/>.</param>
        /// <returns><see langword="true"/> if the specified instances are equal; otherwise, <see langword="false"/>.</returns>
        public static bool operator ==(PackageAgreement x, PackageAgreement y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);

        /// <summary>
        /// Determines whether the specified <see cref="PackageAgreement"/> instances are not considered
        /// equal.
        /// </summary>
        /// <remarks>Two instances of <see cref="PackageAgreement"/> are considered equal if their
        /// underlying native pointers are equal.</remarks>
        /// <param name="x">The first instance of <see cref="PackageAgreement"/> to compare. Can be <see langword="null"/>.</param>
        /// <param name="y">The second instance of <see cref="PackageAgreement"/> to compare. Can be <see langword="null"/>.</param>
        /// <returns><see langword="true"/> if the specified instances are not equal; otherwise, <see langword="false"/>.</returns>
        public static bool operator !=(PackageAgreement x, PackageAgreement y) => !(x == y);

        /// <summary>
        /// Determines whether the specified <see cref="PackageAgreement"/> instance is equal to the current
        /// instance.
        /// </summary>
        /// <remarks>Two <see cref="PackageAgreement"/> instances are considered equal if their underlying native pointers are equal.</remarks>
        /// <param name="other">The <see cref="PackageAgreement"/> instance to compare with the current instance.</param>
        /// <returns><see langword="true"/> if the specified instance is equal to the current instance; otherwise, <see langword="false"/>.</returns>
        public bool Equals(global::Microsoft.Management.Deployment.PackageAgreement other) => this == other;

        /// <summary>
        /// Determines whether the specified object is equal to the current PackageAgreement instance.
        /// </summary>
        /// <remarks>Two <see cref="PackageAgreement"/> instances are considered equal if they point to the same native COM object address.</remarks>
        /// <param name="obj">The object to compare with the current PackageAgreement instance. This parameter can be null.</param>
        /// <returns><see langword="true"/> if the specified object is a PackageAgreement instance and is equal to this
        /// PackageAgreement instance; otherwise, <see langword="false"/>.</returns>
        public override bool Equals(object obj) => obj is global::Microsoft.Management.Deployment.PackageAgreement o && this == o;
        /// <summary>
        /// Returns a hash code for the current object.
        /// </summary>
        /// <returns>A hash code that represents the current object.</returns>
        public override int GetHashCode() => this.ThisPtr.GetHashCode();


        /// <summary>
        /// True tells marshaling that a native object sits underneath and can be handed back out as
        /// it is.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The wrapped reference is exposed here for the interop layer and for GetInterface.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Builds the query-interface cache on first demand rather than on every construction.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The dictionary is installed only if the field is still null. A thread that loses the
            // race discards its own allocation.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            // Returning the field ensures all callers use the single winning dictionary, never a
            // discarded one.
            return _queryInterfaceCache;
        }
        /// <summary>
        /// A non-null field short-circuits, so only the first accesses ever allocate.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily creates the additional type data store, using the same publish-once pattern as
        /// the cache above.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // No lock is needed. CompareExchange leaves an existing dictionary untouched.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Gets the Label.
        /// </summary>
        /// <returns>
        /// The Label.
        /// </returns>
        public string Label => global::ABI.Microsoft.Management.Deployment.IPackageAgreementMethods.get_Label(_objRef_global__Microsoft_Management_Deployment_IPackageAgreement);
        /// <summary>
        /// Gets the Text.
        /// </summary>
        /// <returns>
        /// The Text.
        /// </returns>
        public string Text => global::ABI.Microsoft.Management.Deployment.IPackageAgreementMethods.get_Text(_objRef_global__Microsoft_Management_Deployment_IPackageAgreement);
        /// <summary>
        /// Gets the Url.
        /// </summary>
        /// <returns>
        /// The Url.
        /// </returns>
        public string Url => global::ABI.Microsoft.Management.Deployment.IPackageAgreementMethods.get_Url(_objRef_global__Microsoft_Management_Deployment_IPackageAgreement);

        private bool IsOverridableInterface(System.Guid iid)
        {
            // Always false, so GetInterface forwards every interface except IInspectable.
            return false;
        }

        /// <summary>
        /// Forwards COM queries on this managed wrapper to the wrapped native object.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // An out parameter needs a value on every path, and NotHandled paths return it as a
            // null pointer.
            ppv = default;

            // IInspectable is answered by the runtime itself, not by the native object.
            if (IsOverridableInterface(iid) || WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Success here means any HRESULT of zero or above. The native query sets ppv itself.
            if (((IWinRTObject)(this)).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            // Returning NotHandled instead of Failed lets the runtime continue with its default
            // query.
            return CustomQueryInterfaceResult.NotHandled;
        }



    }
}
