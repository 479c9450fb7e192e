/*
 * Reads an icon's properties through one native interface, with one getter per slot from 6 to 10.
 * Enum values arrive directly as out parameters. The URL arrives as an HSTRING and is copied into
 * a managed string. The hash arrives as a count and buffer pointer and is copied into a new byte
 * array. Each native allocation is freed in a finally block after the copy.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IIconMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("90d54c45-4f49-5ce7-8337-1f150d853a32");

        public static unsafe string get_Url(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Copies the HSTRING contents into a managed string; in WinRT a null HSTRING
                // stands for an empty string.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the callee-allocated HSTRING; the managed string already holds its own
                // copy.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.IconFileType get_FileType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.IconFileType __retval = default;
            // Enums need no cleanup, so only the HRESULT check and KeepAlive follow.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.IconFileType*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe global::Microsoft.Management.Deployment.IconResolution get_Resolution(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.IconResolution __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.IconResolution*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe global::Microsoft.Management.Deployment.IconTheme get_Theme(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.IconTheme __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.IconTheme*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe byte[] get_Sha256(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval_length = default;
            byte* __retval_data = default;
            try
            {
                // Arrays come back as two out parameters: a uint element count and a pointer to a
                // callee-allocated buffer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint*, byte**, int>**)ThisPtr)[10](ThisPtr, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                // Copies that many elements into a new managed array after casting the count to
                // int; for example, a count of 32 gives a 32-element byte[].
                return global::WinRT.MarshalBlittable<byte>.FromAbiArray(((int)__retval_length, (nint)__retval_data));
            }
            finally
            {
                // Frees the native buffer after the copy; if the call failed, both parts are still
                // at their default values.
                global::WinRT.MarshalBlittable<byte>.DisposeAbiArray(((int)__retval_length, (nint)__retval_data));
            }
        }
    }
}
