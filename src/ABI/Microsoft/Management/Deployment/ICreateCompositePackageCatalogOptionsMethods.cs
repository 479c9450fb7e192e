/*
 * Gets and sets the options for building a composite package catalog, spread over two native
 * interfaces. The first exposes the list of catalog references through slot 6, and the composite
 * search behavior as an enum through slots 7 and 8. The second is a separate interface with its
 * own IID and holds only the installed scope, through slots 6 and 7. Each method reads the raw
 * interface pointer, calls one slot, throws on a failing HRESULT, and keeps _obj alive until the
 * call has returned.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class ICreateCompositePackageCatalogOptionsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("21abaa76-089d-51c5-a745-c85eefe70116");

        /// <summary>
        /// Catalogs has only a getter. It is projected as IList rather than IReadOnlyList, so the
        /// returned collection exposes add and remove operations.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageCatalogReference> get_Catalogs(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The iterable instantiation for PackageCatalogReference is initialized before
                // FromAbi wraps the native collection, and its result is discarded.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageCatalogReference.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageCatalogReference>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the pointer returned by slot 6 after the wrapper has been built, or
                // after a failure.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageCatalogReference>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.CompositeSearchBehavior get_CompositeSearchBehavior(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.CompositeSearchBehavior __retval = default;
            // The search behavior getter and setter sit in adjacent slots 7 and 8, after the
            // Catalogs getter at 6.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.CompositeSearchBehavior*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_CompositeSearchBehavior(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CompositeSearchBehavior value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The enum is passed by value, so nothing has to be marshalled or released around the
            // call.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.CompositeSearchBehavior, int>**)ThisPtr)[8](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class ICreateCompositePackageCatalogOptions2Methods
    {
        /// <summary>
        /// Identifies the second interface, which _obj must refer to for the installed-scope
        /// accessors.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("8c8fd1bd-8f72-5863-9495-ef2cd5bc823c");

        public static unsafe global::Microsoft.Management.Deployment.PackageInstallScope get_InstalledScope(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageInstallScope __retval = default;
            // Slot 6 again, because each interface's numbering restarts just after the inherited
            // IUnknown and IInspectable methods.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallScope*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_InstalledScope(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageInstallScope value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The installed-scope setter is slot 7, directly after its getter.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallScope, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
