namespace WSMANAGERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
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
    
    [ComImport()]
    [Guid("A09D0115-8EA4-4955-9FFA-02569B29B3B8")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WSStatsManagerClass : IWSStatsManager, WSStatsManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void GetLastSecondStatistiX([MarshalAs(UnmanagedType.Struct)] ref object pvarStatistix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Export(int nRunId, int nFormat, [MarshalAs(UnmanagedType.BStr)] string bstrPath);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void GetLastRunID([MarshalAs(UnmanagedType.Struct)] ref object pvarRunID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void GetTestIDByRunID(int nRunId, [MarshalAs(UnmanagedType.Struct)] ref object pvarTestID);
    }
    
    [ComImport()]
    [Guid("0764725F-0041-4BCF-8CC5-1F0128F6BF42")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WSSystemClass : IWSSystem2, WSSystem, IWSSystem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void GetVersionInfo([MarshalAs(UnmanagedType.Struct)] ref object pVerInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void GetLicenseProfile([MarshalAs(UnmanagedType.Struct)] ref object pLicenseProfile);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Login([MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.Struct)] ref object UserID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetTrace(int nLevel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GetVEApplianceConfiguration([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceConfiguration, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void GetVEApplianceVersionInfo([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psMaxNetworXVersion, [MarshalAs(UnmanagedType.BStr)] ref string psMaxProtocolVersion, [MarshalAs(UnmanagedType.BStr)] ref string psWEAStormVersion, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void GetVEApplianceStatus([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceStatusXML, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void SetActiveAdapter([In] [MarshalAs(UnmanagedType.BStr)] string bstrAdapterNameGuid, out bool pvbSuccess, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMessage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void SetPLSettings(uint nCapBytesPerPck, uint nCapTotalSizeBytes, bool vbIsCyclic, out bool pvbSuccess, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMessage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWSSystem.GetVersionInfo([MarshalAs(UnmanagedType.Struct)] ref object pVerInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWSSystem.GetLicenseProfile([MarshalAs(UnmanagedType.Struct)] ref object pLicenseProfile);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWSSystem.Login([MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.Struct)] ref object UserID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWSSystem.SetTrace(int nLevel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWSSystem.GetVEApplianceConfiguration([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceConfiguration, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWSSystem.GetVEApplianceVersionInfo([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psMaxNetworXVersion, [MarshalAs(UnmanagedType.BStr)] ref string psMaxProtocolVersion, [MarshalAs(UnmanagedType.BStr)] ref string psWEAStormVersion, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWSSystem.GetVEApplianceStatus([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceStatusXML, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
    }
    
    [ComImport()]
    [Guid("4872DC52-8223-4675-8BE7-D91ED9E262C3")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WSTestClass : IWSTest, WSTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void LoadTest(int TestID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SaveTest([MarshalAs(UnmanagedType.Struct)] ref object varSavedTestID, int TestID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void GetTestXML([MarshalAs(UnmanagedType.Struct)] ref object TestXML);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void LoadTestFromXML([MarshalAs(UnmanagedType.Struct)] object TestXML);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GetNewTestXML([MarshalAs(UnmanagedType.Struct)] ref object TestXML);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void EmbedNetwork(int NetworkID, bool bUpdateLocations);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void DeleteTest(int lTestID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void DuplicateTest(int lTestID, [MarshalAs(UnmanagedType.Struct)] ref object pDuplicatedID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void EmbedNetworkAndTrafix(int NetworkID, [MarshalAs(UnmanagedType.Struct)] object Traffix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void ValidateTest([MarshalAs(UnmanagedType.Struct)] out object pvarErrorDescription);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void SaveTestByName([MarshalAs(UnmanagedType.Struct)] ref object varSavedTestID, [MarshalAs(UnmanagedType.Struct)] object TestName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void DeleteTest2([In] int lTestID, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMsg, out bool pvbSuccess);
    }
    
    [ComImport()]
    [Guid("E9C35319-4C27-4D3C-A8BE-D91B24F975FD")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("WSMANAGERLib._IWSTestImportExportEvents\0\0")]
    public class WSTestImportExportClass : IWSTestImportExport, WSTestImportExport, _IWSTestImportExportEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern bool ExportRun([In] int nRunId, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPathToFile, [MarshalAs(UnmanagedType.BStr)] out string sError);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool ImportRun([In] [MarshalAs(UnmanagedType.BStr)] string sPathToExportFile, [In] bool bOverwriteExistingRun, [MarshalAs(UnmanagedType.BStr)] out string sError);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void AbortExportOrImportOperation();

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IWSTestImportExportEvents_OnExportFailedEventHandler OnExportFailed;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IWSTestImportExportEvents_OnExportSucceededEventHandler OnExportSucceeded;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IWSTestImportExportEvents_OnImportFailedEventHandler OnImportFailed;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IWSTestImportExportEvents_OnImportSucceededEventHandler OnImportSucceeded;
    }
    
    [ComImport()]
    [Guid("843777A9-7FAF-4C04-9E84-386BDCC3E277")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IAutoDetectMangerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnAutoDetectProgress([MarshalAs(UnmanagedType.BStr)] string bstrPercent, [MarshalAs(UnmanagedType.BStr)] string bstrProgressType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnDetectHost([MarshalAs(UnmanagedType.BStr)] string bstrHostIp, [MarshalAs(UnmanagedType.BStr)] string bstrHostName, [MarshalAs(UnmanagedType.BStr)] string bstrParentCardPos, int nParentPortPos, [MarshalAs(UnmanagedType.BStr)] string bstrToolType, [MarshalAs(UnmanagedType.Struct)] object bController, [MarshalAs(UnmanagedType.BStr)] string bstrDescription);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnFinishDetection([MarshalAs(UnmanagedType.BStr)] string bstrAutoDetectDataXml, [MarshalAs(UnmanagedType.Struct)] object bSuccess, [MarshalAs(UnmanagedType.BStr)] string vErrMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnFinishVerification([MarshalAs(UnmanagedType.BStr)] string bstrAutoDetectDataXml, [MarshalAs(UnmanagedType.Struct)] object bSuccess, [MarshalAs(UnmanagedType.BStr)] string vErrMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnMessage([MarshalAs(UnmanagedType.BStr)] string bstrMessage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnLoadToolCreationError([MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
    }

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrPercent, [MarshalAs(UnmanagedType.BStr)] string bstrProgressType);

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnDetectHostEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrHostIp, [MarshalAs(UnmanagedType.BStr)] string bstrHostName, [MarshalAs(UnmanagedType.BStr)] string bstrParentCardPos, int nParentPortPos, [MarshalAs(UnmanagedType.BStr)] string bstrToolType, [MarshalAs(UnmanagedType.Struct)] object bController, [MarshalAs(UnmanagedType.BStr)] string bstrDescription);

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnFinishDetectionEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrAutoDetectDataXml, [MarshalAs(UnmanagedType.Struct)] object bSuccess, [MarshalAs(UnmanagedType.BStr)] string vErrMsg);

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnFinishVerificationEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrAutoDetectDataXml, [MarshalAs(UnmanagedType.Struct)] object bSuccess, [MarshalAs(UnmanagedType.BStr)] string vErrMsg);

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrMessage);
}
