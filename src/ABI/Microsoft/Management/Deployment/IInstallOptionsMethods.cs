/*
 * Gets and sets install options through six native interfaces. The base interface uses slots 6 to
 * 23. Five later interfaces each have their own IID and restart their slots at 6, so _obj must
 * hold the interface whose IID sits on the enclosing class. Getters and setters form adjacent
 * pairs, getter first; AllowHashMismatch, for example, uses 16 and 17. Each accessor marshals by
 * type: an HSTRING for strings, one byte for booleans, an interface pointer for the version id and
 * the list, and the raw value for enums. It calls one slot, raises on a failing HRESULT, keeps the
 * reference alive across the call and frees temporary native values in finally.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IInstallOptionsMethods
    {
        /// <summary>
        /// Identifier of the base options interface; the slot indices 6 to 23 below apply only to a
        /// pointer obtained for it.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("6ee9db69-ab48-5e72-a474-33a924cd23b3");

        public static unsafe global::Microsoft.Management.Deployment.PackageVersionId get_PackageVersionId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 6 writes an owned pointer to the version-id runtime object, and leaves
                // __retval at its default if it fails before writing.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The PackageVersionId ABI helper wraps the raw pointer as the projected class.
                return global::ABI.Microsoft.Management.Deployment.PackageVersionId.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference handed over by the out parameter on every path.
                global::ABI.Microsoft.Management.Deployment.PackageVersionId.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_PackageVersionId(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageVersionId value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // The marshaler is created inside try so that the finally disposes it even when
                // the native call throws.
                __value = global::ABI.Microsoft.Management.Deployment.PackageVersionId.CreateMarshaler2(value);
                // GetAbi extracts the raw pointer from the marshaler and passes it as an in
                // parameter; the caller keeps ownership.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases what the marshaler holds; __value is still default if CreateMarshaler2
                // itself threw.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }

        public static unsafe string get_PreferredInstallLocation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 8 returns the location as an HSTRING, which is copied and then freed as in
                // the other string getters.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_PreferredInstallLocation(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try
            {
                // FromManaged builds an HSTRING from value; because it is an in parameter, the
                // caller frees it after the call.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[9](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Runs whether or not slot 9 failed, so the HSTRING is never leaked.
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageInstallScope get_PackageInstallScope(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageInstallScope __retval = default;
            // The scope enum is blittable and is read directly without cleanup.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallScope*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_PackageInstallScope(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageInstallScope value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 11 receives the enum by value, right after its getter in slot 10.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallScope, int>**)ThisPtr)[11](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageInstallMode get_PackageInstallMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageInstallMode __retval = default;
            // Slot 12 reads the install-mode enum in the same way as the scope getter.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallMode*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_PackageInstallMode(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageInstallMode value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 13 pairs with the getter in slot 12.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallMode, int>**)ThisPtr)[13](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe string get_LogOutputPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 14 follows the same copy-then-free HSTRING pattern as the other string
                // getters.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[14](ThisPtr, &__retval));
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
                __value = global::WinRT.MarshalString.FromManaged(value);
                // Slot 15 receives a temporary HSTRING that the finally below frees.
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
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // A nonzero byte from slot 16 means true.
            return __retval != 0;
        }

        public static unsafe void set_AllowHashMismatch(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The bool is narrowed to exactly 1 or 0, the one-byte form used for WinRT booleans.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[17](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe string get_ReplacementInstallerArguments(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 18 begins the replacement-arguments pair.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[18](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_ReplacementInstallerArguments(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try
            {
                __value = global::WinRT.MarshalString.FromManaged(value);
                // Slot 19 takes the replacement arguments as a caller-owned HSTRING.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[19](ThisPtr, __value));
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
                // Slot 20 returns the correlation data string.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[20](ThisPtr, &__retval));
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
                // Slot 21 is the setter paired with slot 20.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[21](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe string get_AdditionalPackageCatalogArguments(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot 22 reads the catalog arguments string.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[22](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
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
                __value = global::WinRT.MarshalString.FromManaged(value);
                // Slot 23 is the last slot of the base interface; options added later live on the
                // numbered interfaces below.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[23](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IInstallOptions2Methods
    {
        /// <summary>
        /// Separate identifier: the architectures list is reached through this interface, not the
        /// base one.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("8ebba822-fea1-583c-9d3d-a5d88750ce62");

        public static unsafe global::System.Collections.Generic.IList<global::Windows.System.ProcessorArchitecture> get_AllowedArchitectures(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Slot numbering restarts at 6 because this is a distinct interface with its own
                // slot table.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Registers the iterable and vector-view shapes for ProcessorArchitecture before
                // FromAbi builds the list.
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IIterable_1_Windows_System_ProcessorArchitecture.EnsureInitialized();
                _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IVectorView_1_Windows_System_ProcessorArchitecture.EnsureInitialized();
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.System.ProcessorArchitecture>>.FromAbi(__retval);
            }
            finally
            {
                // Frees the out reference even if the registrations or FromAbi throw.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.System.ProcessorArchitecture>>.DisposeAbi(__retval);
            }
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IInstallOptions3Methods
    {
        /// <summary>
        /// This interface holds only the unknown-version flag pair, in slots 6 and 7.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("95c289ad-5c59-52cc-aa06-383274c98440");

        public static unsafe bool get_AllowUpgradeToUnknownVersion(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte reads as true.
            return __retval != 0;
        }

        public static unsafe void set_AllowUpgradeToUnknownVersion(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Only 1 or 0 is ever written for the flag.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IInstallOptions4Methods
    {
        /// <summary>
        /// Identifier of the interface that holds the force flag.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("50e8d7ad-c7c6-5e78-a794-83f5ef04f1b9");

        public static unsafe bool get_Force(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Slot 6 of this interface, not of the base interface.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_Force(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 7 takes the normalized 1/0 byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IInstallOptions5Methods
    {
        /// <summary>
        /// This interface mixes one string pair (slots 6 and 7) with two boolean pairs (slots 8 to
        /// 11).
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("cda16279-1ebe-58e4-b976-6cc94d891dd9");

        public static unsafe string get_AdditionalInstallerArguments(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Same HSTRING copy-then-free handling as the base string getters.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_AdditionalInstallerArguments(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try
            {
                __value = global::WinRT.MarshalString.FromManaged(value);
                // The HSTRING built above is passed in and freed by the finally after the call.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe bool get_AcceptPackageAgreements(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Slot 8 reads the agreements flag as one byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_AcceptPackageAgreements(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 9 is paired with the getter in slot 8.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[9](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe bool get_BypassIsStoreClientBlockedPolicyCheck(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Slot 10 reads the policy-check flag.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_BypassIsStoreClientBlockedPolicyCheck(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 11 is the last slot of this interface.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[11](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IInstallOptions6Methods
    {
        /// <summary>
        /// Identifier of the interface holding the dependency flag and the installer type.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("0ccf6bed-ebc5-5504-97f5-7a757398fbfe");

        public static unsafe bool get_SkipDependencies(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Slot 6 reads the flag byte, where nonzero means true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_SkipDependencies(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 7 takes the flag as 1 or 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageInstallerType get_InstallerType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageInstallerType __retval = default;
            // Slot 8 writes the installer-type enum directly into the local.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallerType*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_InstallerType(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageInstallerType value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 9 receives the enum by value, with nothing to free afterward.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallerType, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
