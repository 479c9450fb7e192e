/*
 * Moves projected CatalogPackage objects across the WinRT ABI by turning them into interface
 * pointers and back again. The fieldless struct groups static methods that wrap
 * WinRT.MarshalInspectable and MarshalInterfaceHelper, and ICatalogPackageMethods.IID tells those
 * helpers which interface to request. A managed object becomes a pointer through CreateMarshaler
 * or FromManaged, and a pointer becomes an object through FromAbi, which delegates to the
 * projected class. Every path that creates a reference has a Dispose counterpart that has to be
 * called afterwards.
 */
using System;
using Microsoft.Management.Deployment;
using WinRT;
using System.Runtime.InteropServices;

namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// The attribute keeps this helper out of editor completion lists; the real type that users see
    /// is the projected CatalogPackage class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct CatalogPackage
    {
        /// <summary>
        /// Null short-circuits to null, and any other object is wrapped in a reference owned by the
        /// caller until DisposeMarshaler runs.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.CatalogPackage obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CatalogPackage>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.IID, true) : null;

        /// <summary>
        /// There is no null test in this method; FromManaged applies one before it calls here.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.CatalogPackage obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.IID, true);

        /// <summary>
        /// Returns IntPtr.Zero for a null reference instead of calling the helper, which matches
        /// the null that CreateMarshaler returns for a null object.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Microsoft.Management.Deployment.CatalogPackage FromAbi(IntPtr thisPtr) => global::Microsoft.Management.Deployment.CatalogPackage.FromAbi(thisPtr);

        /// <summary>
        /// After Detach the caller holds the only handle to the new reference, so it has to be
        /// freed with DisposeAbi; null becomes IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Management.Deployment.CatalogPackage obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Each element is marshaled through CreateMarshaler2, and the returned MarshalerArray has
        /// to be passed to DisposeMarshalerArray when it is no longer needed.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.CatalogPackage[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.GetAbiArray(box);

        public static global::Microsoft.Management.Deployment.CatalogPackage[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Fills the given managed array from a boxed ABI array, converting each entry through
        /// FromAbi.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.Management.Deployment.CatalogPackage[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.CopyAbiArray(array, box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Management.Deployment.CatalogPackage[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CatalogPackageRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Turns an incoming inspectable into a projected CatalogPackage by building the class
        /// around its ObjRef.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.Management.Deployment.CatalogPackage(inspectable.ObjRef);
    }
}
