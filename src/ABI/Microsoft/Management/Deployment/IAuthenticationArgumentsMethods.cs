/*
 * Exposes the four property accessors of a native authentication-arguments interface as static
 * calls on a raw object reference. Each method reads the native interface pointer, calls one
 * vtable slot by index, turns a failing HRESULT into an exception, and keeps the reference alive
 * across the call. The mode enum crosses by value. The account string crosses as a native string
 * handle, which is created or released around the call. The slot indices only match the interface
 * whose identifier is IID, so _obj must refer to that interface.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IAuthenticationArgumentsMethods
    {
        /// <summary>
        /// Identifies the interface whose vtable layout the slot numbers below assume.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("e30ab203-7df5-5b44-9218-2ee866f241a0");

        public static unsafe global::Microsoft.Management.Deployment.AuthenticationMode get_AuthenticationMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.AuthenticationMode __retval = default;
            // Slot 6 is the first slot after the six IUnknown and IInspectable methods that every
            // Windows Runtime interface starts with. Getter and setter take adjacent slots, so the
            // mode uses 6 and 7 and the account uses 8 and 9.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.AuthenticationMode*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            // After ThisPtr is read, nothing else uses _obj. KeepAlive stops the reference from
            // being collected, and its native pointer released, while the raw call is still
            // running.
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_AuthenticationMode(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.AuthenticationMode value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.AuthenticationMode, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe string get_AuthenticationAccount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi copies the native string into a managed string. The finally block then
                // releases the native handle whether the call returned normally or threw.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_AuthenticationAccount(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try
            {
                // The native string is created inside try, so the finally block disposes it even
                // when the slot-9 call fails.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[9](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }
    }
}
