namespace WSMANAGERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("843777A9-7FAF-4C04-9E84-386BDCC3E277")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IAutoDetectMangerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnAutoDetectProgress([MarshalAs(UnmanagedType.BStr)] string bstrPercent, [MarshalAs(UnmanagedType.BStr)] string bstrProgressType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnDetectHost([MarshalAs(UnmanagedType.BStr)] string bstrHostIp, [MarshalAs(UnmanagedType.BStr)] string bstrHostName, [MarshalAs(UnmanagedType.BStr)] string bstrParentCardPos, int nParentPortPos, [MarshalAs(UnmanagedType.BStr)] string bstrToolType, [MarshalAs(UnmanagedType.Struct)] object bController, [MarshalAs(UnmanagedType.BStr)] string bstrDescription);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnFinishDetection([MarshalAs(UnmanagedType.BStr)] string bstrAutoDetectDataXml, [MarshalAs(UnmanagedType.Struct)] object bSuccess, [MarshalAs(UnmanagedType.BStr)] string vErrMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnFinishVerification([MarshalAs(UnmanagedType.BStr)] string bstrAutoDetectDataXml, [MarshalAs(UnmanagedType.Struct)] object bSuccess, [MarshalAs(UnmanagedType.BStr)] string vErrMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnMessage([MarshalAs(UnmanagedType.BStr)] string bstrMessage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnLoadToolCreationError([MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
    }

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrPercent, [MarshalAs(UnmanagedType.BStr)] string bstrProgressType);

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnDetectHostEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrHostIp, [MarshalAs(UnmanagedType.BStr)] string bstrHostName, [MarshalAs(UnmanagedType.BStr)] string bstrParentCardPos, int nParentPortPos, [MarshalAs(UnmanagedType.BStr)] string bstrToolType, [MarshalAs(UnmanagedType.Struct)] object bController, [MarshalAs(UnmanagedType.BStr)] string bstrDescription);

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnFinishDetectionEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrAutoDetectDataXml, [MarshalAs(UnmanagedType.Struct)] object bSuccess, [MarshalAs(UnmanagedType.BStr)] string vErrMsg);

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnFinishVerificationEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrAutoDetectDataXml, [MarshalAs(UnmanagedType.Struct)] object bSuccess, [MarshalAs(UnmanagedType.BStr)] string vErrMsg);

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);

    [ComVisible(false)]
    public delegate void _IAutoDetectMangerEvents_OnMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrMessage);
}
