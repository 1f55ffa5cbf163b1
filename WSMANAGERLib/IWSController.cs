using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WSMANAGERLib
{
	[ComImport]
	[Guid("6182C07B-97D5-465D-BEB6-C326D46E4446")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IWSController
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RunTest(int TestID, bool bRunBaseLine, int lBaseLineRunID, [MarshalAs(UnmanagedType.Struct)] ref object varCurrRunID, bool forceStormPlay, bool bNoOfflineStats, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopTest(bool Abort);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetTestStatus([MarshalAs(UnmanagedType.Struct)] ref object Status);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRunningTestID([MarshalAs(UnmanagedType.Struct)] ref object TestID);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetTestStateDescription([MarshalAs(UnmanagedType.Struct)] ref object pStateDesc);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLastError([MarshalAs(UnmanagedType.Struct)] ref object pLastErrCode);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRunningTestName([MarshalAs(UnmanagedType.Struct)] ref object Name);
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRunningTestStartTime([MarshalAs(UnmanagedType.Struct)] ref object pStartTime);
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetToolID([MarshalAs(UnmanagedType.Struct)] object ToolName, [MarshalAs(UnmanagedType.Struct)] object ControllerHost, [MarshalAs(UnmanagedType.Struct)] ref object pToolID);
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PerformRTU([MarshalAs(UnmanagedType.BStr)] string bstrNetworx, int nNumberOfReconnectRetries, [MarshalAs(UnmanagedType.BStr)] string bstrNetworXVersion, [MarshalAs(UnmanagedType.Struct)] ref object pErrMsg);
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsStormPlaying([In][MarshalAs(UnmanagedType.BStr)] string bstrStormApplianceIp, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.Struct)] ref object pIsStormPlaying, [MarshalAs(UnmanagedType.Struct)] ref object pErrMsg);
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetPlayTimeOffset([MarshalAs(UnmanagedType.Struct)] ref object pPlayTimeOffset);
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RecalculateStatistics([In] int nRunId, [In][MarshalAs(UnmanagedType.BStr)] string bstrAppID, [In][MarshalAs(UnmanagedType.BStr)] string bstrTestXml, ref bool bSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CancelRecalculation([In] int nRunId);
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateEmulation([In][MarshalAs(UnmanagedType.BStr)] string bstrWsTestXML);
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRunFinishedGracefully([In] int nRunId, [In] bool vRunFinishedGracefully);
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRunningApplication([MarshalAs(UnmanagedType.Struct)] ref object Application);
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRunningTestOfflineStatsExist([MarshalAs(UnmanagedType.Struct)] ref object pIsOfflineStatsExist);
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Connect(int TestID, bool bRunBaseLine, int lBaseLineRunID, [MarshalAs(UnmanagedType.Struct)] ref object varCurrRunID, bool forceStormPlay, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Disconnect(bool Abort);
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSUnknown([MarshalAs(UnmanagedType.IUnknown)] out object pUnknown);
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CanPerformRecalc(out bool bCanPerform, [MarshalAs(UnmanagedType.BStr)] out string bstrReasonIfCantPerform);
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StopTestPostProcessing([MarshalAs(UnmanagedType.BStr)] out string sError);
	}
}
