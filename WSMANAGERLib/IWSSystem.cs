using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    [ComImport]
    [Guid("326494AA-5937-4F62-BE89-CE3321BA7983")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWSSystem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GetVersionInfo([MarshalAs(UnmanagedType.Struct)] ref object pVerInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GetLicenseProfile([MarshalAs(UnmanagedType.Struct)] ref object pLicenseProfile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Login([MarshalAs(UnmanagedType.BStr)] [In] string UserName, [MarshalAs(UnmanagedType.BStr)] [In] string Password, [MarshalAs(UnmanagedType.Struct)] ref object UserID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void SetTrace([In] int nLevel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void GetVEApplianceConfiguration([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceConfiguration, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void GetVEApplianceVersionInfo([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psMaxNetworXVersion, [MarshalAs(UnmanagedType.BStr)] ref string psMaxProtocolVersion, [MarshalAs(UnmanagedType.BStr)] ref string psWEAStormVersion, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void GetVEApplianceStatus([In] [MarshalAs(UnmanagedType.BStr)] string sApplianceIP, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] ref string psVEApplianceStatusXML, ref bool vSuccess, [MarshalAs(UnmanagedType.BStr)] ref string bstrErrorMessage);
    }
}
