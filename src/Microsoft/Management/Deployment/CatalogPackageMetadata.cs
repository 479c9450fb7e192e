/*
 * Presents the descriptive metadata of a catalog package as read-only properties: text fields such
 * as author, description, license, publisher and release notes, several URL strings, the locale,
 * and lists of agreements, documentation entries, icons and tags. The constructor narrows an
 * object reference to the metadata interface and keeps it in _inner; each getter passes that
 * reference to a native call and returns the result as is, with no caching or conversion in
 * between. Wrappers are compared and hashed by native pointer, and the dictionaries exposed
 * through IWinRTObject are created lazily and shared once built.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'xxx'
#nullable enable
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.CatalogPackageMetadata))]
    [global::ABI.Microsoft.Management.Deployment.CatalogPackageMetadataRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.ICatalogPackageMetadata))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Microsoft.Management.Deployment.WindowsPackageManagerContract), 393216u)]
    public sealed partial class CatalogPackageMetadata : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Pointer behind == and GetHashCode; two wrappers over one native interface are equal even
        /// when they are different managed objects.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata => _inner;

        /// <summary>
        /// Entry point from a raw pointer. A zero pointer returns null; otherwise
        /// MarshalInspectable supplies the wrapper for the pointer.
        /// </summary>
        public static global::Microsoft.Management.Deployment.CatalogPackageMetadata? FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.FromAbi(thisPtr);
        }

        internal CatalogPackageMetadata(global::WinRT.IObjectReference objRef)
        {
            // All getters below depend on this reference; As queries objRef for the interface with
            // the metadata IID before any property can be read.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.IID);
        }
        public static bool operator ==(global::Microsoft.Management.Deployment.CatalogPackageMetadata x, global::Microsoft.Management.Deployment.CatalogPackageMetadata y)
        {
            // Null operands are turned into IntPtr.Zero, so comparing two nulls gives true and
            // comparing null with a live wrapper gives false.
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }
        public static bool operator !=(global::Microsoft.Management.Deployment.CatalogPackageMetadata x, global::Microsoft.Management.Deployment.CatalogPackageMetadata y)
        {
            return !(x == y);
        }
        public bool Equals(global::Microsoft.Management.Deployment.CatalogPackageMetadata other)
        {
            // Typed Equals reuses ==, so it agrees with pointer identity, including for a null
            // argument.
            return this == other;
        }
        public override bool Equals(object obj)
        {
            // A non-CatalogPackageMetadata argument fails the type test and yields false without
            // touching any pointer.
            return obj is CatalogPackageMetadata o && this == o;
        }
        public override int GetHashCode()
        {
            // Hash taken from the same pointer == uses, so equal wrappers always share a hash.
            return ThisPtr.GetHashCode();
        }
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Hands the runtime the same reference every getter uses, so both paths talk to one native
        /// interface.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange publishes a dictionary only while the field is null; the caller then
            // reads the field, so a thread that lost the race still gets the stored dictionary and
            // its own is discarded.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same once-only creation, applied to the type-data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageAgreement> Agreements
        {
            // List of PackageAgreement values as returned by the native getter; a fresh native
            // call is made on every read.
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Agreements(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string Author
        {
            // Author and the other text properties return whatever string the native side
            // supplies; nothing here checks for null or empty values.
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Author(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string Copyright
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Copyright(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string CopyrightUrl
        {
            // URL values arrive as plain strings: no Uri parsing or validation happens here, so a
            // caller that needs a Uri must build and check one itself. The same holds for every
            // *Url property below.
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_CopyrightUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string Description
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Description(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Documentation> Documentations
        {
            // Documentations and Icons return lists of their own projected types, passed through
            // from the native call without copying here.
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Documentations(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Icon> Icons
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Icons(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string InstallationNotes
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_InstallationNotes(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string License
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_License(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string LicenseUrl
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_LicenseUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string Locale
        {
            // Locale is also an unparsed string; no culture lookup is done in this wrapper.
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Locale(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string PackageName
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PackageName(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string PackageUrl
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PackageUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string PrivacyUrl
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PrivacyUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string Publisher
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Publisher(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string PublisherSupportUrl
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PublisherSupportUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string PublisherUrl
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PublisherUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string PurchaseUrl
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PurchaseUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string ReleaseNotes
        {
            // ReleaseNotes holds text while ReleaseNotesUrl holds a link string; the two are read
            // by separate native calls and neither is derived from the other.
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_ReleaseNotes(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string ReleaseNotesUrl
        {
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_ReleaseNotesUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public string ShortDescription
        {
            // ShortDescription is a separate native value, not cut from Description.
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_ShortDescription(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        public global::System.Collections.Generic.IReadOnlyList<string> Tags
        {
            // Tags is a read-only list of strings; since each read calls the native getter again,
            // keep the list in a local when iterating more than once.
            get => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Tags(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            bool isOverridable = IsOverridableInterface(iid);
            // IInspectable requests stay NotHandled for the runtime to answer;
            // IsOverridableInterface never returns true, so no other IID stops here.
            bool isIInspectable = global::WinRT.Interop.IID.IID_IInspectable == iid;
            if (isOverridable || isIInspectable)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Every other IID is passed to TryAs on the wrapped object; a nonnegative HRESULT
            // counts as success and the query is reported Handled with ppv set.
            int hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv);
            if (hr >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
