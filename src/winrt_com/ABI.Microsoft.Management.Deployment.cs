namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ConnectResult
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.ConnectResult obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.ConnectResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IConnectResultMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.ConnectResult obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IConnectResultMethods.IID, true);

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Microsoft.Management.Deployment.ConnectResult FromAbi(nint thisPtr)
        {
            return global::Microsoft.Management.Deployment.ConnectResult.FromAbi(thisPtr);
        }
        public static nint FromManaged(global::Microsoft.Management.Deployment.ConnectResult obj) =>
            obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.ConnectResult>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.ConnectResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.ConnectResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.ConnectResult>.GetAbiArray(box);

        public static global::Microsoft.Management.Deployment.ConnectResult[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.ConnectResult>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Management.Deployment.ConnectResult[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.ConnectResult>.CopyAbiArray(array, box, FromAbi);

        public static (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.ConnectResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.ConnectResult>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.ConnectResult>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.ConnectResult>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ConnectResultRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Management.Deployment.ConnectResult(inspectable.ObjRef);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CreateCompositePackageCatalogOptions
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ICreateCompositePackageCatalogOptionsMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ICreateCompositePackageCatalogOptionsMethods.IID, true);

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions FromAbi(nint thisPtr)
        {
            return global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions.FromAbi(thisPtr);
        }
        public static nint FromManaged(global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions obj) =>
            obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions>.GetAbiArray(box);

        public static global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions>.CopyAbiArray(array, box, FromAbi);

        public static (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CreateCompositePackageCatalogOptionsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions(inspectable.ObjRef);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct Documentation
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.Documentation obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.Documentation>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IDocumentationMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.Documentation obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IDocumentationMethods.IID, true);

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Microsoft.Management.Deployment.Documentation FromAbi(nint thisPtr)
        {
            return global::Microsoft.Management.Deployment.Documentation.FromAbi(thisPtr);
        }
        public static nint FromManaged(global::Microsoft.Management.Deployment.Documentation obj) =>
            obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Documentation>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.Documentation[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Documentation>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Documentation>.GetAbiArray(box);

        public static global::Microsoft.Management.Deployment.Documentation[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Documentation>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Management.Deployment.Documentation[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Documentation>.CopyAbiArray(array, box, FromAbi);

        public static (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.Documentation[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Documentation>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Documentation>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Documentation>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class DocumentationRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Management.Deployment.Documentation(inspectable.ObjRef);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DownloadOptions
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.DownloadOptions obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.DownloadOptions>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IDownloadOptionsMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.DownloadOptions obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IDownloadOptionsMethods.IID, true);

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Microsoft.Management.Deployment.DownloadOptions FromAbi(nint thisPtr)
        {
            return global::Microsoft.Management.Deployment.DownloadOptions.FromAbi(thisPtr);
        }
        public static nint FromManaged(global::Microsoft.Management.Deployment.DownloadOptions obj) =>
            obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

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

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DownloadResult
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.DownloadResult obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.DownloadResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IDownloadResultMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.DownloadResult obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IDownloadResultMethods.IID, true);

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Microsoft.Management.Deployment.DownloadResult FromAbi(nint thisPtr)
        {
            return global::Microsoft.Management.Deployment.DownloadResult.FromAbi(thisPtr);
        }
        public static nint FromManaged(global::Microsoft.Management.Deployment.DownloadResult obj) =>
            obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.DownloadResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.GetAbiArray(box);

        public static global::Microsoft.Management.Deployment.DownloadResult[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Management.Deployment.DownloadResult[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.CopyAbiArray(array, box, FromAbi);

        public static (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.DownloadResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class DownloadResultRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Management.Deployment.DownloadResult(inspectable.ObjRef);
        }
    }
}
