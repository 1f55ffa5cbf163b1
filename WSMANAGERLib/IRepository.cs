/*
 * Binds to a COM dual interface that queries and edits stored tests, networks, runs and load
 * tools. It lists items, reads scenario and script data for a controller host, renames runs,
 * imports files, and reads or writes load-tool settings. Members numbered 1 to 14 return results
 * through ref VARIANT parameters, while most of those from 15 up use [Out] parameters, BSTRs and
 * explicit success flags plus error messages. Method order defines the vtable, so new members
 * belong at the end with the next DispId.
 */
namespace WSMANAGERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("DE73A4CC-9810-4319-AFD0-B3C9BBC49864"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IRepository
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void GetTests([MarshalAs(UnmanagedType.Struct)] ref object TestsXML);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void GetNetworks([MarshalAs(UnmanagedType.Struct)] ref object NetworksXML);
        /// <summary>
        /// Here the host and tool name are VARIANT inputs passed by value rather than BSTRs, so a
        /// string passed in arrives as a VARIANT holding a BSTR; only ScriptsXML is written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void GetScriptDefs([MarshalAs(UnmanagedType.Struct)] object ControllerHost, [MarshalAs(UnmanagedType.Struct)] object LoadToolName, [MarshalAs(UnmanagedType.Struct)] ref object ScriptsXML);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void GetTestRuns(int TestID, [MarshalAs(UnmanagedType.Struct)] ref object ResultsXML);
        /// <summary>
        /// Failure here shows only as an exception from the HRESULT, whereas DeleteRunsResults2 at
        /// DispId 30 also returns an error message and a success flag.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRunsResults(int lRunsID);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void GetRunInfo(int lRunID, [MarshalAs(UnmanagedType.Struct)] ref object RunInfoXML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void GetLoadTools([MarshalAs(UnmanagedType.Struct)] ref object pLoadToolsXML);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void IsLoadToolSupportScenario([MarshalAs(UnmanagedType.BStr)] string bstrLoadToolName, [MarshalAs(UnmanagedType.Struct)] ref object pSupportScenario);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void GetScenarioList([MarshalAs(UnmanagedType.BStr)] string bstrLoadToolName, [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName, [MarshalAs(UnmanagedType.Struct)] ref object pScenarioListXml);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void GetScenarioInfo([MarshalAs(UnmanagedType.BStr)] string bstrLoadToolName, [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName, [MarshalAs(UnmanagedType.BStr)] string bstrScenarioPath, [MarshalAs(UnmanagedType.Struct)] ref object pScenarioInfo);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void GetScriptEditorPath([MarshalAs(UnmanagedType.BStr)] string bstrToolType, [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName, [MarshalAs(UnmanagedType.Struct)] ref object pScriptEditorPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void GetScenarioEditorPath([MarshalAs(UnmanagedType.BStr)] string bstrToolType, [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName, [MarshalAs(UnmanagedType.Struct)] ref object pScenarioEditorPath);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void GetLoadToolLastError([MarshalAs(UnmanagedType.BStr)] string bstrToolType, [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName, [MarshalAs(UnmanagedType.Struct)] ref object pLoadToolLastError);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void GetRunRunningApplication(int nRunId, [MarshalAs(UnmanagedType.Struct)] ref object pRunningApplication);
        /// <summary>
        /// Here out object means nothing is marshaled in: the caller's variable is assigned on
        /// return, and the [In] markings keep the three BSTRs one-way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void GetScriptTransactions([In, MarshalAs(UnmanagedType.BStr)] string bstrControllerHost, [In, MarshalAs(UnmanagedType.BStr)] string bstrLoadToolName, [In, MarshalAs(UnmanagedType.BStr)] string bstrScriptPath, [Out, MarshalAs(UnmanagedType.Struct)] out object pScriptsTransactions);
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        void GetLoadToolParamDefaultXML([In, MarshalAs(UnmanagedType.BStr)] string bstrLoadToolType, [MarshalAs(UnmanagedType.Struct), Out] out object pLoadToolParamXML);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        void GetLoadToolsParamDefaultXML([Out, MarshalAs(UnmanagedType.Struct)] out object pLoadToolsParamXML);
        /// <summary>
        /// Both the error message and the success flag are ref, so their initial values travel to
        /// the server too; the bool goes as a VARIANT_BOOL. Callers should read bSucess as well as
        /// catching exceptions, since the void return carries only the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        void SetRunName([MarshalAs(UnmanagedType.BStr)] string bstrRunNewName, int nRunId, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage, [In, Out] ref bool bSucess);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        void SetRunDescription([MarshalAs(UnmanagedType.BStr)] string bstrRunNewDescription, int nRunId, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage, [In, Out] ref bool bSuccess);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void GetViewScriptExecutionParams([In, MarshalAs(UnmanagedType.BStr)] string bstrToolType, [MarshalAs(UnmanagedType.BStr), In] string bstrCtrlHostName, [In, MarshalAs(UnmanagedType.BStr)] string bstrScriptPath, [Out, MarshalAs(UnmanagedType.Struct)] out object pScriptEditorExecutable, [Out, MarshalAs(UnmanagedType.Struct)] out object pExecutableParams);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        void GetLastRecalcXML([In] int nRunId, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string bstrXMLForRun, [In, Out] ref bool bSuccess, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        /// <summary>
        /// With PreserveSig off, the managed bool stands for a trailing [out, retval] argument of
        /// the native method and a failing HRESULT becomes an exception, so the out strings are a
        /// third, separate channel for results.
        /// </summary>
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetPLFilePath([In] int nRunId, [In, MarshalAs(UnmanagedType.BStr)] string bstrPacketListID, [Out, MarshalAs(UnmanagedType.BStr)] out string bstrPathToFile, [Out, MarshalAs(UnmanagedType.BStr)] out string sError);
        /// <summary>
        /// Unlike the ref-based calls, bSuccess and the error string are pure [Out], so whatever
        /// the caller holds beforehand is not sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        void ImportPL([In] int nRunId, [In, MarshalAs(UnmanagedType.BStr)] string bstrImportedFilePath, [In] bool bCopy, [Out] out bool bSuccess, [Out, MarshalAs(UnmanagedType.BStr)] out string bstrErrorMessage);
        /// <summary>
        /// The bool return and bSupportRecalc are distinct values: the return fills the retval
        /// slot, while bSupportRecalc is its own out argument.
        /// </summary>
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
        bool RunSupportsRecalc([In] int nRunId, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppID, [Out] out bool bSupportRecalc, [MarshalAs(UnmanagedType.BStr), Out] out string bstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        bool RunPerformedRecalc([In] int nRunId, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppID, [Out] out bool bPerformedRecalc, [MarshalAs(UnmanagedType.BStr), Out] out string bstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        void GetRunEnterprisePicture([In] int nRunId, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string bstrEnterprisePicture, [In, Out] ref bool bSuccess, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        /// <summary>
        /// The value goes in as a BSTR whatever eSettingType is, while GetLoadToolSetting hands it
        /// back as a VARIANT through pValue, which is ref and so also sends its entry value.
        /// </summary>
        [DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
        bool SetLoadToolSetting([MarshalAs(UnmanagedType.BStr)] string bstrLoadToolName, [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName, [MarshalAs(UnmanagedType.BStr)] string bstrName, SettingType_t eSettingType, [MarshalAs(UnmanagedType.BStr)] string bstrValue, [Out, MarshalAs(UnmanagedType.BStr)] out string bstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        bool GetLoadToolSetting([MarshalAs(UnmanagedType.BStr)] string bstrLoadToolName, [MarshalAs(UnmanagedType.BStr)] string bstrCtrlHostName, [MarshalAs(UnmanagedType.BStr)] string bstrName, SettingType_t eSettingType, [MarshalAs(UnmanagedType.Struct)] ref object pValue, [Out, MarshalAs(UnmanagedType.BStr)] out string bstrErrorMessage);
        /// <summary>
        /// One-way call: both inputs are [In], and nothing comes back except the HRESULT, which is
        /// raised as an exception on failure.
        /// </summary>
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall)]
        void ReportExternalEvent([In] MessageLevel_t eLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
        /// <summary>
        /// Here the error string comes before bSucess, the reverse of SetRunName, and both are
        /// [Out] only.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRunsResults2([In] int lRunsID, [Out, MarshalAs(UnmanagedType.BStr)] out string bstrErrorMessage, [Out] out bool bSucess);
    }
}
