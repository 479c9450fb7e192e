/*
 * Reads and writes the settings of a repair request held by a native object: the package version
 * to repair, scope, mode, agreement acceptance, correlation data, hash mismatch handling, log
 * path, a force flag and a policy bypass flag. Each property is a getter and setter pair on
 * adjacent table slots, with the getter on the even slot, running from 6 to 23. Values cross the
 * boundary in four ways: enums by value, booleans as one byte, strings as handles, and the version
 * id as an object pointer. Every call checks the HRESULT and throws on failure. Any handle or
 * marshaler made for a call is released in a finally block.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IRepairOptionsMethods
    {
        /// <summary>
        /// Identifier of the native interface whose table slots 6 to 23 the methods below call.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("263f0546-2d7e-53a0-b8d1-75b74817ff18");

        public static unsafe global::Microsoft.Management.Deployment.PackageVersionId get_PackageVersionId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the returned object pointer as a managed PackageVersionId. The finally
                // block then releases the raw pointer this method received.
                return global::ABI.Microsoft.Management.Deployment.PackageVersionId.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Management.Deployment.PackageVersionId.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_PackageVersionId(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageVersionId value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts at default so the finally block can run even if building the marshaler
            // throws.
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // Builds a marshaler holding a native reference for value. GetAbi below takes the
                // raw pointer from it, which is passed on slot 7.
                __value = global::ABI.Microsoft.Management.Deployment.PackageVersionId.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Gives back the reference taken for this call on both the success and the failure
                // path.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageRepairScope get_PackageRepairScope(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageRepairScope __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageRepairScope*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_PackageRepairScope(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageRepairScope value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The enum goes by value on slot 9, one past its getter on slot 8. PackageRepairMode
            // follows the same pattern on slots 10 and 11.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageRepairScope, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageRepairMode get_PackageRepairMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageRepairMode __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageRepairMode*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_PackageRepairMode(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageRepairMode value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageRepairMode, int>**)ThisPtr)[11](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe bool get_AcceptPackageAgreements(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // WinRT booleans are one byte wide, so the getter reads a byte rather than a bool.
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true: 1 or 255 both give true, and only 0 gives false.
            return __retval != 0;
        }

        public static unsafe void set_AcceptPackageAgreements(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Sends true as 1 and false as 0, the only two byte values this setter writes.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[13](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe string get_CorrelationData(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[14](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Copies the returned handle's text into a managed string. The handle is freed in
                // the finally block on both paths.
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
                // Makes a native string handle from value. It is freed in the finally block after
                // slot 15 returns or throws.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[15](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe bool get_AllowHashMismatch(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // AllowHashMismatch uses slots 16 and 17 with the same byte mapping as
            // AcceptPackageAgreements.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_AllowHashMismatch(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[17](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe string get_LogOutputPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[18](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_LogOutputPath(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try
            {
                // The log path is passed as plain text. This setter does not check that it names a
                // valid location.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[19](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe bool get_Force(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Force reads slot 20 and writes slot 21, mapping bytes the same way as the other
            // flags.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_Force(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[21](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe bool get_BypassIsStoreClientBlockedPolicyCheck(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The last getter, on slot 22. Its setter on slot 23 is the highest slot this class
            // calls.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_BypassIsStoreClientBlockedPolicyCheck(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // For example, passing true sends byte 1 on slot 23, and a later get on slot 22 maps
            // any nonzero reply back to true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[23](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
