/*
 * Marshals projected InstallResult objects between managed code and native interface pointers,
 * singly and in arrays. The single-object methods wrap or unwrap one object as the interface with
 * IInstallResultMethods.IID. The array methods feed those same conversions to
 * MarshalInterfaceHelper as per-element callbacks. Whatever a Create, FromManaged or
 * FromManagedArray call produces must later be passed to the matching Dispose method. An attribute
 * class rebuilds the projected type from a native inspectable.
 */
using System;
using WinRT;

namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct InstallResult
    {
        /// <summary>
        /// Gives null for a null result; otherwise the object is exposed as the
        /// IInstallResultMethods.IID interface.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.InstallResult obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.InstallResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IInstallResultMethods.IID, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this returns an ObjectReferenceValue, which FromManaged detaches
        /// into a raw pointer.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.InstallResult obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IInstallResultMethods.IID, true);
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Management.Deployment.InstallResult FromAbi(IntPtr thisPtr) => global::Microsoft.Management.Deployment.InstallResult.FromAbi(thisPtr);
        /// <summary>
        /// The detached pointer carries a reference owned by the caller and freed with DisposeAbi;
        /// a null result maps to IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Management.Deployment.InstallResult obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Uses CreateMarshaler2 on each element to build the array of marshalers.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallResult>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.InstallResult[] array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallResult>.GetAbiArray(box);
        /// <summary>
        /// FromAbi runs on each native pointer to produce the managed array.
        /// </summary>
        public static global::Microsoft.Management.Deployment.InstallResult[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallResult>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.Management.Deployment.InstallResult[] array, object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallResult>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element is converted with FromManaged, so the data pointer owns references released
        /// by DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Management.Deployment.InstallResult[] array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallResult>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallResult>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallResult>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class InstallResultRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Builds the projected InstallResult around the reference the inspectable already holds.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Management.Deployment.InstallResult(inspectable.ObjRef);
        }
    }
}
