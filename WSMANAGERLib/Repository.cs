/*
 * Declares a COM-imported class with no managed method bodies. Constructing it makes the runtime
 * create the COM object registered under the class GUID, and every extern call is forwarded to
 * that object. Results come back through ref or out parameters, mostly as VARIANTs marshaled to
 * object, and several methods also return a bool with an error string. The class holds no managed
 * state, so nothing on the managed side enforces an order of calls. Two enums supply the integer
 * values that cross the COM boundary, and SettingType_t is passed into the load-tool setting
 * calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace WSMANAGERLib
{
    /// <summary>
    /// ComImport with ClassInterfaceType.None means no managed class interface is generated.
    /// Constructing RepositoryClass creates the COM class under this Guid, and FCanCreate marks
    /// that class as creatable.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D645720E-DF8D-4B44-8ED9-5327EB0148B1")]
    public class RepositoryClass : IRepository, Repository
    {
        /// <summary>
        /// InternalCall with extern leaves no managed body, and DispId 1 fixes the dispatch
        /// identifier that late-bound callers use. The VARIANT passed by ref is both sent and
        /// written back, so the caller reads the result from TestsXML after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void GetTests([MarshalAs(UnmanagedType.Struct)] ref object TestsXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void GetNetworks([MarshalAs(UnmanagedType.Struct)] ref object NetworksXML);
        /// <summary>
        /// ControllerHost and LoadToolName are marshaled as VARIANTs, unlike the BSTR host and tool
        /// name parameters further down. Any object the marshaler can turn into a VARIANT is
        /// accepted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void GetScriptDefs([MarshalAs(UnmanagedType.Struct)] object ControllerHost, [MarshalAs(UnmanagedType.Struct)] object LoadToolName, [MarshalAs(UnmanagedType.Struct)] ref object ScriptsXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void GetTestRuns(int TestID, [MarshalAs(UnmanagedType.Struct)] ref object ResultsXML);
        /// <summary>
        /// Only an int goes in and nothing comes back, so a failure reaches the caller only as a
        /// COM error raised as an exception. DeleteRunsResults2 returns an error message and a
        /// success flag instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void DeleteRunsResults(int lRunsID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void GetRunInfo(int lRunID, [MarshalAs(UnmanagedType.Struct)] ref object RunInfoXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void GetLoadTools([MarshalAs(UnmanagedType.Struct)] ref object pLoadToolsXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void IsLoadToolSupportScenario([MarshalAs(UnmanagedType.BStr)] string bstrLoadToolName,
                                                     [MarshalAs(UnmanagedType.Struct)] ref object pSupportScenario);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void GetScenarioList([MarshalAs(UnmanagedType.BStr)] string bstrLoadToolName,
                                           [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName,
                                           [MarshalAs(UnmanagedType.Struct)] ref object pScenarioListXml);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void GetScenarioInfo([MarshalAs(UnmanagedType.BStr)] string bstrLoadToolName,
                                           [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName,
                                           [MarshalAs(UnmanagedType.BStr)] string bstrScenarioPath,
                                           [MarshalAs(UnmanagedType.Struct)] ref object pScenarioInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void GetScriptEditorPath([MarshalAs(UnmanagedType.BStr)] string bstrToolType,
                                               [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName,
                                               [MarshalAs(UnmanagedType.Struct)] ref object pScriptEditorPath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void GetScenarioEditorPath([MarshalAs(UnmanagedType.BStr)] string bstrToolType,
                                                 [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName,
                                                 [MarshalAs(UnmanagedType.Struct)] ref object pScenarioEditorPath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void GetLoadToolLastError([MarshalAs(UnmanagedType.BStr)] string bstrToolType,
                                                [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName,
                                                [MarshalAs(UnmanagedType.Struct)] ref object pLoadToolLastError);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void GetRunRunningApplication(int nRunId, [MarshalAs(UnmanagedType.Struct)] ref object pRunningApplication);
        /// <summary>
        /// The result is an out parameter, so the caller's prior value is not sent. The In-marked
        /// strings are marshaled only toward the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void GetScriptTransactions([In, MarshalAs(UnmanagedType.BStr)] string bstrControllerHost,
                                                 [In, MarshalAs(UnmanagedType.BStr)] string bstrLoadToolName,
                                                 [In, MarshalAs(UnmanagedType.BStr)] string bstrScriptPath,
                                                 [MarshalAs(UnmanagedType.Struct)] out object pScriptsTransactions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void GetLoadToolParamDefaultXML([In, MarshalAs(UnmanagedType.BStr)] string bstrLoadToolType, [MarshalAs(UnmanagedType.Struct)] out object pLoadToolParamXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void GetLoadToolsParamDefaultXML([MarshalAs(UnmanagedType.Struct)] out object pLoadToolsParamXML);
        /// <summary>
        /// Both outcome parameters are ref, so C# requires the caller to assign bstrErrorMessage
        /// and bSucess before the call. Their values are sent in and then replaced by whatever the
        /// call writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void SetRunName([MarshalAs(UnmanagedType.BStr)]string bstrRunNewName, int nRunId, [MarshalAs(UnmanagedType.BStr)]ref string bstrErrorMessage, ref bool bSucess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void SetRunDescription([MarshalAs(UnmanagedType.BStr)]string bstrRunNewDescription, int nRunId, [MarshalAs(UnmanagedType.BStr)]ref string bstrErrorMessage, ref bool bSuccess);
        /// <summary>
        /// One call fills two separate out VARIANTs, the executable and its parameters, so both
        /// values come from the same round trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void GetViewScriptExecutionParams([In, MarshalAs(UnmanagedType.BStr)]string bstrToolType,
                                                        [In, MarshalAs(UnmanagedType.BStr)]string bstrCtrlHostName,
                                                        [In, MarshalAs(UnmanagedType.BStr)]string bstrScriptPath,
                                                        [MarshalAs(UnmanagedType.Struct)] out object pScriptEditorExecutable,
                                                        [MarshalAs(UnmanagedType.Struct)] out object pExecutableParams);
        /// <summary>
        /// Here the success flag comes before the error message, the reverse of SetRunName and
        /// SetRunDescription. Positional callers must keep that order, and both ref values must be
        /// initialized first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void GetLastRecalcXML([In]int nRunId, [MarshalAs(UnmanagedType.BStr)]ref string bstrXMLForRun, ref bool bSuccess, [MarshalAs(UnmanagedType.BStr)]ref string bstrErrorMessage);
        /// <summary>
        /// The bool return value and both out strings come from a single call, and each out string
        /// is built from a returned BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern bool GetPLFilePath([In]int nRunId, [MarshalAs(UnmanagedType.BStr), In]string bstrPacketListID, [MarshalAs(UnmanagedType.BStr)]out string bstrPathToFile, [MarshalAs(UnmanagedType.BStr)]out string sError);
        /// <summary>
        /// Success and error are out parameters here, so unlike SetRunName the caller need not
        /// initialize them. bCopy is sent in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void ImportPL([In]int nRunId, [MarshalAs(UnmanagedType.BStr), In]string bstrImportedFilePath, [In]bool bCopy, out bool bSuccess, [MarshalAs(UnmanagedType.BStr)]out string bstrErrorMessage);
        /// <summary>
        /// Two distinct booleans come back: the method's return value and the out flag
        /// bSupportRecalc. Reading only one of them loses information.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern bool RunSupportsRecalc([In]int nRunId, [MarshalAs(UnmanagedType.BStr), In]string bstrAppID, out bool bSupportRecalc, [MarshalAs(UnmanagedType.BStr)]out string bstrErrorMessage);
        /// <summary>
        /// This follows the same pattern as RunSupportsRecalc: a bool return value, a separate out
        /// flag and an out error string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern bool RunPerformedRecalc([In]int nRunId, [MarshalAs(UnmanagedType.BStr), In]string bstrAppID, out bool bPerformedRecalc, [MarshalAs(UnmanagedType.BStr)]out string bstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void GetRunEnterprisePicture([In]int nRunId, [MarshalAs(UnmanagedType.BStr)]ref string bstrEnterprisePicture, ref bool bSuccess, [MarshalAs(UnmanagedType.BStr)]ref string bstrErrorMessage);
        /// <summary>
        /// eSettingType crosses as its enum integer, so ST_String is sent as 2. The value itself is
        /// always sent as a BSTR, whatever the setting type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
		public virtual extern bool SetLoadToolSetting([MarshalAs(UnmanagedType.BStr)]string bstrLoadToolName, [MarshalAs(UnmanagedType.BStr)]string bstrCtrlHostName, [MarshalAs(UnmanagedType.BStr)]string bstrName, SettingType_t eSettingType, [MarshalAs(UnmanagedType.BStr)]string bstrValue, [MarshalAs(UnmanagedType.BStr)]out string bstrErrorMessage);
        /// <summary>
        /// pValue is a ref VARIANT, so the value read back is not limited to a string as the value
        /// sent in SetLoadToolSetting is. The caller must initialize it before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
		public virtual extern bool GetLoadToolSetting([MarshalAs(UnmanagedType.BStr)] string bstrLoadToolName, [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName, [MarshalAs(UnmanagedType.BStr)] string bstrName, SettingType_t eSettingType, [MarshalAs(UnmanagedType.Struct)] ref object pValue, [MarshalAs(UnmanagedType.BStr)] out string bstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
	    public virtual extern void ReportExternalEvent([In]MessageLevel_t eLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
        /// <summary>
        /// This takes the same int identifier as DeleteRunsResults, but the outcome returns through
        /// out parameters, with the error message placed before the success flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void DeleteRunsResults2([In]int lRunsID, [MarshalAs(UnmanagedType.BStr)]out string bstrErrorMessage, out bool bSucess);
	}
    /// <summary>
    /// Each member adds one to the previous one, starting from zero: ST_Binary is 0, ST_DWORD 1 and
    /// ST_String 2. Reordering or inserting members changes the integers sent to the COM object.
    /// </summary>
    public enum SettingType_t
    {
        ST_Binary = 0,
        ST_DWORD = ST_Binary + 1,
        ST_String = ST_DWORD + 1,
    }
    /// <summary>
    /// This uses the same counting pattern: TS_Idle 0, TS_Starting 1, TS_Running 2, TS_Stopping 3.
    /// </summary>
    public enum TestStatus_t
    {
        TS_Idle = 0,
        TS_Starting = TS_Idle + 1,
        TS_Running = TS_Starting + 1,
        TS_Stopping = TS_Running + 1,
    }
}
