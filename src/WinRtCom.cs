using System;
using Microsoft.Management.Deployment;
using WinRT;
using System.Runtime.InteropServices;

namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct AuthenticationArguments
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.AuthenticationArguments obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.AuthenticationArguments>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.IAuthenticationArgumentsMethods.IID, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.AuthenticationArguments obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.IAuthenticationArgumentsMethods.IID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Microsoft.Management.Deployment.AuthenticationArguments FromAbi(IntPtr thisPtr) => global::Microsoft.Management.Deployment.AuthenticationArguments.FromAbi(thisPtr);

        public static IntPtr FromManaged(global::Microsoft.Management.Deployment.AuthenticationArguments obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationArguments>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.AuthenticationArguments[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationArguments>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationArguments>.GetAbiArray(box);
        
        public static global::Microsoft.Management.Deployment.AuthenticationArguments[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationArguments>.FromAbiArray(box, FromAbi);
        
        public static void CopyAbiArray(global::Microsoft.Management.Deployment.AuthenticationArguments[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationArguments>.CopyAbiArray(array, box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Management.Deployment.AuthenticationArguments[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationArguments>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationArguments>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationArguments>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class AuthenticationArgumentsRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.Management.Deployment.AuthenticationArguments(inspectable.ObjRef);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct AuthenticationInfo
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.AuthenticationInfo obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.AuthenticationInfo>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.IAuthenticationInfoMethods.IID, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.AuthenticationInfo obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.IAuthenticationInfoMethods.IID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Microsoft.Management.Deployment.AuthenticationInfo FromAbi(IntPtr thisPtr) => global::Microsoft.Management.Deployment.AuthenticationInfo.FromAbi(thisPtr);

        public static IntPtr FromManaged(global::Microsoft.Management.Deployment.AuthenticationInfo obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationInfo>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.AuthenticationInfo[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationInfo>.GetAbiArray(box);

        public static global::Microsoft.Management.Deployment.AuthenticationInfo[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationInfo>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Management.Deployment.AuthenticationInfo[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationInfo>.CopyAbiArray(array, box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Management.Deployment.AuthenticationInfo[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationInfo>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationInfo>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.AuthenticationInfo>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class AuthenticationInfoRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.Management.Deployment.AuthenticationInfo(inspectable.ObjRef);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct CatalogPackage
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.CatalogPackage obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CatalogPackage>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.IID, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.CatalogPackage obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.ICatalogPackageMethods.IID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Microsoft.Management.Deployment.CatalogPackage FromAbi(IntPtr thisPtr) => global::Microsoft.Management.Deployment.CatalogPackage.FromAbi(thisPtr);

        public static IntPtr FromManaged(global::Microsoft.Management.Deployment.CatalogPackage obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.CatalogPackage[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.GetAbiArray(box);

        public static global::Microsoft.Management.Deployment.CatalogPackage[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackage>.FromAbiArray(box, FromAbi);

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
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.Management.Deployment.CatalogPackage(inspectable.ObjRef);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct CatalogPackageMetadata
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.CatalogPackageMetadata obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.IID, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.CatalogPackageMetadata obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.IID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Microsoft.Management.Deployment.CatalogPackageMetadata FromAbi(IntPtr thisPtr) => global::Microsoft.Management.Deployment.CatalogPackageMetadata.FromAbi(thisPtr);

        public static IntPtr FromManaged(global::Microsoft.Management.Deployment.CatalogPackageMetadata obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.CatalogPackageMetadata[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.GetAbiArray(box);

        public static global::Microsoft.Management.Deployment.CatalogPackageMetadata[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Management.Deployment.CatalogPackageMetadata[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.CopyAbiArray(array, box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Management.Deployment.CatalogPackageMetadata[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CatalogPackageMetadataRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.Management.Deployment.CatalogPackageMetadata(inspectable.ObjRef);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct CheckInstalledStatusResult
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.CheckInstalledStatusResult obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.ICheckInstalledStatusResultMethods.IID, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.CheckInstalledStatusResult obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.ICheckInstalledStatusResultMethods.IID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Microsoft.Management.Deployment.CheckInstalledStatusResult FromAbi(IntPtr thisPtr) => global::Microsoft.Management.Deployment.CheckInstalledStatusResult.FromAbi(thisPtr);

        public static IntPtr FromManaged(global::Microsoft.Management.Deployment.CheckInstalledStatusResult obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.CheckInstalledStatusResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.GetAbiArray(box);

        public static global::Microsoft.Management.Deployment.CheckInstalledStatusResult[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Management.Deployment.CheckInstalledStatusResult[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.CopyAbiArray(array, box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Management.Deployment.CheckInstalledStatusResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CheckInstalledStatusResultRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.Management.Deployment.CheckInstalledStatusResult(inspectable.ObjRef);
    }
}
