using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("45AE274F-2D16-4CAB-99A6-5B6B07C86289")]
    public interface IWSOptions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void SetDiskspaceOptions([In] double WarnPercent, [In] double StopStatsPercent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GetDiskspaceOptions([MarshalAs(UnmanagedType.Struct)] ref object WarnPercent, [MarshalAs(UnmanagedType.Struct)] ref object StopStatsPercent);
    }
}
