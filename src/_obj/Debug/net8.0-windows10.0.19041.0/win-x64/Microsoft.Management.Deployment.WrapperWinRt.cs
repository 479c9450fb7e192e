namespace ABI.Microsoft.Management.Deployment
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct MatchResult
    {
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.MatchResult obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.MatchResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.IMatchResultMethods.IID) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.MatchResult obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.IMatchResultMethods.IID);

        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Microsoft.Management.Deployment.MatchResult FromAbi(nint thisPtr) => global::Microsoft.Management.Deployment.MatchResult.FromAbi(thisPtr);

        public static unsafe nint FromManaged(global::Microsoft.Management.Deployment.MatchResult obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MatchResult>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.MatchResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MatchResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MatchResult>.GetAbiArray(box);

        public static unsafe global::Microsoft.Management.Deployment.MatchResult[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MatchResult>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::Microsoft.Management.Deployment.MatchResult[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MatchResult>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.MatchResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MatchResult>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MatchResult>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MatchResult>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class MatchResultRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.Management.Deployment.MatchResult(inspectable.ObjRef);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct MicrosoftEntraIdAuthenticationInfo
    {
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.IMicrosoftEntraIdAuthenticationInfoMethods.IID) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.IMicrosoftEntraIdAuthenticationInfoMethods.IID);

        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo FromAbi(nint thisPtr) => global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo.FromAbi(thisPtr);

        public static unsafe nint FromManaged(global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo>.GetAbiArray(box);

        public static unsafe global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class MicrosoftEntraIdAuthenticationInfoRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo(inspectable.ObjRef);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageAgreement
    {
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.PackageAgreement obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageAgreement>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.IPackageAgreementMethods.IID) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.PackageAgreement obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.IPackageAgreementMethods.IID);

        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Microsoft.Management.Deployment.PackageAgreement FromAbi(nint thisPtr) => global::Microsoft.Management.Deployment.PackageAgreement.FromAbi(thisPtr);

        public static unsafe nint FromManaged(global::Microsoft.Management.Deployment.PackageAgreement obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageAgreement>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.PackageAgreement[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageAgreement>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageAgreement>.GetAbiArray(box);

        public static unsafe global::Microsoft.Management.Deployment.PackageAgreement[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageAgreement>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::Microsoft.Management.Deployment.PackageAgreement[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageAgreement>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.PackageAgreement[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageAgreement>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageAgreement>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageAgreement>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PackageAgreementRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.Management.Deployment.PackageAgreement(inspectable.ObjRef);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageCatalog
    {
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.PackageCatalog obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalog>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.IPackageCatalogMethods.IID) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.PackageCatalog obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.IPackageCatalogMethods.IID);

        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalog FromAbi(nint thisPtr) => global::Microsoft.Management.Deployment.PackageCatalog.FromAbi(thisPtr);

        public static unsafe nint FromManaged(global::Microsoft.Management.Deployment.PackageCatalog obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.PackageCatalog[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.GetAbiArray(box);

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalog[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::Microsoft.Management.Deployment.PackageCatalog[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.PackageCatalog[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalog>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PackageCatalogRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.Management.Deployment.PackageCatalog(inspectable.ObjRef);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageCatalogInfo
    {
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.PackageCatalogInfo obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalogInfo>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.IID) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.PackageCatalogInfo obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.IID);

        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalogInfo FromAbi(nint thisPtr) => global::Microsoft.Management.Deployment.PackageCatalogInfo.FromAbi(thisPtr);

        public static unsafe nint FromManaged(global::Microsoft.Management.Deployment.PackageCatalogInfo obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalogInfo>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.PackageCatalogInfo[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalogInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalogInfo>.GetAbiArray(box);

        public static unsafe global::Microsoft.Management.Deployment.PackageCatalogInfo[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalogInfo>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::Microsoft.Management.Deployment.PackageCatalogInfo[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalogInfo>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.PackageCatalogInfo[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalogInfo>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalogInfo>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.PackageCatalogInfo>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PackageCatalogInfoRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.Management.Deployment.PackageCatalogInfo(inspectable.ObjRef);
    }
}
