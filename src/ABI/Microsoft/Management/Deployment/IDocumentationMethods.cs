/*
 * Reads a documentation entry's label and URL from a native interface, at slots 6 and 7. Each
 * getter receives a native string handle, copies it into a managed string, and releases the handle
 * in a finally block. The handle is therefore freed even when a failing HRESULT is turned into an
 * exception. _obj must refer to the interface whose identifier is IID, and it is kept alive until
 * the native call returns.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IDocumentationMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("2e8d35dd-7677-583c-836d-ff52ebbff39a");

        public static unsafe string get_DocumentLabel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_DocumentUrl(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 7 directly follows the label getter, since this interface has no setters.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }
}
