using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
	[ClassInterface(ClassInterfaceType.None), Guid("37DC04BF-0279-49A8-91C7-6C13CC3FA596"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class WSOptionsClass : IWSOptions2, WSOptions, IWSOptions
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDiskspaceOptions(double WarnPercent, double StopStatsPercent);

		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDiskspaceOptions([MarshalAs(UnmanagedType.Struct)] ref object WarnPercent, [MarshalAs(UnmanagedType.Struct)] ref object StopStatsPercent);

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTopTalkersNumber(int nTopTalkers);

		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTopTalkersNumber([MarshalAs(UnmanagedType.Struct)] ref object TopTalkers);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSOptions.SetDiskspaceOptions(double WarnPercent, double StopStatsPercent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSOptions.GetDiskspaceOptions([MarshalAs(UnmanagedType.Struct)] ref object WarnPercent, [MarshalAs(UnmanagedType.Struct)] ref object StopStatsPercent);
	}
}
