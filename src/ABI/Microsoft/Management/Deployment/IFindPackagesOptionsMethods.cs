/*
 * Wraps the native slot table of the find-packages options interface in static accessors that each
 * take an object reference, read its interface pointer, call one slot by index and turn a failing
 * HRESULT into an exception. The two list getters turn a returned interface pointer into a managed
 * IList. The result-limit pair passes a plain unsigned integer both ways.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IFindPackagesOptionsMethods
    {
        /// <summary>
        /// Interface identifier for the native interface these slot indices belong to; _obj must
        /// hold that interface, or every call below hits the wrong slot.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("a5270edd-7da7-57a3-bace-f2593553561f");

        public static unsafe global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter> get_Selectors(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 6 is the first one after the three IUnknown and three IInspectable slots
                // that start every WinRT interface. ThrowExceptionForHR raises before any
                // marshaling if the call failed.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // Keeps _obj reachable until the native call returns, so its finalizer cannot
                // release the pointer while ThisPtr is in use.
                global::System.GC.KeepAlive(_obj);
                // These registrations run before FromAbi so that the projected list can be built
                // for the PackageMatchFilter element type.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageMatchFilter.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IVectorView_1_Microsoft_Management_Deployment_PackageMatchFilter.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference handed over through the out parameter, whether the call
                // succeeds or not.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter> get_Filters(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Identical to get_Selectors apart from the slot, so the indices must follow the
                // native layout exactly.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageMatchFilter.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IVectorView_1_Microsoft_Management_Deployment_PackageMatchFilter.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter>>.DisposeAbi(__retval);
            }
        }

        public static unsafe uint get_ResultLimit(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            // A uint is written straight into the local, so nothing needs freeing and no
            // try/finally is used.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_ResultLimit(global::WinRT.IObjectReference _obj, uint value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Getter and setter sit in adjacent slots, 8 then 9, and the value is passed directly.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
