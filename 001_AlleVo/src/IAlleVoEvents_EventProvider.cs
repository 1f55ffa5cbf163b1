using System.Runtime.InteropServices;

namespace AlleVo
{
	internal sealed partial class IAlleVoEvents_EventProvider
	{
		event IAlleVoEvents_OnEventEventHandler IAlleVoEvents_Event.OnEvent
		{
			add { add_OnEvent(value); }
			remove { remove_OnEvent(value); }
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
				if (m_aEventSinkHelpers != null)
				{
					foreach (IAlleVoEvents_SinkHelper helper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
				}
				if (m_ConnectionPoint != null)
				{
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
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
