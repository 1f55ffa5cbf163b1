/*
 * Forwards a COM object's event connection point to .NET delegates, locking on the instance for
 * every add and remove. The constructor stores the container, and the first add looks up the
 * connection point. Each handler gets its own advised sink helper, and that helper keeps the
 * handler's cookie. Removing the last handler releases the connection point and drops the list, so
 * the next add starts over from Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;

namespace AlleVo
{
	internal sealed partial class IAlleVoEvents_EventProvider : IAlleVoEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid iAlleVoEvents = new Guid("0A9C279D-753C-43E5-AC51-3B488738C25C");
			// The connection point is looked up by the events interface ID, and the list is
			// rebuilt here so that re-initialising after a full removal starts empty.
			m_ConnectionPointContainer.FindConnectionPoint(ref iAlleVoEvents, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_OnEvent(IAlleVoEvents_OnEventEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// This is null before the first add and again after the last handler is removed.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IAlleVoEvents_SinkHelper iAlleVoEvents_SinkHelper = new IAlleVoEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(iAlleVoEvents_SinkHelper, out dwCookie);
				// The cookie is kept so that remove can pass it to Unadvise for this sink alone.
				iAlleVoEvents_SinkHelper.m_dwCookie = dwCookie;
				iAlleVoEvents_SinkHelper.m_OnEventDelegate = handler;
				m_aEventSinkHelpers.Add(iAlleVoEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnEvent(IAlleVoEvents_OnEventEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IAlleVoEvents_SinkHelper iAlleVoEvents_SinkHelper = (IAlleVoEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate equality compares target and method, so one call removes only
						// the first matching handler.
						if (iAlleVoEvents_SinkHelper.m_OnEventDelegate != null && iAlleVoEvents_SinkHelper.m_OnEventDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iAlleVoEvents_SinkHelper.m_dwCookie);
							// The count was read before RemoveAt, so a count of 1 means the list
							// is now empty.
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public IAlleVoEvents_EventProvider(object objectWithEvents)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)objectWithEvents;
		}
		
		public void Dispose()
		{
			ReleaseEventSinks();
			GC.SuppressFinalize(this);
		}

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
			Monitor.Enter(this);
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
				Monitor.Exit(this);
			}
		}
	}
}
