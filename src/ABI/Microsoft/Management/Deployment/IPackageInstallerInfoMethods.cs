/*
 * Reads installer details from a native WinRT object by calling straight into its interface
 * function table. Each getter takes the raw interface pointer from the object reference and calls
 * one fixed slot, passing a pointer to a local result. A failing HRESULT becomes a thrown
 * exception; otherwise the value is returned. The two static classes cover two separate
 * interfaces, and each interface's own members start at slot 6, after the three IUnknown and three
 * IInspectable entries. The getters share no state.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageInstallerInfoMethods
    {
        /// <summary>
        /// Interface identifier of the native interface whose table slots 6 to 10 the getters below
        /// call.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("8dadb434-9875-5815-9c17-8223f70147ad");

        public static unsafe global::Microsoft.Management.Deployment.PackageInstallerType get_InstallerType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageInstallerType __retval = default;
            // The object's first field points to its function table, and slot 6 is the interface's
            // first member. The enum result is written straight into __retval, so no conversion is
            // needed.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallerType*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            // Keeps the object reference reachable until the native call has finished, so the
            // pointer held in ThisPtr is not released while it is still in use.
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageInstallerType get_NestedInstallerType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageInstallerType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallerType*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe global::Windows.System.ProcessorArchitecture get_Architecture(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.System.ProcessorArchitecture __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.System.ProcessorArchitecture*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe global::Microsoft.Management.Deployment.PackageInstallerScope get_Scope(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.PackageInstallerScope __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.PackageInstallerScope*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe string get_Locale(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // The native side writes a string handle into __retval. The handle stays at
                // default if the call fails before writing it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi copies the handle's text into a managed string before the handle is
                // freed below.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Runs whether the call succeeded or threw, so the handle handed back by slot 10
                // is freed on both paths.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class IPackageInstallerInfo2Methods
    {
        /// <summary>
        /// Identifies a second interface with its own table, where members again start at slot 6,
        /// so get_ElevationRequirement also calls slot 6.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("ab0fbfe6-4954-5212-a3c1-523b48a313e6");

        public static unsafe global::Microsoft.Management.Deployment.ElevationRequirement get_ElevationRequirement(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.Management.Deployment.ElevationRequirement __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Management.Deployment.ElevationRequirement*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
