/*
 * Declares the managed view of a COM dual interface for storing, listing, reading, updating and
 * deleting classification templates, so there is no managed code here. Results come back through
 * ref object parameters marshaled as VARIANTs. A failing HRESULT from a void method surfaces as an
 * exception.
 */
namespace WSMANAGERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID must equal the interface ID in the type library, and member order sets the vtable
    /// slots, so neither can change without breaking early-bound callers.
    /// </summary>
    [ComImport, Guid("AC562D3A-E665-4519-B4A2-FF47E742EB53"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IClassificationTemplateManager
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void GetClassificationTemplatesCount([MarshalAs(UnmanagedType.Struct)] ref object pClassificationTemplatesCount);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void SaveClassificationTemplate([MarshalAs(UnmanagedType.BStr)] string ClassificationTemplateXml, [MarshalAs(UnmanagedType.Struct)] ref object pClassificationTemplateId);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void GetAllClassificationTemplates([MarshalAs(UnmanagedType.Struct)] ref object pClassificationTemplatesXml);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassificationTemplate(int nClassificationTemplateId, [MarshalAs(UnmanagedType.Struct)] ref object pClassificationTemplateXml);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateClassificationTemplateInfo(int nClassificationTemplateId, [MarshalAs(UnmanagedType.BStr)] string bstrClassificationTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void DeleteClassificationTemplate(int nClassificationTemplateId);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAllClassificationTemplates();
    }
}
