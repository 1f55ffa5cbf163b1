using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("32B27DE8-FF5E-4806-A2EC-54E84D925610")]
    public interface IWSOptions2 : IWSOptions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void SetDiskspaceOptions([In] double WarnPercent, [In] double StopStatsPercent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        new void GetDiskspaceOptions([MarshalAs(UnmanagedType.Struct)] ref object WarnPercent, [MarshalAs(UnmanagedType.Struct)] ref object StopStatsPercent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SetTopTalkersNumber([In] int nTopTalkers);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetTopTalkersNumber([MarshalAs(UnmanagedType.Struct)] ref object TopTalkers);
    }
}
