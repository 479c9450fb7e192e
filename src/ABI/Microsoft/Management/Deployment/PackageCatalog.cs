/*
 * Lets the projected PackageCatalog class cross the WinRT ABI as a native interface pointer,
 * singly or in arrays. It adds no logic of its own: every member forwards to the CsWinRT
 * MarshalInspectable or MarshalInterfaceHelper helpers, keyed by the IID that
 * IPackageCatalogMethods exposes. Outbound calls produce either a marshaler, read with GetAbi and
 * freed with DisposeMarshaler, or a detached pointer freed with DisposeAbi. Inbound pointers
 * become objects through FromAbi, which defers to the projected class. The nested attribute class
 * supplies the wrapper constructor the runtime uses.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageCatalog
    {
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.PackageCatalog obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalog>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.IPackageCatalogMethods.IID) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.PackageCatalog obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.IPackageCatalogMethods.IID);

        /// <summary>
        /// A null reference yields a zero pointer and never reaches the helper.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// Delegates to the projected class's own FromAbi, so the rules for wrapping a pointer live
        /// there, not here.
        /// </summary>
        public static unsafe global::Microsoft.Management.Deployment.PackageCatalog FromAbi(nint thisPtr) => global::Microsoft.Management.Deployment.PackageCatalog.FromAbi(thisPtr);

        public static unsafe nint FromManaged(global::Microsoft.Management.Deployment.PackageCatalog obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.PackageCatalog[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.GetAbiArray(box);

        /// <summary>
        /// Hands FromAbi in as the per-element converter that turns the boxed native array back
        /// into PackageCatalog objects.
        /// </summary>
        public static unsafe global::Microsoft.Management.Deployment.PackageCatalog[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Does the same conversion as FromAbiArray but fills the caller's existing array rather
        /// than allocating a new one.
        /// </summary>
        public static unsafe void CopyAbiArray(global::Microsoft.Management.Deployment.PackageCatalog[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.PackageCatalog[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Pairs with CreateMarshaler; call it once the pointer taken with GetAbi is no longer in
        /// use.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PackageCatalogRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the native object already held by the inspectable in a new PackageCatalog.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.Management.Deployment.PackageCatalog(inspectable.ObjRef);
    }
}
