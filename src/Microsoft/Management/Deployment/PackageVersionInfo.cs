/*
 * Wraps a native Windows Runtime object for a package version, spread across four interfaces.
 * IPackageVersionInfo is held in _inner from construction, and supplies GetMetadata, Channel,
 * DisplayName, Id, PackageCatalog, PackageFamilyNames, ProductCodes and Version.
 * IPackageVersionInfo2, 3 and 4 are each queried from the native object only when a member that
 * needs them is first used. CompareToVersion goes through 2, HasApplicableInstaller and Publisher
 * through 3, and both GetCatalogPackageMetadata overloads and GetApplicableInstaller through 4.
 * Equality, hashing, the lazily built caches and the GetInterface routing work as in the other
 * wrappers in this namespace.
 */
using WinRT;

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageVersionInfo))]
    [global::ABI.Microsoft.Management.Deployment.PackageVersionInfoRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageVersionInfo))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 0x10000u)]
    public sealed class PackageVersionInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Reference narrowed to IPackageVersionInfo. It is also what NativeObject returns, so the
        /// queries for the later interfaces start from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo => _inner;
        /// <summary>
        /// Backing field for the IPackageVersionInfo2 reference; it stays null until
        /// CompareToVersion first needs it.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2()
        {
            // Queries the native object for IPackageVersionInfo2 and stores the result only if no
            // other thread already has. The loser's reference is dropped and all callers share the
            // stored one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo2Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2;
        }
        /// <summary>
        /// Returns the cached reference, running the query only on first use, so a wrapper whose
        /// members never touch version 2 never asks for it.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2 => ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2();
        /// <summary>
        /// Backing field for the IPackageVersionInfo3 reference, filled on the first call to
        /// HasApplicableInstaller or the first read of Publisher.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3()
        {
            // Same compare-exchange publish as for version 2, here for the IPackageVersionInfo3
            // IID.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo3Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3 => ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3();
        /// <summary>
        /// Backing field for the IPackageVersionInfo4 reference, filled on the first call to
        /// GetCatalogPackageMetadata or GetApplicableInstaller.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4()
        {
            // Same compare-exchange publish, here for the IPackageVersionInfo4 IID. Both overloads
            // and GetApplicableInstaller share this one reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo4Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4 => ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4();
        /// <summary>
        /// A zero pointer yields null; any other pointer goes to MarshalInspectable.
        /// </summary>
        public static global::Microsoft.Management.Deployment.PackageVersionInfo FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageVersionInfo>.FromAbi(thisPtr);
        internal PackageVersionInfo(global::WinRT.IObjectReference objRef)
        {
            // Only the base interface is narrowed here. Versions 2 to 4 are deferred to their lazy
            // getters, so building the wrapper asks for just one interface.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.IID);
        }

        /// <summary>
        /// Identity compares native pointers, with null counted as IntPtr.Zero, so two wrappers
        /// over one native object are equal.
        /// </summary>
        public static bool operator ==(PackageVersionInfo x, PackageVersionInfo y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(PackageVersionInfo x, PackageVersionInfo y) => !(x == y);

        public bool Equals(PackageVersionInfo other) => this == other;
        public override bool Equals(object obj) => obj is PackageVersionInfo o && this == o;
        /// <summary>
        /// Hashes the pointer that == compares, keeping Equals and GetHashCode consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The dictionary is published atomically on first access, so concurrent first callers
            // end up sharing one instance.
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
        /// The requested field is passed straight to the native call. What comes back for a given
        /// field is decided by the native object.
        /// </summary>
        public global::System.String GetMetadata(global::Microsoft.Management.Deployment.PackageVersionMetadataField metadataField) => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.GetMetadata(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo, metadataField);
        /// <summary>
        /// The first call triggers the IPackageVersionInfo2 query. The version string is passed
        /// as-is and the comparison is made natively.
        /// </summary>
        public global::Microsoft.Management.Deployment.CompareResult CompareToVersion(global::System.String versionString) => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo2Methods.CompareToVersion(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2, versionString);
        /// <summary>
        /// Goes through the IPackageVersionInfo3 reference, which the first call queries for.
        /// </summary>
        public global::System.Boolean HasApplicableInstaller(global::Microsoft.Management.Deployment.InstallOptions options) => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo3Methods.HasApplicableInstaller(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3, options);
        /// <summary>
        /// The overload without a locale and the one taking preferredLocale both use the same
        /// IPackageVersionInfo4 reference.
        /// </summary>
        public global::Microsoft.Management.Deployment.CatalogPackageMetadata GetCatalogPackageMetadata() => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo4Methods.GetCatalogPackageMetadata(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4);
        public global::Microsoft.Management.Deployment.CatalogPackageMetadata GetCatalogPackageMetadata(global::System.String preferredLocale) => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo4Methods.GetCatalogPackageMetadata(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4, preferredLocale);
        /// <summary>
        /// Shares the IPackageVersionInfo4 reference with the metadata overloads, so whichever is
        /// called first performs the query.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageInstallerInfo GetApplicableInstaller(global::Microsoft.Management.Deployment.InstallOptions options) => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo4Methods.GetApplicableInstaller(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4, options);
        public string Channel => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_Channel(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        public string DisplayName => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_DisplayName(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        public string Id => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_Id(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        /// <summary>
        /// The catalog comes back as whatever projected object the ABI getter produces, fetched
        /// anew on each read.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageCatalog PackageCatalog => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_PackageCatalog(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        /// <summary>
        /// Each read returns a fresh read-only list from the native getter, so two reads need not
        /// be the same list instance.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<string> PackageFamilyNames => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_PackageFamilyNames(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        public global::System.Collections.Generic.IReadOnlyList<string> ProductCodes => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_ProductCodes(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        /// <summary>
        /// Unlike the other properties, Publisher reads through IPackageVersionInfo3 and triggers
        /// that lazy query on first use.
        /// </summary>
        public string Publisher => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo3Methods.get_Publisher(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3);
        public string Version => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_Version(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        /// <summary>
        /// Always false, so GetInterface declines only IInspectable on its own.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv starts at zero so NotHandled results leave it defined.
            ppv = default;
            // IInspectable is left to default runtime handling. Other IIDs go to the native
            // object's TryAs, and a non-negative HRESULT means Handled.
            return IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled :
                ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ?
                    global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled :
                    global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
