using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("2E7B2E67-847E-4DCE-892D-30AC724D75CF")]
    public interface IWSStatsManager2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GetStatisticsDefinitions([MarshalAs(UnmanagedType.BStr)] [In] string oAppID, [In] int nRunId, [MarshalAs(UnmanagedType.Struct)] ref object pvarStatsDefs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GetRunningTestStatisticsDefs([MarshalAs(UnmanagedType.BStr)] [In] string oAppID, [MarshalAs(UnmanagedType.Struct)] ref object pvarStatsDefs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GetLastSecondStatistics([MarshalAs(UnmanagedType.BStr)] [In] string oAppID, [MarshalAs(UnmanagedType.BStr)] [In] string oStatsRequest, [MarshalAs(UnmanagedType.Struct)] ref object pvarResponse);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetTestStatistics([MarshalAs(UnmanagedType.BStr)] [In] string oAppID, [MarshalAs(UnmanagedType.BStr)] [In] string oStatsRequest, [MarshalAs(UnmanagedType.Struct)] ref object pvarResponse);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void FreeStatisticsManager([In] int nRunId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void LockStatisticsManager([In] int nRunId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void GetReportsDefinitions([MarshalAs(UnmanagedType.BStr)] [In] string oAppID, [In] int nRunId, [In] bool bRunningTest, [MarshalAs(UnmanagedType.BStr)] [In] string sReportDefs, [MarshalAs(UnmanagedType.Struct)] ref object pvarResponse);
    }
}
