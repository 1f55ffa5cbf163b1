using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    [ComImport]
    [Guid("295EFA63-4DD5-4818-91F7-09650F64C0E6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWSNetwork
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void LoadNetwork([In] int NetworkID, [MarshalAs(UnmanagedType.Struct)] [In] [Out] ref object Origin);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SaveNetwork([MarshalAs(UnmanagedType.Struct)] ref object pNetworkID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void CreateNewNetwork([MarshalAs(UnmanagedType.Struct)] [In] object Origin, [MarshalAs(UnmanagedType.Struct)] [In] object NetworkData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetNetworX([MarshalAs(UnmanagedType.Struct)] ref object NetworX, [MarshalAs(UnmanagedType.Struct)] [Out] [In] ref object pInOutGraphImageStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void GetCSNetwork([MarshalAs(UnmanagedType.Struct)] ref object CSNetworkXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void GetNetworxSummary([MarshalAs(UnmanagedType.Struct)] ref object varNetSumm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DeleteNetwork([In] int NetworkID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void GetCathcerStates([In] int lTaskID, [MarshalAs(UnmanagedType.Struct)] ref object pvarInProgress, [MarshalAs(UnmanagedType.Struct)] ref object pvarRecordings, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileName, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileSize, [MarshalAs(UnmanagedType.Struct)] ref object pvarCurChank);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void StartImport([MarshalAs(UnmanagedType.Struct)] ref object pvarTaskID, [MarshalAs(UnmanagedType.BStr)] [In] string bstrURL, [MarshalAs(UnmanagedType.Struct)] [In] object varStartTime, [MarshalAs(UnmanagedType.Struct)] [In] object varEndTime, [In] int lDBid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void EndImport([MarshalAs(UnmanagedType.Struct)] [Out] [In] ref object pvarDBid, [In] int varTaskID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void DuplicateNetwork([In] int lNetworkID, [MarshalAs(UnmanagedType.Struct)] ref object pDulicatedID);
    }
}
