/*
 * Drives a native package catalog reference through six interface versions, each with its own IID
 * and a vtable whose methods start again at slot 6. The first version reads catalog facts and
 * opens a connection, either synchronously or as an asynchronous operation. Later versions add
 * settable options: extra catalog arguments, agreement acceptance, a background update interval,
 * an installed-only flag and authentication settings. Every method needs an object reference
 * already obtained for its class's IID, calls one slot, throws on a failed HRESULT and keeps _obj
 * alive past the call. Setters first convert the managed value to its native form and, for strings
 * and objects, free that form in a finally block.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageCatalogReferenceMethods
    {
        /// <summary>
        /// The slot numbers in this class only hold for an object reference obtained for this IID.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("84354608-3c95-55f0-8836-78ada3d2c203");

        public static unsafe bool get_IsComposite(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Slots 6 and 7 have the same layout as in the package catalog interface, but they are
            // dispatched through this interface's own vtable.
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
                // The wrapper is created before the finally releases the reference the native call
                // returned.
                return global::ABI.Microsoft.Management.Deployment.PackageCatalogInfo.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageCatalogInfo.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.ConnectResult> ConnectAsync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 8 returns an asynchronous operation pointer. The ConnectResult only becomes
                // available once that operation completes.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Sets up the generic IAsyncOperation and completion-handler instantiations for
                // ConnectResult before the pointer is wrapped as that interface.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperation_1_Microsoft_Management_Deployment_ConnectResult.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_ConnectResult.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.ConnectResult>>.FromAbi(__retval);
            }
            finally
            {
                // Releases this call's reference to the operation on every path; on success this
                // comes after the managed wrapper has been built.
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.ConnectResult>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.ConnectResult Connect(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 9 is the synchronous counterpart of slot 8 and fills the out pointer with a
                // ConnectResult directly.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.ConnectResult.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.ConnectResult.DisposeAbi(__retval);
            }
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageCatalogReference2Methods
    {
        /// <summary>
        /// Second version of the interface. Its own vtable puts the argument getter at slot 6 and
        /// the setter at slot 7.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("1d1d76ef-3b7d-5383-ba5e-cdb0203c5e1c");

        public static unsafe string get_AdditionalPackageCatalogArguments(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi copies the characters out of the HSTRING, so the finally can free the
                // handle without invalidating the returned string.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_AdditionalPackageCatalogArguments(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try
            {
                // The managed string becomes a native HSTRING inside try, so it is freed in the
                // finally even if the native setter fails.
                __value = global::WinRT.MarshalString.FromManaged(value);
                // Setters pass the value directly with no out pointer, and only the HRESULT comes
                // back.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageCatalogReference3Methods
    {
        /// <summary>
        /// Third version: the agreements list getter is at slot 6, and the acceptance getter and
        /// setter are at slots 7 and 8.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("10fd6007-da3d-529c-a917-9138aae34c2e");

        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.SourceAgreement> get_SourceAgreements(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Initializes the IIterable of SourceAgreement instantiation before the returned
                // pointer is wrapped as an IReadOnlyList.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_SourceAgreement.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.SourceAgreement>>.FromAbi(__retval);
            }
            finally
            {
                // Releases this call's reference to the native list after the managed list wrapper
                // has been created, or on the path where creation fails.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.SourceAgreement>>.DisposeAbi(__retval);
            }
        }

        public static unsafe bool get_AcceptSourceAgreements(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_AcceptSourceAgreements(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The managed bool is narrowed to one byte, 1 for true and 0 for false, which the
            // getter at slot 7 reads back as nonzero or zero.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[8](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageCatalogReference4Methods
    {
        /// <summary>
        /// Fourth version, adding the background update interval as a getter at slot 6 and a setter
        /// at slot 7.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("12c6b72d-f7f6-501e-9cd2-dcd8b641a3aa");

        public static unsafe global::System.TimeSpan get_PackageCatalogBackgroundUpdateInterval(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::ABI.System.TimeSpan __retval = default;
            // The native side fills an ABI TimeSpan struct, which FromAbi converts to
            // System.TimeSpan. No native memory is held, so no finally is needed.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::ABI.System.TimeSpan*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::ABI.System.TimeSpan.FromAbi(__retval);
        }

        public static unsafe void set_PackageCatalogBackgroundUpdateInterval(global::WinRT.IObjectReference _obj, global::System.TimeSpan value)
        {
            var ThisPtr = _obj.ThisPtr;
            // FromManaged converts the System.TimeSpan into its ABI struct, which is passed by
            // value, so nothing needs freeing afterwards.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::ABI.System.TimeSpan, int>**)ThisPtr)[7](ThisPtr, global::ABI.System.TimeSpan.FromManaged(value)));
            global::System.GC.KeepAlive(_obj);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageCatalogReference5Methods
    {
        /// <summary>
        /// Fifth version, holding the installed-package-information-only flag at slots 6 and 7.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("4c8df888-7a5d-5e03-8431-42a667bb6a7e");

        public static unsafe bool get_InstalledPackageInformationOnly(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte returned, for example 2, reads as true.
            return __retval != 0;
        }

        public static unsafe void set_InstalledPackageInformationOnly(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // true is sent as 1 and false as 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageCatalogReference6Methods
    {
        /// <summary>
        /// Sixth version: the authentication arguments are read at slot 6 and set at slot 7, and
        /// the authentication info is read at slot 8.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("2f0d3a5f-4537-5a31-b2dd-8b5d1785390b");

        public static unsafe global::Microsoft.Management.Deployment.AuthenticationArguments get_AuthenticationArguments(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi wraps the returned AuthenticationArguments pointer before the finally
                // releases the reference this call received.
                return global::ABI.Microsoft.Management.Deployment.AuthenticationArguments.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.AuthenticationArguments.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_AuthenticationArguments(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.AuthenticationArguments value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // CreateMarshaler2 turns the managed object into a native reference inside try, so
                // the finally releases it even if the native setter fails.
                __value = global::ABI.Microsoft.Management.Deployment.AuthenticationArguments.CreateMarshaler2(value);
                // GetAbi extracts the raw interface pointer from the marshaler, and that pointer
                // is what the vtable call receives.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Runs on every path. Under COM rules the native object must take its own
                // reference if it keeps the argument, because this one is released right after the
                // call.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.AuthenticationInfo get_AuthenticationInfo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 8 returns an AuthenticationInfo pointer, which is converted by that type's
                // own ABI helper rather than by the AuthenticationArguments helper.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.AuthenticationInfo.FromAbi(__retval);
            }
            finally
            {
                // Releases this call's reference on every path, including when the HRESULT check
                // throws before any conversion.
                global::ABI.Microsoft.Management.Deployment.AuthenticationInfo.DisposeAbi(__retval);
            }
        }
    }
}
