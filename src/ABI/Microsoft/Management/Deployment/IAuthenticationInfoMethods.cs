/*
 * Reads the two properties of a native authentication-info interface. The authentication type
 * comes back as a plain enum through slot 6. The Entra ID details come through slot 7 as a native
 * object pointer, which is wrapped in a projected object. _obj must point to the interface named
 * by IID, failing HRESULTs become exceptions, and the reference is kept alive until each call
 * returns.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IAuthenticationInfoMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("986a1a9d-84e6-56dc-b195-3b640dd4470a");

        public static unsafe global::Microsoft.Management.Deployment.AuthenticationType get_AuthenticationType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.AuthenticationType __retval = default;
            // An enum result is written straight into the local, so no conversion or cleanup step
            // is needed.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.AuthenticationType*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo get_MicrosoftEntraIdAuthenticationInfo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the projected object from the returned pointer. DisposeAbi in the
                // finally block then releases that returned pointer, even if the call threw.
                return global::ABI.Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo.DisposeAbi(__retval);
            }
        }
    }
}
