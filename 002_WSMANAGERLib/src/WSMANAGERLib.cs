using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    [ComImport]
    [Guid("295EFA63-4DD5-4818-91F7-09650F64C0E6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWSNetwork
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void LoadNetwork([In] int NetworkID, [MarshalAs(UnmanagedType.Struct)] [In] [Out] ref object Origin);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SaveNetwork([MarshalAs(UnmanagedType.Struct)] ref object pNetworkID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void CreateNewNetwork([MarshalAs(UnmanagedType.Struct)] [In] object Origin, [MarshalAs(UnmanagedType.Struct)] [In] object NetworkData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetNetworX([MarshalAs(UnmanagedType.Struct)] ref object NetworX, [MarshalAs(UnmanagedType.Struct)] [Out] [In] ref object pInOutGraphImageStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void GetCSNetwork([MarshalAs(UnmanagedType.Struct)] ref object CSNetworkXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void GetNetworxSummary([MarshalAs(UnmanagedType.Struct)] ref object varNetSumm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DeleteNetwork([In] int NetworkID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void GetCathcerStates([In] int lTaskID, [MarshalAs(UnmanagedType.Struct)] ref object pvarInProgress, [MarshalAs(UnmanagedType.Struct)] ref object pvarRecordings, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileName, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileSize, [MarshalAs(UnmanagedType.Struct)] ref object pvarCurChank);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void StartImport([MarshalAs(UnmanagedType.Struct)] ref object pvarTaskID, [MarshalAs(UnmanagedType.BStr)] [In] string bstrURL, [MarshalAs(UnmanagedType.Struct)] [In] object varStartTime, [MarshalAs(UnmanagedType.Struct)] [In] object varEndTime, [In] int lDBid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void EndImport([MarshalAs(UnmanagedType.Struct)] [Out] [In] ref object pvarDBid, [In] int varTaskID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void DuplicateNetwork([In] int lNetworkID, [MarshalAs(UnmanagedType.Struct)] ref object pDulicatedID);
    }

    [ComImport]
    [Guid("AB752E6A-A798-40DA-89FD-37B380F32E30")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWSNetwork2 : IWSNetwork
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void LoadNetwork([In] int NetworkID, [MarshalAs(UnmanagedType.Struct)] [In] [Out] ref object Origin);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        new void SaveNetwork([MarshalAs(UnmanagedType.Struct)] ref object pNetworkID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        new void CreateNewNetwork([MarshalAs(UnmanagedType.Struct)] [In] object Origin, [MarshalAs(UnmanagedType.Struct)] [In] object NetworkData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        new void GetNetworX([MarshalAs(UnmanagedType.Struct)] ref object NetworX, [MarshalAs(UnmanagedType.Struct)] [Out] [In] ref object pInOutGraphImageStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        new void GetCSNetwork([MarshalAs(UnmanagedType.Struct)] ref object CSNetworkXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        new void GetNetworxSummary([MarshalAs(UnmanagedType.Struct)] ref object varNetSumm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        new void DeleteNetwork([In] int NetworkID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        new void GetCathcerStates([In] int lTaskID, [MarshalAs(UnmanagedType.Struct)] ref object pvarInProgress, [MarshalAs(UnmanagedType.Struct)] ref object pvarRecordings, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileName, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileSize, [MarshalAs(UnmanagedType.Struct)] ref object pvarCurChank);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        new void StartImport([MarshalAs(UnmanagedType.Struct)] ref object pvarTaskID, [MarshalAs(UnmanagedType.BStr)] [In] string bstrURL, [MarshalAs(UnmanagedType.Struct)] [In] object varStartTime, [MarshalAs(UnmanagedType.Struct)] [In] object varEndTime, [In] int lDBid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        new void EndImport([MarshalAs(UnmanagedType.Struct)] [Out] [In] ref object pvarDBid, [In] int varTaskID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        new void DuplicateNetwork([In] int lNetworkID, [MarshalAs(UnmanagedType.Struct)] ref object pDulicatedID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void GetRouteShapes([In] [MarshalAs(UnmanagedType.BStr)] string bstrNetworx, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPeer1Id, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPeer2Id, [MarshalAs(UnmanagedType.BStr)] out string pbstrPeer1toPeer2Route, [MarshalAs(UnmanagedType.BStr)] out string pbstrPeer2toPeer1Route, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMsg, out bool pvbSuccess);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("45AE274F-2D16-4CAB-99A6-5B6B07C86289")]
    public interface IWSOptions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void SetDiskspaceOptions([In] double WarnPercent, [In] double StopStatsPercent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GetDiskspaceOptions([MarshalAs(UnmanagedType.Struct)] ref object WarnPercent, [MarshalAs(UnmanagedType.Struct)] ref object StopStatsPercent);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("32B27DE8-FF5E-4806-A2EC-54E84D925610")]
    public interface IWSOptions2 : IWSOptions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void SetDiskspaceOptions([In] double WarnPercent, [In] double StopStatsPercent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        new void GetDiskspaceOptions([MarshalAs(UnmanagedType.Struct)] ref object WarnPercent, [MarshalAs(UnmanagedType.Struct)] ref object StopStatsPercent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SetTopTalkersNumber([In] int nTopTalkers);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetTopTalkersNumber([MarshalAs(UnmanagedType.Struct)] ref object TopTalkers);
    }

    [ComImport]
    [Guid("CB780C9D-C35C-4A90-A04D-A14C78CBCE39")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWSReportsManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GetReportGraph([MarshalAs(UnmanagedType.Struct)] [In] [Out] ref object pRequestXML, [MarshalAs(UnmanagedType.Struct)] [Out] [In] ref object pInOutGraphImageStream, [Optional] [In] int bFillLegend);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GetReportSummary([MarshalAs(UnmanagedType.Struct)] [In] [Out] ref object pRequestXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GetEventsList([In] int lRunID, [MarshalAs(UnmanagedType.Struct)] ref object pXMLEvents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetEventCountByLocation([In] int nRunId, [MarshalAs(UnmanagedType.Struct)] [In] object vLocation, [MarshalAs(UnmanagedType.Struct)] ref object pEventCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void GetEvents([In] int nRunId, [MarshalAs(UnmanagedType.Struct)] [In] object vLocation, [In] int nFrom, [In] int nTo, [MarshalAs(UnmanagedType.Struct)] ref object pEvents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void GetMessagesCount([In] int nRunId, [In] int MsgType, [MarshalAs(UnmanagedType.Struct)] ref object pOutCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void GetMessages([In] int nRunId, [In] int MsgType, [In] int nFrom, [In] int nTo, [MarshalAs(UnmanagedType.Struct)] ref object pMsgsXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void GetEventByIndex([In] int nRunId, [In] int nEventIndex, [MarshalAs(UnmanagedType.Struct)] ref object pEventXml);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6ECB9975-82D6-46CA-BA3C-55306A8270D3")]
    public interface IWSStatsManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GetLastSecondStatistiX([MarshalAs(UnmanagedType.Struct)] ref object pvarStatistix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Export([In] int nRunId, [In] int nFormat, [MarshalAs(UnmanagedType.BStr)] [In] string bstrPath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GetLastRunID([MarshalAs(UnmanagedType.Struct)] ref object pvarRunID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetTestIDByRunID([In] int nRunId, [MarshalAs(UnmanagedType.Struct)] ref object pvarTestID);
    }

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

    [ComImport]
    [Guid("326494AA-5937-4F62-BE89-CE3321BA7983")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWSSystem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GetVersionInfo([MarshalAs(UnmanagedType.Struct)] ref object pVerInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GetLicenseProfile([MarshalAs(UnmanagedType.Struct)] ref object pLicenseProfile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Login([MarshalAs(UnmanagedType.BStr)] [In] string UserName, [MarshalAs(UnmanagedType.BStr)] [In] string Password, [MarshalAs(UnmanagedType.Struct)] ref object UserID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void SetTrace([In] int nLevel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void GetVEApplianceConfiguration([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceConfiguration, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void GetVEApplianceVersionInfo([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psMaxNetworXVersion, [MarshalAs(UnmanagedType.BStr)] ref string psMaxProtocolVersion, [MarshalAs(UnmanagedType.BStr)] ref string psWEAStormVersion, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void GetVEApplianceStatus([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceStatusXML, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
    }
}
