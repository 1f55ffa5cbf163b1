/*
 * Declares a dual COM interface through which managed code drives an unmanaged COM object. The
 * runtime implements every member by forwarding each call to that object, either through its
 * vtable or through IDispatch using the member's DispId. Strings cross as BSTRs, bools as
 * VARIANT_BOOLs, and ints and doubles as plain values. Out values come back wrapped in VARIANTs
 * that arrive as object. No member preserves its native signature, so a failing HRESULT from the
 * object surfaces as a COMException rather than as a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AlleVo
{
    /// <summary>
    /// The GUID must equal the interface ID the COM object accepts in QueryInterface, and FDual
    /// with FDispatchable lets the same members be reached by vtable or by DispId. Vtable slots
    /// follow declaration order, so inserting, removing or reordering members misaligns every later
    /// call, while DispId gaps such as 4 to 10 do not matter.
    /// </summary>
    [Guid("50FA3264-2386-4E3D-ACDB-E53845B8DAAC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAlleVo
    {
        /// <summary>
        /// Both outputs arrive as object holding whatever VARIANT the COM object filled in, so
        /// callers must check or convert the runtime type before use; for example, a VT_I4 VARIANT
        /// comes back as a boxed Int32.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLastError(
          [MarshalAs(UnmanagedType.Struct)] out object pErrorCode,
          [MarshalAs(UnmanagedType.Struct)] out object pErrorMessage);

        /// <summary>
        /// The BSTR retval is converted to a managed string and freed by the marshaler, so callers
        /// get a plain string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString([In] int nCode);

        /// <summary>
        /// The int result is the retval output, not the HRESULT; a failing HRESULT throws before
        /// any value returns, so checking the int alone does not cover errors.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int StartEmulation([In][MarshalAs(UnmanagedType.BStr)] string sEmulation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        int StartEmulationEx(
          [In][MarshalAs(UnmanagedType.BStr)] string sVEDDataFilePath,
          [In][MarshalAs(UnmanagedType.BStr)] string sLicenseToken);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetConfiguration([In][MarshalAs(UnmanagedType.BStr)] string sConfiguration);

        /// <summary>
        /// The native VARIANT_BOOL maps to bool, so a nonzero value, normally -1, becomes true.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEmulationRunning();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        int StartProfessional([In][MarshalAs(UnmanagedType.BStr)] string strPath);

        /// <summary>
        /// nLatency crosses as a 32-bit int and both doubles as 8-byte floats, with no conversion
        /// or range check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        int StartAdvanced([In] int nLatency, [In] double fPacketLoss, [In] double fBandWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        int StartTransaction([In][MarshalAs(UnmanagedType.BStr)] string strTransName);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RepeatTrans();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int StopTransaction([In] int nStatus);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int NextNetwork();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        int StopTest();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        int SaveRun([In][MarshalAs(UnmanagedType.BStr)] string strLocalPath);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int UploadRun([In][MarshalAs(UnmanagedType.BStr)] string strServerPath);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RestartBusinessProcess();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        int NextBusinessProcess();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        int SetLogFile([In][MarshalAs(UnmanagedType.BStr)] string strPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        int ActivatePacketList();

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CancelPacketList();

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LicenseCheckOut([In] int nDays);

        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LicenseCheckIn();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        int GetRunningTestDescription(
          [MarshalAs(UnmanagedType.Struct)] out object pDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        int SetAutoAnalysisParams(
          [In] bool bExecute,
          [In][MarshalAs(UnmanagedType.BStr)] string strType,
          [In] bool bDirectionClientServer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        int SetKeepRunHistory([In] bool bKeep);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetKeepRunHistory([MarshalAs(UnmanagedType.Struct)] out object pbKeep);

        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetIPFilterParameters([In] bool bExclude, [In] bool bImportedOverride);

        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIPFilterParameters(
          [MarshalAs(UnmanagedType.Struct)] out object pbExclude,
          [MarshalAs(UnmanagedType.Struct)] out object pbImportedOverride);

        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIPFilterCount([MarshalAs(UnmanagedType.Struct)] out object pnCount);

        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddIPFilterItem([In][MarshalAs(UnmanagedType.BStr)] string strIP);

        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RemoveIPFilterItem([In][MarshalAs(UnmanagedType.BStr)] string strIP);

        /// <summary>
        /// Nothing on the managed side compares nIndex with the count returned by GetIPFilterCount.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIPFilterItem([In] int nIndex, [MarshalAs(UnmanagedType.Struct)] out object pstrIP);

        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ClearIPFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        int SetPacketListParameters(
          [In] bool bCapturePackets,
          [In] bool bCaptureCyclic,
          [In] int nCapturePacketSize,
          [In] int nCaptureBufferSize,
          [In] bool bCaptureTcpEfficiency);

        /// <summary>
        /// The five outputs match the inputs of SetPacketListParameters in order, but each arrives
        /// as a VARIANT-backed object, so sizes must be unboxed or converted to int.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPacketListParameters(
          [MarshalAs(UnmanagedType.Struct)] out object pbCapturePackets,
          [MarshalAs(UnmanagedType.Struct)] out object pbCaptureCyclic,
          [MarshalAs(UnmanagedType.Struct)] out object pnCapturePacketSize,
          [MarshalAs(UnmanagedType.Struct)] out object pnCaptureBufferSize,
          [MarshalAs(UnmanagedType.Struct)] out object pbCaptureTcpEfficiency);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        int SetAutoSaveTestResults(
          [In] bool bSave,
          [In][MarshalAs(UnmanagedType.BStr)] string strPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        int GetAutoSaveTestResults(
          [MarshalAs(UnmanagedType.Struct)] out object pbSave,
          [MarshalAs(UnmanagedType.Struct)] out object pstrPath);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int StartNextTransaction();

        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddIPFilterItems([In][MarshalAs(UnmanagedType.BStr)] string strIPs);

        /// <summary>
        /// A null managed string is sent as a null BSTR, not as an empty one.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int StartEmulationEx2(
          [In][MarshalAs(UnmanagedType.BStr)] string sVEDDataFilePath,
          [In][MarshalAs(UnmanagedType.BStr)] string sLicenseToken,
          [In][MarshalAs(UnmanagedType.BStr)] string sIPFilter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        int SetResultFolderPrefix([In][MarshalAs(UnmanagedType.BStr)] string bsPrefix);

        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetCalculateTopTalkers([In] bool bCalculateTopTalkers, [In] int nMaxPairs);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        int GetCalculateTopTalkers(
          [MarshalAs(UnmanagedType.Struct)] out object pbCalculateTopTalkers,
          [MarshalAs(UnmanagedType.Struct)] out object pnMaxPairs);

        /// <summary>
        /// As the last member, this is where new members can be appended without shifting existing
        /// vtable slots.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int StartEmulationEx3([In][MarshalAs(UnmanagedType.BStr)] string sVEDDataFilePath);
    }
}
