/*
 * Reads three properties of a native installed-status object through vtable slots 6 to 8 of the
 * interface with this class's IID. The first is an enum copied straight from native memory, the
 * second a string, and the third an HRESULT that is turned into an exception object.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IInstalledStatusMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("8cefd28c-1a3d-530e-9136-f08be7bf7d44");

        public static unsafe global::Microsoft.Management.Deployment.InstalledStatusType get_Type(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.InstalledStatusType __retval = default;
            // The native side writes the enum straight into the managed variable, so no conversion
            // follows.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.InstalledStatusType*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe string get_Path(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Runs even if the HRESULT check or FromAbi throws, so the native string handle is
                // not leaked.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe global::System.Exception get_Status(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // A failing status code is handed back as an Exception object rather than raised, so
            // callers inspect the return value instead of catching it.
            return global::WinRT.ExceptionHelpers.GetExceptionForHR(__retval);
        }
    }
}
