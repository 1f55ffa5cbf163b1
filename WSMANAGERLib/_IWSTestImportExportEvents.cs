namespace WSMANAGERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("06528F02-57DB-4904-AE9B-CBF5E04B5820"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IWSTestImportExportEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnImportSucceeded([In] int nTestId, [In] int nRunId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnExportSucceeded();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnImportFailed([In] int nFailCode, [In, MarshalAs(UnmanagedType.BStr)] string sReason);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnExportFailed([In] int nFailCode, [In, MarshalAs(UnmanagedType.BStr)] string sReason);
    }

    [ComVisible(false)]
    public delegate void _IWSTestImportExportEvents_OnExportFailedEventHandler([In] int nFailCode, [In, MarshalAs(UnmanagedType.BStr)] string sReason);

    [ComVisible(false)]
    public delegate void _IWSTestImportExportEvents_OnExportSucceededEventHandler();

    [ComVisible(false)]
    public delegate void _IWSTestImportExportEvents_OnImportFailedEventHandler([In] int nFailCode, [In, MarshalAs(UnmanagedType.BStr)] string sReason);

    [ComVisible(false)]
    public delegate void _IWSTestImportExportEvents_OnImportSucceededEventHandler([In] int nTestId, [In] int nRunId);
}
