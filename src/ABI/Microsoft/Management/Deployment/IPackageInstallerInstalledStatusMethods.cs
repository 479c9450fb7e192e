/*
 * Reads an installer's details and its list of installed statuses from a native object through
 * slots 6 and 7 of its interface table. Both results arrive as raw interface pointers and are
 * wrapped as managed objects. Each raw pointer is then released in a finally block, whether or not
 * the call failed.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageInstallerInstalledStatusMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("0f565afd-dc96-5dd7-8279-3d836f510067");

        public static unsafe global::Microsoft.Management.Deployment.PackageInstallerInfo get_InstallerInfo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the returned pointer as a managed PackageInstallerInfo. The finally block
                // then releases the raw pointer this method received.
                return global::ABI.Microsoft.Management.Deployment.PackageInstallerInfo.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageInstallerInfo.DisposeAbi(__retval);
            }
        }

        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.InstalledStatus> get_InstallerInstalledStatus(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Makes sure the IIterable of InstalledStatus instantiation is set up before the
                // pointer is wrapped as a read-only list. The return value is discarded.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_InstalledStatus.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.InstalledStatus>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the raw list pointer after wrapping, and also when the HRESULT check
                // throws.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.InstalledStatus>>.DisposeAbi(__retval);
            }
        }
    }
}
