using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
	[ComSourceInterfaces("WSMANAGERLib._IWSControllerEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("BE927E74-5F2D-4F7B-BF1F-FE8640D23EE2"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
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
}
