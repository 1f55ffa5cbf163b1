using System;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell.Interop;

namespace Telredor.WANEmulationPackage
{
    public delegate int ModeChangeEventHandler(DBGMODE dbgmodeNew);

    /// <summary>
    /// Advises the shell debugger's events and raises ModeChange for each mode change; Dispose
    /// unadvises.
    /// </summary>
    public sealed class DebuggerListener : IVsDebuggerEvents, IDisposable
    {
        IVsDebugger m_debugger;
        uint m_cookie;

        public event ModeChangeEventHandler ModeChange;

        public DebuggerListener(IServiceProvider serviceProvider)
        {
            m_debugger = (IVsDebugger)serviceProvider.GetService(typeof(SVsShellDebugger));
            ErrorHandler.ThrowOnFailure(m_debugger.AdviseDebuggerEvents(this, out m_cookie));
        }

        public int OnModeChange(DBGMODE dbgmodeNew)
        {
            ModeChangeEventHandler handler = ModeChange;
            return handler == null ? VSConstants.S_OK : handler(dbgmodeNew);
        }

        public void Dispose()
        {
            if (m_debugger != null)
            {
                m_debugger.UnadviseDebuggerEvents(m_cookie);
                m_debugger = null;
            }
        }
    }
}
