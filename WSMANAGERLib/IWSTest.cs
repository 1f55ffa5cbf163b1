namespace WSMANAGERLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("D8204771-201E-47C8-9CBB-F3D9F06708D9")]
    public interface IWSTest
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadTest(int TestID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void SaveTest([MarshalAs(UnmanagedType.Struct)] ref object varSavedTestID, int TestID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void GetTestXML([MarshalAs(UnmanagedType.Struct)] ref object TestXML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void LoadTestFromXML([MarshalAs(UnmanagedType.Struct)] object TestXML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void GetNewTestXML([MarshalAs(UnmanagedType.Struct)] ref object TestXML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void EmbedNetwork(int NetworkID, bool bUpdateLocations);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void DeleteTest(int lTestID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void DuplicateTest(int lTestID, [MarshalAs(UnmanagedType.Struct)] ref object pDuplicatedID);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void EmbedNetworkAndTrafix(int NetworkID, [MarshalAs(UnmanagedType.Struct)] object Traffix);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateTest([MarshalAs(UnmanagedType.Struct)] out object pvarErrorDescription);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveTestByName([MarshalAs(UnmanagedType.Struct)] ref object varSavedTestID, [MarshalAs(UnmanagedType.Struct)] object TestName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void DeleteTest2([In] int lTestID, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMsg, out bool pvbSuccess);
    }
}
