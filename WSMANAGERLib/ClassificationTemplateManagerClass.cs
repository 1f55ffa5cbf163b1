/*
 * Wraps a creatable COM object that stores classification templates. Templates go in as BSTR
 * strings and come back through VARIANT out-parameters, and single templates are addressed by an
 * integer id. The save call returns its id boxed in a VARIANT, but the per-template methods take a
 * plain int, so that value has to be converted before it is passed back.
 */
namespace WSMANAGERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("9ACA056E-D54F-4559-A31F-FA58FFAEE1C5"), ComImport]
    public class ClassificationTemplateManagerClass : IClassificationTemplateManager, ClassificationTemplateManager
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void GetClassificationTemplatesCount([MarshalAs(UnmanagedType.Struct)] ref object pClassificationTemplatesCount);

        /// <summary>
        /// The new id comes back in the ref VARIANT rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void SaveClassificationTemplate([MarshalAs(UnmanagedType.BStr)] string ClassificationTemplateXml, [MarshalAs(UnmanagedType.Struct)] ref object pClassificationTemplateId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void GetAllClassificationTemplates([MarshalAs(UnmanagedType.Struct)] ref object pClassificationTemplatesXml);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void GetClassificationTemplate(int nClassificationTemplateId, [MarshalAs(UnmanagedType.Struct)] ref object pClassificationTemplateXml);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void UpdateClassificationTemplateInfo(int nClassificationTemplateId, [MarshalAs(UnmanagedType.BStr)] string bstrClassificationTemplateXml);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void DeleteClassificationTemplate(int nClassificationTemplateId);

        /// <summary>
        /// Takes no id; unlike DeleteClassificationTemplate it applies to every stored template.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void DeleteAllClassificationTemplates();
    }
}
