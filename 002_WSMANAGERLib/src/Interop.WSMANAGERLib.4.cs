namespace WSMANAGERLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using System.Security.Permissions;
    

    [ComImport, Guid("6CB518A8-69E5-4603-BEB5-612C098152B7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IWSControllerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnLoadToolStatusEvent([In, MarshalAs(UnmanagedType.BStr)] string bstrAgentIp, [In, MarshalAs(UnmanagedType.BStr)] string bstrAgentType, [In, MarshalAs(UnmanagedType.BStr)] string bstrAgentStatusEvent);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFinishCalculation(int nRunId, bool vSuccess, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCalculationCanceled(int nRunId);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCompleteConfiguration(MessageLevel_t eLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStartConfiguration(MessageLevel_t eLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRunTestEvent(MessageLevel_t eLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTestStatusEvent(TestStatus_t eStatus, [In, MarshalAs(UnmanagedType.BStr)] string bstrExtraDataMessage);
    }

    [ComVisible(false)]
    public delegate void _IWSControllerEvents_OnCalculationCanceledEventHandler(int nRunId);

    [ComVisible(false)]
    public delegate void _IWSControllerEvents_OnCompleteConfigurationEventHandler(MessageLevel_t eLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);

    [ComVisible(false)]
    public delegate void _IWSControllerEvents_OnFinishCalculationEventHandler(int nRunId, bool vSuccess, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);

    [ComVisible(false)]
    public delegate void _IWSControllerEvents_OnLoadToolStatusEventEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrAgentIp, [In, MarshalAs(UnmanagedType.BStr)] string bstrAgentType, [In, MarshalAs(UnmanagedType.BStr)] string bstrAgentStatusEvent);

    [ComVisible(false)]
    public delegate void _IWSControllerEvents_OnRunTestEventEventHandler(MessageLevel_t eLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);

    [ComVisible(false)]
    public delegate void _IWSControllerEvents_OnStartConfigurationEventHandler(MessageLevel_t eLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);

    [ComVisible(false)]
    public delegate void _IWSControllerEvents_OnTestStatusEventEventHandler(TestStatus_t eStatus, [In, MarshalAs(UnmanagedType.BStr)] string bstrExtraDataMessage);

    [ComImport, Guid("06528F02-57DB-4904-AE9B-CBF5E04B5820"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IWSTestImportExportEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnImportSucceeded([In] int nTestId, [In] int nRunId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnExportSucceeded();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnImportFailed([In] int nFailCode, [In, MarshalAs(UnmanagedType.BStr)] string sReason);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnExportFailed([In] int nFailCode, [In, MarshalAs(UnmanagedType.BStr)] string sReason);
    }

    [ComVisible(false)]
    public delegate void _IWSTestImportExportEvents_OnExportFailedEventHandler([In] int nFailCode, [In, MarshalAs(UnmanagedType.BStr)] string sReason);

    [ComVisible(false)]
    public delegate void _IWSTestImportExportEvents_OnExportSucceededEventHandler();

    [ComVisible(false)]
    public delegate void _IWSTestImportExportEvents_OnImportFailedEventHandler([In] int nFailCode, [In, MarshalAs(UnmanagedType.BStr)] string sReason);

    [ComVisible(false)]
    public delegate void _IWSTestImportExportEvents_OnImportSucceededEventHandler([In] int nTestId, [In] int nRunId);
}
