using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    internal sealed partial class _IAutoDetectMangerEvents_EventProvider
    {
        event _IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler _IAutoDetectMangerEvents_Event.OnAutoDetectProgress
        {
            add { add_OnAutoDetectProgress(value); }
            remove { remove_OnAutoDetectProgress(value); }
        }

        event _IAutoDetectMangerEvents_OnDetectHostEventHandler _IAutoDetectMangerEvents_Event.OnDetectHost
        {
            add { add_OnDetectHost(value); }
            remove { remove_OnDetectHost(value); }
        }

        event _IAutoDetectMangerEvents_OnFinishDetectionEventHandler _IAutoDetectMangerEvents_Event.OnFinishDetection
        {
            add { add_OnFinishDetection(value); }
            remove { remove_OnFinishDetection(value); }
        }

        event _IAutoDetectMangerEvents_OnFinishVerificationEventHandler _IAutoDetectMangerEvents_Event.OnFinishVerification
        {
            add { add_OnFinishVerification(value); }
            remove { remove_OnFinishVerification(value); }
        }

        event _IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler _IAutoDetectMangerEvents_Event.OnLoadToolCreationError
        {
            add { add_OnLoadToolCreationError(value); }
            remove { remove_OnLoadToolCreationError(value); }
        }

        event _IAutoDetectMangerEvents_OnMessageEventHandler _IAutoDetectMangerEvents_Event.OnMessage
        {
            add { add_OnMessage(value); }
            remove { remove_OnMessage(value); }
        }

        /// <summary>
        /// Unadvises every sink helper still connected and releases the connection point, leaving
        /// the provider idle as before the first add.
        /// </summary>
        private void ReleaseEventSinks()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    foreach (_IAutoDetectMangerEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                if (null != m_ConnectionPoint)
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IWSControllerEvents_EventProvider
    {
        event _IWSControllerEvents_OnCalculationCanceledEventHandler _IWSControllerEvents_Event.OnCalculationCanceled
        {
            add { add_OnCalculationCanceled(value); }
            remove { remove_OnCalculationCanceled(value); }
        }

        event _IWSControllerEvents_OnCompleteConfigurationEventHandler _IWSControllerEvents_Event.OnCompleteConfiguration
        {
            add { add_OnCompleteConfiguration(value); }
            remove { remove_OnCompleteConfiguration(value); }
        }

        event _IWSControllerEvents_OnFinishCalculationEventHandler _IWSControllerEvents_Event.OnFinishCalculation
        {
            add { add_OnFinishCalculation(value); }
            remove { remove_OnFinishCalculation(value); }
        }

        event _IWSControllerEvents_OnLoadToolStatusEventEventHandler _IWSControllerEvents_Event.OnLoadToolStatusEvent
        {
            add { add_OnLoadToolStatusEvent(value); }
            remove { remove_OnLoadToolStatusEvent(value); }
        }

        event _IWSControllerEvents_OnRunTestEventEventHandler _IWSControllerEvents_Event.OnRunTestEvent
        {
            add { add_OnRunTestEvent(value); }
            remove { remove_OnRunTestEvent(value); }
        }

        event _IWSControllerEvents_OnStartConfigurationEventHandler _IWSControllerEvents_Event.OnStartConfiguration
        {
            add { add_OnStartConfiguration(value); }
            remove { remove_OnStartConfiguration(value); }
        }

        event _IWSControllerEvents_OnTestStatusEventEventHandler _IWSControllerEvents_Event.OnTestStatusEvent
        {
            add { add_OnTestStatusEvent(value); }
            remove { remove_OnTestStatusEvent(value); }
        }

        /// <summary>
        /// Unadvises every sink helper still connected and releases the connection point, leaving
        /// the provider idle as before the first add.
        /// </summary>
        private void ReleaseEventSinks()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    foreach (_IWSControllerEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                if (null != m_ConnectionPoint)
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IWSTestImportExportEvents_EventProvider
    {
        event _IWSTestImportExportEvents_OnExportFailedEventHandler _IWSTestImportExportEvents_Event.OnExportFailed
        {
            add { add_OnExportFailed(value); }
            remove { remove_OnExportFailed(value); }
        }

        event _IWSTestImportExportEvents_OnExportSucceededEventHandler _IWSTestImportExportEvents_Event.OnExportSucceeded
        {
            add { add_OnExportSucceeded(value); }
            remove { remove_OnExportSucceeded(value); }
        }

        event _IWSTestImportExportEvents_OnImportFailedEventHandler _IWSTestImportExportEvents_Event.OnImportFailed
        {
            add { add_OnImportFailed(value); }
            remove { remove_OnImportFailed(value); }
        }

        event _IWSTestImportExportEvents_OnImportSucceededEventHandler _IWSTestImportExportEvents_Event.OnImportSucceeded
        {
            add { add_OnImportSucceeded(value); }
            remove { remove_OnImportSucceeded(value); }
        }

        /// <summary>
        /// Unadvises every sink helper still connected and releases the connection point, leaving
        /// the provider idle as before the first add.
        /// </summary>
        private void ReleaseEventSinks()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    foreach (_IWSTestImportExportEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                if (null != m_ConnectionPoint)
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
