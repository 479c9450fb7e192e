/*
 * Calls three settings methods on a native WinRT object through its vtable. Each method takes one
 * string and returns a boolean. Each one converts the managed string to a native HSTRING and
 * passes it along with the object's interface pointer. A failing HRESULT becomes an exception. The
 * HSTRING is freed in finally whether or not the call succeeded.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageManagerSettingsMethods
    {
        /// <summary>
        /// Identifier of the native interface whose vtable slots 6, 7 and 8 these methods call.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("6c94ce36-102f-5587-9e08-fdb5dbd6f7fe");

        public static unsafe bool SetCallerIdentifier(global::WinRT.IObjectReference _obj, string callerIdentifier)
        {
            // ThisPtr is read once, and the KeepAlive below keeps it valid until the native call
            // returns.
            var ThisPtr = _obj.ThisPtr;
            nint __callerIdentifier = default;
            byte __retval = default;
            try
            {
                __callerIdentifier = global::WinRT.MarshalString.FromManaged(callerIdentifier);
                // Slot 6 is the first method after the six inherited IUnknown and IInspectable
                // entries. The native method writes its boolean result through the byte pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[6](ThisPtr, __callerIdentifier, &__retval));
                // Keeps _obj reachable until the native call has returned, so its finalizer cannot
                // release the interface pointer mid-call.
                global::System.GC.KeepAlive(_obj);
                // WinRT booleans are one byte, and any nonzero value is read as true.
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__callerIdentifier);
            }
        }

        public static unsafe bool SetStateIdentifier(global::WinRT.IObjectReference _obj, string stateIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __stateIdentifier = default;
            byte __retval = default;
            try
            {
                __stateIdentifier = global::WinRT.MarshalString.FromManaged(stateIdentifier);
                // Same pattern as SetCallerIdentifier, using slot 7.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[7](ThisPtr, __stateIdentifier, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__stateIdentifier);
            }
        }

        public static unsafe bool SetUserSettings(global::WinRT.IObjectReference _obj, string settingsContent)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __settingsContent = default;
            byte __retval = default;
            try
            {
                __settingsContent = global::WinRT.MarshalString.FromManaged(settingsContent);
                // Same pattern, using slot 8.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[8](ThisPtr, __settingsContent, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__settingsContent);
            }
        }
    }
}
