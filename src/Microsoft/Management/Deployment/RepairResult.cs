/*
 * Wraps a native repair-result object as a read-only managed object whose five properties each
 * forward to the native interface on every read. A wrapper comes either from FromAbi, given a raw
 * pointer, or from the internal constructor, given an existing object reference. Both paths leave
 * _inner holding the interface reference that every getter uses. Equality and hashing compare
 * native pointers, so two wrappers over the same native interface count as equal. The lazily built
 * dictionaries and the GetInterface hook serve the interop runtime rather than ordinary callers.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // The field is never used
using System;

namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Management.Deployment.RepairResult))]
    [global::ABI.Microsoft.Management.Deployment.RepairResultRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(IRepairResult))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 720896)]
    public sealed class RepairResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
    {
        /// <summary>
        /// Holds the native object after it was queried for the repair-result interface; it is set
        /// once in the constructor and every property read goes through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IRepairResult => _inner;
        /// <summary>
        /// Raw native pointer behind this wrapper, used for equality and hashing; when _inner is
        /// null it falls back to the NativeObject reference.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        public static global::Microsoft.Management.Deployment.RepairResult FromAbi(nint thisPtr)
        {
            // A zero pointer yields null instead of a wrapper, so callers must check the result
            // before using it.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            // Hands the non-zero pointer to the marshaling layer, which builds or finds the
            // managed wrapper for it.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.RepairResult>.FromAbi(thisPtr);
        }
        internal RepairResult(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the repair-result interface ID, so _inner points at
            // that interface rather than at whatever interface the caller passed in.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IRepairResultMethods.IID);
        }
        /// <summary>
        /// A null operand counts as pointer zero: two nulls compare equal, a null and a live
        /// wrapper do not, and two wrappers are equal exactly when their native pointers match.
        /// </summary>
        public static bool operator ==(RepairResult x, RepairResult y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(RepairResult x, RepairResult y) => !(x == y);
        public bool Equals(RepairResult other) => this == other;
        public override bool Equals(object obj) => obj is RepairResult o && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also give equal
        /// hash codes when used as dictionary keys.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True tells the runtime it may hand the native pointer back unchanged when this object is
        /// passed to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only if the field is still null; if two
            // threads race, the loser's dictionary is dropped and both return the one that was
            // stored.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// The cache is created on first access only, so a wrapper that is never cast or queried
        /// carries no dictionary.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public string CorrelationData
        {
            // Every read calls into the native object and nothing is cached here, so repeated
            // reads repeat the interop call.
            get => global::ABI.Microsoft.Management.Deployment.IRepairResultMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IRepairResult);
        }
        public global::System.Exception ExtendedErrorCode
        {
            // Returned as a System.Exception rather than as a numeric code; the interface method
            // does that conversion.
            get => global::ABI.Microsoft.Management.Deployment.IRepairResultMethods.get_ExtendedErrorCode(_objRef_global__Microsoft_Management_Deployment_IRepairResult);
        }
        public bool RebootRequired
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairResultMethods.get_RebootRequired(_objRef_global__Microsoft_Management_Deployment_IRepairResult);
        }
        public uint RepairerErrorCode
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairResultMethods.get_RepairerErrorCode(_objRef_global__Microsoft_Management_Deployment_IRepairResult);
        }
        public global::Microsoft.Management.Deployment.RepairResultStatus Status
        {
            get => global::ABI.Microsoft.Management.Deployment.IRepairResultMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_IRepairResult);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            // Always false, so the IInspectable test below is the only case that skips the native
            // query.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // IInspectable requests return NotHandled so the runtime answers them with its default
            // handling instead of this wrapper.
            if (IsOverridableInterface(iid) ||
                global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the requested
            // interface and ppv now holds its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // Any other outcome leaves ppv at its default and lets the runtime fall back to its
            // normal lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
