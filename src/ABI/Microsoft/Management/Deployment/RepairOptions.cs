/*
 * Marshals RepairOptions objects across the WinRT boundary by converting them to interface
 * pointers and back, both singly and in arrays. Each outgoing conversion must be matched by its
 * release: CreateMarshaler with DisposeMarshaler, CreateMarshalerArray with DisposeMarshalerArray,
 * FromManaged with DisposeAbi, FromManagedArray with DisposeAbiArray. The reverse direction goes
 * through RepairOptions.FromAbi for each pointer. The attribute class builds a RepairOptions from
 * an inspectable reference.
 */
using System;
using WinRT;

namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// Holds no state; EditorBrowsable Never hides these static marshaling helpers from
    /// IntelliSense.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct RepairOptions
    {
        /// <summary>
        /// Null options give a null reference, so DisposeMarshaler may receive null for this case.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.RepairOptions obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.RepairOptions>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IRepairOptionsMethods.IID, true) : null;
        /// <summary>
        /// Uses the IRepairOptionsMethods IID with no null check of its own; FromManaged and
        /// CreateMarshalerArray route through it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.RepairOptions obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IRepairOptionsMethods.IID, true);
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Management.Deployment.RepairOptions FromAbi(IntPtr thisPtr) => global::Microsoft.Management.Deployment.RepairOptions.FromAbi(thisPtr);
        /// <summary>
        /// The detached pointer is the caller's to release with DisposeAbi; null options become
        /// IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Management.Deployment.RepairOptions obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2, so the array must be released
        /// with DisposeMarshalerArray afterward.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.Management.Deployment.RepairOptions>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.RepairOptions[] array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.RepairOptions>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.RepairOptions>.GetAbiArray(box);
        public static global::Microsoft.Management.Deployment.RepairOptions[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.RepairOptions>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Writes converted elements into the supplied array rather than a new one, using FromAbi
        /// for each pointer.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.Management.Deployment.RepairOptions[] array, object box) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.RepairOptions>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// FromManaged turns null elements into IntPtr.Zero; free the returned buffer with
        /// DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Management.Deployment.RepairOptions[] array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.RepairOptions>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Uses the RepairOptions-typed helper that built the array, while the single-item
        /// disposals use object.
        /// </summary>
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Management.Deployment.RepairOptions>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Management.Deployment.RepairOptions>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class RepairOptionsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Reuses the inspectable's existing object reference for a new RepairOptions instead of
        /// creating a new native object.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Management.Deployment.RepairOptions(inspectable.ObjRef);
        }
    }
}
