/*
 * Converts PackageMatchFilter objects between their managed form and raw WinRT interface pointers,
 * one at a time or in arrays, so they can cross the native boundary. The struct's static methods
 * work in create/dispose pairs: CreateMarshaler with DisposeMarshaler, CreateMarshalerArray with
 * DisposeMarshalerArray, FromManaged with DisposeAbi, and FromManagedArray with DisposeAbiArray.
 * FromAbi and the array readers turn pointers back into managed objects. The attribute class wraps
 * an existing inspectable reference in a PackageMatchFilter.
 */
using System;
using WinRT;

namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// Has no fields, so it is used only through its static helpers; EditorBrowsable Never hides it
    /// from IntelliSense completion lists.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageMatchFilter
    {
        /// <summary>
        /// A null filter yields a null reference instead of a marshaler; GetAbi then maps that null
        /// to IntPtr.Zero.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.PackageMatchFilter obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageMatchFilter>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IPackageMatchFilterMethods.IID, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, there is no null check here, so null handling is left to the
        /// library; FromManaged and CreateMarshalerArray both build on this call.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.PackageMatchFilter obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IPackageMatchFilterMethods.IID, true);
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Management.Deployment.PackageMatchFilter FromAbi(IntPtr thisPtr) => global::Microsoft.Management.Deployment.PackageMatchFilter.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the native reference over to the returned pointer, so the caller owns it
        /// and must release it with DisposeAbi; null gives IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Management.Deployment.PackageMatchFilter obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2; release the returned array with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageMatchFilter>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.PackageMatchFilter[] array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageMatchFilter>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageMatchFilter>.GetAbiArray(box);
        public static global::Microsoft.Management.Deployment.PackageMatchFilter[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageMatchFilter>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.Management.Deployment.PackageMatchFilter[] array, object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageMatchFilter>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged, which turns null into IntPtr.Zero; the returned buffer
        /// is released with DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Management.Deployment.PackageMatchFilter[] array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageMatchFilter>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// The single-item release calls are typed against object, while DisposeMarshalerArray uses
        /// the PackageMatchFilter helper because its argument type is bound to that helper.
        /// </summary>
        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageMatchFilter>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageMatchFilter>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PackageMatchFilterRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Reuses the inspectable's existing object reference for the new PackageMatchFilter
        /// instead of creating a fresh native object.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Management.Deployment.PackageMatchFilter(inspectable.ObjRef);
        }
    }
}
