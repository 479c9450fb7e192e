/*
 * Reads package version data from native WinRT objects across four interface versions. Each
 * version is a static class with its own interface identifier, and its methods call the object's
 * vtable by a fixed slot index. Every method follows the same path. It takes the raw pointer from
 * _obj, marshals any inputs to native form and calls the slot. It then throws if the HRESULT
 * fails, keeps _obj alive through the call, converts the native result to a managed value, and
 * releases native inputs and results in finally. Slot numbering restarts at 6 in each class
 * because each interface has its own vtable after the IInspectable entries.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageVersionInfoMethods
    {
        /// <summary>
        /// Identifier of the first interface version. The later classes below carry their own
        /// identifiers for separate interfaces.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("13202ae0-8f11-58dd-a91c-917df75c6dc0");

        public static unsafe string GetMetadata(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageVersionMetadataField metadatafield)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // The enum is passed by value, and the native side writes an HSTRING handle into
                // __retval.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageVersionMetadataField, nint*, int>**)ThisPtr)[6](ThisPtr, metadatafield, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The return expression is evaluated before finally runs, so the managed string is
                // produced before DisposeAbi releases the native handle.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Runs even when ThrowExceptionForHR throws. In that case __retval keeps its
                // default of zero unless the native method wrote it.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Id(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // get_Id, get_DisplayName, get_Version and get_Channel differ only in slot, 7
                // through 10, and each returns one string property.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_DisplayName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Version(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Channel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe global::System.Collections.Generic.IReadOnlyList<string> get_PackageFamilyNames(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 11 writes a native collection pointer rather than a string handle.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Prepares the IIterable<string> instantiation before the pointer is wrapped, so
                // the interop layer can handle the returned string collection. The returned value
                // is discarded.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_String.EnsureInitialized();
                // Wraps the native pointer as a read-only list of strings. The finally block then
                // disposes the raw pointer this method received.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::System.Collections.Generic.IReadOnlyList<string> get_ProductCodes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Same preparation as in get_PackageFamilyNames, here for the string collection
                // from slot 12.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_String.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalog get_PackageCatalog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[13](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Projects the returned pointer to the managed PackageCatalog type. DisposeAbi in
                // finally releases the raw pointer after the wrapper is created.
                return global::ABI.Microsoft.Management.Deployment.PackageCatalog.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageCatalog.DisposeAbi(__retval);
            }
        }
    }

    /// <summary>
    /// Second interface version, which adds version comparison. Its slot 6 is this interface's own
    /// first method, not slot 6 of the first interface.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageVersionInfo2Methods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("69be5693-63b7-52d5-a66d-c3fc132c1c9b");

        public static unsafe global::Microsoft.Management.Deployment.CompareResult CompareToVersion(global::WinRT.IObjectReference _obj, string versionString)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __versionString = default;
            global::Microsoft.Management.Deployment.CompareResult __retval = default;
            try
            {
                __versionString = global::WinRT.MarshalString.FromManaged(versionString);
                // The result enum is written directly into __retval and returned unchanged, so it
                // needs no conversion or disposal. Only the input HSTRING is freed.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.Management.Deployment.CompareResult*, int>**)ThisPtr)[6](ThisPtr, __versionString, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__versionString);
            }
        }
    }

    /// <summary>
    /// Third interface version, which checks installer applicability and reads the publisher.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageVersionInfo3Methods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("9eeb5f0f-0c2d-5f4f-b097-e4e8ac4033f9");

        public static unsafe bool HasApplicableInstaller(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.InstallOptions options)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __options = default;
            byte __retval = default;
            try
            {
                // CreateMarshaler2 wraps options as an ObjectReferenceValue. GetAbi then yields
                // the raw pointer passed to slot 6, and DisposeMarshaler in finally releases the
                // wrapper after the call.
                __options = global::ABI.Microsoft.Management.Deployment.InstallOptions.CreateMarshaler2(options);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__options), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The byte result is read as a WinRT boolean, where nonzero means true.
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__options);
            }
        }

        public static unsafe string get_Publisher(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // This is slot 7 of the third interface and is unrelated to get_Id's slot 7 in the
                // first interface.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }

    /// <summary>
    /// Fourth interface version, covering metadata lookup with and without a locale and selection
    /// of an applicable installer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageVersionInfo4Methods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("80a48d20-594b-576a-b40e-4188ea373198");

        public static unsafe global::Microsoft.Management.Deployment.CatalogPackageMetadata GetCatalogPackageMetadata(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // This overload passes no locale and uses slot 6. The overload below passes
                // preferredLocale through slot 7.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.CatalogPackageMetadata.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.CatalogPackageMetadata.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.CatalogPackageMetadata GetCatalogPackageMetadata(global::WinRT.IObjectReference _obj, string preferredLocale)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __preferredLocale = default;
            nint __retval = default;
            try
            {
                // The locale is converted to an HSTRING before the call and freed in finally
                // together with the returned pointer.
                __preferredLocale = global::WinRT.MarshalString.FromManaged(preferredLocale);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, __preferredLocale, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.CatalogPackageMetadata.FromAbi(__retval);
            }
            finally
            {
                // Frees the input HSTRING and then the returned metadata pointer, and both steps
                // run even when the call throws.
                global::WinRT.MarshalString.DisposeAbi(__preferredLocale);
                global::ABI.Microsoft.Management.Deployment.CatalogPackageMetadata.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageInstallerInfo GetApplicableInstaller(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.InstallOptions options)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __options = default;
            nint __retval = default;
            try
            {
                __options = global::ABI.Microsoft.Management.Deployment.InstallOptions.CreateMarshaler2(options);
                // options is marshaled the same way as in HasApplicableInstaller, but slot 8
                // returns an installer object pointer rather than a boolean.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__options), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Projects the returned pointer to the managed PackageInstallerInfo type before
                // finally releases the raw pointer.
                return global::ABI.Microsoft.Management.Deployment.PackageInstallerInfo.FromAbi(__retval);
            }
            finally
            {
                // Releases the options wrapper first and then the returned installer pointer, and
                // both steps run even if the call throws.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__options);
                global::ABI.Microsoft.Management.Deployment.PackageInstallerInfo.DisposeAbi(__retval);
            }
        }
    }
}
