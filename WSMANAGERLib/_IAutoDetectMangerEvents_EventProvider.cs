/*
 * Bridges .NET event subscriptions to a COM connection point. Each add method wraps one handler in
 * its own sink helper, advises the connection point with it and keeps the helper in a list. Each
 * remove method finds the first helper holding an equal delegate, unadvises its cookie and drops
 * it from the list. Init looks up the connection point on the first add. When the last helper of
 * any event kind is removed, the connection point is released and the list is set to null, so the
 * next add looks it up again. All adds and removes lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;

namespace WSMANAGERLib
{
	internal sealed partial class _IAutoDetectMangerEvents_EventProvider : _IAutoDetectMangerEvents_Event, IDisposable
	{
		/// <summary>
		/// Kept for the whole lifetime so that Init can look up the connection point again after
		/// the last handler has been removed.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per subscribed handler, of any event kind. It is null before the
		/// first add and after the last remove, and Init rebuilds it.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means there is no live subscription; the add methods test it to decide whether to
		/// call Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called only under the instance lock from an add method. Replacing the helper list loses
		/// nothing, because the list is null whenever the connection point is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid riid = new Guid("843777a9-7faf-4c04-9e84-386bdcc3e277");
			// The GUID names the event interface whose connection point is requested. A failure
			// here surfaces as an exception from the add method that called Init.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_OnAutoDetectProgress(_IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler handler)
		{
			// Locking on this serialises all adds and removes, and the finally block releases the
			// lock even when Init or Advise throws.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Every handler gets its own helper and its own Advise call, so adding the same
				// handler twice makes two connections and two list entries.
				_IAutoDetectMangerEvents_SinkHelper helper = new _IAutoDetectMangerEvents_SinkHelper();
				int cookie = 0;
				// The returned cookie identifies this connection and is needed later by Unadvise.
				// If Advise throws, the helper is never added to the list.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Only this delegate field is set, so remove searches for other event kinds skip
				// this helper, because their field here stays null.
				helper.m_OnAutoDetectProgressDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one subscription: the first helper whose progress delegate equals
		/// handler, where delegate equality compares target and method. Does nothing if no handler
		/// matches.
		/// </summary>
		public void remove_OnAutoDetectProgress(_IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// The list is null before any add or after the last remove, so removing at those
				// times is a no-op.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							_IAutoDetectMangerEvents_SinkHelper helper = (_IAutoDetectMangerEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Example: after adding progress handler A and then host handler B,
							// the list is [hA, hB]. Removing B checks hA first, whose host field
							// is null, and then matches hB at index 1.
							if (helper.m_OnAutoDetectProgressDelegate != null && helper.m_OnAutoDetectProgressDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// count was taken before RemoveAt, so count <= 1 means the list is
								// now empty of every kind. In the example above, count is 2 and
								// the connection point is kept. Nulling both fields makes the next
								// add call Init again.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnAutoDetectProgress, but the handler is stored in the host-found
		/// delegate field.
		/// </summary>
		public void add_OnDetectHost(_IAutoDetectMangerEvents_OnDetectHostEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IAutoDetectMangerEvents_SinkHelper helper = new _IAutoDetectMangerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDetectHostDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same search as remove_OnAutoDetectProgress, matched on the host-found field. The
		/// connection point is released only when no helper of any kind remains.
		/// </summary>
		public void remove_OnDetectHost(_IAutoDetectMangerEvents_OnDetectHostEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							_IAutoDetectMangerEvents_SinkHelper helper = (_IAutoDetectMangerEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnDetectHostDelegate != null && helper.m_OnDetectHostDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as the other add methods, storing the handler in the detection-finished
		/// field.
		/// </summary>
		public void add_OnFinishDetection(_IAutoDetectMangerEvents_OnFinishDetectionEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IAutoDetectMangerEvents_SinkHelper helper = new _IAutoDetectMangerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnFinishDetectionDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the detection-finished field; the rest follows remove_OnAutoDetectProgress.
		/// </summary>
		public void remove_OnFinishDetection(_IAutoDetectMangerEvents_OnFinishDetectionEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							_IAutoDetectMangerEvents_SinkHelper helper = (_IAutoDetectMangerEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnFinishDetectionDelegate != null && helper.m_OnFinishDetectionDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as the other add methods, storing the handler in the verification-finished
		/// field.
		/// </summary>
		public void add_OnFinishVerification(_IAutoDetectMangerEvents_OnFinishVerificationEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IAutoDetectMangerEvents_SinkHelper helper = new _IAutoDetectMangerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnFinishVerificationDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the verification-finished field; the rest follows
		/// remove_OnAutoDetectProgress.
		/// </summary>
		public void remove_OnFinishVerification(_IAutoDetectMangerEvents_OnFinishVerificationEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							_IAutoDetectMangerEvents_SinkHelper helper = (_IAutoDetectMangerEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnFinishVerificationDelegate != null && helper.m_OnFinishVerificationDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as the other add methods, storing the handler in the message field.
		/// </summary>
		public void add_OnMessage(_IAutoDetectMangerEvents_OnMessageEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IAutoDetectMangerEvents_SinkHelper helper = new _IAutoDetectMangerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnMessageDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the message field; the rest follows remove_OnAutoDetectProgress.
		/// </summary>
		public void remove_OnMessage(_IAutoDetectMangerEvents_OnMessageEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							_IAutoDetectMangerEvents_SinkHelper helper = (_IAutoDetectMangerEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnMessageDelegate != null && helper.m_OnMessageDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as the other add methods, storing the handler in the tool-creation-error
		/// field.
		/// </summary>
		public void add_OnLoadToolCreationError(_IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IAutoDetectMangerEvents_SinkHelper helper = new _IAutoDetectMangerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnLoadToolCreationErrorDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the tool-creation-error field; as in every remove method, only the first
		/// equal handler is removed.
		/// </summary>
		public void remove_OnLoadToolCreationError(_IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							_IAutoDetectMangerEvents_SinkHelper helper = (_IAutoDetectMangerEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnLoadToolCreationErrorDelegate != null && helper.m_OnLoadToolCreationErrorDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
							if (i >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only casts the argument, which throws InvalidCastException if the object does not
		/// implement IConnectionPointContainer. No connection point is looked up until the first
		/// add.
		/// </summary>
		public _IAutoDetectMangerEvents_EventProvider(object connectionPointContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}

		public void Dispose()
		{
			ReleaseEventSinks();
			// Keeps the runtime from also running this object's finalizer later, after Dispose has
			// already called ReleaseEventSinks itself.
			GC.SuppressFinalize(this);
		}

		event _IAutoDetectMangerEvents_OnAutoDetectProgressEventHandler _IAutoDetectMangerEvents_Event.OnAutoDetectProgress
		{
			add { add_OnAutoDetectProgress(value); }
			remove { remove_OnAutoDetectProgress(value); }
		}

		event _IAutoDetectMangerEvents_OnDetectHostEventHandler _IAutoDetectMangerEvents_Event.OnDetectHost
		{
			add { add_OnDetectHost(value); }
			remove { remove_OnDetectHost(value); }
		}

		event _IAutoDetectMangerEvents_OnFinishDetectionEventHandler _IAutoDetectMangerEvents_Event.OnFinishDetection
		{
			add { add_OnFinishDetection(value); }
			remove { remove_OnFinishDetection(value); }
		}

		event _IAutoDetectMangerEvents_OnFinishVerificationEventHandler _IAutoDetectMangerEvents_Event.OnFinishVerification
		{
			add { add_OnFinishVerification(value); }
			remove { remove_OnFinishVerification(value); }
		}

		event _IAutoDetectMangerEvents_OnLoadToolCreationErrorEventHandler _IAutoDetectMangerEvents_Event.OnLoadToolCreationError
		{
			add { add_OnLoadToolCreationError(value); }
			remove { remove_OnLoadToolCreationError(value); }
		}

		event _IAutoDetectMangerEvents_OnMessageEventHandler _IAutoDetectMangerEvents_Event.OnMessage
		{
			add { add_OnMessage(value); }
			remove { remove_OnMessage(value); }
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
				if (null != m_aEventSinkHelpers)
				{
					foreach (_IAutoDetectMangerEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				}
				if (null != m_ConnectionPoint)
					Marshal.ReleaseComObject(m_ConnectionPoint);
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
