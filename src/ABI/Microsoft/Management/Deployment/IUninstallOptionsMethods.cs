/*
 * Calls the two uninstall-options COM interfaces from managed code through raw vtable slots, with
 * one static getter or setter per property. Each method reads ThisPtr from the caller's
 * IObjectReference and calls the function pointer at a fixed slot. It then turns a failing HRESULT
 * into an exception and converts the value between its managed and ABI forms. Both classes number
 * their slots from 6, because IUnknown and IInspectable fill slots 0 to 5, and each getter is
 * followed directly by its setter. The classes keep no state besides their IIDs, so the calls may
 * come in any order.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IUninstallOptionsMethods
    {
        /// <summary>
        /// Equals the Guid declared on IUninstallOptions in Interfaces.cs, so the two must change
        /// together.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("3ebc67f0-8339-594b-8a42-f90b69d02bbe");

        public static unsafe global::Microsoft.Management.Deployment.PackageVersionId get_PackageVersionId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 6 is the first method after the six IInspectable slots. The callee writes
                // an interface pointer into __retval, which holds 0 until then because of its
                // default.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // Keeps _obj reachable until the native call has returned, so the garbage
                // collector cannot finalize it and release ThisPtr while the call is still using
                // it.
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Management.Deployment.PackageVersionId.FromAbi(__retval);
            }
            finally
            {
                // Releases the pointer handed back by the callee on every path, including when
                // FromAbi throws, so the out reference is not leaked.
                global::ABI.Microsoft.Management.Deployment.PackageVersionId.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_PackageVersionId(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageVersionId value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // The marshaler is built inside the try so that the finally disposes it even when
                // the native call fails. If CreateMarshaler2 itself throws, __value is still its
                // default when it is disposed.
                __value = global::ABI.Microsoft.Management.Deployment.PackageVersionId.CreateMarshaler2(value);
                // Slot 7 is the setter paired with the getter at slot 6. The marshaler stays owned
                // by __value until the finally, not by the callee.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageUninstallMode get_PackageUninstallMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageUninstallMode __retval = default;
            // The enum is written straight into a local by address, so unlike the interface and
            // string properties there is nothing to free and no try/finally is needed.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageUninstallMode*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_PackageUninstallMode(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageUninstallMode value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageUninstallMode, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe string get_LogOutputPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 10 is 6 + 4: version get and set, then mode get and set, then this getter.
                // It returns an HSTRING handle in __retval.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the HSTRING the callee returned once FromAbi has produced the managed
                // result.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_LogOutputPath(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try
            {
                // FromManaged makes an HSTRING that this method owns, and the finally frees it
                // whether or not the call succeeds.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[11](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe string get_CorrelationData(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_CorrelationData(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try
            {
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[13](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IUninstallOptions2Methods
    {
        /// <summary>
        /// IID of the second interface. Its slots also start at 6 because every interface has its
        /// own vtable.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("7efaca1c-c3f5-53c8-a671-0c3451ed8655");

        public static unsafe bool get_Force(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The ABI boolean is one byte, and any nonzero value becomes true, so 2 reads back as
            // true just as 1 does.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_Force(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // true crosses as 1 and false as 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageUninstallScope get_PackageUninstallScope(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageUninstallScope __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageUninstallScope*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_PackageUninstallScope(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageUninstallScope value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageUninstallScope, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
