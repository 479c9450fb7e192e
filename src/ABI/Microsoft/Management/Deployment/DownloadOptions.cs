/*
 * Marshaling helpers that move DownloadOptions objects between managed code and the WinRT ABI,
 * plus a factory attribute that wraps a native object in the managed class. Single values go out
 * through CreateMarshaler or CreateMarshaler2 and come back through FromAbi, which hands off to
 * the projected class. Arrays go through MarshalInterfaceHelper, with these single-value methods
 * as per-element callbacks. Every pointer or marshaler produced here has a matching Dispose
 * method, and pairing them is how the native reference it holds is released.
 */
namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DownloadOptions
    {
        /// <summary>
        /// Null maps to a null reference without calling the helper; any other object is marshaled
        /// for the interface identified by IDownloadOptionsMethods.IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.DownloadOptions obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.DownloadOptions>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IDownloadOptionsMethods.IID, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this form has no null check of its own, so null goes straight to
        /// the helper; callers that need null mapped to a zero pointer go through FromManaged.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.DownloadOptions obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IDownloadOptionsMethods.IID, true);

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Microsoft.Management.Deployment.DownloadOptions FromAbi(nint thisPtr)
        {
            return global::Microsoft.Management.Deployment.DownloadOptions.FromAbi(thisPtr);
        }
        /// <summary>
        /// Detach hands the native reference out of the ObjectReferenceValue, so the caller owns
        /// the returned pointer and must free it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Management.Deployment.DownloadOptions obj) =>
            obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        /// <summary>
        /// Each element is marshaled through CreateMarshaler2, and the returned MarshalerArray is
        /// released with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadOptions>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.DownloadOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadOptions>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadOptions>.GetAbiArray(box);

        public static global::Microsoft.Management.Deployment.DownloadOptions[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadOptions>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Management.Deployment.DownloadOptions[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadOptions>.CopyAbiArray(array, box, FromAbi);

        public static (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.DownloadOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadOptions>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadOptions>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadOptions>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class DownloadOptionsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Management.Deployment.DownloadOptions(inspectable.ObjRef);
        }
    }
}
