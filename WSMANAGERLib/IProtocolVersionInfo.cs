/*
 * Wraps one COM dual-interface call that fills two ref arguments in a single round trip, each
 * marshaled as a VARIANT both in and out.
 */
namespace WSMANAGERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C9B4CABB-C3C4-4BA0-A1F0-89591AE18209"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IProtocolVersionInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void GetInfo([MarshalAs(UnmanagedType.Struct)] ref object pStormProtocolVersion, [MarshalAs(UnmanagedType.Struct)] ref object pNetworxVersion);
    }
}
