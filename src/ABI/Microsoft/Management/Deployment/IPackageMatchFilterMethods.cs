/*
 * Reads and writes a package match filter on a native object: which field to match, how to match
 * it, and the text to match against. Each getter and its setter sit on adjacent table slots,
 * getter first, from slot 6 to slot 11. Every call throws if the native side returns a failing
 * HRESULT. Enum values pass by value in both directions. The text crosses as a string handle that
 * is created or received for each call and freed in a finally block.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageMatchFilterMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("d981eca3-4de5-5ad7-967a-698c7d60fc3b");

        public static unsafe global::Microsoft.Management.Deployment.PackageFieldMatchOption get_Option(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageFieldMatchOption __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageFieldMatchOption*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_Option(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageFieldMatchOption value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Setters pass the enum itself rather than a pointer. Slot 7 directly follows the
            // Option getter on slot 6.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageFieldMatchOption, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageMatchField get_Field(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageMatchField __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageMatchField*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_Field(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageMatchField value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageMatchField, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe string get_Value(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi copies the text out of the returned handle. The handle is freed in the
                // finally block even when this line returns normally.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_Value(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try
            {
                // Creates a native string handle holding the text of value, used only for the call
                // below.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[11](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Frees the handle made above after the native call returns or throws. Because
                // __value starts at default, the finally block always has a defined value to pass,
                // even if FromManaged itself throws.
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }
    }
}
