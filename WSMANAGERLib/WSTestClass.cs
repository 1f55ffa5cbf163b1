namespace WSMANAGERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("4872DC52-8223-4675-8BE7-D91ED9E262C3")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WSTestClass : IWSTest, WSTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void LoadTest(int TestID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SaveTest([MarshalAs(UnmanagedType.Struct)] ref object varSavedTestID, int TestID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void GetTestXML([MarshalAs(UnmanagedType.Struct)] ref object TestXML);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void LoadTestFromXML([MarshalAs(UnmanagedType.Struct)] object TestXML);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GetNewTestXML([MarshalAs(UnmanagedType.Struct)] ref object TestXML);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void EmbedNetwork(int NetworkID, bool bUpdateLocations);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void DeleteTest(int lTestID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void DuplicateTest(int lTestID, [MarshalAs(UnmanagedType.Struct)] ref object pDuplicatedID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void EmbedNetworkAndTrafix(int NetworkID, [MarshalAs(UnmanagedType.Struct)] object Traffix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void ValidateTest([MarshalAs(UnmanagedType.Struct)] out object pvarErrorDescription);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void SaveTestByName([MarshalAs(UnmanagedType.Struct)] ref object varSavedTestID, [MarshalAs(UnmanagedType.Struct)] object TestName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void DeleteTest2([In] int lTestID, [MarshalAs(UnmanagedType.BStr)] out string pbstrErrorMsg, out bool pvbSuccess);
    }
}
