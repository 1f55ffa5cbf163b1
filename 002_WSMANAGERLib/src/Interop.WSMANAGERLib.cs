#pragma warning disable 1591

namespace WSMANAGERLib {
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute (System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IWSTestImportExportEvents_SinkHelper : WSMANAGERLib._IWSTestImportExportEvents {
        
        /// <summary>
        ///IWSTestImportExportEvents_OnImportSucceededEventHandler 绑定的委托
        ///</summary>
        public _IWSTestImportExportEvents_OnImportSucceededEventHandler m_OnImportSucceededDelegate;

        /// <summary>
        ///IWSTestImportExportEvents_OnExportSucceededEventHandler 绑定的委托
        ///</summary>
        public _IWSTestImportExportEvents_OnExportSucceededEventHandler m_OnExportSucceededDelegate;

        /// <summary>
        ///IWSTestImportExportEvents_OnImportFailedEventHandler 绑定的委托
        ///</summary>
        public _IWSTestImportExportEvents_OnImportFailedEventHandler m_OnImportFailedDelegate;

        /// <summary>
        ///IWSTestImportExportEvents_OnExportFailedEventHandler 绑定的委托
        ///</summary>
        public _IWSTestImportExportEvents_OnExportFailedEventHandler m_OnExportFailedDelegate;
        
        /// <summary>
        ///连接点返回的连接cookie
        ///</summary>
        public int m_dwCookie;
        
        public void OnImportSucceeded(int a, int b) {
            if (m_OnImportSucceededDelegate != null) {
                m_OnImportSucceededDelegate(a, b);
                return;
            }
        }
        
        public void OnExportSucceeded() {
            if (m_OnExportSucceededDelegate != null) {
                m_OnExportSucceededDelegate();
                return;
            }
        }
        
        public void OnImportFailed(int a, string b) {
            if (m_OnImportFailedDelegate != null) {
                m_OnImportFailedDelegate(a, b);
                return;
            }
        }
        
        public void OnExportFailed(int a, string b) {
            if (m_OnExportFailedDelegate != null) {
                m_OnExportFailedDelegate(a, b);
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
        ///IWSControllerEvents_OnLoadToolStatusEventEventHandler 绑定的委托
        ///</summary>
        public _IWSControllerEvents_OnLoadToolStatusEventEventHandler m_OnLoadToolStatusEventDelegate;
        
        /// <summary>
        ///IWSControllerEvents_OnFinishCalculationEventHandler 绑定的委托
        ///</summary>
        public _IWSControllerEvents_OnFinishCalculationEventHandler m_OnFinishCalculationDelegate;
        
        /// <summary>
        ///IWSControllerEvents_OnCalculationCanceledEventHandler 绑定的委托
        ///</summary>
        public _IWSControllerEvents_OnCalculationCanceledEventHandler m_OnCalculationCanceledDelegate;
        
        /// <summary>
        ///IWSControllerEvents_OnCompleteConfigurationEventHandler 绑定的委托
        ///</summary>
        public _IWSControllerEvents_OnCompleteConfigurationEventHandler m_OnCompleteConfigurationDelegate;
        
        /// <summary>
        ///IWSControllerEvents_OnStartConfigurationEventHandler 绑定的委托
        ///</summary>
        public _IWSControllerEvents_OnStartConfigurationEventHandler m_OnStartConfigurationDelegate;
        
        /// <summary>
        ///IWSControllerEvents_OnRunTestEventEventHandler 绑定的委托
        ///</summary>
        public _IWSControllerEvents_OnRunTestEventEventHandler m_OnRunTestEventDelegate;
        
        /// <summary>
        ///IWSControllerEvents_OnTestStatusEventEventHandler 绑定的委托
        ///</summary>
        public _IWSControllerEvents_OnTestStatusEventEventHandler m_OnTestStatusEventDelegate;
        
        /// <summary>
        ///连接点返回的连接cookie
        ///</summary>
        public int m_dwCookie;
        
        public void OnLoadToolStatusEvent(string a, string b, string c) {
            if (m_OnLoadToolStatusEventDelegate != null) {
                m_OnLoadToolStatusEventDelegate(a, b, c);
                return;
            }
        }
        
        public void OnFinishCalculation(int a, bool b, string c) {
            if (m_OnFinishCalculationDelegate != null) {
                m_OnFinishCalculationDelegate(a, b, c);
                return;
            }
        }
        
        public void OnCalculationCanceled(int a) {
            if (m_OnCalculationCanceledDelegate != null) {
                m_OnCalculationCanceledDelegate(a);
                return;
            }
        }
        
        public void OnCompleteConfiguration(WSMANAGERLib.MessageLevel_t a, string b, string c) {
            if (m_OnCompleteConfigurationDelegate != null) {
                m_OnCompleteConfigurationDelegate(a, b, c);
                return;
            }
        }
        
        public void OnStartConfiguration(WSMANAGERLib.MessageLevel_t a, string b, string c) {
            if (m_OnStartConfigurationDelegate != null) {
                m_OnStartConfigurationDelegate(a, b, c);
                return;
            }
        }
        
        public void OnRunTestEvent(WSMANAGERLib.MessageLevel_t a, string b, string c) {
            if (m_OnRunTestEventDelegate != null) {
                m_OnRunTestEventDelegate(a, b, c);
                return;
            }
        }
        
        public void OnTestStatusEvent(WSMANAGERLib.TestStatus_t a, string b) {
            if (m_OnTestStatusEventDelegate != null) {
                m_OnTestStatusEventDelegate(a, b);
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
        ///IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler 绑定的委托
        ///</summary>
        public _IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler m_OnAutoDetectProgressDelegate;
        
        /// <summary>
        ///IAutoDetectMangerEvents_OnDetectHostEventHandler 绑定的委托
        ///</summary>
        public _IAutoDetectMangerEvents_OnDetectHostEventHandler m_OnDetectHostDelegate;
        
        /// <summary>
        ///IAutoDetectMangerEvents_OnFinishDetectionEventHandler 绑定的委托
        ///</summary>
        public _IAutoDetectMangerEvents_OnFinishDetectionEventHandler m_OnFinishDetectionDelegate;
        
        /// <summary>
        ///IAutoDetectMangerEvents_OnFinishVerificationEventHandler 绑定的委托
        ///</summary>
        public _IAutoDetectMangerEvents_OnFinishVerificationEventHandler m_OnFinishVerificationDelegate;
        
        /// <summary>
        ///IAutoDetectMangerEvents_OnMessageEventHandler 绑定的委托
        ///</summary>
        public _IAutoDetectMangerEvents_OnMessageEventHandler m_OnMessageDelegate;
        
        /// <summary>
        ///IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler 绑定的委托
        ///</summary>
        public _IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler m_OnLoadToolCreationErrorDelegate;
        
        /// <summary>
        ///连接点返回的连接cookie
        ///</summary>
        public int m_dwCookie;
        
        public void OnAutoDetectProgress(string a, string b) {
            if (m_OnAutoDetectProgressDelegate != null) {
                m_OnAutoDetectProgressDelegate(a, b);
                return;
            }
        }
        
        public void OnDetectHost(string a, string b, string c, int d, string e, object f, string g) {
            if (m_OnDetectHostDelegate != null) {
                m_OnDetectHostDelegate(a, b, c, d, e, f, g);
                return;
            }
        }
        
        public void OnFinishDetection(string a, object b, string c) {
            if (m_OnFinishDetectionDelegate != null) {
                m_OnFinishDetectionDelegate(a, b, c);
                return;
            }
        }
        
        public void OnFinishVerification(string a, object b, string c) {
            if (m_OnFinishVerificationDelegate != null) {
                m_OnFinishVerificationDelegate(a, b, c);
                return;
            }
        }
        
        public void OnMessage(string a) {
            if (m_OnMessageDelegate != null) {
                m_OnMessageDelegate(a);
                return;
            }
        }
        
        public void OnLoadToolCreationError(string a) {
            if (m_OnLoadToolCreationErrorDelegate != null) {
                m_OnLoadToolCreationErrorDelegate(a);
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
