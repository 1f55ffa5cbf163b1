/*
 * Declares the dual COM interface behind the methods of AutoDetectMangerClass. Vtable calls depend
 * on slot order, so reordering, inserting or removing members here breaks calls into the native
 * object even when the names still match. The events are not declared here; they come from the
 * separate source interface named on the class.
 */
namespace WSMANAGERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("F90B591C-9E3C-4617-B8EC-E3915ED7A3DA"), ComImport]
    public interface IAutoDetectManger
    {
        /// <summary>
        /// Each Start method takes an address string and two int ports, and [In] marks these as
        /// passed to the native side only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void StartAutoDetect([In, MarshalAs(UnmanagedType.BStr)] string bstrBoxIp, [In] int nKernelPort, [In] int nUserPort);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void StartAutoDetectOnPort([In, MarshalAs(UnmanagedType.BStr)] string bstrBoxIp, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] string bstrCardPos, int PortPos);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void StartAutoDetectControllers([In, MarshalAs(UnmanagedType.BStr)] string bstrBoxIp, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] string bstrControllerType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void StartVerify([In, MarshalAs(UnmanagedType.BStr)] string bstrStormBoxIp, [In] int nKernelPort, [In] int nUserPort, [MarshalAs(UnmanagedType.BStr)] string bstrVerifyRequestXml);

        /// <summary>
        /// Because this method returns void and does not preserve the signature, a failing HRESULT
        /// from the native object is thrown as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Terminate();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void SetIsResolveDns(bool bIsResolveDns);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void GetIsResolveDns([MarshalAs(UnmanagedType.Struct)] ref object pIsResolveDns);

        /// <summary>
        /// Gives its answer through the ref VARIANT rather than a return value, so the caller
        /// passes in any object and reads it back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void IsInWork([MarshalAs(UnmanagedType.Struct)] ref object pIsInWork);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void GetLastKnownAutoDetectResult([MarshalAs(UnmanagedType.Struct)] ref object pLastKnownAutoDetectResult, [MarshalAs(UnmanagedType.Struct)] ref object pLastAutoDetectTimeStamp);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void GetLastVerifiedResult([MarshalAs(UnmanagedType.Struct)] ref object pLastVerifiedResult, [MarshalAs(UnmanagedType.Struct)] ref object pLastVerificationTimeStamp);
    }
}
