/*
 * Connects the Windows Runtime generic interfaces used by the package-management API (IIterable,
 * IIterator, IVectorView, IAsyncOperation, IAsyncOperationWithProgress and their completion and
 * progress delegates) to direct native calls, with one static partial class for each interface and
 * element-type pair. Every wrapper follows the same path: it reads the raw interface pointer from
 * an IObjectReference, calls a numbered vtable slot through an unmanaged stdcall function pointer,
 * turns a failing HRESULT into an exception, keeps the reference alive across the call, converts
 * the ABI value to a managed one and releases any native references in a finally block. The Init
 * methods pass these wrappers' addresses to the generic helpers in the ABI namespaces. Each async
 * class caches Init's result in a static Initialized property, so Init runs once, and
 * EnsureInitialized forces that. Completion and progress setters prepare the matching delegate
 * class before they marshal a handler.
 */
#pragma warning disable

namespace WinRT.GenericTypeInstantiations
{
    internal static partial class Windows_Foundation_Collections_IIterable_1_Windows_System_ProcessorArchitecture
    {
        /// <summary>
        /// Gets the iterator of a native IIterable of ProcessorArchitecture by calling First, the
        /// only IIterable method, in vtable slot 6. Slots 0 to 5 hold the three IUnknown and three
        /// IInspectable entries, so 6 is the first interface-specific slot. The native iterator
        /// pointer is wrapped as a managed IEnumerator, whose element reads go through the matching
        /// IIterator class further down.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Windows.System.ProcessorArchitecture> First(global::WinRT.IObjectReference _obj)
        {
            // Runs before the native call so that the iterator class's static setup has already
            // happened when MarshalInterface builds the enumerator from the returned pointer.
            Windows_Foundation_Collections_IIterator_1_Windows_System_ProcessorArchitecture.EnsureInitialized();
            // Reads the pointer once so the same value serves as both the vtable source and the
            // first (this) argument of the call.
            nint ThisPtr = _obj.ThisPtr;
            // Starts at zero so the finally block has a defined value to pass to DisposeAbi even
            // if the native call throws before writing the out parameter.
            nint __retval = default;
            try
            {
                // Dereferences ThisPtr to reach the vtable, takes slot 6 as a stdcall function of
                // (this, out pointer) returning an HRESULT, and calls it with the address of
                // __retval. ThrowExceptionForHR throws for a failing HRESULT, which skips the
                // return but still runs the finally block.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // Keeps _obj reachable until the native call has returned, so a finalizer cannot
                // release the interface pointer held in ThisPtr while native code is still using
                // it.
                global::System.GC.KeepAlive(_obj);
                // Builds the managed enumerator from the returned pointer. The wrapper holds its
                // own reference, which is why the reference handed back by First can be released
                // afterwards.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Windows.System.ProcessorArchitecture>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference that First returned through __retval; runs on both the
                // success and the exception path, so the native iterator is not leaked when
                // marshaling fails.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Windows.System.ProcessorArchitecture>>.DisposeAbi(__retval);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageAgreement
    {
        /// <summary>
        /// Same First call as for ProcessorArchitecture, but the resulting enumerator yields
        /// PackageAgreement runtime-class wrappers rather than enum values, so each element read
        /// allocates or looks up a managed object.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageAgreement> First(global::WinRT.IObjectReference _obj)
        {
            // Touches the PackageAgreement iterator class first so its setup precedes construction
            // of the enumerator below.
            Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageAgreement.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 6 of IIterable is First; the out pointer receives an owned reference to a
                // new native iterator.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageAgreement>>.FromAbi(__retval);
            }
            finally
            {
                // Balances the reference received from First, whether or not FromAbi succeeded.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageAgreement>>.DisposeAbi(__retval);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_String
    {
        /// <summary>
        /// Returns an enumerator over a native IIterable of strings; the element strings are only
        /// converted when the enumerator reads them through the String iterator class below.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<string> First(global::WinRT.IObjectReference _obj)
        {
            // The String iterator class is initialized before the enumerator exists, since every
            // element of that enumerator is fetched through it.
            Windows_Foundation_Collections_IIterator_1_String.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed enumerator now owns its own reference to the native iterator; the
                // raw pointer in __retval is only borrowed until the finally block.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<string>>.DisposeAbi(__retval);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageCatalogReference
    {
        /// <summary>
        /// Starts enumeration of a native collection of PackageCatalogReference objects by calling
        /// First and wrapping the iterator it returns.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageCatalogReference> First(global::WinRT.IObjectReference _obj)
        {
            // Initializes the PackageCatalogReference iterator class ahead of the native call,
            // keeping setup ordered before any element can be read.
            Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageCatalogReference.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converts the iterator pointer into IEnumerator<PackageCatalogReference>; Current
                // and GetMany on it reach the native iterator through the PackageCatalogReference
                // iterator class.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageCatalogReference>>.FromAbi(__retval);
            }
            finally
            {
                // Always releases the pointer from First, including when FromAbi throws, so every
                // successful First call is matched by exactly one release here.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageCatalogReference>>.DisposeAbi(__retval);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_InstalledStatus
    {
        /// <summary>
        /// Gets an enumerator over InstalledStatus values from a native IIterable by calling its
        /// First method in slot 6.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.InstalledStatus> First(global::WinRT.IObjectReference _obj)
        {
            // Prepares the InstalledStatus iterator class before the enumerator that depends on it
            // is created.
            Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_InstalledStatus.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // A failing HRESULT throws here; __retval then keeps its zero start value unless
                // the native side wrote it, and the finally block still runs.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.InstalledStatus>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.InstalledStatus>>.DisposeAbi(__retval);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_MatchResult
    {
        /// <summary>
        /// Gets an enumerator over MatchResult objects from a native IIterable, following the same
        /// First, wrap and release sequence as the other iterable classes.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.MatchResult> First(global::WinRT.IObjectReference _obj)
        {
            // Ensures the MatchResult iterator class is set up before the enumerator is built from
            // the native pointer.
            Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_MatchResult.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The returned enumerator is independent of __retval once created, because the
                // finally block drops the borrowed native reference.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.MatchResult>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.MatchResult>>.DisposeAbi(__retval);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageInstallerInstalledStatus
    {
        /// <summary>
        /// Gets an enumerator over PackageInstallerInstalledStatus objects from a native IIterable
        /// by calling First.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus> First(global::WinRT.IObjectReference _obj)
        {
            // Runs the PackageInstallerInstalledStatus iterator class's setup first so the
            // marshaled enumerator can use it at once.
            Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageInstallerInstalledStatus.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Calls First through the vtable; the out parameter receives a new native iterator
                // or the call throws on a failing HRESULT.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>>.DisposeAbi(__retval);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageMatchFilter
    {
        /// <summary>
        /// Gets an enumerator over PackageMatchFilter objects from a native IIterable; each element
        /// is later turned into a PackageMatchFilter wrapper through the PackageMatchFilter
        /// iterator class.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageMatchFilter> First(global::WinRT.IObjectReference _obj)
        {
            // Initializes the PackageMatchFilter iterator class before marshaling, matching the
            // order used by every First wrapper.
            Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageMatchFilter.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageMatchFilter>>.FromAbi(__retval);
            }
            finally
            {
                // Drops the reference returned by First once the managed enumerator holds its own.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageMatchFilter>>.DisposeAbi(__retval);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_SourceAgreement
    {
        /// <summary>
        /// Gets an enumerator over SourceAgreement objects from a native IIterable by calling First
        /// and wrapping the returned iterator.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.SourceAgreement> First(global::WinRT.IObjectReference _obj)
        {
            // Sets up the SourceAgreement iterator class before the enumerator is constructed.
            Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_SourceAgreement.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Native First in slot 6; a failing HRESULT becomes an exception and control
                // passes straight to the finally block.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.SourceAgreement>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.SourceAgreement>>.DisposeAbi(__retval);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_Icon
    {
        /// <summary>
        /// Gets an enumerator over Icon objects from a native IIterable; structure and ownership
        /// rules match the other First wrappers.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.Icon> First(global::WinRT.IObjectReference _obj)
        {
            // Initializes the Icon iterator class ahead of the call so the wrapped enumerator can
            // fetch elements immediately.
            Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_Icon.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 6 call for First; __retval is written only on success.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.Icon>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.Icon>>.DisposeAbi(__retval);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageVersionId
    {
        /// <summary>
        /// Gets an enumerator over PackageVersionId objects from a native IIterable by calling
        /// First.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageVersionId> First(global::WinRT.IObjectReference _obj)
        {
            // Triggers the PackageVersionId iterator class's setup before the enumerator is
            // created.
            Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageVersionId.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageVersionId>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the native iterator reference on every exit path, leaving the managed
                // enumerator as its only holder on this side.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.Management.Deployment.PackageVersionId>>.DisposeAbi(__retval);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_Documentation
    {
        /// <summary>
        /// Reads the element the native iterator of Documentation currently points at, via
        /// IIterator's Current getter in slot 6. The result is a managed Documentation wrapper
        /// built from a native object pointer.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.Documentation get_Current(global::WinRT.IObjectReference _obj)
        {
            // The pointer is read before the try so the native call and the vtable lookup use one
            // value.
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Calls get_Current; on a failing HRESULT, such as a read past the end of the
                // sequence, the exception propagates after the finally block runs.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Creates the managed Documentation from the returned pointer; the wrapper keeps
                // its own reference, so the borrowed one can be released.
                return global::ABI.Microsoft.Management.Deployment.Documentation.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference that get_Current handed back, on both the normal and the
                // exception path.
                global::ABI.Microsoft.Management.Deployment.Documentation.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Fills the caller's array with up to items.Length Documentation objects from the
        /// iterator's current position in one native GetMany call (slot 9, after Current,
        /// HasCurrent and MoveNext at 6 to 8) and returns how many were written. Example: with an
        /// array of 5 and 3 elements left, the native side writes 3 pointers, items[0] to items[2]
        /// are set, items[3] and items[4] keep their old values, and 3 is returned.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.Documentation[] items)
        {
            // Captured before the try; the array and pointer setup below must happen before any
            // native reference can be received.
            nint ThisPtr = _obj.ThisPtr;
            // Receives the count of elements actually written; it stays zero if the call fails
            // before writing it.
            uint __retval = default;
            // A separate pointer buffer is needed because the native call writes raw interface
            // pointers, not managed objects; new arrays start zeroed, so unfilled slots hold a
            // null pointer.
            nint[] __items = new nint[items.Length];
            try
            {
                // Pins the pointer buffer for the duration of the call so the garbage collector
                // cannot move it while native code writes into it. The capacity passed is
                // items.Length, so the native side never receives a larger bound than the managed
                // array.
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __p, &__retval));
                // Keeps the iterator's object reference alive until the bulk call has finished.
                global::System.GC.KeepAlive(_obj);
                // Converts only the first __retval entries; entries beyond the count were not
                // written and must not be turned into objects.
                for (int i = 0; i < __retval; i++)
                    items[i] = global::ABI.Microsoft.Management.Deployment.Documentation.FromAbi(__items[i]);
                // Returns the native count unchanged so the caller knows how much of the array is
                // fresh.
                return __retval;
            }
            finally
            {
                // Releases every slot in the buffer, filled or not, after conversion; each created
                // wrapper holds its own reference, and zero slots are the untouched defaults from
                // allocation. This also runs when conversion throws partway, so no received
                // reference is leaked.
                foreach (nint __item in __items)
                    global::ABI.Microsoft.Management.Deployment.Documentation.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Windows_System_ProcessorArchitecture
    {
        /// <summary>
        /// Reads the current ProcessorArchitecture from a native iterator. Because the element is a
        /// plain enum value, the native side writes it straight into a local and nothing has to be
        /// released, so no try/finally is needed.
        /// </summary>
        private static unsafe global::Windows.System.ProcessorArchitecture get_Current(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            // An enum local serves directly as the out buffer; its ABI layout is the same as the
            // managed value.
            global::Windows.System.ProcessorArchitecture __retval = default;
            // Slot 6 is Current; the function pointer type takes a ProcessorArchitecture pointer
            // instead of a generic nint pointer because the value is copied, not referenced.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.System.ProcessorArchitecture*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The value is returned as written by the native side, with no conversion step.
            return __retval;
        }

        /// <summary>
        /// Bulk read of ProcessorArchitecture values from a native iterator. The caller's array is
        /// pinned and written in place, so no intermediate buffer, conversion or cleanup is needed;
        /// the return value says how many leading entries were written, for example 2 for an array
        /// of 8 when two values remain.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Windows.System.ProcessorArchitecture[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            // Pins the managed array itself so native GetMany (slot 9) writes enum values directly
            // into it; items.Length is the capacity.
            fixed (global::Windows.System.ProcessorArchitecture* __items = items)
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, global::Windows.System.ProcessorArchitecture*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __items, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Entries after the returned count keep whatever the caller had stored there.
            return __retval;
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageCatalogReference
    {
        /// <summary>
        /// Reads the PackageCatalogReference at the iterator's current position via slot 6 and
        /// wraps it as a managed object.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.PackageCatalogReference get_Current(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the native object; the wrapper keeps its own reference, leaving the one in
                // __retval to be released below.
                return global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.FromAbi(__retval);
            }
            finally
            {
                // Runs on every exit, so a failure in FromAbi does not leak the reference
                // get_Current returned.
                global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Fills items with up to items.Length PackageCatalogReference objects via native GetMany
        /// and returns the written count; entries past that count are left as they were.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageCatalogReference[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            // Zeroed pointer buffer sized to the caller's array, used because the native side
            // delivers interface pointers rather than managed wrappers.
            nint[] __items = new nint[items.Length];
            try
            {
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __p, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Only the first __retval pointers are valid; for a count of 0 the loop does
                // nothing and items is unchanged.
                for (int i = 0; i < __retval; i++)
                    items[i] = global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.FromAbi(__items[i]);
                return __retval;
            }
            finally
            {
                // Releases every buffer slot after the managed wrappers have taken their own
                // references, including on an exception during conversion.
                foreach (nint __item in __items)
                    global::ABI.Microsoft.Management.Deployment.PackageCatalogReference.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_String
    {
        /// <summary>
        /// Reads the current string from a native iterator of strings; the ABI value is a string
        /// handle that is converted to a managed string and then released.
        /// </summary>
        private static unsafe string get_Current(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Copies the native string into a managed string, so the result stays valid after
                // the handle is released.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the string handle returned by get_Current on every exit path.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Bulk read of strings from a native iterator: the native side writes up to items.Length
        /// string handles, the first returned-count of them are copied into managed strings, and
        /// all handles are freed afterwards. Example: array of 3, two strings left, return value 2,
        /// items[2] unchanged.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, string[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            // Handles land in a zero-filled buffer first; the caller's string array cannot receive
            // raw handles.
            nint[] __items = new nint[items.Length];
            try
            {
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __p, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Only the handles the native call reported are converted; the loop bound is the
                // native count, not the array length.
                for (int i = 0; i < __retval; i++)
                    items[i] = global::WinRT.MarshalString.FromAbi(__items[i]);
                return __retval;
            }
            finally
            {
                // Frees each handle slot, including zero slots that were never written, after
                // every string has been copied out.
                foreach (nint __item in __items)
                    global::WinRT.MarshalString.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageAgreement
    {
        /// <summary>
        /// Reads the PackageAgreement at the iterator's current position; the same borrow, wrap and
        /// release sequence as the other reference-type iterators.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.PackageAgreement get_Current(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed PackageAgreement holds its own reference to the native object, so
                // the borrowed pointer can go.
                return global::ABI.Microsoft.Management.Deployment.PackageAgreement.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageAgreement.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Fills items with up to items.Length PackageAgreement objects from native GetMany and
        /// returns the count written.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageAgreement[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            nint[] __items = new nint[items.Length];
            try
            {
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __p, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converts exactly the reported number of pointers into PackageAgreement wrappers,
                // in order from index 0.
                for (int i = 0; i < __retval; i++)
                    items[i] = global::ABI.Microsoft.Management.Deployment.PackageAgreement.FromAbi(__items[i]);
                return __retval;
            }
            finally
            {
                // Releases every pointer slot once conversion is done or has failed, so references
                // from the native call are never left held by the buffer.
                foreach (nint __item in __items)
                    global::ABI.Microsoft.Management.Deployment.PackageAgreement.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageInstallerInstalledStatus
    {
        /// <summary>
        /// Reads the current PackageInstallerInstalledStatus from a native iterator through slot 6.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus get_Current(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Produces the managed wrapper before the finally block releases the native
                // reference it was built from.
                return global::ABI.Microsoft.Management.Deployment.PackageInstallerInstalledStatus.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageInstallerInstalledStatus.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Bulk read of PackageInstallerInstalledStatus objects into the caller's array; the
        /// returned count bounds the valid prefix of items.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            nint[] __items = new nint[items.Length];
            try
            {
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __p, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wrapping stops at the native count, so a short final batch, such as 1 element
                // for a 10-slot array, only updates items[0].
                for (int i = 0; i < __retval; i++)
                    items[i] = global::ABI.Microsoft.Management.Deployment.PackageInstallerInstalledStatus.FromAbi(__items[i]);
                return __retval;
            }
            finally
            {
                // Cleans up all pointer slots, matching the references handed out by native
                // GetMany.
                foreach (nint __item in __items)
                    global::ABI.Microsoft.Management.Deployment.PackageInstallerInstalledStatus.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_MatchResult
    {
        /// <summary>
        /// Reads the current MatchResult from a native iterator and returns it as a managed
        /// wrapper.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.MatchResult get_Current(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The wrapper takes its own reference; the one returned through __retval is
                // released in the finally block.
                return global::ABI.Microsoft.Management.Deployment.MatchResult.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.MatchResult.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Fills the caller's array with up to items.Length MatchResult objects from the iterator
        /// and returns how many were written.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.MatchResult[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            nint[] __items = new nint[items.Length];
            try
            {
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __p, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Only indices below the native count are assigned; the rest of the array keeps
                // its earlier contents.
                for (int i = 0; i < __retval; i++)
                    items[i] = global::ABI.Microsoft.Management.Deployment.MatchResult.FromAbi(__items[i]);
                return __retval;
            }
            finally
            {
                // Releases the buffer's pointers after the managed wrappers exist, and also when
                // creating a wrapper throws.
                foreach (nint __item in __items)
                    global::ABI.Microsoft.Management.Deployment.MatchResult.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_InstalledStatus
    {
        /// <summary>
        /// Reads the current InstalledStatus from a native iterator through the Current getter in
        /// slot 6.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.InstalledStatus get_Current(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converts the native pointer into the managed InstalledStatus before its
                // reference is dropped below.
                return global::ABI.Microsoft.Management.Deployment.InstalledStatus.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.InstalledStatus.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Bulk read of InstalledStatus objects; native GetMany writes into a pinned pointer buffer
        /// that is then converted and released.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.InstalledStatus[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            nint[] __items = new nint[items.Length];
            try
            {
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __p, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps each of the __retval pointers into items at the same index.
                for (int i = 0; i < __retval; i++)
                    items[i] = global::ABI.Microsoft.Management.Deployment.InstalledStatus.FromAbi(__items[i]);
                return __retval;
            }
            finally
            {
                // Every slot is released, whether filled by the native call or left at its zero
                // default.
                foreach (nint __item in __items)
                    global::ABI.Microsoft.Management.Deployment.InstalledStatus.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageMatchFilter
    {
        /// <summary>
        /// Reads the current PackageMatchFilter from a native iterator and returns it as the
        /// managed runtime-class wrapper.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.PackageMatchFilter get_Current(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed PackageMatchFilter keeps its own reference to the native object, so
                // releasing __retval afterwards does not invalidate it.
                return global::ABI.Microsoft.Management.Deployment.PackageMatchFilter.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageMatchFilter.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Bulk read of PackageMatchFilter objects from the iterator into the caller's array; the
        /// return value is the number of entries written.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageMatchFilter[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            nint[] __items = new nint[items.Length];
            try
            {
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __p, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converts the reported pointers only, so stale or unwritten slots never become
                // wrappers.
                for (int i = 0; i < __retval; i++)
                    items[i] = global::ABI.Microsoft.Management.Deployment.PackageMatchFilter.FromAbi(__items[i]);
                return __retval;
            }
            finally
            {
                // Releases all buffer pointers on both the success and the exception path.
                foreach (nint __item in __items)
                    global::ABI.Microsoft.Management.Deployment.PackageMatchFilter.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_SourceAgreement
    {
        /// <summary>
        /// Reads the current SourceAgreement from a native iterator and wraps it as a managed
        /// object.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.SourceAgreement get_Current(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wrapper creation happens inside the try so the finally block still releases the
                // native reference if it fails.
                return global::ABI.Microsoft.Management.Deployment.SourceAgreement.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.SourceAgreement.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Bulk read of SourceAgreement objects into items, returning the count the native side
        /// wrote.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.SourceAgreement[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            nint[] __items = new nint[items.Length];
            try
            {
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __p, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Assigns wrappers for indices 0 to __retval minus 1 only.
                for (int i = 0; i < __retval; i++)
                    items[i] = global::ABI.Microsoft.Management.Deployment.SourceAgreement.FromAbi(__items[i]);
                return __retval;
            }
            finally
            {
                // Releases every pointer in the temporary buffer after conversion.
                foreach (nint __item in __items)
                    global::ABI.Microsoft.Management.Deployment.SourceAgreement.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_Icon
    {
        /// <summary>
        /// Reads the current Icon from a native iterator, wrapping the returned pointer and then
        /// releasing it.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.Icon get_Current(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed Icon holds its own reference, so it remains usable after the finally
                // block runs.
                return global::ABI.Microsoft.Management.Deployment.Icon.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.Icon.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Bulk read of Icon objects from the iterator into the caller's array, returning how many
        /// were written.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.Icon[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            nint[] __items = new nint[items.Length];
            try
            {
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __p, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps only as many pointers as the native call reported; a count of 0 leaves
                // items untouched.
                for (int i = 0; i < __retval; i++)
                    items[i] = global::ABI.Microsoft.Management.Deployment.Icon.FromAbi(__items[i]);
                return __retval;
            }
            finally
            {
                // Frees each pointer slot in the buffer, including unwritten zero slots.
                foreach (nint __item in __items)
                    global::ABI.Microsoft.Management.Deployment.Icon.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageVersionId
    {
        /// <summary>
        /// Reads the current PackageVersionId from a native iterator through slot 6.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.PackageVersionId get_Current(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Builds the managed PackageVersionId before the borrowed pointer is released.
                return global::ABI.Microsoft.Management.Deployment.PackageVersionId.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageVersionId.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Bulk read of PackageVersionId objects into items; entries past the returned count are
        /// left as they were.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageVersionId[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            nint[] __items = new nint[items.Length];
            try
            {
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)items.Length, __p, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converts the reported pointers into PackageVersionId wrappers in order.
                for (int i = 0; i < __retval; i++)
                    items[i] = global::ABI.Microsoft.Management.Deployment.PackageVersionId.FromAbi(__items[i]);
                return __retval;
            }
            finally
            {
                // Releases every pointer the buffer holds once the wrappers have taken their own
                // references.
                foreach (nint __item in __items)
                    global::ABI.Microsoft.Management.Deployment.PackageVersionId.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_Collections_IVectorView_1_Windows_System_ProcessorArchitecture
    {
        /// <summary>
        /// Registers the ProcessorArchitecture vector-view wrappers with the generic read-only list
        /// helper; it returns true so its result can seed a static flag.
        /// </summary>
        private static unsafe bool Init()
        {
            // The second type argument is ProcessorArchitecture itself because the enum crosses
            // the ABI unchanged, so no pointer marshaling is involved; the addresses of the three
            // static methods below are handed over as unmanaged function pointers.
            global::ABI.System.Collections.Generic.IReadOnlyListMethods<global::Windows.System.ProcessorArchitecture, global::Windows.System.ProcessorArchitecture>.InitRcwHelper(&GetAt, &IndexOf, &GetMany);
            return true;
        }

        /// <summary>
        /// Reads one ProcessorArchitecture by index through IVectorView's GetAt in slot 6. An
        /// out-of-range index is reported by the native side as a failing HRESULT, which
        /// ThrowExceptionForHR turns into an exception.
        /// </summary>
        private static unsafe global::Windows.System.ProcessorArchitecture GetAt(global::WinRT.IObjectReference _obj, uint index)
        {
            nint ThisPtr = _obj.ThisPtr;
            global::Windows.System.ProcessorArchitecture __retval = default;
            // The index is passed as a uint straight through; the value is written directly into
            // the enum local.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, global::Windows.System.ProcessorArchitecture*, int>**)ThisPtr)[6](ThisPtr, index, &__retval));
            global::System.GC.KeepAlive(_obj);
            // No release step follows because the result is a plain value.
            return __retval;
        }

        /// <summary>
        /// Searches the native vector view for a ProcessorArchitecture via IndexOf in slot 8, after
        /// GetAt at 6 and Size at 7. It returns whether the value was found and passes the native
        /// index out; for a view of [X86, Arm64] searching Arm64 would give true and index 1.
        /// </summary>
        private static unsafe bool IndexOf(global::WinRT.IObjectReference _obj, global::Windows.System.ProcessorArchitecture value, out uint index)
        {
            // An out parameter must be assigned before it can be pinned, so it starts at 0.
            index = default;
            nint ThisPtr = _obj.ThisPtr;
            // The native bool comes back as a single byte, so a byte local receives it.
            byte __retval = default;
            // Pins index so the native side writes the found position directly into the caller's
            // variable; the enum value is passed by value.
            fixed (uint* __index = &index)
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.System.ProcessorArchitecture, uint*, byte*, int>**)ThisPtr)[8](ThisPtr, value, __index, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any non-zero byte counts as found.
            return __retval != 0;
        }

        /// <summary>
        /// Copies up to items.Length ProcessorArchitecture values starting at startIndex into the
        /// caller's array via GetMany in slot 9 and returns the count copied. Example: a view of 5
        /// values, startIndex 3 and an array of 4 give a count of 2, with items[0] and items[1]
        /// written.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, uint startIndex, global::Windows.System.ProcessorArchitecture[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            // Pins the caller's array so the native side writes the enum values directly into it,
            // with no intermediate buffer.
            fixed (global::Windows.System.ProcessorArchitecture* __items = items)
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, uint, global::Windows.System.ProcessorArchitecture*, uint*, int>**)ThisPtr)[9](ThisPtr, startIndex, (uint)items.Length, __items, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
    internal static partial class Windows_Foundation_Collections_IVectorView_1_Microsoft_Management_Deployment_PackageMatchFilter
    {
        /// <summary>
        /// Registers the PackageMatchFilter vector-view wrappers with the generic read-only list
        /// helper, using nint as the ABI type because elements cross as interface pointers.
        /// </summary>
        private static unsafe bool Init()
        {
            // Passes the addresses of GetAt, IndexOf and GetMany so the generic helper can reach
            // these type-specific marshaling routines.
            global::ABI.System.Collections.Generic.IReadOnlyListMethods<global::Microsoft.Management.Deployment.PackageMatchFilter, nint>.InitRcwHelper(&GetAt, &IndexOf, &GetMany);
            return true;
        }

        /// <summary>
        /// Reads the PackageMatchFilter at the given index via GetAt in slot 6, wraps the returned
        /// pointer and releases it; an invalid index surfaces as an exception from the failing
        /// HRESULT.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.PackageMatchFilter GetAt(global::WinRT.IObjectReference _obj, uint index)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // The function pointer takes the index and an out pointer; __retval stays zero if
                // the call fails before writing it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, int>**)ThisPtr)[6](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.PackageMatchFilter.FromAbi(__retval);
            }
            finally
            {
                // Releases the element reference GetAt returned, on every exit path.
                global::ABI.Microsoft.Management.Deployment.PackageMatchFilter.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Looks up a PackageMatchFilter in the native vector view via IndexOf in slot 8 and
        /// returns whether it was found, with the position in index. The managed value has to be
        /// marshaled to a native pointer first, and that marshaler is disposed in the finally
        /// block.
        /// </summary>
        private static unsafe bool IndexOf(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageMatchFilter value, out uint index)
        {
            index = default;
            nint ThisPtr = _obj.ThisPtr;
            // Starts as the default value so the finally block can dispose it even if
            // CreateMarshaler2 throws.
            global::WinRT.ObjectReferenceValue __value = default;
            byte __retval = default;
            try
            {
                // Turns the managed PackageMatchFilter into an ObjectReferenceValue whose ABI
                // pointer can be passed to native IndexOf.
                __value = global::ABI.Microsoft.Management.Deployment.PackageMatchFilter.CreateMarshaler2(value);
                // Pins index for the native write and passes the marshaled value's raw pointer,
                // not the managed object, as the search argument.
                fixed (uint* __index = &index)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, uint*, byte*, int>**)ThisPtr)[8](ThisPtr, __value.GetAbi(), __index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converts the native byte result to bool, any non-zero value meaning the element
                // is present.
                return __retval != 0;
            }
            finally
            {
                // Releases the marshaled search value whether the lookup succeeded, failed or
                // threw.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }

        /// <summary>
        /// Copies up to items.Length PackageMatchFilter objects starting at startIndex via native
        /// GetMany in slot 9 and returns the number copied; for example startIndex 2 on a view of 3
        /// with an array of 4 yields 1, setting items[0] only.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, uint startIndex, global::Microsoft.Management.Deployment.PackageMatchFilter[] items)
        {
            nint ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            // Zero-filled buffer for the raw element pointers, sized to the caller's array.
            nint[] __items = new nint[items.Length];
            try
            {
                // Pins the buffer while the native side writes; both the start index and the
                // capacity are passed as uint.
                fixed (nint* __p = __items)
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, uint, nint*, uint*, int>**)ThisPtr)[9](ThisPtr, startIndex, (uint)items.Length, __p, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converts only the reported number of pointers into wrappers at matching indices.
                for (int i = 0; i < __retval; i++)
                    items[i] = global::ABI.Microsoft.Management.Deployment.PackageMatchFilter.FromAbi(__items[i]);
                return __retval;
            }
            finally
            {
                // Releases every pointer slot after the wrappers have taken their own references.
                foreach (nint __item in __items)
                    global::ABI.Microsoft.Management.Deployment.PackageMatchFilter.DisposeAbi(__item);
            }
        }
    }
    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_FindPackagesResult
    {
        /// <summary>
        /// Gives the FindPackagesResult completion-delegate class a native callable form by passing
        /// the address of its Do_Abi_Invoke entry point to InitCcw; returns true so the result can
        /// seed a static flag.
        /// </summary>
        private static unsafe bool Init()
        {
            // The nint type argument is the ABI form of FindPackagesResult, an interface pointer.
            global::ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::Microsoft.Management.Deployment.FindPackagesResult, nint>.InitCcw(&Do_Abi_Invoke);
            return true;
        }
    }
    internal static partial class Windows_Foundation_IAsyncOperation_1_Microsoft_Management_Deployment_FindPackagesResult
    {
        /// <summary>
        /// Reading Initialized is enough to force Init, because the property's initializer calls
        /// Init the first time the class's statics are touched, and only once.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Registers this class's three async-operation wrappers with the generic IAsyncOperation
        /// helper for FindPackagesResult.
        /// </summary>
        private static unsafe bool Init()
        {
            // Hands over put_Completed, get_Completed and GetResults, which sit in slots 6, 7 and
            // 8 of IAsyncOperation.
            global::ABI.Windows.Foundation.IAsyncOperationMethods<global::Microsoft.Management.Deployment.FindPackagesResult, nint>.InitRcwHelper(&put_Completed, &get_Completed, &GetResults);
            return true;
        }

        /// <summary>
        /// Sets the completion handler on a native async operation producing FindPackagesResult.
        /// The managed delegate is marshaled to a native object pointer, passed to slot 6, and the
        /// marshaler is disposed afterwards.
        /// </summary>
        private static unsafe void put_Completed(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.FindPackagesResult> handler)
        {
            // The delegate class must be set up before CreateMarshaler2 wraps the handler, which
            // is why this call comes first.
            Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_FindPackagesResult.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            // Default start so the finally block can dispose it even when marshaling itself
            // throws.
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                // Creates the native representation of the delegate; GetAbi below reads its raw
                // pointer.
                __handler = global::ABI.Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.FindPackagesResult>.CreateMarshaler2(handler);
                // Calls put_Completed with the handler pointer; a failing HRESULT throws, for
                // example if the native operation refuses a second handler.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the local marshaler's reference on every exit path, leaving only
                // whatever the native operation chose to keep.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads back the completion handler stored on the native operation via slot 7 and returns
        /// it as a managed delegate.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.FindPackagesResult> get_Completed(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // The out pointer receives the native delegate object, or stays zero if the call
                // fails before writing it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converts the native delegate pointer into a managed
                // AsyncOperationCompletedHandler for FindPackagesResult.
                return global::ABI.Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.FindPackagesResult>.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.FindPackagesResult>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Fetches the finished operation's FindPackagesResult via GetResults in slot 8. If the
        /// operation has not completed successfully, the native call is expected to return a
        /// failing HRESULT, which becomes an exception.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.FindPackagesResult GetResults(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Calls GetResults; the out pointer receives the result object's interface
                // pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.FindPackagesResult.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference returned by GetResults once the managed wrapper holds its
                // own, including when wrapping fails.
                global::ABI.Microsoft.Management.Deployment.FindPackagesResult.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Evaluated once per class, when its statics are first initialized; EnsureInitialized
        /// reads it to guarantee Init has run before the wrappers are needed.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_ConnectResult
    {
        /// <summary>
        /// Prepares the ConnectResult completion-delegate class for native callers by registering
        /// its Do_Abi_Invoke entry point with InitCcw.
        /// </summary>
        private static unsafe bool Init()
        {
            // The ABI type is nint because ConnectResult crosses the boundary as an interface
            // pointer.
            global::ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::Microsoft.Management.Deployment.ConnectResult, nint>.InitCcw(&Do_Abi_Invoke);
            return true;
        }
    }
    internal static partial class Windows_Foundation_IAsyncOperation_1_Microsoft_Management_Deployment_ConnectResult
    {
        /// <summary>
        /// Forces the one-time Init through the static Initialized property.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Registers the ConnectResult async-operation wrappers with the generic IAsyncOperation
        /// helper.
        /// </summary>
        private static unsafe bool Init()
        {
            // Order matches the IAsyncOperation slots 6, 7 and 8: put_Completed, get_Completed,
            // GetResults.
            global::ABI.Windows.Foundation.IAsyncOperationMethods<global::Microsoft.Management.Deployment.ConnectResult, nint>.InitRcwHelper(&put_Completed, &get_Completed, &GetResults);
            return true;
        }

        /// <summary>
        /// Sets the completion handler on a native async operation that yields ConnectResult,
        /// marshaling the delegate and disposing the marshaler afterwards.
        /// </summary>
        private static unsafe void put_Completed(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.ConnectResult> handler)
        {
            // Handler-class setup precedes marshaling so the delegate can be wrapped for native
            // use.
            Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_ConnectResult.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                // Produces the native object for the delegate; its pointer is what the native
                // operation receives.
                __handler = global::ABI.Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.ConnectResult>.CreateMarshaler2(handler);
                // Slot 6 is put_Completed for IAsyncOperation.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Disposes the marshaler whether or not the native call succeeded.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads the completion handler currently set on a ConnectResult operation via slot 7.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.ConnectResult> get_Completed(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // get_Completed writes the handler's interface pointer into __retval.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the native handler as a managed delegate; the borrowed reference is
                // released in the finally block.
                return global::ABI.Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.ConnectResult>.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.ConnectResult>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Fetches the ConnectResult of a finished operation via GetResults in slot 8, converting a
        /// failing HRESULT into an exception.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.ConnectResult GetResults(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // The native result pointer is owned by this method until the finally block
                // releases it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed ConnectResult keeps its own reference to the native result.
                return global::ABI.Microsoft.Management.Deployment.ConnectResult.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.ConnectResult.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Runs Init exactly once per class, on first static access, and stores its true result.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_CheckInstalledStatusResult
    {
        /// <summary>
        /// Prepares the CheckInstalledStatusResult completion-delegate class by registering its
        /// Do_Abi_Invoke entry point through InitCcw.
        /// </summary>
        private static unsafe bool Init()
        {
            global::ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::Microsoft.Management.Deployment.CheckInstalledStatusResult, nint>.InitCcw(&Do_Abi_Invoke);
            return true;
        }
    }
    internal static partial class Windows_Foundation_IAsyncOperation_1_Microsoft_Management_Deployment_CheckInstalledStatusResult
    {
        /// <summary>
        /// Ensures the static Init for the CheckInstalledStatusResult operation class has run.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // Supplies the three IAsyncOperation wrappers in slot order 6, 7, 8 to the generic
            // helper.
            global::ABI.Windows.Foundation.IAsyncOperationMethods<global::Microsoft.Management.Deployment.CheckInstalledStatusResult, nint>.InitRcwHelper(&put_Completed, &get_Completed, &GetResults);
            return true;
        }

        /// <summary>
        /// Sets the completion handler on a CheckInstalledStatusResult operation; the delegate is
        /// marshaled, passed to slot 6 and the marshaler released.
        /// </summary>
        private static unsafe void put_Completed(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.CheckInstalledStatusResult> handler)
        {
            // Setting up the delegate class first keeps handler marshaling from running before the
            // class's native callable form is registered.
            Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_CheckInstalledStatusResult.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                // Marshals the managed delegate; failure here skips the native call but still
                // reaches the finally block.
                __handler = global::ABI.Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.CreateMarshaler2(handler);
                // Passes the raw handler pointer to put_Completed; a failing HRESULT becomes an
                // exception.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the local marshaler on every path.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads the completion handler set on a CheckInstalledStatusResult operation, via slot 7.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.CheckInstalledStatusResult> get_Completed(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the returned native delegate pointer as a managed handler before the
                // pointer is released.
                return global::ABI.Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Retrieves the CheckInstalledStatusResult of a finished operation via GetResults in slot
        /// 8.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.CheckInstalledStatusResult GetResults(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // A failing HRESULT here, such as for an operation that has not completed, becomes
                // an exception and no result is created.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the native result object for managed callers.
                return global::ABI.Microsoft.Management.Deployment.CheckInstalledStatusResult.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.CheckInstalledStatusResult.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// One-time initialization flag; its initializer calls Init on first access to the class's
        /// statics.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress
    {
        /// <summary>
        /// Registers the Do_Abi_Invoke entry point of the install completion delegate (result
        /// InstallResult, progress InstallProgress) with InitCcw so native code can call it.
        /// </summary>
        private static unsafe bool Init()
        {
            // The type arguments pair each managed type with its ABI form: nint for the
            // InstallResult object, and InstallProgress unchanged, which means it crosses by
            // value.
            global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandlerMethods<global::Microsoft.Management.Deployment.InstallResult, nint, global::Microsoft.Management.Deployment.InstallProgress, global::Microsoft.Management.Deployment.InstallProgress>.InitCcw(&Do_Abi_Invoke);
            return true;
        }
    }
    internal static partial class Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress
    {
        /// <summary>
        /// Registers the Do_Abi_Invoke entry point of the install progress delegate with InitCcw,
        /// so progress reports from native code can reach a managed handler.
        /// </summary>
        private static unsafe bool Init()
        {
            // Same type pairing as for the completion delegate: InstallResult as a pointer,
            // InstallProgress by value.
            global::ABI.Windows.Foundation.AsyncOperationProgressHandlerMethods<global::Microsoft.Management.Deployment.InstallResult, nint, global::Microsoft.Management.Deployment.InstallProgress, global::Microsoft.Management.Deployment.InstallProgress>.InitCcw(&Do_Abi_Invoke);
            return true;
        }
    }
    internal static partial class Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress
    {
        /// <summary>
        /// Forces the one-time Init for the install operation class via the static Initialized
        /// property.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Registers the five IAsyncOperationWithProgress wrappers for the install operation with
        /// the generic helper.
        /// </summary>
        private static unsafe bool Init()
        {
            // Order follows the interface slots: put_Progress 6, get_Progress 7, put_Completed 8,
            // get_Completed 9, GetResults 10; the two progress entries push the completion and
            // result slots two places later than in plain IAsyncOperation.
            global::ABI.Windows.Foundation.IAsyncOperationWithProgressMethods<global::Microsoft.Management.Deployment.InstallResult, nint, global::Microsoft.Management.Deployment.InstallProgress, global::Microsoft.Management.Deployment.InstallProgress>.InitRcwHelper(&put_Progress, &get_Progress, &put_Completed, &get_Completed, &GetResults);
            return true;
        }

        /// <summary>
        /// Sets the progress handler on a native install operation: the managed delegate is
        /// marshaled, passed to slot 6 and the marshaler disposed.
        /// </summary>
        private static unsafe void put_Progress(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> handler)
        {
            // The progress delegate class, not the completion one, is prepared here because that
            // is the delegate being marshaled.
            Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                // Creates the native wrapper for the progress delegate; GetAbi exposes its raw
                // pointer.
                __handler = global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>.CreateMarshaler2(handler);
                // Slot 6 of IAsyncOperationWithProgress is put_Progress.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the local marshaler reference on all exit paths.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads back the progress handler set on the install operation, via slot 7.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> get_Progress(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // get_Progress writes the handler's native pointer, or the call throws on a
                // failing HRESULT.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference returned by get_Progress after the managed delegate has
                // been built.
                global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Sets the completion handler on the install operation; unlike plain IAsyncOperation,
        /// put_Completed here is in slot 8.
        /// </summary>
        private static unsafe void put_Completed(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> handler)
        {
            // Prepares the completion delegate class before its marshaler is created.
            Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                __handler = global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>.CreateMarshaler2(handler);
                // Slot 8, not 6, because put_Progress and get_Progress occupy 6 and 7 in this
                // interface.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Disposes the handler marshaler even if the native call threw.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads the completion handler of the install operation from slot 9.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> get_Completed(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 9 is get_Completed in the with-progress layout.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the native delegate pointer as a managed completion handler.
                return global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Retrieves the InstallResult of a finished install operation via GetResults in slot 10; a
        /// failing HRESULT becomes an exception.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.InstallResult GetResults(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 10 is GetResults, two places after its position in IAsyncOperation.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed InstallResult holds its own reference, independent of __retval.
                return global::ABI.Microsoft.Management.Deployment.InstallResult.FromAbi(__retval);
            }
            finally
            {
                // Releases the native result reference on every exit.
                global::ABI.Microsoft.Management.Deployment.InstallResult.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Set once by Init on first static access; EnsureInitialized reads it to force that.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress
    {
        /// <summary>
        /// Registers the Do_Abi_Invoke entry point of the uninstall completion delegate
        /// (UninstallResult, UninstallProgress) with InitCcw.
        /// </summary>
        private static unsafe bool Init()
        {
            // UninstallResult crosses as an nint pointer and UninstallProgress unchanged, by
            // value.
            global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandlerMethods<global::Microsoft.Management.Deployment.UninstallResult, nint, global::Microsoft.Management.Deployment.UninstallProgress, global::Microsoft.Management.Deployment.UninstallProgress>.InitCcw(&Do_Abi_Invoke);
            return true;
        }
    }
    internal static partial class Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress
    {
        /// <summary>
        /// Registers the Do_Abi_Invoke entry point of the uninstall progress delegate with InitCcw
        /// so native progress callbacks can reach managed code.
        /// </summary>
        private static unsafe bool Init()
        {
            global::ABI.Windows.Foundation.AsyncOperationProgressHandlerMethods<global::Microsoft.Management.Deployment.UninstallResult, nint, global::Microsoft.Management.Deployment.UninstallProgress, global::Microsoft.Management.Deployment.UninstallProgress>.InitCcw(&Do_Abi_Invoke);
            return true;
        }
    }
    internal static partial class Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress
    {
        /// <summary>
        /// Forces one-time setup of the uninstall operation class.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Registers the five uninstall-operation wrappers with the generic
        /// IAsyncOperationWithProgress helper.
        /// </summary>
        private static unsafe bool Init()
        {
            // Slot order 6 to 10: put_Progress, get_Progress, put_Completed, get_Completed,
            // GetResults.
            global::ABI.Windows.Foundation.IAsyncOperationWithProgressMethods<global::Microsoft.Management.Deployment.UninstallResult, nint, global::Microsoft.Management.Deployment.UninstallProgress, global::Microsoft.Management.Deployment.UninstallProgress>.InitRcwHelper(&put_Progress, &get_Progress, &put_Completed, &get_Completed, &GetResults);
            return true;
        }

        /// <summary>
        /// Sets the progress handler on a native uninstall operation via slot 6, marshaling the
        /// delegate and disposing the marshaler afterwards.
        /// </summary>
        private static unsafe void put_Progress(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress> handler)
        {
            // Prepares the uninstall progress delegate class before the handler is marshaled.
            Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                __handler = global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>.CreateMarshaler2(handler);
                // Passes the marshaled handler pointer to put_Progress; a failing HRESULT becomes
                // an exception after which the finally block still runs.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the local marshaler in every case.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads back the uninstall operation's progress handler from slot 7.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress> get_Progress(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converts the native pointer into a managed progress delegate before its
                // reference is released.
                return global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Sets the completion handler on the uninstall operation through slot 8.
        /// </summary>
        private static unsafe void put_Completed(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress> handler)
        {
            // Prepares the uninstall completion delegate class ahead of marshaling.
            Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                __handler = global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>.CreateMarshaler2(handler);
                // put_Completed sits at slot 8 because the progress accessors take 6 and 7.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Disposes the handler marshaler on all paths.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads the completion handler of the uninstall operation from slot 9.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress> get_Completed(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the returned delegate pointer; the borrowed reference is dropped in the
                // finally block.
                return global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Retrieves the UninstallResult of a finished operation via GetResults in slot 10.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.UninstallResult GetResults(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // A failing HRESULT becomes an exception here and no result wrapper is created.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.UninstallResult.FromAbi(__retval);
            }
            finally
            {
                // Releases the native result reference after wrapping or on failure.
                global::ABI.Microsoft.Management.Deployment.UninstallResult.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// One-time initialization flag for the uninstall operation class.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress
    {
        /// <summary>
        /// Registers the Do_Abi_Invoke entry point of the download completion delegate
        /// (DownloadResult, PackageDownloadProgress) with InitCcw.
        /// </summary>
        private static unsafe bool Init()
        {
            // DownloadResult crosses as an nint pointer while PackageDownloadProgress crosses
            // unchanged, by value.
            global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandlerMethods<global::Microsoft.Management.Deployment.DownloadResult, nint, global::Microsoft.Management.Deployment.PackageDownloadProgress, global::Microsoft.Management.Deployment.PackageDownloadProgress>.InitCcw(&Do_Abi_Invoke);
            return true;
        }
    }
    internal static partial class Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress
    {
        /// <summary>
        /// Registers the Do_Abi_Invoke entry point of the download progress delegate with InitCcw.
        /// </summary>
        private static unsafe bool Init()
        {
            global::ABI.Windows.Foundation.AsyncOperationProgressHandlerMethods<global::Microsoft.Management.Deployment.DownloadResult, nint, global::Microsoft.Management.Deployment.PackageDownloadProgress, global::Microsoft.Management.Deployment.PackageDownloadProgress>.InitCcw(&Do_Abi_Invoke);
            return true;
        }
    }
    internal static partial class Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress
    {
        /// <summary>
        /// Forces one-time setup of the download operation class.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Registers the five download-operation wrappers with the generic
        /// IAsyncOperationWithProgress helper.
        /// </summary>
        private static unsafe bool Init()
        {
            // Wrappers are passed in slot order 6 to 10, matching the with-progress interface
            // layout.
            global::ABI.Windows.Foundation.IAsyncOperationWithProgressMethods<global::Microsoft.Management.Deployment.DownloadResult, nint, global::Microsoft.Management.Deployment.PackageDownloadProgress, global::Microsoft.Management.Deployment.PackageDownloadProgress>.InitRcwHelper(&put_Progress, &get_Progress, &put_Completed, &get_Completed, &GetResults);
            return true;
        }

        /// <summary>
        /// Sets the progress handler on a native download operation via slot 6.
        /// </summary>
        private static unsafe void put_Progress(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> handler)
        {
            // The download progress delegate class is prepared before its handler is marshaled.
            Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                __handler = global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>.CreateMarshaler2(handler);
                // Passes the handler's raw pointer to put_Progress and throws on a failing
                // HRESULT.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the marshaler reference whether or not the call succeeded.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads back the download operation's progress handler from slot 7.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> get_Progress(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the native delegate before its reference is released in the finally block.
                return global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Sets the completion handler on the download operation through slot 8.
        /// </summary>
        private static unsafe void put_Completed(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> handler)
        {
            // Prepares the download completion delegate class before marshaling.
            Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                __handler = global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>.CreateMarshaler2(handler);
                // Slot 8 is put_Completed in the with-progress layout.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Disposes the completion handler's marshaler on every path.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads the completion handler of the download operation from slot 9.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> get_Completed(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Returns the managed form of the native completion delegate.
                return global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Retrieves the DownloadResult of a finished download via GetResults in slot 10.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.DownloadResult GetResults(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // A failing HRESULT throws before any result is wrapped.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.DownloadResult.FromAbi(__retval);
            }
            finally
            {
                // Releases the native result reference after wrapping or on failure.
                global::ABI.Microsoft.Management.Deployment.DownloadResult.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// One-time initialization flag for the download operation class.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress
    {
        /// <summary>
        /// Registers the Do_Abi_Invoke entry point of the repair completion delegate (RepairResult,
        /// RepairProgress) with InitCcw.
        /// </summary>
        private static unsafe bool Init()
        {
            // RepairResult crosses as an nint pointer and RepairProgress by value.
            global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandlerMethods<global::Microsoft.Management.Deployment.RepairResult, nint, global::Microsoft.Management.Deployment.RepairProgress, global::Microsoft.Management.Deployment.RepairProgress>.InitCcw(&Do_Abi_Invoke);
            return true;
        }
    }
    internal static partial class Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress
    {
        /// <summary>
        /// Registers the Do_Abi_Invoke entry point of the repair progress delegate with InitCcw.
        /// </summary>
        private static unsafe bool Init()
        {
            global::ABI.Windows.Foundation.AsyncOperationProgressHandlerMethods<global::Microsoft.Management.Deployment.RepairResult, nint, global::Microsoft.Management.Deployment.RepairProgress, global::Microsoft.Management.Deployment.RepairProgress>.InitCcw(&Do_Abi_Invoke);
            return true;
        }
    }
    internal static partial class Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress
    {
        /// <summary>
        /// Forces one-time setup of the repair operation class.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Registers the five repair-operation wrappers with the generic
        /// IAsyncOperationWithProgress helper.
        /// </summary>
        private static unsafe bool Init()
        {
            // Slot order 6 to 10: put_Progress, get_Progress, put_Completed, get_Completed,
            // GetResults.
            global::ABI.Windows.Foundation.IAsyncOperationWithProgressMethods<global::Microsoft.Management.Deployment.RepairResult, nint, global::Microsoft.Management.Deployment.RepairProgress, global::Microsoft.Management.Deployment.RepairProgress>.InitRcwHelper(&put_Progress, &get_Progress, &put_Completed, &get_Completed, &GetResults);
            return true;
        }

        /// <summary>
        /// Sets the progress handler on a native repair operation through slot 6.
        /// </summary>
        private static unsafe void put_Progress(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress> handler)
        {
            // The repair progress delegate class is set up before the handler is marshaled.
            Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                __handler = global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress>.CreateMarshaler2(handler);
                // Calls put_Progress with the marshaled pointer; a failing HRESULT throws after
                // which the finally block still runs.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the marshaler on every exit.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads back the repair operation's progress handler from slot 7.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress> get_Progress(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converts the native progress delegate pointer into a managed handler.
                return global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress>.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Windows.Foundation.AsyncOperationProgressHandler<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Sets the completion handler on the repair operation through slot 8.
        /// </summary>
        private static unsafe void put_Completed(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress> handler)
        {
            // Prepares the repair completion delegate class ahead of marshaling.
            Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress.EnsureInitialized();
            nint ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                __handler = global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress>.CreateMarshaler2(handler);
                // Slot 8 holds put_Completed because progress accessors take slots 6 and 7.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Disposes the completion handler's marshaler on all paths.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads the completion handler of the repair operation from slot 9.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress> get_Completed(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the native completion delegate as a managed handler.
                return global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress>.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandler<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Retrieves the RepairResult of a finished repair via GetResults in slot 10, throwing on a
        /// failing HRESULT.
        /// </summary>
        private static unsafe global::Microsoft.Management.Deployment.RepairResult GetResults(global::WinRT.IObjectReference _obj)
        {
            nint ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // GetResults writes the result object pointer on success.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.RepairResult.FromAbi(__retval);
            }
            finally
            {
                // Releases the native result reference after wrapping or on failure.
                global::ABI.Microsoft.Management.Deployment.RepairResult.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// One-time initialization flag for the repair operation class; its initializer calls Init
        /// on first static access.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
}
