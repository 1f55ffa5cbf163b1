using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    [ComImport]
    [Guid("AB752E6A-A798-40DA-89FD-37B380F32E30")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWSNetwork2 : IWSNetwork
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void LoadNetwork([In] int NetworkID, [MarshalAs(UnmanagedType.Struct)] [In] [Out] ref object Origin);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        new void SaveNetwork([MarshalAs(UnmanagedType.Struct)] ref object pNetworkID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        new void CreateNewNetwork([MarshalAs(UnmanagedType.Struct)] [In] object Origin, [MarshalAs(UnmanagedType.Struct)] [In] object NetworkData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        new void GetNetworX([MarshalAs(UnmanagedType.Struct)] ref object NetworX, [MarshalAs(UnmanagedType.Struct)] [Out] [In] ref object pInOutGraphImageStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        new void GetCSNetwork([MarshalAs(UnmanagedType.Struct)] ref object CSNetworkXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        new void GetNetworxSummary([MarshalAs(UnmanagedType.Struct)] ref object varNetSumm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        new void DeleteNetwork([In] int NetworkID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        new void GetCathcerStates([In] int lTaskID, [MarshalAs(UnmanagedType.Struct)] ref object pvarInProgress, [MarshalAs(UnmanagedType.Struct)] ref object pvarRecordings, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileName, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileSize, [MarshalAs(UnmanagedType.Struct)] ref object pvarCurChank);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        new void StartImport([MarshalAs(UnmanagedType.Struct)] ref object pvarTaskID, [MarshalAs(UnmanagedType.BStr)] [In] string bstrURL, [MarshalAs(UnmanagedType.Struct)] [In] object varStartTime, [MarshalAs(UnmanagedType.Struct)] [In] object varEndTime, [In] int lDBid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        new void EndImport([MarshalAs(UnmanagedType.Struct)] [Out] [In] ref object pvarDBid, [In] int varTaskID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        new void DuplicateNetwork([In] int lNetworkID, [MarshalAs(UnmanagedType.Struct)] ref object pDulicatedID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void GetRouteShapes([In] [MarshalAs(UnmanagedType.BStr)] string bstrNetworx, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPeer1Id, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPeer2Id, [MarshalAs(UnmanagedType.BStr)] out string pbstrPeer1toPeer2Route, [MarshalAs(UnmanagedType.BStr)] out string pbstrPeer2toPeer1Route, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMsg, out bool pvbSuccess);
    }
}
