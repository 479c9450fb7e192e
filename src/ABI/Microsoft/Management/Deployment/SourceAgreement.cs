/*
 * Marshals SourceAgreement objects across the WinRT boundary, turning them into interface pointers
 * and back for single values and arrays. Each create step has a matching release:
 * CreateMarshaler/DisposeMarshaler, CreateMarshalerArray/DisposeMarshalerArray,
 * FromManaged/DisposeAbi and FromManagedArray/DisposeAbiArray. Skipping the release leaves native
 * references held. Incoming pointers are turned back into managed objects by
 * SourceAgreement.FromAbi, and the attribute class wraps an inspectable reference in a
 * SourceAgreement.
 */
using System;
using WinRT;

namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// Holds no state; EditorBrowsable Never hides these static helpers from IntelliSense.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SourceAgreement
    {
        /// <summary>
        /// Null input returns null rather than a marshaler, so callers and DisposeMarshaler must
        /// accept a null reference.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.SourceAgreement obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.SourceAgreement>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ISourceAgreementMethods.IID, true) : null;
        /// <summary>
        /// Uses the ISourceAgreementMethods IID and has no null guard; both FromManaged and
        /// CreateMarshalerArray depend on it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.SourceAgreement obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ISourceAgreementMethods.IID, true);
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Management.Deployment.SourceAgreement FromAbi(IntPtr thisPtr) => global::Microsoft.Management.Deployment.SourceAgreement.FromAbi(thisPtr);
        /// <summary>
        /// The detached pointer owns a reference that the caller must release through DisposeAbi;
        /// null becomes IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Management.Deployment.SourceAgreement obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static MarshalInterfaceHelper<global::Microsoft.Management.Deployment.SourceAgreement>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.SourceAgreement[] array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.SourceAgreement>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Pulls the element count and raw data pointer out of a box built by the marshaling
        /// helpers.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.SourceAgreement>.GetAbiArray(box);
        public static global::Microsoft.Management.Deployment.SourceAgreement[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.SourceAgreement>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Fills the caller's array in place, converting each element with FromAbi.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.Management.Deployment.SourceAgreement[] array, object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.SourceAgreement>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// FromManaged handles each element, so null entries turn into IntPtr.Zero; DisposeAbiArray
        /// frees the returned buffer.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Management.Deployment.SourceAgreement[] array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.SourceAgreement>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Management.Deployment.SourceAgreement>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.SourceAgreement>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class SourceAgreementRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's existing object reference in a SourceAgreement rather than
        /// activating a new native object.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Management.Deployment.SourceAgreement(inspectable.ObjRef);
        }
    }
}
