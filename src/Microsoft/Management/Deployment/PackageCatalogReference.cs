/*
 * Wraps a Windows Runtime catalog reference object so managed callers can connect to it and read
 * or set its options, with every member forwarding to a static ABI helper for one interface
 * version. The base interface is held in _inner from construction. Interfaces 2 through 6 are each
 * queried from the native object the first time one of their members is used, then cached in a
 * field, so an object is only asked for a newer interface when a newer member is touched.
 * Identity, equality and hashing all go through the native pointer, and the custom query-interface
 * hook passes interface requests it does not skip straight to the native object.
 */
namespace Microsoft.Management.Deployment
{
    /// <summary>
    /// A reference to a PackageCatalog from which the caller can decide to connect to or not.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageCatalogReference))]
    [global::ABI.Microsoft.Management.Deployment.PackageCatalogReferenceRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageCatalogReference))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    public sealed partial class PackageCatalogReference : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Raw native interface pointer that equality and hashing compare; it comes from _inner,
        /// with NativeObject as the fallback path when _inner is null.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The base interface needs no lazy query because the constructor already obtained it, so
        /// this just exposes _inner under the name the members below use.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference => _inner;
        /// <summary>
        /// Queries the native object for interface 2 and publishes the result with CompareExchange:
        /// only the first writer's reference is stored, and a thread that loses the race returns
        /// the stored reference instead of its own, so all callers share one cached reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Management.Deployment.IPackageCatalogReference2Methods.IID), null) ?? ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference2;
        /// <summary>
        /// Reads the cached interface 2 reference and calls the Make method only while the field is
        /// still null; the same check-then-create pattern repeats for interfaces 3 to 6 below.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference2 => ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference2 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference2();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference3() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Management.Deployment.IPackageCatalogReference3Methods.IID), null) ?? ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference3;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference3 => ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference3 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference3();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference4() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Management.Deployment.IPackageCatalogReference4Methods.IID), null) ?? ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference4;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference4 => ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference4 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference4();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference5() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference5, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Management.Deployment.IPackageCatalogReference5Methods.IID), null) ?? ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference5;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference5 => ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference5 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference5();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference6() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference6, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Management.Deployment.IPackageCatalogReference6Methods.IID), null) ?? ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference6;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference6 => ___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference6 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference6();
        /// <summary>
        /// A zero pointer maps to null rather than to a wrapper; any other pointer is handed to
        /// MarshalInspectable, which produces the managed object for it.
        /// </summary>
        public static global::Microsoft.Management.Deployment.PackageCatalogReference FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalogReference>.FromAbi(thisPtr);
        internal PackageCatalogReference(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the base interface by its IID and keeps that reference as _inner,
            // which every base-interface member and the identity pointer rely on.
            _inner = objRef.As(ABI.Microsoft.Management.Deployment.IPackageCatalogReferenceMethods.IID);
        }
        /// <summary>
        /// Compares native pointers, not managed references, with null counted as pointer 0: two
        /// nulls are equal, and two distinct wrappers over the same native pointer are equal too.
        /// </summary>
        public static bool operator ==(PackageCatalogReference x, PackageCatalogReference y) => (x?.ThisPtr ?? (nint)0) == (y?.ThisPtr ?? (nint)0);
        public static bool operator !=(PackageCatalogReference x, PackageCatalogReference y) => !(x == y);
        public bool Equals(PackageCatalogReference other) => this == other;
        public override bool Equals(object obj) => obj is PackageCatalogReference that && this == that;
        /// <summary>
        /// Hashes the same pointer the equality operators compare, so wrappers that compare equal
        /// also hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the query-interface cache at most once under races: CompareExchange stores the
        /// new dictionary only if the field is still null, and otherwise the existing one is
        /// returned.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same one-time, race-tolerant creation as the query-interface cache, applied to the
        /// per-type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Both connect calls go through the base interface; ConnectAsync returns a Windows Runtime
        /// async operation, while Connect returns the result directly.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.ConnectResult> ConnectAsync() => ABI.Microsoft.Management.Deployment.IPackageCatalogReferenceMethods.ConnectAsync(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference);
        public global::Microsoft.Management.Deployment.ConnectResult Connect() => ABI.Microsoft.Management.Deployment.IPackageCatalogReferenceMethods.Connect(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference);
        public bool AcceptSourceAgreements
        {
            // This property and SourceAgreements share the interface 3 reference, so whichever of
            // them is used first triggers the query for it.
            get => ABI.Microsoft.Management.Deployment.IPackageCatalogReference3Methods.get_AcceptSourceAgreements(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference3);
            set => ABI.Microsoft.Management.Deployment.IPackageCatalogReference3Methods.set_AcceptSourceAgreements(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference3, value);
        }
        public string AdditionalPackageCatalogArguments
        {
            // Reads and writes go through interface 2, which is queried on the first access.
            get => ABI.Microsoft.Management.Deployment.IPackageCatalogReference2Methods.get_AdditionalPackageCatalogArguments(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference2);
            set => ABI.Microsoft.Management.Deployment.IPackageCatalogReference2Methods.set_AdditionalPackageCatalogArguments(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference2, value);
        }
        public global::Microsoft.Management.Deployment.AuthenticationArguments AuthenticationArguments
        {
            // AuthenticationArguments and AuthenticationInfo both use interface 6; only the
            // arguments can be set.
            get => ABI.Microsoft.Management.Deployment.IPackageCatalogReference6Methods.get_AuthenticationArguments(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference6);
            set => ABI.Microsoft.Management.Deployment.IPackageCatalogReference6Methods.set_AuthenticationArguments(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference6, value);
        }
        public global::Microsoft.Management.Deployment.AuthenticationInfo AuthenticationInfo => ABI.Microsoft.Management.Deployment.IPackageCatalogReference6Methods.get_AuthenticationInfo(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference6);
        /// <summary>
        /// Info and IsComposite are read-only and use the base interface, so they need no extra
        /// query.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageCatalogInfo Info => ABI.Microsoft.Management.Deployment.IPackageCatalogReferenceMethods.get_Info(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference);
        public bool InstalledPackageInformationOnly
        {
            // Backed by interface 5, which no other member here uses.
            get => ABI.Microsoft.Management.Deployment.IPackageCatalogReference5Methods.get_InstalledPackageInformationOnly(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference5);
            set => ABI.Microsoft.Management.Deployment.IPackageCatalogReference5Methods.set_InstalledPackageInformationOnly(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference5, value);
        }
        public bool IsComposite => ABI.Microsoft.Management.Deployment.IPackageCatalogReferenceMethods.get_IsComposite(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference);
        public global::System.TimeSpan PackageCatalogBackgroundUpdateInterval
        {
            // Backed by interface 4, which no other member here uses.
            get => ABI.Microsoft.Management.Deployment.IPackageCatalogReference4Methods.get_PackageCatalogBackgroundUpdateInterval(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference4);
            set => ABI.Microsoft.Management.Deployment.IPackageCatalogReference4Methods.set_PackageCatalogBackgroundUpdateInterval(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference4, value);
        }
        /// <summary>
        /// Read-only list obtained through the same interface 3 reference as
        /// AcceptSourceAgreements.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.SourceAgreement> SourceAgreements => ABI.Microsoft.Management.Deployment.IPackageCatalogReference3Methods.get_SourceAgreements(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogReference3);
        /// <summary>
        /// Returns false for every IID, so the first check in GetInterface comes down to the
        /// IInspectable test alone.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so that each NotHandled path hands back a null pointer.
            ppv = (nint)0;
            // IInspectable requests are left NotHandled so the runtime's default handling answers
            // them rather than the wrapped object.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; any non-negative value counts as success, and ppv then
            // holds the native object's pointer for the requested interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object did not supply the interface, so the runtime continues with its
            // own default lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
