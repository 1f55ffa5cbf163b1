namespace WSMANAGERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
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
}
