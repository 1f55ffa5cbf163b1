using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
	[Guid("CE195739-8527-44D5-8933-5A375F53A893"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class WSReportsManagerClass : IWSReportsManager, WSReportsManager
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetReportGraph([MarshalAs(UnmanagedType.Struct)] ref object pRequestXML, [MarshalAs(UnmanagedType.Struct)] ref object pInOutGraphImageStream, [Optional] int bFillLegend);

		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetReportSummary([MarshalAs(UnmanagedType.Struct)] ref object pRequestXML);

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEventsList(int lRunID, [MarshalAs(UnmanagedType.Struct)] ref object pXMLEvents);

		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEventCountByLocation(int nRunId, [MarshalAs(UnmanagedType.Struct)] object vLocation, [MarshalAs(UnmanagedType.Struct)] ref object pEventCount);

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEvents(int nRunId, [MarshalAs(UnmanagedType.Struct)] object vLocation, int nFrom, int nTo, [MarshalAs(UnmanagedType.Struct)] ref object pEvents);

		[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetMessagesCount(int nRunId, int MsgType, [MarshalAs(UnmanagedType.Struct)] ref object pOutCount);

		[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetMessages(int nRunId, int MsgType, int nFrom, int nTo, [MarshalAs(UnmanagedType.Struct)] ref object pMsgsXML);

		[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEventByIndex(int nRunId, int nEventIndex, [MarshalAs(UnmanagedType.Struct)] ref object pEventXml);
	}
}
