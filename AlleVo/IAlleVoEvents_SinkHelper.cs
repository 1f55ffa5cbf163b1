/*
 * Receives OnEvent callbacks and forwards the code and text to one stored delegate, doing nothing
 * when none is set.
 */
using System.Runtime.InteropServices;

namespace AlleVo
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IAlleVoEvents_SinkHelper : IAlleVoEvents
    {
        public int m_dwCookie;
        public IAlleVoEvents_OnEventEventHandler m_OnEventDelegate;

        public void OnEvent(int nCode, string strText)
        {
            // Copying the field first stops another thread that clears it after the null check
            // from causing a NullReferenceException.
            IAlleVoEvents_OnEventEventHandler onEventDelegate = m_OnEventDelegate;
            if (onEventDelegate != null)
                onEventDelegate(nCode, strText);
        }

        internal IAlleVoEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnEventDelegate = null;
        }
    }
}
