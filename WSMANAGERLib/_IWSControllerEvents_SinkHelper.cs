#pragma warning disable 1591

namespace WSMANAGERLib {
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
}
#pragma warning restore 1591
