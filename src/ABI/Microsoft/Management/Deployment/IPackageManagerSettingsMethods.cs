namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageManagerSettingsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("6c94ce36-102f-5587-9e08-fdb5dbd6f7fe");

        public static unsafe bool SetCallerIdentifier(global::WinRT.IObjectReference _obj, string calleridentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __calleridentifier = default;
            byte __retval = default;
            try
            {
                __calleridentifier = global::WinRT.MarshalString.FromManaged(calleridentifier);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[6](ThisPtr, __calleridentifier, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__calleridentifier);
            }
        }

        public static unsafe bool SetStateIdentifier(global::WinRT.IObjectReference _obj, string stateidentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __stateidentifier = default;
            byte __retval = default;
            try
            {
                __stateidentifier = global::WinRT.MarshalString.FromManaged(stateidentifier);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[7](ThisPtr, __stateidentifier, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__stateidentifier);
            }
        }

        public static unsafe bool SetUserSettings(global::WinRT.IObjectReference _obj, string settingscontent)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __settingscontent = default;
            byte __retval = default;
            try
            {
                __settingscontent = global::WinRT.MarshalString.FromManaged(settingscontent);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[8](ThisPtr, __settingscontent, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__settingscontent);
            }
        }
    }
}
