/*
 * Reads the outcome of a package search through two native interfaces. The first gives the status,
 * the matches and whether the limit was exceeded. The second has its own IID, its slots restart at
 * 6, and it exposes an extended error code. Each accessor calls one slot, raises on a failing
 * HRESULT, keeps the reference alive across the call and frees any returned native value.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IFindPackagesResultMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("8760dc7a-a46b-5511-9986-826f8b0a0941");

        public static unsafe global::Microsoft.Management.Deployment.FindPackagesResultStatus get_Status(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.FindPackagesResultStatus __retval = default;
            // The status enum is blittable, so the callee writes it directly into the local with
            // no conversion.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.FindPackagesResultStatus*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.MatchResult> get_Matches(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 7 writes an owned interface pointer for the match collection into __retval.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Only the iterable registration runs before building this read-only list; the
                // mutable list getters also register the vector-view shape.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_MatchResult.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.MatchResult>>.FromAbi(__retval);
            }
            finally
            {
                // Frees the out reference even if FromAbi throws.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.MatchResult>>.DisposeAbi(__retval);
            }
        }

        public static unsafe bool get_WasLimitExceeded(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // WinRT booleans cross the boundary as one byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte is read as true, not only 1.
            return __retval != 0;
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IFindPackagesResult2Methods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("fc45b470-7290-5a4b-925f-52b1d73fc58b");

        public static unsafe global::System.Exception get_ExtendedErrorCode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The out parameter carries a second HRESULT as an int, separate from the call's own
            // return code checked here.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The stored code is turned into an exception object and returned rather than thrown,
            // so callers inspect it instead of catching it.
            return global::WinRT.ExceptionHelpers.GetExceptionForHR(__retval);
        }
    }
}
