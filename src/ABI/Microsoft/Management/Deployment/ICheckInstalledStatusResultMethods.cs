/*
 * Reads the outcome of an installed-status check from a native interface. The overall status enum
 * comes from slot 6, and a read-only list of per-installer statuses comes from slot 7. The enum is
 * written straight into a local through an out pointer. The list arrives as a native collection
 * pointer, is wrapped as an IReadOnlyList, and is then released in finally. Failing HRESULTs
 * throw, and _obj is kept alive across each raw call.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class ICheckInstalledStatusResultMethods
    {
        /// <summary>
        /// Identifies the interface whose slots 6 and 7 these two getters call.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("0d7f2e40-647a-5996-ac36-a0786751dd4f");

        public static unsafe global::Microsoft.Management.Deployment.CheckInstalledStatusResultStatus get_Status(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // An enum result needs no conversion or release, so this getter has no try/finally.
            global::Microsoft.Management.Deployment.CheckInstalledStatusResultStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.CheckInstalledStatusResultStatus*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus> get_PackageInstalledStatus(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The iterable instantiation for PackageInstallerInstalledStatus is initialized
                // before the list wrapper is built, and the return value is discarded.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageInstallerInstalledStatus.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the pointer the call returned. Because this sits in finally, it runs
                // even if the call or the wrapping throws.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>>.DisposeAbi(__retval);
            }
        }
    }
}
