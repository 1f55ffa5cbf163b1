/*
 * Managed callback signature matching OnEvent, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace AlleVo
{
    [ComVisible(false)]
    public delegate void IAlleVoEvents_OnEventEventHandler(
      [In] int nCode,
      [In][MarshalAs(UnmanagedType.BStr)] string strText);
}
