/*
 * Marshals the projected PackageInstallerInstalledStatus class across the WinRT ABI by forwarding
 * each static member to the CsWinRT helpers. An outbound object becomes either a marshaler, from
 * CreateMarshaler or CreateMarshaler2, or a detached pointer from FromManaged. Each of these must
 * later be freed with its Dispose counterpart. An inbound pointer becomes an object through
 * FromAbi, which defers to the projected class. Array conversions run the same single-object
 * members per element. The nested attribute gives the runtime a way to build the managed wrapper.
 */
using System;
using WinRT;
#pragma warning disable 169 // warning CS0169: The field '...' is never used
#pragma warning disable 649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null
#pragma warning disable CS8981 // warning CS8981: The type name only contains lower-cased ascii characters
#pragma warning disable 1591 // warning CS1591: Missing XML comment for publicly visible type or member
namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// Kept out of IntelliSense because it only groups the marshaling entry points for this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageInstallerInstalledStatus
    {
        /// <summary>
        /// For a null object, returns null without calling the library; otherwise builds a
        /// marshaler for the interface named by IPackageInstallerInstalledStatusMethods.IID.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus obj) => obj is null ? null : MarshalInspectable<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Microsoft.Management.Deployment.IPackageInstallerInstalledStatusMethods.IID, true);

        /// <summary>
        /// Passes obj through unchecked; FromManaged guards against null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus obj) => MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Microsoft.Management.Deployment.IPackageInstallerInstalledStatusMethods.IID, true);

        /// <summary>
        /// Returns IntPtr.Zero for a null reference.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus FromAbi(IntPtr thisPtr) => global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus.FromAbi(thisPtr);
        
        /// <summary>
        /// Detaching hands the pointer, and the reference it holds, to the caller, who releases it
        /// with DisposeAbi; null gives IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();

        /// <summary>
        /// Makes one CreateMarshaler2 result per element; release them together with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus[] array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>.GetAbiArray(box);

        /// <summary>
        /// FromAbi is the element converter when the box is turned back into managed objects.
        /// </summary>
        public static global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus[] array, object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Runs FromManaged on each element, so the caller owns every element's reference.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus[] array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Counterpart to CreateMarshaler; run it once the pointer from GetAbi is no longer used.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a pointer produced by FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PackageInstallerInstalledStatusRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Creates the managed wrapper from the inspectable's existing object reference.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus(inspectable.ObjRef);
    }
}
