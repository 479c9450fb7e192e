/*
 * Gets and sets download options on a native interface. Ten properties each have a getter and
 * setter in adjacent vtable slots from 6 through 25, so property k (counting from 0) has its
 * getter at 6 + 2k and its setter one slot later. Values cross in four shapes: enums passed
 * directly, strings as native string handles created or released around the call, booleans as
 * single bytes, and the package version id as a native object reference. Every method reads the
 * raw interface pointer, throws on a failing HRESULT, and keeps _obj alive until the native call
 * has returned.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IDownloadOptionsMethods
    {
        /// <summary>
        /// Identifies the interface that the 20 slot indices below, 6 through 25, belong to.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("94c92c4b-43f5-5ca3-bbbe-9f432c9546bc");

        public static unsafe global::Microsoft.Management.Deployment.PackageVersionId get_PackageVersionId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // PackageVersionId is property 0, so its getter is slot 6 and its setter slot 7.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi wraps the returned pointer as a projected PackageVersionId. The finally
                // block then releases the returned pointer whether or not the call threw.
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
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // CreateMarshaler2 produces an ObjectReferenceValue holding a native reference for
                // value. GetAbi extracts the raw pointer passed to slot 7, and DisposeMarshaler in
                // finally releases that reference even if the call fails.
                __value = global::ABI.Microsoft.Management.Deployment.PackageVersionId.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageInstallerType get_InstallerType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageInstallerType __retval = default;
            // InstallerType is property 1: getter at 6 + 2 = 8, setter at 9.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallerType*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_InstallerType(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageInstallerType value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Enum setters pass the value directly, so there is no try/finally around the call.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallerType, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageInstallScope get_Scope(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageInstallScope __retval = default;
            // Scope is property 2, using slots 10 and 11.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallScope*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_Scope(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageInstallScope value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallScope, int>**)ThisPtr)[11](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe global::Windows.System.ProcessorArchitecture get_Architecture(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.System.ProcessorArchitecture __retval = default;
            // Architecture is property 3 (slots 12 and 13). It uses the platform's
            // ProcessorArchitecture enum, passed as its raw value.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.System.ProcessorArchitecture*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_Architecture(global::WinRT.IObjectReference _obj, global::Windows.System.ProcessorArchitecture value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.System.ProcessorArchitecture, int>**)ThisPtr)[13](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe string get_Locale(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Locale is property 4, so its getter is 6 + 2 × 4 = 14 and its setter 15.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[14](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi copies the text into a managed string before finally releases the native
                // handle.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_Locale(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try
            {
                // FromManaged builds a native string from value for the duration of the call.
                // Disposing it in finally releases it whether the call succeeds or throws.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[15](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe string get_DownloadDirectory(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // DownloadDirectory is property 5, using slots 16 and 17.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[16](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_DownloadDirectory(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try
            {
                // The directory string is marshalled the same way as Locale: it is created inside
                // try so that finally always releases it.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[17](ThisPtr, __value));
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
            // Booleans cross as one byte. Any nonzero byte reads as true, so a native 1 or 255
            // both give true, and only 0 gives false.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_AllowHashMismatch(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // true is sent as 1 and false as 0; these are the only two bytes the setter ever
            // produces.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[19](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe bool get_SkipDependencies(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // SkipDependencies is property 7, using slots 20 and 21 with the same byte encoding.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_SkipDependencies(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Sends 1 for true and 0 for false, matching the nonzero test in the getter.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[21](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe bool get_AcceptPackageAgreements(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // AcceptPackageAgreements is property 8, using slots 22 and 23.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_AcceptPackageAgreements(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[23](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe string get_CorrelationData(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // CorrelationData is property 9, the last one: getter at 6 + 2 × 9 = 24.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[24](ThisPtr, &__retval));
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
                // Slot 25 is the highest slot this interface uses. The native string passed here
                // is released in finally after the call.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[25](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }
    }
}
