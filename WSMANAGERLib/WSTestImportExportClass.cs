namespace WSMANAGERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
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
}
