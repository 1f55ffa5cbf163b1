#pragma warning disable 1591

namespace WSMANAGERLib {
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
