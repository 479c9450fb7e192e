/*
 * Fetches the matched package, and the filter that matched it, from a native match-result object.
 * Each is a projected managed object built from the interface pointer that the native call returns
 * through slot 6 or 7.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IMatchResultMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("5500b7ae-25eb-5cd4-8fbb-9d1cb23b5696");

        public static unsafe global::Microsoft.Management.Deployment.CatalogPackage get_CatalogPackage(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi wraps the returned pointer, and then the finally releases the reference
                // this call received. The returned wrapper therefore can't depend on that
                // reference.
                return global::ABI.Microsoft.Management.Deployment.CatalogPackage.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.CatalogPackage.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageMatchFilter get_MatchCriteria(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 7 follows the same order of call, wrap and release as slot 6, with
                // PackageMatchFilter's ABI helper doing the conversion.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.PackageMatchFilter.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageMatchFilter.DisposeAbi(__retval);
            }
        }
    }
}
