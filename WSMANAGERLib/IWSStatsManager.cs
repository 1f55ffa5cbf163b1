using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6ECB9975-82D6-46CA-BA3C-55306A8270D3")]
    public interface IWSStatsManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GetLastSecondStatistiX([MarshalAs(UnmanagedType.Struct)] ref object pvarStatistix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Export([In] int nRunId, [In] int nFormat, [MarshalAs(UnmanagedType.BStr)] [In] string bstrPath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GetLastRunID([MarshalAs(UnmanagedType.Struct)] ref object pvarRunID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetTestIDByRunID([In] int nRunId, [MarshalAs(UnmanagedType.Struct)] ref object pvarTestID);
    }
}
