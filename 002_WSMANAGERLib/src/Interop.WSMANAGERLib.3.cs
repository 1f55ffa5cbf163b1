using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
	[ComSourceInterfaces("WSMANAGERLib._IWSControllerEvents\x0000\x0000"), ClassInterface(ClassInterfaceType.None), Guid("BE927E74-5F2D-4F7B-BF1F-FE8640D23EE2"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class WSControllerClass : IWSController, WSController, _IWSControllerEvents_Event
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RunTest(int TestID, bool bRunBaseLine, int lBaseLineRunID, [MarshalAs(UnmanagedType.Struct)] ref object varCurrRunID, bool forceStormPlay, bool bNoOfflineStats, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);

		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopTest(bool Abort);

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTestStatus([MarshalAs(UnmanagedType.Struct)] ref object Status);

		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRunningTestID([MarshalAs(UnmanagedType.Struct)] ref object TestID);

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTestStateDescription([MarshalAs(UnmanagedType.Struct)] ref object pStateDesc);

		[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLastError([MarshalAs(UnmanagedType.Struct)] ref object pLastErrCode);

		[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRunningTestName([MarshalAs(UnmanagedType.Struct)] ref object Name);

		[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRunningTestStartTime([MarshalAs(UnmanagedType.Struct)] ref object pStartTime);

		[DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetToolID([MarshalAs(UnmanagedType.Struct)] object ToolName, [MarshalAs(UnmanagedType.Struct)] object ControllerHost, [MarshalAs(UnmanagedType.Struct)] ref object pToolID);

		[DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PerformRTU([MarshalAs(UnmanagedType.BStr)] string bstrNetworx, int nNumberOfReconnectRetries, [MarshalAs(UnmanagedType.BStr)] string bstrNetworXVersion, [MarshalAs(UnmanagedType.Struct)] ref object pErrMsg);

		[DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsStormPlaying([In, MarshalAs(UnmanagedType.BStr)] string bstrStormApplianceIp, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.Struct)] ref object pIsStormPlaying, [MarshalAs(UnmanagedType.Struct)] ref object pErrMsg);

		[DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPlayTimeOffset([MarshalAs(UnmanagedType.Struct)] ref object pPlayTimeOffset);

		[DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecalculateStatistics([In] int nRunId, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppID, [In, MarshalAs(UnmanagedType.BStr)] string bstrTestXml, ref bool bSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);

		[DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CancelRecalculation([In] int nRunId);

		[DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateEmulation([In, MarshalAs(UnmanagedType.BStr)] string bstrWsTestXML);

		[DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetRunFinishedGracefully([In] int nRunId, [In] bool vRunFinishedGracefully);

		[DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRunningApplication([MarshalAs(UnmanagedType.Struct)] ref object Application);

		[DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRunningTestOfflineStatsExist([MarshalAs(UnmanagedType.Struct)] ref object pIsOfflineStatsExist);

		[DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect(int TestID, bool bRunBaseLine, int lBaseLineRunID, [MarshalAs(UnmanagedType.Struct)] ref object varCurrRunID, bool forceStormPlay, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);

		[DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect(bool Abort);

		[DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSUnknown([MarshalAs(UnmanagedType.IUnknown)] out object pUnknown);

		[DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CanPerformRecalc(out bool bCanPerform, [MarshalAs(UnmanagedType.BStr)] out string bstrReasonIfCantPerform);

		[DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool StopTestPostProcessing([MarshalAs(UnmanagedType.BStr)] out string sError);

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IWSControllerEvents_OnCalculationCanceledEventHandler OnCalculationCanceled;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IWSControllerEvents_OnCompleteConfigurationEventHandler OnCompleteConfiguration;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IWSControllerEvents_OnFinishCalculationEventHandler OnFinishCalculation;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IWSControllerEvents_OnLoadToolStatusEventEventHandler OnLoadToolStatusEvent;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IWSControllerEvents_OnRunTestEventEventHandler OnRunTestEvent;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IWSControllerEvents_OnStartConfigurationEventHandler OnStartConfiguration;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IWSControllerEvents_OnTestStatusEventEventHandler OnTestStatusEvent;
	}

	[Guid("3700D645-6601-4925-A0E2-6691CD36EAF7"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class WSErrorManagerClass : IWSErrorManager, WSErrorManager
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetErrorList([MarshalAs(UnmanagedType.Struct)] ref object pErrorList);
	}

	[Guid("072022D8-6851-4FA3-8F20-E8D30C980733"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class WSNetworkClass : IWSNetwork2, WSNetwork, IWSNetwork
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadNetwork(int NetworkID, [MarshalAs(UnmanagedType.Struct)] ref object Origin);

		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveNetwork([MarshalAs(UnmanagedType.Struct)] ref object pNetworkID);

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateNewNetwork([MarshalAs(UnmanagedType.Struct)] object Origin, [MarshalAs(UnmanagedType.Struct)] object NetworkData);

		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetNetworX([MarshalAs(UnmanagedType.Struct)] ref object NetworX, [MarshalAs(UnmanagedType.Struct)] ref object pInOutGraphImageStream);

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCSNetwork([MarshalAs(UnmanagedType.Struct)] ref object CSNetworkXML);

		[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetNetworxSummary([MarshalAs(UnmanagedType.Struct)] ref object varNetSumm);

		[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteNetwork(int NetworkID);

		[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCathcerStates(int lTaskID, [MarshalAs(UnmanagedType.Struct)] ref object pvarInProgress, [MarshalAs(UnmanagedType.Struct)] ref object pvarRecordings, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileName, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileSize, [MarshalAs(UnmanagedType.Struct)] ref object pvarCurChank);

		[DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartImport([MarshalAs(UnmanagedType.Struct)] ref object pvarTaskID, [MarshalAs(UnmanagedType.BStr)] string bstrURL, [MarshalAs(UnmanagedType.Struct)] object varStartTime, [MarshalAs(UnmanagedType.Struct)] object varEndTime, int lDBid);

		[DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndImport([MarshalAs(UnmanagedType.Struct)] ref object pvarDBid, int varTaskID);

		[DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DuplicateNetwork(int lNetworkID, [MarshalAs(UnmanagedType.Struct)] ref object pDulicatedID);

		[DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRouteShapes([In, MarshalAs(UnmanagedType.BStr)] string bstrNetworx, [In, MarshalAs(UnmanagedType.BStr)] string bstrPeer1Id, [In, MarshalAs(UnmanagedType.BStr)] string bstrPeer2Id, [MarshalAs(UnmanagedType.BStr)] out string pbstrPeer1toPeer2Route, [MarshalAs(UnmanagedType.BStr)] out string pbstrPeer2toPeer1Route, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMsg, out bool pvbSuccess);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.LoadNetwork(int NetworkID, [MarshalAs(UnmanagedType.Struct)] ref object Origin);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.SaveNetwork([MarshalAs(UnmanagedType.Struct)] ref object pNetworkID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.CreateNewNetwork([MarshalAs(UnmanagedType.Struct)] object Origin, [MarshalAs(UnmanagedType.Struct)] object NetworkData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.GetNetworX([MarshalAs(UnmanagedType.Struct)] ref object NetworX, [MarshalAs(UnmanagedType.Struct)] ref object pInOutGraphImageStream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.GetCSNetwork([MarshalAs(UnmanagedType.Struct)] ref object CSNetworkXML);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.GetNetworxSummary([MarshalAs(UnmanagedType.Struct)] ref object varNetSumm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.DeleteNetwork(int NetworkID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.GetCathcerStates(int lTaskID, [MarshalAs(UnmanagedType.Struct)] ref object pvarInProgress, [MarshalAs(UnmanagedType.Struct)] ref object pvarRecordings, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileName, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileSize, [MarshalAs(UnmanagedType.Struct)] ref object pvarCurChank);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.StartImport([MarshalAs(UnmanagedType.Struct)] ref object pvarTaskID, [MarshalAs(UnmanagedType.BStr)] string bstrURL, [MarshalAs(UnmanagedType.Struct)] object varStartTime, [MarshalAs(UnmanagedType.Struct)] object varEndTime, int lDBid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.EndImport([MarshalAs(UnmanagedType.Struct)] ref object pvarDBid, int varTaskID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.DuplicateNetwork(int lNetworkID, [MarshalAs(UnmanagedType.Struct)] ref object pDulicatedID);
	}

	[ClassInterface(ClassInterfaceType.None), Guid("37DC04BF-0279-49A8-91C7-6C13CC3FA596"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class WSOptionsClass : IWSOptions2, WSOptions, IWSOptions
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDiskspaceOptions(double WarnPercent, double StopStatsPercent);

		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDiskspaceOptions([MarshalAs(UnmanagedType.Struct)] ref object WarnPercent, [MarshalAs(UnmanagedType.Struct)] ref object StopStatsPercent);

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTopTalkersNumber(int nTopTalkers);

		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTopTalkersNumber([MarshalAs(UnmanagedType.Struct)] ref object TopTalkers);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSOptions.SetDiskspaceOptions(double WarnPercent, double StopStatsPercent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSOptions.GetDiskspaceOptions([MarshalAs(UnmanagedType.Struct)] ref object WarnPercent, [MarshalAs(UnmanagedType.Struct)] ref object StopStatsPercent);
	}

	[Guid("CE195739-8527-44D5-8933-5A375F53A893"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class WSReportsManagerClass : IWSReportsManager, WSReportsManager
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetReportGraph([MarshalAs(UnmanagedType.Struct)] ref object pRequestXML, [MarshalAs(UnmanagedType.Struct)] ref object pInOutGraphImageStream, [Optional] int bFillLegend);

		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetReportSummary([MarshalAs(UnmanagedType.Struct)] ref object pRequestXML);

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEventsList(int lRunID, [MarshalAs(UnmanagedType.Struct)] ref object pXMLEvents);

		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEventCountByLocation(int nRunId, [MarshalAs(UnmanagedType.Struct)] object vLocation, [MarshalAs(UnmanagedType.Struct)] ref object pEventCount);

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEvents(int nRunId, [MarshalAs(UnmanagedType.Struct)] object vLocation, int nFrom, int nTo, [MarshalAs(UnmanagedType.Struct)] ref object pEvents);

		[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetMessagesCount(int nRunId, int MsgType, [MarshalAs(UnmanagedType.Struct)] ref object pOutCount);

		[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetMessages(int nRunId, int MsgType, int nFrom, int nTo, [MarshalAs(UnmanagedType.Struct)] ref object pMsgsXML);

		[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEventByIndex(int nRunId, int nEventIndex, [MarshalAs(UnmanagedType.Struct)] ref object pEventXml);
	}
}
