namespace WSMANAGERLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("8B507549-72E6-418C-BD4F-7D4AF0860725")]
    public class ProtocolVersionInfoClass : IProtocolVersionInfo, ProtocolVersionInfo
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInfo([MarshalAs(UnmanagedType.Struct)] ref object pStormProtocolVersion, [MarshalAs(UnmanagedType.Struct)] ref object pNetworxVersion);
    }
}
