/*
 * Binds to a COM dual interface that manages report templates. It saves and updates them from BSTR
 * input, fetches them by test, by report ID, by application and shape name, or all at once, links
 * and unlinks applications, and deletes them singly or per test. Every query writes its result
 * into a caller-supplied ref object marshaled as a VARIANT. The DispId on each method lets
 * IDispatch clients reach the same member by number.
 */
namespace WSMANAGERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("4A289567-8B8B-453B-9CDF-2FD9F88072DF"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReports
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void GetReportsCount(int nTestId, [MarshalAs(UnmanagedType.Struct)] ref object pReportsCount);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveReportTemplate([MarshalAs(UnmanagedType.BStr)] string bstrReportTemplateXml);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateReportInfo([MarshalAs(UnmanagedType.BStr)] string bstrReportTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void GetReportTemplates(int nTestId, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void GetReportTemplate([MarshalAs(UnmanagedType.BStr)] string bstrReportId, [MarshalAs(UnmanagedType.Struct)] ref object pReportTemplateXml);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void GetAllReportTemplates([MarshalAs(UnmanagedType.Struct)] ref object pReportTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void DeleteReportTemplate([MarshalAs(UnmanagedType.BStr)] string bstrReportId);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteTestReportTemplates(int nTestId);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveReportApplication([MarshalAs(UnmanagedType.BStr)] string bstrReportId, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void GetReportTemplates2(int nOnlineOfflineType, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId, bool bIsParameterized, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void GetReportTemplates3(int nTestId, int nOnlineOfflineType, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void AddReportApplication([MarshalAs(UnmanagedType.BStr)] string bstrReportId, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void GetReportByShapeNameAppID([MarshalAs(UnmanagedType.BStr)] string bstrApplicationId, [MarshalAs(UnmanagedType.BStr)] string bstrShapeName, int nOnlineOfflineType, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
    }
}
