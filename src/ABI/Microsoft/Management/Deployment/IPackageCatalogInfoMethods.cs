/*
 * Reads the description of a native package catalog: four strings, a timestamp, two enums and,
 * through a second interface, one flag. Getters for the first interface use consecutive vtable
 * slots 6 to 12. The flag getter uses slot 6 of the second interface's own vtable, so each class
 * needs an object reference obtained for its own IID. Every getter calls its slot with an out
 * pointer, throws on a failed HRESULT and keeps _obj alive past the call. It then returns the
 * value, converting it where its native form differs and freeing any native string in a finally
 * block.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageCatalogInfoMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("faaaa46d-78f2-5567-b228-a7a6385eaed8");

        public static unsafe string get_Id(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 6 is this interface's first method. The four string getters differ only in
                // the slot they call, 6 through 9.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Name(global::WinRT.IObjectReference _obj)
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
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Type(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Argument(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 9 comes back as a string handle like the others, and the finally below
                // frees it whether or not the call succeeds.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe global::System.DateTimeOffset get_LastUpdateTime(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The native side fills an ABI DateTimeOffset struct, which FromAbi then converts into
            // System.DateTimeOffset. No native memory is held, so there is no finally.
            global::ABI.System.DateTimeOffset __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::ABI.System.DateTimeOffset*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::ABI.System.DateTimeOffset.FromAbi(__retval);
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalogOrigin get_Origin(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageCatalogOrigin __retval = default;
            // The enum value is written directly into the managed enum variable, so it is returned
            // without conversion.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageCatalogOrigin*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalogTrustLevel get_TrustLevel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageCatalogTrustLevel __retval = default;
            // Slot 12 is the seventh method of this interface, counting from slot 6 as the first.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageCatalogTrustLevel*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Returned as is, so a number that has no named member in the enum passes through
            // unchanged.
            return __retval;
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageCatalogInfo2Methods
    {
        /// <summary>
        /// Second interface, with its own IID and vtable. An object reference obtained for the
        /// first interface can't be used with this class.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("ae6fb7db-40fd-52ec-bd01-86a06681afc3");

        public static unsafe bool get_Explicit(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte, for example 1 or 255, yields true; only 0 yields false.
            return __retval != 0;
        }
    }
}
