#pragma warning disable 1591

namespace WSMANAGERLib {
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute (System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IWSTestImportExportEvents_SinkHelper : WSMANAGERLib._IWSTestImportExportEvents {
        
        /// <summary>
        ///Delegate bound to IWSTestImportExportEvents_OnImportSucceededEventHandler
        ///</summary>
        public _IWSTestImportExportEvents_OnImportSucceededEventHandler m_OnImportSucceededDelegate;

        /// <summary>
        ///Delegate bound to IWSTestImportExportEvents_OnExportSucceededEventHandler
        ///</summary>
        public _IWSTestImportExportEvents_OnExportSucceededEventHandler m_OnExportSucceededDelegate;

        /// <summary>
        ///Delegate bound to IWSTestImportExportEvents_OnImportFailedEventHandler
        ///</summary>
        public _IWSTestImportExportEvents_OnImportFailedEventHandler m_OnImportFailedDelegate;

        /// <summary>
        ///Delegate bound to IWSTestImportExportEvents_OnExportFailedEventHandler
        ///</summary>
        public _IWSTestImportExportEvents_OnExportFailedEventHandler m_OnExportFailedDelegate;
        
        /// <summary>
        ///Cookie that the connection point returned for this connection
        ///</summary>
        public int m_dwCookie;
        
        public void OnImportSucceeded(int nTestId, int nRunId) {
            if (m_OnImportSucceededDelegate != null) {
                m_OnImportSucceededDelegate(nTestId, nRunId);
                return;
            }
        }
        
        public void OnExportSucceeded() {
            if (m_OnExportSucceededDelegate != null) {
                m_OnExportSucceededDelegate();
                return;
            }
        }
        
        public void OnImportFailed(int nFailCode, string sReason) {
            if (m_OnImportFailedDelegate != null) {
                m_OnImportFailedDelegate(nFailCode, sReason);
                return;
            }
        }
        
        public void OnExportFailed(int nFailCode, string sReason) {
            if (m_OnExportFailedDelegate != null) {
                m_OnExportFailedDelegate(nFailCode, sReason);
                return;
            }
        }
        
        internal _IWSTestImportExportEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnImportSucceededDelegate = null;
            this.m_OnExportSucceededDelegate = null;
            this.m_OnImportFailedDelegate = null;
            this.m_OnExportFailedDelegate = null;
        }
    }
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute (System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IWSControllerEvents_SinkHelper : WSMANAGERLib._IWSControllerEvents {
        
        /// <summary>
        ///Delegate bound to IWSControllerEvents_OnLoadToolStatusEventEventHandler
        ///</summary>
        public _IWSControllerEvents_OnLoadToolStatusEventEventHandler m_OnLoadToolStatusEventDelegate;
        
        /// <summary>
        ///Delegate bound to IWSControllerEvents_OnFinishCalculationEventHandler
        ///</summary>
        public _IWSControllerEvents_OnFinishCalculationEventHandler m_OnFinishCalculationDelegate;
        
        /// <summary>
        ///Delegate bound to IWSControllerEvents_OnCalculationCanceledEventHandler
        ///</summary>
        public _IWSControllerEvents_OnCalculationCanceledEventHandler m_OnCalculationCanceledDelegate;
        
        /// <summary>
        ///Delegate bound to IWSControllerEvents_OnCompleteConfigurationEventHandler
        ///</summary>
        public _IWSControllerEvents_OnCompleteConfigurationEventHandler m_OnCompleteConfigurationDelegate;
        
        /// <summary>
        ///Delegate bound to IWSControllerEvents_OnStartConfigurationEventHandler
        ///</summary>
        public _IWSControllerEvents_OnStartConfigurationEventHandler m_OnStartConfigurationDelegate;
        
        /// <summary>
        ///Delegate bound to IWSControllerEvents_OnRunTestEventEventHandler
        ///</summary>
        public _IWSControllerEvents_OnRunTestEventEventHandler m_OnRunTestEventDelegate;
        
        /// <summary>
        ///Delegate bound to IWSControllerEvents_OnTestStatusEventEventHandler
        ///</summary>
        public _IWSControllerEvents_OnTestStatusEventEventHandler m_OnTestStatusEventDelegate;
        
        /// <summary>
        ///Cookie that the connection point returned for this connection
        ///</summary>
        public int m_dwCookie;
        
        public void OnLoadToolStatusEvent(string bstrAgentIp, string bstrAgentType, string bstrAgentStatusEvent) {
            if (m_OnLoadToolStatusEventDelegate != null) {
                m_OnLoadToolStatusEventDelegate(bstrAgentIp, bstrAgentType, bstrAgentStatusEvent);
                return;
            }
        }
        
        public void OnFinishCalculation(int nRunId, bool vSuccess, string bstrErrorMessage) {
            if (m_OnFinishCalculationDelegate != null) {
                m_OnFinishCalculationDelegate(nRunId, vSuccess, bstrErrorMessage);
                return;
            }
        }
        
        public void OnCalculationCanceled(int nRunId) {
            if (m_OnCalculationCanceledDelegate != null) {
                m_OnCalculationCanceledDelegate(nRunId);
                return;
            }
        }
        
        public void OnCompleteConfiguration(WSMANAGERLib.MessageLevel_t eLevel, string bstrErrorCode, string bstrErrorMessage) {
            if (m_OnCompleteConfigurationDelegate != null) {
                m_OnCompleteConfigurationDelegate(eLevel, bstrErrorCode, bstrErrorMessage);
                return;
            }
        }
        
        public void OnStartConfiguration(WSMANAGERLib.MessageLevel_t eLevel, string bstrErrorCode, string bstrErrorMessage) {
            if (m_OnStartConfigurationDelegate != null) {
                m_OnStartConfigurationDelegate(eLevel, bstrErrorCode, bstrErrorMessage);
                return;
            }
        }
        
        public void OnRunTestEvent(WSMANAGERLib.MessageLevel_t eLevel, string bstrErrorCode, string bstrErrorMessage) {
            if (m_OnRunTestEventDelegate != null) {
                m_OnRunTestEventDelegate(eLevel, bstrErrorCode, bstrErrorMessage);
                return;
            }
        }
        
        public void OnTestStatusEvent(WSMANAGERLib.TestStatus_t eStatus, string bstrExtraDataMessage) {
            if (m_OnTestStatusEventDelegate != null) {
                m_OnTestStatusEventDelegate(eStatus, bstrExtraDataMessage);
                return;
            }
        }
        
        internal _IWSControllerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnLoadToolStatusEventDelegate = null;
            this.m_OnFinishCalculationDelegate = null;
            this.m_OnCalculationCanceledDelegate = null;
            this.m_OnCompleteConfigurationDelegate = null;
            this.m_OnStartConfigurationDelegate = null;
            this.m_OnRunTestEventDelegate = null;
            this.m_OnTestStatusEventDelegate = null;
        }
    }
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute (System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IAutoDetectMangerEvents_SinkHelper : WSMANAGERLib._IAutoDetectMangerEvents {
        
        /// <summary>
        ///Delegate bound to IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler
        ///</summary>
        public _IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler m_OnAutoDetectProgressDelegate;
        
        /// <summary>
        ///Delegate bound to IAutoDetectMangerEvents_OnDetectHostEventHandler
        ///</summary>
        public _IAutoDetectMangerEvents_OnDetectHostEventHandler m_OnDetectHostDelegate;
        
        /// <summary>
        ///Delegate bound to IAutoDetectMangerEvents_OnFinishDetectionEventHandler
        ///</summary>
        public _IAutoDetectMangerEvents_OnFinishDetectionEventHandler m_OnFinishDetectionDelegate;
        
        /// <summary>
        ///Delegate bound to IAutoDetectMangerEvents_OnFinishVerificationEventHandler
        ///</summary>
        public _IAutoDetectMangerEvents_OnFinishVerificationEventHandler m_OnFinishVerificationDelegate;
        
        /// <summary>
        ///Delegate bound to IAutoDetectMangerEvents_OnMessageEventHandler
        ///</summary>
        public _IAutoDetectMangerEvents_OnMessageEventHandler m_OnMessageDelegate;
        
        /// <summary>
        ///Delegate bound to IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler
        ///</summary>
        public _IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler m_OnLoadToolCreationErrorDelegate;
        
        /// <summary>
        ///Cookie that the connection point returned for this connection
        ///</summary>
        public int m_dwCookie;
        
        public void OnAutoDetectProgress(string bstrPercent, string bstrProgressType) {
            if (m_OnAutoDetectProgressDelegate != null) {
                m_OnAutoDetectProgressDelegate(bstrPercent, bstrProgressType);
                return;
            }
        }
        
        public void OnDetectHost(string bstrHostIp, string bstrHostName, string bstrParentCardPos, int nParentPortPos, string bstrToolType, object bController, string bstrDescription) {
            if (m_OnDetectHostDelegate != null) {
                m_OnDetectHostDelegate(bstrHostIp, bstrHostName, bstrParentCardPos, nParentPortPos, bstrToolType, bController, bstrDescription);
                return;
            }
        }
        
        public void OnFinishDetection(string bstrAutoDetectDataXml, object bSuccess, string vErrMsg) {
            if (m_OnFinishDetectionDelegate != null) {
                m_OnFinishDetectionDelegate(bstrAutoDetectDataXml, bSuccess, vErrMsg);
                return;
            }
        }
        
        public void OnFinishVerification(string bstrAutoDetectDataXml, object bSuccess, string vErrMsg) {
            if (m_OnFinishVerificationDelegate != null) {
                m_OnFinishVerificationDelegate(bstrAutoDetectDataXml, bSuccess, vErrMsg);
                return;
            }
        }
        
        public void OnMessage(string bstrMessage) {
            if (m_OnMessageDelegate != null) {
                m_OnMessageDelegate(bstrMessage);
                return;
            }
        }
        
        public void OnLoadToolCreationError(string bstrErrorMessage) {
            if (m_OnLoadToolCreationErrorDelegate != null) {
                m_OnLoadToolCreationErrorDelegate(bstrErrorMessage);
                return;
            }
        }
        
        internal _IAutoDetectMangerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnAutoDetectProgressDelegate = null;
            this.m_OnDetectHostDelegate = null;
            this.m_OnFinishDetectionDelegate = null;
            this.m_OnFinishVerificationDelegate = null;
            this.m_OnMessageDelegate = null;
            this.m_OnLoadToolCreationErrorDelegate = null;
        }
    }
}
#pragma warning restore 1591
