/*
 * Wraps two native result interfaces for a catalog connection. The first reads a status enum from
 * slot 6 and the connected catalog from slot 7, wrapping the returned pointer as a projected
 * PackageCatalog. The second is a separate interface with its own IID. Its single getter starts
 * again at slot 6, so it needs an _obj that refers to that interface rather than the first.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IConnectResultMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("7e9bd693-9a94-5ec9-8eaf-70a8156b873d");

        public static unsafe global::Microsoft.Management.Deployment.ConnectResultStatus get_Status(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.ConnectResultStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.ConnectResultStatus*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalog get_PackageCatalog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi wraps the returned pointer as the projected catalog. DisposeAbi in
                // finally releases that pointer whether or not the call threw.
                return global::ABI.Microsoft.Management.Deployment.PackageCatalog.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageCatalog.DisposeAbi(__retval);
            }
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IConnectResult2Methods
    {
        /// <summary>
        /// A different identifier from IConnectResultMethods.IID, so each class's slot numbers only
        /// fit its own interface.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("abaf2609-ee22-5bb0-b1e4-a390eec631fc");

        public static unsafe global::System.Exception get_ExtendedErrorCode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // Two HRESULTs are involved here. The call's own return value is thrown if it signals
            // failure. The value written into __retval is the stored extended error, which is
            // converted into an exception object and returned, not thrown.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.ExceptionHelpers.GetExceptionForHR(__retval);
        }
    }
}
