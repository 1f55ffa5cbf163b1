/*
 * .NET event views of the three source interfaces; += and -= reach the named provider's add and
 * remove methods.
 */
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    [ComEventInterface(typeof(_IAutoDetectMangerEvents), typeof(_IAutoDetectMangerEvents_EventProvider))]
    [ComVisible(false)]
    [Guid("E3CFDE83-CF16-42FB-A868-7FAAAFF3F0BF")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IAutoDetectMangerEvents_Event
    {
        event _IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler OnAutoDetectProgress;
        event _IAutoDetectMangerEvents_OnDetectHostEventHandler OnDetectHost;
        event _IAutoDetectMangerEvents_OnFinishDetectionEventHandler OnFinishDetection;
        event _IAutoDetectMangerEvents_OnFinishVerificationEventHandler OnFinishVerification;
        event _IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler OnLoadToolCreationError;
        event _IAutoDetectMangerEvents_OnMessageEventHandler OnMessage;
    }

    [ComEventInterface(typeof(_IWSControllerEvents), typeof(_IWSControllerEvents_EventProvider))]
    [ComVisible(false)]
    [Guid("3C4AC840-DE2E-499E-9E05-29F23665EEF4")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWSControllerEvents_Event
    {
        event _IWSControllerEvents_OnCalculationCanceledEventHandler OnCalculationCanceled;
        event _IWSControllerEvents_OnCompleteConfigurationEventHandler OnCompleteConfiguration;
        event _IWSControllerEvents_OnFinishCalculationEventHandler OnFinishCalculation;
        event _IWSControllerEvents_OnLoadToolStatusEventEventHandler OnLoadToolStatusEvent;
        event _IWSControllerEvents_OnRunTestEventEventHandler OnRunTestEvent;
        event _IWSControllerEvents_OnStartConfigurationEventHandler OnStartConfiguration;
        event _IWSControllerEvents_OnTestStatusEventEventHandler OnTestStatusEvent;
    }

    [ComEventInterface(typeof(_IWSTestImportExportEvents), typeof(_IWSTestImportExportEvents_EventProvider))]
    [ComVisible(false)]
    [Guid("14AB401F-342C-4E18-BFDE-B7D1918934D9")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWSTestImportExportEvents_Event
    {
        event _IWSTestImportExportEvents_OnExportFailedEventHandler OnExportFailed;
        event _IWSTestImportExportEvents_OnExportSucceededEventHandler OnExportSucceeded;
        event _IWSTestImportExportEvents_OnImportFailedEventHandler OnImportFailed;
        event _IWSTestImportExportEvents_OnImportSucceededEventHandler OnImportSucceeded;
    }
}
