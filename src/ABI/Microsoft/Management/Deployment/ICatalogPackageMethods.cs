/*
 * Calls the native methods of the catalog package interfaces through raw vtable pointers and
 * converts each result into managed form. Every method reads the object's ThisPtr, invokes a fixed
 * vtable slot with stdcall, turns a failing HRESULT into an exception, keeps the object reference
 * alive across the call, and then marshals the out value. Returned native references are released
 * in a finally block after the managed value has been built. ICatalogPackageMethods covers the
 * identity, version and update-status getters, and ICatalogPackage2Methods adds installed-status
 * checks in synchronous and asynchronous forms.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class ICatalogPackageMethods
    {
        /// <summary>
        /// Identifies the interface whose vtable layout the slot numbers below assume.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("7aceab52-4735-53d5-8fd1-8cf7f64838dc");

        public static unsafe string get_Id(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr is read once and reused. The first dereference gets the vtable, and index 6
            // is the first slot after the three IUnknown and three IInspectable methods that every
            // WinRT interface begins with.
            var ThisPtr = _obj.ThisPtr;
            // Starts at default so the finally block has a defined value even when the call throws
            // before writing it.
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // Keeps _obj reachable until the native call has returned, so it cannot be
                // collected, and its finalizer cannot release the native object, while ThisPtr is
                // still in use.
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Runs on success and on failure alike, releasing the native string the call
                // returned once FromAbi has made the managed string.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Name(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Same pattern as get_Id, one slot further along at slot 7.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageVersionInfo get_InstalledVersion(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The out pointer is converted through the PackageVersionInfo marshaler, and that
                // marshaler's DisposeAbi releases it afterwards.
                return global::ABI.Microsoft.Management.Deployment.PackageVersionInfo.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageVersionInfo.DisposeAbi(__retval);
            }
        }

        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageVersionId> get_AvailableVersions(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Sets up the generic iterable instantiation for PackageVersionId before the list
                // wrapper is created from the returned pointer.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageVersionId.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageVersionId>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageVersionId>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageVersionInfo get_DefaultInstallVersion(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Same slot-and-marshal pattern as get_InstalledVersion, at slot 10.
                return global::ABI.Microsoft.Management.Deployment.PackageVersionInfo.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageVersionInfo.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageVersionInfo GetPackageVersionInfo(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageVersionId versionKey)
        {
            var ThisPtr = _obj.ThisPtr;
            // Declared outside the try so finally can dispose the argument marshaler even if the
            // native call fails.
            global::WinRT.ObjectReferenceValue __versionKey = default;
            nint __retval = default;
            try
            {
                // The version key is marshaled to an object reference that has to live until the
                // call returns; the native method receives its ABI pointer.
                __versionKey = global::ABI.Microsoft.Management.Deployment.PackageVersionId.CreateMarshaler2(versionKey);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__versionKey), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.PackageVersionInfo.FromAbi(__retval);
            }
            finally
            {
                // The argument marshaler is released before the returned pointer, and both run
                // whether or not an exception was thrown.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__versionKey);
                global::ABI.Microsoft.Management.Deployment.PackageVersionInfo.DisposeAbi(__retval);
            }
        }

        public static unsafe bool get_IsUpdateAvailable(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // WinRT booleans cross the ABI as one byte. No try/finally is needed because nothing
            // here holds a native reference.
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true: 1 gives true, 0 gives false, and 255 would also
            // give true.
            return __retval != 0;
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class ICatalogPackage2Methods
    {
        /// <summary>
        /// The second interface has its own IID and its own vtable, so its slots start again at 6.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("814e6641-24fd-5ae0-a2e1-e0c2dc407e1c");

        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.CheckInstalledStatusResult> CheckInstalledStatusAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.InstalledStatusType checktypes)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // The enum argument is passed by value straight to the native method, with no
                // marshaler to create or release.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.InstalledStatusType, nint*, int>**)ThisPtr)[6](ThisPtr, checktypes, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Both the async-operation and the completion-handler instantiations for
                // CheckInstalledStatusResult are initialized before the operation is wrapped.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperation_1_Microsoft_Management_Deployment_CheckInstalledStatusResult.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_CheckInstalledStatusResult.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.CheckInstalledStatusResult CheckInstalledStatus(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.InstalledStatusType checktypes)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Synchronous counterpart at slot 7; the result object comes back directly instead
                // of as an async operation.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.InstalledStatusType, nint*, int>**)ThisPtr)[7](ThisPtr, checktypes, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.CheckInstalledStatusResult.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.CheckInstalledStatusResult.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.CheckInstalledStatusResult> CheckInstalledStatusAsync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // The overload without checktypes calls a separate slot, 8, rather than forwarding
                // a default value to slot 6.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperation_1_Microsoft_Management_Deployment_CheckInstalledStatusResult.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_CheckInstalledStatusResult.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.CheckInstalledStatusResult CheckInstalledStatus(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Parameterless synchronous form at slot 9. Changing a slot number here would call
                // a different native method with a different signature.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.CheckInstalledStatusResult.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.CheckInstalledStatusResult.DisposeAbi(__retval);
            }
        }
    }
}
