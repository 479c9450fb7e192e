/*
 * Carries the outcome of an installed-status check, the value CatalogPackage.CheckInstalledStatus
 * and CheckInstalledStatusAsync return: an overall Status and a list of per-installer statuses.
 * The constructor narrows an object reference to the result interface and keeps it in _inner, and
 * both properties read through that reference on every access. Equality and hashing use the native
 * pointer, and the dictionaries exposed through IWinRTObject are built lazily with a once-only
 * exchange.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'xxx'
#nullable enable
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.CheckInstalledStatusResult))]
    [global::ABI.Microsoft.Management.Deployment.CheckInstalledStatusResultRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.ICheckInstalledStatusResult))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Microsoft.Management.Deployment.WindowsPackageManagerContract), 327680u)]
    public sealed partial class CheckInstalledStatusResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Native pointer used for identity; wrappers sharing it compare equal and hash alike.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_ICheckInstalledStatusResult => _inner;

        public static global::Microsoft.Management.Deployment.CheckInstalledStatusResult? FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer returns null instead of building a wrapper around nothing.
            if (thisPtr == default)
            {
                return default;
            }

            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.FromAbi(thisPtr);
        }

        internal CheckInstalledStatusResult(global::WinRT.IObjectReference objRef)
        {
            // As queries objRef for the result interface; Status and PackageInstalledStatus both
            // read through this reference.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.ICheckInstalledStatusResultMethods.IID);
        }
        public static bool operator ==(global::Microsoft.Management.Deployment.CheckInstalledStatusResult x, global::Microsoft.Management.Deployment.CheckInstalledStatusResult y)
        {
            // Each null operand becomes IntPtr.Zero: null == null is true, and null against a
            // wrapper with a nonzero pointer is false.
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }
        public static bool operator !=(global::Microsoft.Management.Deployment.CheckInstalledStatusResult x, global::Microsoft.Management.Deployment.CheckInstalledStatusResult y)
        {
            return !(x == y);
        }
        public bool Equals(global::Microsoft.Management.Deployment.CheckInstalledStatusResult other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            // Anything that is not a CheckInstalledStatusResult, null included, fails the pattern
            // and returns false.
            return obj is CheckInstalledStatusResult o && this == o;
        }
        public override int GetHashCode()
        {
            // Matches ==: hashing the pointer keeps equal wrappers together in hash-based
            // collections.
            return ThisPtr.GetHashCode();
        }
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary to reach the null field is stored; returning the field
            // rather than the new object gives every caller that one instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same once-only creation for the type-data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus> PackageInstalledStatus
        {
            // Per-installer entries, returned as the native getter supplies them; each read is a
            // fresh native call, and the list is independent of the Status value read below.
            get => global::ABI.Microsoft.Management.Deployment.ICheckInstalledStatusResultMethods.get_PackageInstalledStatus(_objRef_global__Microsoft_Management_Deployment_ICheckInstalledStatusResult);
        }
        public global::Microsoft.Management.Deployment.CheckInstalledStatusResultStatus Status
        {
            // Overall status of the check, read separately from the list, so the two can be
            // checked one without the other.
            get => global::ABI.Microsoft.Management.Deployment.ICheckInstalledStatusResultMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_ICheckInstalledStatusResult);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            bool isOverridable = IsOverridableInterface(iid);
            // IInspectable is left NotHandled for the runtime; with IsOverridableInterface always
            // false, this is the only early exit.
            bool isIInspectable = global::WinRT.Interop.IID.IID_IInspectable == iid;
            if (isOverridable || isIInspectable)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs go to TryAs on the wrapped object; a nonnegative HRESULT means ppv holds
            // the pointer and the result is Handled, a negative one leads to NotHandled.
            int hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv);
            if (hr >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
