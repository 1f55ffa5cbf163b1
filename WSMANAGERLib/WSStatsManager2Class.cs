namespace WSMANAGERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("9528B7C7-3BE9-45EC-AA62-E10EB8458609")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WSStatsManager2Class : IWSStatsManager2, WSStatsManager2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void GetStatisticsDefinitions([MarshalAs(UnmanagedType.BStr)] string oAppID, int nRunId, [MarshalAs(UnmanagedType.Struct)] ref object pvarStatsDefs);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void GetRunningTestStatisticsDefs([MarshalAs(UnmanagedType.BStr)] string oAppID, [MarshalAs(UnmanagedType.Struct)] ref object pvarStatsDefs);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void GetLastSecondStatistics([MarshalAs(UnmanagedType.BStr)] string oAppID, [MarshalAs(UnmanagedType.BStr)] string oStatsRequest, [MarshalAs(UnmanagedType.Struct)] ref object pvarResponse);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void GetTestStatistics([MarshalAs(UnmanagedType.BStr)] string oAppID, [MarshalAs(UnmanagedType.BStr)] string oStatsRequest, [MarshalAs(UnmanagedType.Struct)] ref object pvarResponse);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void FreeStatisticsManager(int nRunId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void LockStatisticsManager(int nRunId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void GetReportsDefinitions([MarshalAs(UnmanagedType.BStr)] string oAppID, int nRunId, bool bRunningTest, [MarshalAs(UnmanagedType.BStr)] string sReportDefs, [MarshalAs(UnmanagedType.Struct)] ref object pvarResponse);
    }
}
