using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
	[Guid("072022D8-6851-4FA3-8F20-E8D30C980733"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class WSNetworkClass : IWSNetwork2, WSNetwork, IWSNetwork
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadNetwork(int NetworkID, [MarshalAs(UnmanagedType.Struct)] ref object Origin);

		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveNetwork([MarshalAs(UnmanagedType.Struct)] ref object pNetworkID);

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateNewNetwork([MarshalAs(UnmanagedType.Struct)] object Origin, [MarshalAs(UnmanagedType.Struct)] object NetworkData);

		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetNetworX([MarshalAs(UnmanagedType.Struct)] ref object NetworX, [MarshalAs(UnmanagedType.Struct)] ref object pInOutGraphImageStream);

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCSNetwork([MarshalAs(UnmanagedType.Struct)] ref object CSNetworkXML);

		[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetNetworxSummary([MarshalAs(UnmanagedType.Struct)] ref object varNetSumm);

		[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteNetwork(int NetworkID);

		[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCathcerStates(int lTaskID, [MarshalAs(UnmanagedType.Struct)] ref object pvarInProgress, [MarshalAs(UnmanagedType.Struct)] ref object pvarRecordings, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileName, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileSize, [MarshalAs(UnmanagedType.Struct)] ref object pvarCurChank);

		[DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartImport([MarshalAs(UnmanagedType.Struct)] ref object pvarTaskID, [MarshalAs(UnmanagedType.BStr)] string bstrURL, [MarshalAs(UnmanagedType.Struct)] object varStartTime, [MarshalAs(UnmanagedType.Struct)] object varEndTime, int lDBid);

		[DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndImport([MarshalAs(UnmanagedType.Struct)] ref object pvarDBid, int varTaskID);

		[DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DuplicateNetwork(int lNetworkID, [MarshalAs(UnmanagedType.Struct)] ref object pDulicatedID);

		[DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetRouteShapes([In, MarshalAs(UnmanagedType.BStr)] string bstrNetworx, [In, MarshalAs(UnmanagedType.BStr)] string bstrPeer1Id, [In, MarshalAs(UnmanagedType.BStr)] string bstrPeer2Id, [MarshalAs(UnmanagedType.BStr)] out string pbstrPeer1toPeer2Route, [MarshalAs(UnmanagedType.BStr)] out string pbstrPeer2toPeer1Route, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMsg, out bool pvbSuccess);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.LoadNetwork(int NetworkID, [MarshalAs(UnmanagedType.Struct)] ref object Origin);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.SaveNetwork([MarshalAs(UnmanagedType.Struct)] ref object pNetworkID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.CreateNewNetwork([MarshalAs(UnmanagedType.Struct)] object Origin, [MarshalAs(UnmanagedType.Struct)] object NetworkData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.GetNetworX([MarshalAs(UnmanagedType.Struct)] ref object NetworX, [MarshalAs(UnmanagedType.Struct)] ref object pInOutGraphImageStream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.GetCSNetwork([MarshalAs(UnmanagedType.Struct)] ref object CSNetworkXML);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.GetNetworxSummary([MarshalAs(UnmanagedType.Struct)] ref object varNetSumm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.DeleteNetwork(int NetworkID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.GetCathcerStates(int lTaskID, [MarshalAs(UnmanagedType.Struct)] ref object pvarInProgress, [MarshalAs(UnmanagedType.Struct)] ref object pvarRecordings, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileName, [MarshalAs(UnmanagedType.Struct)] ref object pvarFileSize, [MarshalAs(UnmanagedType.Struct)] ref object pvarCurChank);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.StartImport([MarshalAs(UnmanagedType.Struct)] ref object pvarTaskID, [MarshalAs(UnmanagedType.BStr)] string bstrURL, [MarshalAs(UnmanagedType.Struct)] object varStartTime, [MarshalAs(UnmanagedType.Struct)] object varEndTime, int lDBid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.EndImport([MarshalAs(UnmanagedType.Struct)] ref object pvarDBid, int varTaskID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IWSNetwork.DuplicateNetwork(int lNetworkID, [MarshalAs(UnmanagedType.Struct)] ref object pDulicatedID);
	}
}
