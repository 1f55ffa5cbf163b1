using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    [ComImport]
    [Guid("CB780C9D-C35C-4A90-A04D-A14C78CBCE39")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWSReportsManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GetReportGraph([MarshalAs(UnmanagedType.Struct)] [In] [Out] ref object pRequestXML, [MarshalAs(UnmanagedType.Struct)] [Out] [In] ref object pInOutGraphImageStream, [Optional] [In] int bFillLegend);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GetReportSummary([MarshalAs(UnmanagedType.Struct)] [In] [Out] ref object pRequestXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GetEventsList([In] int lRunID, [MarshalAs(UnmanagedType.Struct)] ref object pXMLEvents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetEventCountByLocation([In] int nRunId, [MarshalAs(UnmanagedType.Struct)] [In] object vLocation, [MarshalAs(UnmanagedType.Struct)] ref object pEventCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void GetEvents([In] int nRunId, [MarshalAs(UnmanagedType.Struct)] [In] object vLocation, [In] int nFrom, [In] int nTo, [MarshalAs(UnmanagedType.Struct)] ref object pEvents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void GetMessagesCount([In] int nRunId, [In] int MsgType, [MarshalAs(UnmanagedType.Struct)] ref object pOutCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void GetMessages([In] int nRunId, [In] int MsgType, [In] int nFrom, [In] int nTo, [MarshalAs(UnmanagedType.Struct)] ref object pMsgsXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void GetEventByIndex([In] int nRunId, [In] int nEventIndex, [MarshalAs(UnmanagedType.Struct)] ref object pEventXml);
    }
}
