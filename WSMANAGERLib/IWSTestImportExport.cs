namespace WSMANAGERLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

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
}
