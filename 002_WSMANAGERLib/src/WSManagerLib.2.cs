namespace WSMANAGERLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("5677E008-234D-4C7C-A9E2-19A8E933A3CA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWSSystem2 : IWSSystem
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void GetVersionInfo([MarshalAs(UnmanagedType.Struct)] ref object pVerInfo);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void GetLicenseProfile([MarshalAs(UnmanagedType.Struct)] ref object pLicenseProfile);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Login([MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.Struct)] ref object UserID);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void SetTrace(int nLevel);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void GetVEApplianceConfiguration([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceConfiguration, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void GetVEApplianceVersionInfo([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psMaxNetworXVersion, [MarshalAs(UnmanagedType.BStr)] ref string psMaxProtocolVersion, [MarshalAs(UnmanagedType.BStr)] ref string psWEAStormVersion, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void GetVEApplianceStatus([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceStatusXML, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void SetActiveAdapter([In] [MarshalAs(UnmanagedType.BStr)] string bstrAdapterNameGuid, out bool pvbSuccess, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void SetPLSettings(uint nCapBytesPerPck, uint nCapTotalSizeBytes, bool vbIsCyclic, out bool pvbSuccess, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMessage);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("D8204771-201E-47C8-9CBB-F3D9F06708D9")]
    public interface IWSTest
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadTest(int TestID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void SaveTest([MarshalAs(UnmanagedType.Struct)] ref object varSavedTestID, int TestID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void GetTestXML([MarshalAs(UnmanagedType.Struct)] ref object TestXML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void LoadTestFromXML([MarshalAs(UnmanagedType.Struct)] object TestXML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void GetNewTestXML([MarshalAs(UnmanagedType.Struct)] ref object TestXML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void EmbedNetwork(int NetworkID, bool bUpdateLocations);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void DeleteTest(int lTestID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void DuplicateTest(int lTestID, [MarshalAs(UnmanagedType.Struct)] ref object pDuplicatedID);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void EmbedNetworkAndTrafix(int NetworkID, [MarshalAs(UnmanagedType.Struct)] object Traffix);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateTest([MarshalAs(UnmanagedType.Struct)] out object pvarErrorDescription);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveTestByName([MarshalAs(UnmanagedType.Struct)] ref object varSavedTestID, [MarshalAs(UnmanagedType.Struct)] object TestName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void DeleteTest2([In] int lTestID, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMsg, out bool pvbSuccess);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("AED850C2-129F-45AC-A0BF-5458EA51B644")]
    public interface IWSTestImportExport
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        bool ExportRun([In] int nRunId, [MarshalAs(UnmanagedType.BStr), In] string bstrPathToFile, [MarshalAs(UnmanagedType.BStr)] out string sError);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        bool ImportRun([MarshalAs(UnmanagedType.BStr), In] string sPathToExportFile, [In] bool bOverwriteExistingRun, [MarshalAs(UnmanagedType.BStr)] out string sError);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void AbortExportOrImportOperation();
    }

    public enum MessageLevel_t
    {
        ML_Info,
        ML_Warning,
        ML_Error
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("8B507549-72E6-418C-BD4F-7D4AF0860725")]
    public class ProtocolVersionInfoClass : IProtocolVersionInfo, ProtocolVersionInfo
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInfo([MarshalAs(UnmanagedType.Struct)] ref object pStormProtocolVersion, [MarshalAs(UnmanagedType.Struct)] ref object pNetworxVersion);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8E86F338-BADD-4F27-8286-39CD152BF316"), ClassInterface(ClassInterfaceType.None)]
    public class ReportsClass : IReports, Reports
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetReportsCount(int nTestId, [MarshalAs(UnmanagedType.Struct)] ref object pReportsCount);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void SaveReportTemplate([MarshalAs(UnmanagedType.BStr)] string bstrReportTemplateXml);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateReportInfo([MarshalAs(UnmanagedType.BStr)] string bstrReportTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void GetReportTemplates(int nTestId, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void GetReportTemplate([MarshalAs(UnmanagedType.BStr)] string bstrReportId, [MarshalAs(UnmanagedType.Struct)] ref object pReportTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void GetAllReportTemplates([MarshalAs(UnmanagedType.Struct)] ref object pReportTemplateXml);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteReportTemplate([MarshalAs(UnmanagedType.BStr)] string bstrReportId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void DeleteTestReportTemplates(int nTestId);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveReportApplication([MarshalAs(UnmanagedType.BStr)] string bstrReportId, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetReportTemplates2(int nOnlineOfflineType, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId, bool bIsParameterized, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void GetReportTemplates3(int nTestId, int nOnlineOfflineType, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddReportApplication([MarshalAs(UnmanagedType.BStr)] string bstrReportId, [MarshalAs(UnmanagedType.BStr)] string bstrApplicationId);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetReportByShapeNameAppID([MarshalAs(UnmanagedType.BStr)] string bstrApplicationId, [MarshalAs(UnmanagedType.BStr)] string bstrShapeName, int nOnlineOfflineType, [MarshalAs(UnmanagedType.Struct)] ref object pReportsTemplateXml);
    }
}
