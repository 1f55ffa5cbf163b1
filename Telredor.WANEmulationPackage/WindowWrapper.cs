using System;
using System.Windows.Forms;

namespace Telredor.WANEmulationPackage
{
    /// <summary>Lets a native window handle own a WinForms dialog.</summary>
    public class WindowWrapper : IWin32Window
    {
        readonly IntPtr m_hwnd;

        public WindowWrapper(IntPtr handle)
        {
            m_hwnd = handle;
        }

        public IntPtr Handle
        {
            get { return m_hwnd; }
        }
    }
}
