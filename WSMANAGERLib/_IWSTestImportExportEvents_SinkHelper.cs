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
}
#pragma warning restore 1591
