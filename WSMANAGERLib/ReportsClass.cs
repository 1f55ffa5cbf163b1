namespace WSMANAGERLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8E86F338-BADD-4F27-8286-39CD152BF316"), ClassInterface(ClassInterfaceType.None)]
    public class ReportsClass : IReports, Reports
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetReportsCount(int nTestId, [MarshalAs(UnmanagedType.Struct)] ref object pReportsCount);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void SaveReportTemplate([MarshalAs(UnmanagedType.BStr)] string bstrReportTemplateXml);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateReportInfo([MarshalAs(UnmanagedType.BStr)] string bstrReportTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void GetReportTemplates(int nTestId, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void GetReportTemplate([MarshalAs(UnmanagedType.BStr)] string bstrReportId, [MarshalAs(UnmanagedType.Struct)] ref object pReportTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void GetAllReportTemplates([MarshalAs(UnmanagedType.Struct)] ref object pReportTemplateXml);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteReportTemplate([MarshalAs(UnmanagedType.BStr)] string bstrReportId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void DeleteTestReportTemplates(int nTestId);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveReportApplication([MarshalAs(UnmanagedType.BStr)] string bstrReportId, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetReportTemplates2(int nOnlineOfflineType, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId, bool bIsParameterized, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void GetReportTemplates3(int nTestId, int nOnlineOfflineType, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddReportApplication([MarshalAs(UnmanagedType.BStr)] string bstrReportId, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetReportByShapeNameAppID([MarshalAs(UnmanagedType.BStr)] string bstrApplicationId, [MarshalAs(UnmanagedType.BStr)] string bstrShapeName, int nOnlineOfflineType, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
    }
}
