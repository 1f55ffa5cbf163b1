/*
 * Declares the outgoing event contract of a COM controller and a matching .NET delegate for each
 * event. The interface lists seven callbacks, for tool-agent status, the end or cancellation of a
 * numbered calculation run, configuration start and completion, test-run messages and test status.
 * Each delegate copies one callback's parameters and marshaling, so .NET handlers can be
 * subscribed event by event.
 */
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

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface ID. It is marked
    /// dual and dispatchable, so callers may reach it either through IDispatch by DispId or through
    /// the vtable. That means the DispIds and the order of the members must not change.
    /// </summary>
    [ComImport, Guid("6CB518A8-69E5-4603-BEB5-612C098152B7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IWSControllerEvents
    {
        /// <summary>
        /// InternalCall with the Runtime code type means the method has no managed body, and the
        /// call goes through COM interop. [In] BStr passes each string to the callee as a COM BSTR
        /// and does not copy it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnLoadToolStatusEvent([In, MarshalAs(UnmanagedType.BStr)] string bstrAgentIp, [In, MarshalAs(UnmanagedType.BStr)] string bstrAgentType, [In, MarshalAs(UnmanagedType.BStr)] string bstrAgentStatusEvent);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFinishCalculation(int nRunId, bool vSuccess, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCalculationCanceled(int nRunId);
        /// <summary>
        /// DispIds 4, 5 and 6 share the shape level, error code and message. A handler tells these
        /// callbacks apart only by which one was raised.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCompleteConfiguration(MessageLevel_t eLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStartConfiguration(MessageLevel_t eLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRunTestEvent(MessageLevel_t eLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
        /// <summary>
        /// Reports a TestStatus_t value together with a free-form extra-data string.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTestStatusEvent(TestStatus_t eStatus, [In, MarshalAs(UnmanagedType.BStr)] string bstrExtraDataMessage);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegates hidden from COM. Each delegate must match its
    /// interface method's parameters and marshaling exactly, or handlers will not bind to that
    /// event.
    /// </summary>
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
}
