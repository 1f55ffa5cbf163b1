/*
 * Wraps a creatable COM object that starts detection and verification runs against a box address
 * and two port numbers. It reports its state through VARIANT out-parameters and raises its results
 * as COM events. Every Start method returns void, so what a run produces reaches the caller
 * through those event handlers or the GetLast methods rather than through a return value.
 */
namespace WSMANAGERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The string passed to ComSourceInterfaces separates names with a null character and ends the
    /// list with a double null; here it names a single events interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5B6D6F4D-2A36-42D0-AB80-5D39B1185F7A"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WSMANAGERLib._IAutoDetectMangerEvents\0\0"), ComImport]
    public class AutoDetectMangerClass : IAutoDetectManger, AutoDetectManger, _IAutoDetectMangerEvents_Event
    {
        /// <summary>
        /// Late-bound callers invoke these methods by DispId, so each number must match the native
        /// type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void StartAutoDetect([In, MarshalAs(UnmanagedType.BStr)] string bstrBoxIp, [In] int nKernelPort, [In] int nUserPort);

        /// <summary>
        /// Takes the same address and ports as StartAutoDetect, plus a card position string and a
        /// port index. The last two parameters have no [In] attribute, but because they are passed
        /// by value they still only go into the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void StartAutoDetectOnPort([In, MarshalAs(UnmanagedType.BStr)] string bstrBoxIp, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] string bstrCardPos, int PortPos);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void StartAutoDetectControllers([In, MarshalAs(UnmanagedType.BStr)] string bstrBoxIp, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] string bstrControllerType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void StartVerify([In, MarshalAs(UnmanagedType.BStr)] string bstrStormBoxIp, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] string bstrVerifyRequestXml);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Terminate();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void SetIsResolveDns(bool bIsResolveDns);

        /// <summary>
        /// The VARIANT passed by ref is overwritten with the current setting, so the caller must
        /// convert the returned object to read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void GetIsResolveDns([MarshalAs(UnmanagedType.Struct)] ref object pIsResolveDns);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void IsInWork([MarshalAs(UnmanagedType.Struct)] ref object pIsInWork);

        /// <summary>
        /// Fills two VARIANTs in one call, so a result and its timestamp are read together and not
        /// across two separate calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void GetLastKnownAutoDetectResult([MarshalAs(UnmanagedType.Struct)] ref object pLastKnownAutoDetectResult, [MarshalAs(UnmanagedType.Struct)] ref object pLastAutoDetectTimeStamp);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void GetLastVerifiedResult([MarshalAs(UnmanagedType.Struct)] ref object pLastVerifiedResult, [MarshalAs(UnmanagedType.Struct)] ref object pLastVerificationTimeStamp);

        /// <summary>
        /// Each event accessor is an extern call. Adding a handler subscribes it to the matching
        /// method of the events source interface, removing it unsubscribes it, and the handler runs
        /// whenever the COM object fires that method.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler OnAutoDetectProgress;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IAutoDetectMangerEvents_OnDetectHostEventHandler OnDetectHost;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IAutoDetectMangerEvents_OnFinishDetectionEventHandler OnFinishDetection;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IAutoDetectMangerEvents_OnFinishVerificationEventHandler OnFinishVerification;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler OnLoadToolCreationError;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IAutoDetectMangerEvents_OnMessageEventHandler OnMessage;
    }
}
