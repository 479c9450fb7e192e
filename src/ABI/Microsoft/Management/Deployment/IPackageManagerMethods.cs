/*
 * Invokes the native package manager interfaces through vtable slots, with one static class per
 * interface IID. Each method marshals any arguments, calls a fixed slot, throws on a failing
 * HRESULT and wraps the returned pointer. IPackageManagerMethods covers catalog lookup and
 * starting an install, and the numbered classes add install progress, upgrade and uninstall,
 * download, and repair, each restarting its slots at 6. Long-running operations come back as
 * asynchronous operations with progress; before wrapping one, the method initializes the generic
 * instantiations for the operation type and for its completion and progress handlers. Argument
 * marshalers and the returned pointer are released in finally blocks.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageManagerMethods
    {
        /// <summary>
        /// Slot numbers in this class index the vtable of the interface with this IID.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("b375e3b9-f2e0-5c93-87a7-b67497f7e593");

        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageCatalogReference> GetPackageCatalogs(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr is the native interface pointer; its first word is the vtable, and slot 6
            // follows the six IUnknown and IInspectable entries.
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // A failing HRESULT becomes an exception here, before KeepAlive and before any
                // attempt to wrap the out pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // KeepAlive comes after the call and before the wrapper is built. Without it, _obj
                // could become unreachable once ThisPtr was read, and its finalizer could release
                // the native object mid-call.
                global::System.GC.KeepAlive(_obj);
                // The iterable instantiation for PackageCatalogReference is initialized before the
                // read-only list wrapper is created over the returned pointer.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageCatalogReference.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageCatalogReference>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference the native call handed back, whether the list wrapper was
                // built or an exception was thrown.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageCatalogReference>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalogReference GetPredefinedPackageCatalog(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PredefinedPackageCatalog predefinedpackagecatalog)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // The predefined-catalog enum is passed by value, so no argument marshaler is
                // needed and the result pointer is the only native resource to release.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PredefinedPackageCatalog, nint*, int>**)ThisPtr)[7](ThisPtr, predefinedpackagecatalog, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The returned pointer is wrapped by the PackageCatalogReference ABI type, whose
                // DisposeAbi in finally releases the reference the call returned.
                return global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalogReference GetLocalPackageCatalog(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.LocalPackageCatalog localpackagecatalog)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Same shape as GetPredefinedPackageCatalog at slot 8, taking the local-catalog
                // enum instead.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.LocalPackageCatalog, nint*, int>**)ThisPtr)[8](ThisPtr, localpackagecatalog, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalogReference GetPackageCatalogByName(global::WinRT.IObjectReference _obj, string catalogName)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both the argument and the result start at default so finally has defined values to
            // dispose even if a step throws before either is set.
            nint __catalogName = default;
            nint __retval = default;
            try
            {
                // The catalog name is converted to a native string first, and the finally block
                // frees it after the call together with the returned reference.
                __catalogName = global::WinRT.MarshalString.FromManaged(catalogName);
                // Slot 9 takes the native string handle for the name. A null catalogName still
                // goes through MarshalString.FromManaged, and the native method sees whatever that
                // produces.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[9](ThisPtr, __catalogName, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.FromAbi(__retval);
            }
            finally
            {
                // The input string is freed even when the native call fails, so a rejected name
                // leaves no native string behind.
                global::WinRT.MarshalString.DisposeAbi(__catalogName);
                global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalogReference CreateCompositePackageCatalog(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions options)
        {
            var ThisPtr = _obj.ThisPtr;
            // Held as an ObjectReferenceValue so the options object stays referenced for the
            // duration of the call.
            global::WinRT.ObjectReferenceValue __options = default;
            // Stays default if the call throws before writing an out value, and finally disposes
            // it either way.
            nint __retval = default;
            try
            {
                __options = global::ABI.Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions.CreateMarshaler2(options);
                // GetAbi extracts the raw pointer from the marshaler; the native method sees only
                // that pointer, not the managed options object.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__options), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.FromAbi(__retval);
            }
            finally
            {
                // Disposing the options marshaler in finally, rather than right after GetAbi,
                // keeps its pointer valid for the whole native call.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__options);
                global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Returns an asynchronous operation typed on InstallResult and InstallProgress, built by
        /// FromAbi over the pointer that slot 11 writes.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> InstallPackageAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.InstallOptions options)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both argument marshalers start as default values so finally can dispose them even if
            // marshaling the second argument throws after the first succeeded.
            global::WinRT.ObjectReferenceValue __package = default;
            global::WinRT.ObjectReferenceValue __options = default;
            nint __retval = default;
            try
            {
                // package is marshaled before options; if InstallOptions.CreateMarshaler2 throws,
                // the package marshaler is still disposed in finally.
                __package = global::ABI.Microsoft.Management.Deployment.CatalogPackage.CreateMarshaler2(package);
                __options = global::ABI.Microsoft.Management.Deployment.InstallOptions.CreateMarshaler2(options);
                // Slot 11 takes two inspectable pointers and an out pointer, and the argument
                // order must match the native signature: package first, then options.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__package), global::WinRT.MarshalInspectable<object>.GetAbi(__options), &__retval));
                // KeepAlive has to follow the call. _obj is not touched after ThisPtr is read, so
                // without this line it could be collected while the native method runs.
                global::System.GC.KeepAlive(_obj);
                // Three instantiations are set up, for the operation with progress and for its
                // completion and progress handler types, before the returned pointer is wrapped as
                // IAsyncOperationWithProgress.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
                // The returned wrapper is what the caller awaits; disposing __retval afterwards
                // releases only the raw reference, not the wrapper.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>>.FromAbi(__retval);
            }
            finally
            {
                // Disposes both argument marshalers and the returned operation pointer; the
                // managed operation returned to the caller is the wrapper built by FromAbi.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__package);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__options);
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>>.DisposeAbi(__retval);
            }
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageManager2Methods
    {
        /// <summary>
        /// Separate interface, separate vtable: GetInstallProgress sits at slot 6 of this IID, not
        /// after the last slot of IPackageManagerMethods.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("97836b07-3c72-507e-a46d-2f9a56e1ab0a");

        /// <summary>
        /// Takes a package and catalog info instead of options, and returns the same install
        /// operation type as InstallPackageAsync.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> GetInstallProgress(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.PackageCatalogInfo catalogInfo)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __package = default;
            global::WinRT.ObjectReferenceValue __catalogInfo = default;
            nint __retval = default;
            try
            {
                __package = global::ABI.Microsoft.Management.Deployment.CatalogPackage.CreateMarshaler2(package);
                // The second argument is a PackageCatalogInfo marshaled through its own ABI type;
                // it is created after the package marshaler and disposed after it in finally.
                __catalogInfo = global::ABI.Microsoft.Management.Deployment.PackageCatalogInfo.CreateMarshaler2(catalogInfo);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__package), global::WinRT.MarshalInspectable<object>.GetAbi(__catalogInfo), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Reuses the InstallResult and InstallProgress instantiations of
                // InstallPackageAsync, since the returned type is identical.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
                // Wraps the out pointer from slot 6 in the same IAsyncOperationWithProgress type
                // as InstallPackageAsync.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>>.FromAbi(__retval);
            }
            finally
            {
                // Same three-step cleanup as InstallPackageAsync, with the catalog-info marshaler
                // in place of the options marshaler.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__package);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__catalogInfo);
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>>.DisposeAbi(__retval);
            }
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageManager3Methods
    {
        /// <summary>
        /// Upgrade and uninstall live on this interface, at slots 6, 7 and 8 of this IID.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("0e93b929-7276-5932-9b3d-b401a4210d97");

        /// <summary>
        /// Takes InstallOptions and returns the install operation type, so an upgrade reports
        /// InstallResult and InstallProgress rather than a separate pair.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> UpgradePackageAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.InstallOptions options)
        {
            var ThisPtr = _obj.ThisPtr;
            // Declared before the try so that a throw in either CreateMarshaler2 call still leaves
            // finally with defined values to dispose.
            global::WinRT.ObjectReferenceValue __package = default;
            global::WinRT.ObjectReferenceValue __options = default;
            nint __retval = default;
            try
            {
                // Marshaling uses CatalogPackage and InstallOptions exactly as InstallPackageAsync
                // does; only the interface and the slot differ.
                __package = global::ABI.Microsoft.Management.Deployment.CatalogPackage.CreateMarshaler2(package);
                __options = global::ABI.Microsoft.Management.Deployment.InstallOptions.CreateMarshaler2(options);
                // Slot 6 here is UpgradePackageAsync, and the arguments are package then options,
                // as for install.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__package), global::WinRT.MarshalInspectable<object>.GetAbi(__options), &__retval));
                global::System.GC.KeepAlive(_obj);
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>>.FromAbi(__retval);
            }
            finally
            {
                // Cleanup releases the two marshalers and the operation pointer; the caller keeps
                // only the managed wrapper.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__package);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__options);
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Uses UninstallOptions and returns an operation typed on UninstallResult and
        /// UninstallProgress.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress> UninstallPackageAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.UninstallOptions options)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __package = default;
            global::WinRT.ObjectReferenceValue __options = default;
            // Out pointer for the uninstall operation; it stays default if the call fails before
            // writing it.
            nint __retval = default;
            try
            {
                __package = global::ABI.Microsoft.Management.Deployment.CatalogPackage.CreateMarshaler2(package);
                // Only the options marshaler type differs from the upgrade path; at the ABI both
                // arguments are still inspectable pointers.
                __options = global::ABI.Microsoft.Management.Deployment.UninstallOptions.CreateMarshaler2(options);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__package), global::WinRT.MarshalInspectable<object>.GetAbi(__options), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Uninstall needs its own generic instantiations because its result and progress
                // types differ from the install ones.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress.EnsureInitialized();
                // FromAbi wraps the out pointer as an operation typed on the uninstall result and
                // progress pair.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>>.FromAbi(__retval);
            }
            finally
            {
                // Released in finally even if FromAbi itself throws after a successful native
                // call.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__package);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__options);
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Progress lookup for uninstall takes the same package and catalog-info pair as
        /// GetInstallProgress, at slot 8.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress> GetUninstallProgress(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.PackageCatalogInfo catalogInfo)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __package = default;
            global::WinRT.ObjectReferenceValue __catalogInfo = default;
            nint __retval = default;
            try
            {
                __package = global::ABI.Microsoft.Management.Deployment.CatalogPackage.CreateMarshaler2(package);
                __catalogInfo = global::ABI.Microsoft.Management.Deployment.PackageCatalogInfo.CreateMarshaler2(catalogInfo);
                // Slot 8 follows UninstallPackageAsync at 7; the slot numbers, not the method
                // names, decide which native method runs.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__package), global::WinRT.MarshalInspectable<object>.GetAbi(__catalogInfo), &__retval));
                global::System.GC.KeepAlive(_obj);
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress.EnsureInitialized();
                // Returns the same operation type as UninstallPackageAsync.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__package);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__catalogInfo);
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>>.DisposeAbi(__retval);
            }
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageManager4Methods
    {
        /// <summary>
        /// The download methods sit at slots 6 and 7 of this interface.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("b5d66836-40ab-510d-b93a-ee81a5a2e2b6");

        /// <summary>
        /// Returns an asynchronous operation typed on DownloadResult and PackageDownloadProgress,
        /// built over the pointer that slot 6 writes.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> DownloadPackageAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.DownloadOptions options)
        {
            // ThisPtr is read from the object reference for this interface, and slot 6 is indexed
            // in that interface's vtable.
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __package = default;
            global::WinRT.ObjectReferenceValue __options = default;
            nint __retval = default;
            try
            {
                __package = global::ABI.Microsoft.Management.Deployment.CatalogPackage.CreateMarshaler2(package);
                // DownloadOptions.CreateMarshaler2 marshals the options against
                // IDownloadOptionsMethods.IID before the call.
                __options = global::ABI.Microsoft.Management.Deployment.DownloadOptions.CreateMarshaler2(options);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__package), global::WinRT.MarshalInspectable<object>.GetAbi(__options), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The operation result is DownloadResult with PackageDownloadProgress as its
                // progress type, and all three instantiations for that pair are initialized first.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress.EnsureInitialized();
                // FromAbi builds the managed operation. Until it returns, __retval is the only
                // handle to the native operation, and finally releases that handle afterwards.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the package and options marshalers and the returned operation pointer
                // on every exit path.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__package);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__options);
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Takes catalog info instead of options and returns the same download operation type as
        /// DownloadPackageAsync.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> GetDownloadProgress(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.PackageCatalogInfo catalogInfo)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __package = default;
            global::WinRT.ObjectReferenceValue __catalogInfo = default;
            nint __retval = default;
            try
            {
                __package = global::ABI.Microsoft.Management.Deployment.CatalogPackage.CreateMarshaler2(package);
                __catalogInfo = global::ABI.Microsoft.Management.Deployment.PackageCatalogInfo.CreateMarshaler2(catalogInfo);
                // Slot 7: the package is marshaled before the catalog info, and both pointers are
                // passed in that order.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__package), global::WinRT.MarshalInspectable<object>.GetAbi(__catalogInfo), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Uses the same DownloadResult and PackageDownloadProgress instantiations as
                // DownloadPackageAsync, since both return that operation type.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>>.FromAbi(__retval);
            }
            finally
            {
                // The catalog-info marshaler replaces the options marshaler in cleanup; otherwise
                // the release steps match DownloadPackageAsync.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__package);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__catalogInfo);
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>>.DisposeAbi(__retval);
            }
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageManager5Methods
    {
        /// <summary>
        /// Repair has a single method here, at slot 6.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("4cc8a261-a65e-5751-8892-cd9bccec50ba");

        /// <summary>
        /// Returns an asynchronous operation typed on RepairResult and RepairProgress, taking a
        /// package and RepairOptions like the other package operations.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress> RepairPackageAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.RepairOptions options)
        {
            // Read once; the slot lookup below goes through this pointer's vtable.
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __package = default;
            global::WinRT.ObjectReferenceValue __options = default;
            nint __retval = default;
            try
            {
                __package = global::ABI.Microsoft.Management.Deployment.CatalogPackage.CreateMarshaler2(package);
                // RepairOptions is marshaled through its own ABI type after the package, matching
                // the order of the native parameters.
                __options = global::ABI.Microsoft.Management.Deployment.RepairOptions.CreateMarshaler2(options);
                // Slot 6 of the repair interface. A failing HRESULT is thrown before KeepAlive and
                // before any wrapper exists, and finally still releases both marshalers.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__package), global::WinRT.MarshalInspectable<object>.GetAbi(__options), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The instantiations are for RepairResult and RepairProgress, the type parameters
                // of the operation returned below.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress.EnsureInitialized();
                // The returned pointer is wrapped first, and finally then releases the raw
                // reference while the wrapper stays with the caller.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress>>.FromAbi(__retval);
            }
            finally
            {
                // Finally releases both argument marshalers and the out pointer, whether the call
                // succeeded or threw.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__package);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__options);
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress>>.DisposeAbi(__retval);
            }
        }
    }
}
