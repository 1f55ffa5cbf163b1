/*
 * Exposes a creatable COM controller class to managed code. Every method and event here is extern,
 * so the runtime forwards each call to the registered COM object instead of running a C# body.
 * Constructing the class activates the COM class named by the Guid attribute. Callers then invoke
 * methods on the class itself or through the IWSController and IWSController2 interfaces it
 * implements. Most results come back through ref or out parameters marshalled as VARIANTs or BSTRs
 * rather than as return values, a failing HRESULT surfaces as an exception, and events arrive from
 * the COM object through the _IWSControllerEvents source interface.
 */
namespace WSMANAGERLib
{
	using System ;
	using System.Runtime.InteropServices ;
	using System.Runtime.CompilerServices ;

	/// <summary>
	/// The Guid identifies the COM class the runtime activates when this type is constructed, and
	/// FCanCreate marks that class as creatable. ClassInterfaceType.None means no class interface
	/// is generated, so COM clients reach the object only through its implemented interfaces. The
	/// ComSourceInterfaces string is a null-separated list of event source interface names ending
	/// in a double null; here it names the single interface whose callbacks feed the events at the
	/// end of the class.
	/// </summary>
	[ComImport]
	[Guid("6EFD6860-0D98-4DCA-807C-2909BA9EF190")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("WSMANAGERLib._IWSControllerEvents\0\0")]
	public class WSController2Class : IWSController2, WSController2, _IWSControllerEvents_Event, IWSController
	{
		/// <summary>
		/// The DispId values are the dispatch identifiers used for late-bound IDispatch calls, so
		/// they must match the COM type library and must not be renumbered. varCurrRunID is a
		/// VARIANT passed by reference: the caller supplies an object and reads back whatever the
		/// COM side writes into it. pUnknown is passed as a raw IUnknown pointer.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RunTest(int TestID, bool bRunBaseLine, int lBaseLineRunID, [MarshalAs(UnmanagedType.Struct)] ref object varCurrRunID, bool forceStormPlay, bool bNoOfflineStats, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopTest(bool Abort);

		/// <summary>
		/// Like most getters here, the value is written into a by-reference VARIANT rather than
		/// returned. The caller must pass a variable and cast the object it gets back to the
		/// expected type.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTestStatus([MarshalAs(UnmanagedType.Struct)] ref object Status);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void GetRunningTestID([MarshalAs(UnmanagedType.Struct)] ref object TestID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void GetTestStateDescription([MarshalAs(UnmanagedType.Struct)] ref object pStateDesc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void GetLastError([MarshalAs(UnmanagedType.Struct)] ref object pLastErrCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void GetRunningTestName([MarshalAs(UnmanagedType.Struct)] ref object Name);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRunningTestStartTime([MarshalAs(UnmanagedType.Struct)] ref object pStartTime);

		/// <summary>
		/// ToolName and ControllerHost are input-only VARIANTs passed by value, while pToolID is
		/// the by-reference VARIANT that receives the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void GetToolID([MarshalAs(UnmanagedType.Struct)] object ToolName, [MarshalAs(UnmanagedType.Struct)] object ControllerHost, [MarshalAs(UnmanagedType.Struct)] ref object pToolID);

		/// <summary>
		/// Parameters marked BStr are converted to COM BSTRs on the way in. pErrMsg is a
		/// by-reference VARIANT that carries any error text back.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PerformRTU([MarshalAs(UnmanagedType.BStr)] string bstrNetworx, int nNumberOfReconnectRetries, [MarshalAs(UnmanagedType.BStr)] string bstrNetworXVersion, [MarshalAs(UnmanagedType.Struct)] ref object pErrMsg);

		/// <summary>
		/// [In] limits marshalling of the appliance address and the two ports to the inbound
		/// direction. pIsStormPlaying and pErrMsg are both by-reference VARIANTs that receive
		/// results.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsStormPlaying([MarshalAs(UnmanagedType.BStr)] [In] string bstrStormApplianceIp, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.Struct)] ref object pIsStormPlaying, [MarshalAs(UnmanagedType.Struct)] ref object pErrMsg);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPlayTimeOffset([MarshalAs(UnmanagedType.Struct)] ref object pPlayTimeOffset);

		/// <summary>
		/// bSuccess and bstrErrorMessage are ref rather than out, so they are marshalled both ways
		/// and must hold a value before the call. The COM side reports the outcome by overwriting
		/// them.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecalculateStatistics([In] int nRunId, [MarshalAs(UnmanagedType.BStr)] [In] string bstrAppID, [MarshalAs(UnmanagedType.BStr)] [In] string bstrTestXml, ref bool bSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CancelRecalculation([In] int nRunId);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateEmulation([MarshalAs(UnmanagedType.BStr)] [In] string bstrWsTestXML);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetRunFinishedGracefully([In] int nRunId, [In] bool vRunFinishedGracefully);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRunningApplication([MarshalAs(UnmanagedType.Struct)] ref object Application);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void GetRunningTestOfflineStatsExist([MarshalAs(UnmanagedType.Struct)] ref object pIsOfflineStatsExist);

		/// <summary>
		/// Connect takes the same arguments as RunTest except bNoOfflineStats. Like RunTest, it
		/// hands back a run identifier through the by-reference varCurrRunID.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect(int TestID, bool bRunBaseLine, int lBaseLineRunID, [MarshalAs(UnmanagedType.Struct)] ref object varCurrRunID, bool forceStormPlay, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect(bool Abort);

		/// <summary>
		/// The out IUnknown comes back as a runtime-callable wrapper object, which the caller must
		/// cast to whichever COM interface it expects.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSUnknown([MarshalAs(UnmanagedType.IUnknown)] out object pUnknown);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void CanPerformRecalc(out bool bCanPerform, [MarshalAs(UnmanagedType.BStr)] out string bstrReasonIfCantPerform);

		/// <summary>
		/// The signature does not preserve HRESULTs, so the COM method's final retval parameter
		/// becomes this bool return value and a failing HRESULT is thrown as an exception. sError
		/// is an out BSTR assigned by the COM side.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool StopTestPostProcessing([MarshalAs(UnmanagedType.BStr)] out string sError);

		/// <summary>
		/// This overload shares its name with the one-argument GetRunningTestID but has its own
		/// dispatch identifier, so the two are distinct COM methods. It also returns a RunID
		/// through a second by-reference VARIANT.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRunningTestID([MarshalAs(UnmanagedType.Struct)] ref object TestID, [MarshalAs(UnmanagedType.Struct)] ref object RunID);

		/// <summary>
		/// These out parameters need not be initialised by the caller; the COM side assigns them
		/// before the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern void UpdateTestConfiguration([MarshalAs(UnmanagedType.BStr)] string confName, out bool bSuccess, [MarshalAs(UnmanagedType.BStr)] out string sErrorMessage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern void ReportTransactionExecutions([MarshalAs(UnmanagedType.BStr)] string loadTool, [MarshalAs(UnmanagedType.BStr)] string transXML, out bool bSuccess, [MarshalAs(UnmanagedType.BStr)] out string sErrorMessage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern void AddEventToEmulator([MarshalAs(UnmanagedType.BStr)] [In] string bstrEvent, out bool pvbSuccess, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMessage);

		/// <summary>
		/// Managed code makes no check on nCount, so zero or negative counts reach the COM object
		/// exactly as given.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransactionExecutionMoveBack([In] int nCount, out bool pbSuccess, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrMsg);

		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransactionExecutionMoveForward([In] int nCount, out bool pbSuccess, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrMsg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern void StopService();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern void SetUpdatePerfCounters([In] bool bUpdate, out bool bSuccess, [MarshalAs(UnmanagedType.BStr)] out string sErrorMessage);

		/// <summary>
		/// Calls through an IWSController-typed reference bind to these explicit implementations
		/// rather than to the public members. They mirror the first twenty-three public members
		/// with identical signatures but carry no DispId attributes of their own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.RunTest(int TestID, bool bRunBaseLine, int lBaseLineRunID, [MarshalAs(UnmanagedType.Struct)] ref object varCurrRunID, bool forceStormPlay, bool bNoOfflineStats, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.StopTest(bool Abort);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.GetTestStatus([MarshalAs(UnmanagedType.Struct)] ref object Status);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.GetRunningTestID([MarshalAs(UnmanagedType.Struct)] ref object TestID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.GetTestStateDescription([MarshalAs(UnmanagedType.Struct)] ref object pStateDesc);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.GetLastError([MarshalAs(UnmanagedType.Struct)] ref object pLastErrCode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.GetRunningTestName([MarshalAs(UnmanagedType.Struct)] ref object Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.GetRunningTestStartTime([MarshalAs(UnmanagedType.Struct)] ref object pStartTime);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.GetToolID([MarshalAs(UnmanagedType.Struct)] object ToolName, [MarshalAs(UnmanagedType.Struct)] object ControllerHost, [MarshalAs(UnmanagedType.Struct)] ref object pToolID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.PerformRTU([MarshalAs(UnmanagedType.BStr)] string bstrNetworx, int nNumberOfReconnectRetries, [MarshalAs(UnmanagedType.BStr)] string bstrNetworXVersion, [MarshalAs(UnmanagedType.Struct)] ref object pErrMsg);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.IsStormPlaying([MarshalAs(UnmanagedType.BStr)][In] string bstrStormApplianceIp, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.Struct)] ref object pIsStormPlaying, [MarshalAs(UnmanagedType.Struct)] ref object pErrMsg);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.GetPlayTimeOffset([MarshalAs(UnmanagedType.Struct)] ref object pPlayTimeOffset);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.RecalculateStatistics([In] int nRunId, [MarshalAs(UnmanagedType.BStr)][In] string bstrAppID, [MarshalAs(UnmanagedType.BStr)][In] string bstrTestXml, ref bool bSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.CancelRecalculation([In] int nRunId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.UpdateEmulation([MarshalAs(UnmanagedType.BStr)][In] string bstrWsTestXML);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.SetRunFinishedGracefully([In] int nRunId, [In] bool vRunFinishedGracefully);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.GetRunningApplication([MarshalAs(UnmanagedType.Struct)] ref object Application);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.GetRunningTestOfflineStatsExist([MarshalAs(UnmanagedType.Struct)] ref object pIsOfflineStatsExist);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.Connect(int TestID, bool bRunBaseLine, int lBaseLineRunID, [MarshalAs(UnmanagedType.Struct)] ref object varCurrRunID, bool forceStormPlay, [MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.Disconnect(bool Abort);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.GetSUnknown([MarshalAs(UnmanagedType.IUnknown)] out object pUnknown);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSController.CanPerformRecalc(out bool bCanPerform, [MarshalAs(UnmanagedType.BStr)] out string bstrReasonIfCantPerform);
		/// <summary>
		/// As in the public version, a failing HRESULT becomes an exception and the bool is the COM
		/// method's retval.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWSController.StopTestPostProcessing([MarshalAs(UnmanagedType.BStr)] out string sError);

		/// <summary>
		/// The method: target puts InternalCall on each event's add and remove accessors, so the
		/// runtime handles subscribing and unsubscribing. It connects a sink to the COM object's
		/// _IWSControllerEvents connection point and raises these events when the COM side calls
		/// back.
		/// </summary>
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
