/*
 * Exposes a creatable COM class whose methods and event have no managed bodies. Each call is
 * forwarded by the runtime to the COM object registered under this class GUID, and `new
 * AlleVoClass()` creates that object, failing with a COMException if it is not registered. Callers
 * start an emulation or test, drive transactions and business processes, and configure IP filters,
 * packet capture, auto-save, run history and top talkers. Settings are read back through VARIANT
 * out parameters. The class declares no fields, so any state kept between calls lives in the COM
 * object, and notifications arrive through OnEvent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AlleVo
{
    #region AlleVoClass

    /// <summary>
    /// COM coclass wrapper; the runtime creates the object and routes calls by DispId, so each
    /// DispId must match the type library exactly, and reordering members here has no effect on
    /// dispatch. ClassInterfaceType.None means no class interface is generated, so
    /// callers reach members only through the listed interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None),
     ComSourceInterfaces("AlleVo.IAlleVoEvents\0\0"), Guid("B33A6648-7030-4C96-8825-A8C59999529E")]
    public class AlleVoClass : IAlleVo, AlleVo, IAlleVoEvents_Event
    {
        /// <summary>
        /// Both outputs are VARIANTs surfaced as object, so the caller must check or cast the
        /// runtime type. For example, a VT_I4 arrives as a boxed int, a VT_BSTR as a string and a
        /// VT_EMPTY as null. This is the one member here returning void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void GetLastError(
            [Out, MarshalAs(UnmanagedType.Struct)] out object pErrorCode,
            [Out, MarshalAs(UnmanagedType.Struct)] out object pErrorMessage);

        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string and frees the native
        /// BSTR, so the caller owns nothing unmanaged afterwards.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern string GetErrorString([In] int nCode);

        /// <summary>
        /// Each string marked BStr is copied into a newly allocated BSTR for the duration of the
        /// call, and a null string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int StartEmulation([In, MarshalAs(UnmanagedType.BStr)] string sEmulation);

        /// <summary>
        /// StartEmulationEx, StartEmulationEx2 and StartEmulationEx3 use DispIds 11, 61 and 65.
        /// They are therefore distinct server methods, not overloads: Ex2 adds an IP-filter string
        /// and Ex3 takes only the data file path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int StartEmulationEx([In, MarshalAs(UnmanagedType.BStr)] string sVEDDataFilePath,
            [In, MarshalAs(UnmanagedType.BStr)] string sLicenseToken);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int SetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string sConfiguration);

        /// <summary>
        /// In COM interop a bool return is marshaled from VARIANT_BOOL by default, so any nonzero
        /// native value reads as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern bool IsEmulationRunning();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern int StartProfessional([In, MarshalAs(UnmanagedType.BStr)] string strPath);

        /// <summary>
        /// The int and both doubles are passed by value with no range check in this wrapper, so any
        /// value, including negatives or NaN, reaches the server unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern int StartAdvanced([In] int nLatency, [In] double fPacketLoss, [In] double fBandWidth);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern int StartTransaction([In, MarshalAs(UnmanagedType.BStr)] string strTransName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern int RepeatTrans();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern int StopTransaction([In] int nStatus);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern int NextNetwork();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern int StopTest();

        /// <summary>
        /// Neither SaveRun nor UploadRun validates or normalizes its path here; the string is
        /// handed to the server as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern int SaveRun([In, MarshalAs(UnmanagedType.BStr)] string strLocalPath);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern int UploadRun([In, MarshalAs(UnmanagedType.BStr)] string strServerPath);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern int RestartBusinessProcess();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern int NextBusinessProcess();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        public virtual extern int SetLogFile([In, MarshalAs(UnmanagedType.BStr)] string strPath);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        public virtual extern int ActivatePacketList();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        public virtual extern int CancelPacketList();

        /// <summary>
        /// nDays crosses unchanged as a 32-bit int, and LicenseCheckIn at the next DispId takes no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        public virtual extern int LicenseCheckOut([In] int nDays);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        public virtual extern int LicenseCheckIn();

        /// <summary>
        /// pDescription is a VARIANT surfaced as object, so its type must be checked before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        public virtual extern int GetRunningTestDescription(
            [Out, MarshalAs(UnmanagedType.Struct)] out object pDescription);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        public virtual extern int SetAutoAnalysisParams([In] bool bExecute, [In, MarshalAs(UnmanagedType.BStr)] string strType,
            [In] bool bDirectionClientServer);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern int SetKeepRunHistory([In] bool bKeep);

        /// <summary>
        /// pbKeep is an object rather than a bool, so cast it only after checking its type; a
        /// VT_EMPTY result becomes null and would throw on an unboxing cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        public virtual extern int GetKeepRunHistory([Out, MarshalAs(UnmanagedType.Struct)] out object pbKeep);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern int SetIPFilterParameters([In] bool bExclude, [In] bool bImportedOverride);

        /// <summary>
        /// The two outputs appear in the same order and with the same names as the two arguments of
        /// SetIPFilterParameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern int GetIPFilterParameters([Out, MarshalAs(UnmanagedType.Struct)] out object pbExclude,
            [Out, MarshalAs(UnmanagedType.Struct)] out object pbImportedOverride);

        /// <summary>
        /// If the server reports a count of 3 as VT_I4, pnCount holds a boxed int 3 and must be
        /// cast with (int)pnCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        public virtual extern int GetIPFilterCount([Out, MarshalAs(UnmanagedType.Struct)] out object pnCount);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern int AddIPFilterItem([In, MarshalAs(UnmanagedType.BStr)] string strIP);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
        public virtual extern int RemoveIPFilterItem([In, MarshalAs(UnmanagedType.BStr)] string strIP);

        /// <summary>
        /// The address comes back as an object, so a string cast is needed before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(45)]
        public virtual extern int GetIPFilterItem([In] int nIndex, [Out, MarshalAs(UnmanagedType.Struct)] out object pstrIP);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(46)]
        public virtual extern int ClearIPFilter();

        /// <summary>
        /// The five parameters appear in the same order and with the same names as the five outputs
        /// of GetPacketListParameters, so values can be compared position by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(47)]
        public virtual extern int SetPacketListParameters([In] bool bCapturePackets, [In] bool bCaptureCyclic,
            [In] int nCapturePacketSize, [In] int nCaptureBufferSize, [In] bool bCaptureTcpEfficiency);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
        public virtual extern int GetPacketListParameters(
            [Out, MarshalAs(UnmanagedType.Struct)] out object pbCapturePackets,
            [Out, MarshalAs(UnmanagedType.Struct)] out object pbCaptureCyclic,
            [Out, MarshalAs(UnmanagedType.Struct)] out object pnCapturePacketSize,
            [Out, MarshalAs(UnmanagedType.Struct)] out object pnCaptureBufferSize,
            [Out, MarshalAs(UnmanagedType.Struct)] out object pbCaptureTcpEfficiency);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
        public virtual extern int SetAutoSaveTestResults([In] bool bSave, [In, MarshalAs(UnmanagedType.BStr)] string strPath);

        /// <summary>
        /// pstrPath arrives as a boxed VARIANT and may be null if the server leaves it empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        public virtual extern int GetAutoSaveTestResults([Out, MarshalAs(UnmanagedType.Struct)] out object pbSave,
            [Out, MarshalAs(UnmanagedType.Struct)] out object pstrPath);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
        public virtual extern int StartNextTransaction();

        /// <summary>
        /// Unlike AddIPFilterItem, this method takes several addresses in one string; how they are
        /// separated is decided by the server, not by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
        public virtual extern int AddIPFilterItems([In, MarshalAs(UnmanagedType.BStr)] string strIPs);

        /// <summary>
        /// DispIds jump from 52 to 61, so the values 53 to 60 are not used by this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(61)]
        public virtual extern int StartEmulationEx2([In, MarshalAs(UnmanagedType.BStr)] string sVEDDataFilePath, [In, MarshalAs(UnmanagedType.BStr)] string sLicenseToken, [In, MarshalAs(UnmanagedType.BStr)] string sIPFilter);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(62)]
        public virtual extern int SetResultFolderPrefix([In, MarshalAs(UnmanagedType.BStr)] string bsPrefix);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(63)]
        public virtual extern int SetCalculateTopTalkers([In] bool bCalculateTopTalkers, [In] int nMaxPairs);

        /// <summary>
        /// Both outputs mirror the arguments of SetCalculateTopTalkers and come back boxed, so the
        /// max-pairs value needs an int cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(64)]
        public virtual extern int GetCalculateTopTalkers([Out, MarshalAs(UnmanagedType.Struct)] out object pbCalculateTopTalkers, [Out, MarshalAs(UnmanagedType.Struct)] out object pnMaxPairs);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(65)]
        public virtual extern int StartEmulationEx3([In, MarshalAs(UnmanagedType.BStr)] string sVEDDataFilePath);

        /// <summary>
        /// Adding or removing a handler goes through IAlleVoEvents_Event, which connects to the
        /// source interface named in ComSourceInterfaces. In that attribute string, the trailing
        /// double null ends the list of names, which here holds exactly one.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IAlleVoEvents_OnEventEventHandler OnEvent;
    }

    #endregion
    
}
