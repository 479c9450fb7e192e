/*
 * Reads the properties of a native install-result object through its raw COM vtable, for two
 * interface versions that each have their own IID. Each getter takes an object reference that must
 * already be obtained for its class's IID. It fetches the ThisPtr and calls a fixed vtable slot
 * with an out pointer. It throws on a failed HRESULT, then returns the out value, converted where
 * the native form differs from the managed one. Slots start at 6 because entries 0 to 5 belong to
 * the IUnknown and IInspectable methods.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IInstallResultMethods
    {
        /// <summary>
        /// The slot numbers in this class only mean these getters when _obj was obtained for this
        /// IID.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("0d00ed2d-448b-58c4-8e12-5bb808845fa5");

        public static unsafe string get_CorrelationData(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 6 writes an HSTRING handle. GC.KeepAlive after the call keeps _obj, and so
                // its native pointer, from being finalized while the call runs.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the HSTRING on every path, including when the HRESULT check throws. On
                // success FromAbi has already copied the handle into a managed string.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe bool get_RebootRequired(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The native boolean arrives as one byte, so any nonzero value, for example 2, maps to
            // true.
            return __retval != 0;
        }

        public static unsafe global::Microsoft.Management.Deployment.InstallResultStatus get_Status(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.InstallResultStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.InstallResultStatus*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe global::System.Exception get_ExtendedErrorCode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The native value is itself an HRESULT. It is turned into an Exception object and
            // returned, not thrown.
            return global::WinRT.ExceptionHelpers.GetExceptionForHR(__retval);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IInstallResult2Methods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("a3e71b86-d480-5079-981a-60733e445adf");

        public static unsafe uint get_InstallerErrorCode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            // IInstallResult2 has its own vtable, so its first method is again slot 6. _obj must
            // be the reference for this class's IID, not the one for IInstallResult.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
