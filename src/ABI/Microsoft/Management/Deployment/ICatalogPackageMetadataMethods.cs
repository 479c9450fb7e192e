/*
 * Reads a catalog package's metadata through 22 read-only accessors of one native interface. Each
 * accessor calls a fixed vtable slot, from 6 through 27, in declaration order. Eighteen return
 * strings passed back as native string handles, and four return lists marshalled from a native
 * collection interface into a projected IReadOnlyList. Every accessor follows the same sequence:
 * call the slot with an out pointer, throw on a failing HRESULT, keep _obj alive past the raw
 * call, convert the result, and release the native result in a finally block.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class ICatalogPackageMetadataMethods
    {
        /// <summary>
        /// Identifies the interface whose slot layout all 22 getters assume. Passing a reference to
        /// a different interface would call whatever sits at those slots instead.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("ffd4e24f-5add-5728-a9c0-d8803622a753");

        public static unsafe string get_Locale(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The local must be definitely assigned before the finally block can pass it to
            // DisposeAbi, and the call may throw before writing it.
            nint __retval = default;
            try
            {
                // Slot 6 is the first slot after the inherited IUnknown and IInspectable methods,
                // so Locale, the first getter, lands there.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // KeepAlive comes after the native call and before conversion. Past the ThisPtr
                // read nothing else touches _obj, so without it the object could be finalized
                // during the call.
                global::System.GC.KeepAlive(_obj);
                // FromAbi produces a managed copy of the text, which is why the native handle can
                // be released in finally immediately afterwards.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Publisher(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // This interface has no setters, so each getter takes the very next slot:
                // Publisher is slot 7, right after Locale.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_PublisherUrl(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // PublisherUrl is slot 8. Inserting, removing or reordering a getter here would
                // shift every later index, so the order must stay matched to the native interface.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_PublisherSupportUrl(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // PublisherSupportUrl is the fourth getter, so its slot is 6 + 3 = 9.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_PrivacyUrl(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // PrivacyUrl uses slot 10.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Author(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Author is the sixth getter (index 5), so its slot is 6 + 5 = 11.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_PackageName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // PackageName uses slot 12 and PackageUrl the next one, 13.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_PackageUrl(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[13](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_License(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[14](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_LicenseUrl(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[15](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Copyright(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[16](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_CopyrightUrl(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[17](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_ShortDescription(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // ShortDescription uses slot 18 and Description slot 19, the last string getters
                // before the lists.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[18](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Description(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[19](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Tags returns a native collection pointer rather than a string. It is therefore
        /// marshalled through MarshalInterface and released with that marshaller's DisposeAbi, not
        /// MarshalString's.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IReadOnlyList<string> get_Tags(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 20 is the first of four consecutive list-returning slots, 20 through 23.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[20](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // EnsureInitialized on the iterable-of-string instantiation runs before FromAbi
                // builds the list wrapper, and its result is discarded. Only its side effect is
                // needed.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_String.EnsureInitialized();
                // FromAbi wraps the native collection as an IReadOnlyList<string>. The finally
                // block then releases the pointer the call returned.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageAgreement> get_Agreements(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Agreements, at slot 21, uses the same list pattern with PackageAgreement as the
                // element type, prepared through its own iterable instantiation.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[21](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageAgreement.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageAgreement>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageAgreement>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Documentation> get_Documentations(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Documentations is slot 22, the third list getter.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[22](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Documentation>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Documentation>>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Icon> get_Icons(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Icons is slot 23, the last list getter. After it, the string getters resume.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[23](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_Icon.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Icon>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Icon>>.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_ReleaseNotes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // ReleaseNotes is slot 24, and ReleaseNotesUrl follows at 25.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[24](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_ReleaseNotesUrl(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[25](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_PurchaseUrl(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // PurchaseUrl uses slot 26.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[26](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_InstallationNotes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // InstallationNotes is the 22nd getter, so its slot is 6 + 21 = 27, the highest
                // slot this interface uses.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[27](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }
}
