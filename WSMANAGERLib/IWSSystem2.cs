namespace WSMANAGERLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("5677E008-234D-4C7C-A9E2-19A8E933A3CA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWSSystem2 : IWSSystem
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void GetVersionInfo([MarshalAs(UnmanagedType.Struct)] ref object pVerInfo);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void GetLicenseProfile([MarshalAs(UnmanagedType.Struct)] ref object pLicenseProfile);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Login([MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.Struct)] ref object UserID);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void SetTrace(int nLevel);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void GetVEApplianceConfiguration([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceConfiguration, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void GetVEApplianceVersionInfo([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psMaxNetworXVersion, [MarshalAs(UnmanagedType.BStr)] ref string psMaxProtocolVersion, [MarshalAs(UnmanagedType.BStr)] ref string psWEAStormVersion, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void GetVEApplianceStatus([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceStatusXML, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void SetActiveAdapter([In] [MarshalAs(UnmanagedType.BStr)] string bstrAdapterNameGuid, out bool pvbSuccess, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void SetPLSettings(uint nCapBytesPerPck, uint nCapTotalSizeBytes, bool vbIsCyclic, out bool pvbSuccess, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMessage);
    }
}
