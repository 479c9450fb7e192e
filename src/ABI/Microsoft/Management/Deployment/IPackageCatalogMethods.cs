/*
 * Wraps a native package catalog: two getters, plus a synchronous and an asynchronous package
 * search that each take an options object. Each method calls a fixed vtable slot, from 6 to 9, on
 * the interface named by the IID and throws on a failed HRESULT. The search methods first marshal
 * the options into a native reference and pass it in. They then wrap the returned pointer as a
 * managed object and release both native references in a finally block.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageCatalogMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("036a0492-9532-54e2-84a0-b4418e4403b4");

        public static unsafe bool get_IsComposite(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalogInfo get_Info(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The PackageCatalogInfo wrapper is built from the pointer before the finally
                // releases this call's reference to it.
                return global::ABI.Microsoft.Management.Deployment.PackageCatalogInfo.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageCatalogInfo.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.FindPackagesResult> FindPackagesAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.FindPackagesOptions options)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __options = default;
            nint __retval = default;
            try
            {
                // Marshaling happens inside try, so the finally releases the options reference
                // even if the native call or the conversion throws.
                __options = global::ABI.Microsoft.Management.Deployment.FindPackagesOptions.CreateMarshaler2(options);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__options), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Initializes support for the generic IAsyncOperation of FindPackagesResult and
                // for its completion handler before the returned pointer is wrapped as that
                // interface type.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperation_1_Microsoft_Management_Deployment_FindPackagesResult.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_FindPackagesResult.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.FindPackagesResult>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the options reference first, then the operation pointer. On success the
                // returned managed operation has already been built by then.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__options);
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.FindPackagesResult>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.FindPackagesResult FindPackages(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.FindPackagesOptions options)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __options = default;
            nint __retval = default;
            try
            {
                __options = global::ABI.Microsoft.Management.Deployment.FindPackagesOptions.CreateMarshaler2(options);
                // Slot 9 is the synchronous counterpart of slot 8: its out pointer is a
                // FindPackagesResult itself, not an asynchronous operation.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__options), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.FindPackagesResult.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__options);
                // Runs on every path, so neither the options reference nor the result pointer is
                // held beyond this call.
                global::ABI.Microsoft.Management.Deployment.FindPackagesResult.DisposeAbi(__retval);
            }
        }
    }
}
