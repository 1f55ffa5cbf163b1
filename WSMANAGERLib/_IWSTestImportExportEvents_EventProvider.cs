/*
 * Turns .NET event subscriptions into COM connection-point advisories for an event interface of a
 * COM object. The provider casts the object to IConnectionPointContainer and finds the
 * connection point by interface ID on the first subscription. Every add call creates a new sink
 * helper, advises it and stores the returned cookie and the caller's delegate in a shared list.
 * Every remove call unadvises the first helper with an equal delegate. When the list empties, the
 * connection point is released and both fields go back to null, so the next add looks it up again.
 * All adds and removes lock the provider instance.
 */
namespace WSMANAGERLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    #pragma warning disable 108

    internal sealed partial class _IWSTestImportExportEvents_EventProvider : _IWSTestImportExportEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor, whose cast throws InvalidCastException for any object that
        /// is not a container. Init queries it again each time the connection point is needed after
        /// a release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add call, for any of the four events. It is null
        /// before the first add and after the last helper is removed, which is why the remove
        /// methods test it before looping.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and after the list empties. The add methods test this field,
        /// not the list, to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID below and starts
        /// an empty helper list; every caller already holds the provider lock.
        /// </summary>
        private void Init()
        {
            // Caller has to lock this
            IConnectionPoint cp = null;
            // Edit these bytes only as a whole identifier: the Guid(byte[]) constructor needs
            // exactly 16 bytes and throws ArgumentException otherwise.
            Guid g = new Guid(new byte[] { 0x02, 0x8F, 0x52, 0x06, 0xDB, 0x57, 0x04, 0x49, 0xAE, 0x9B, 0xCB, 0xF5, 0xE0, 0x4B, 0x58, 0x20 });
            // The ComTypes declaration returns void, so a failing HRESULT becomes an exception
            // here. In that case neither field is assigned and the calling add method leaves
            // through its finally block without advising.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            m_ConnectionPoint = cp;
            // A fresh list is safe because Init only runs when m_ConnectionPoint is null, and
            // every path that nulls it also nulls this list, so no live helper is dropped.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Gives e its own COM connection: one new helper and one Advise per call. Adding the same
        /// delegate twice makes two helpers with two cookies, and each needs its own remove. A null
        /// e is still advised and stored, but no remove can match it, because removes skip helpers
        /// whose delegate slot is null.
        /// </summary>
        public void add_OnImportSucceeded(_IWSTestImportExportEvents_OnImportSucceededEventHandler e)
        {
            // Taken before the try block so that the Exit in finally only runs when the lock is
            // actually held. The same lock guards every add and remove on this provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                // True on the first subscription, or on the first one after the list was emptied
                // and the connection point released.
                if (null == m_ConnectionPoint)
                    Init();

                // Create an event sink helper object...
                _IWSTestImportExportEvents_SinkHelper EventSinkHelper = new _IWSTestImportExportEvents_SinkHelper();

                // The value 0 is only a placeholder; it is stored on the helper only after Advise
                // returns successfully.
                int cookie = 0;
                // The COM source now holds the helper and calls it for events on this interface.
                // If Advise throws, the helper is never added to the list, so the list still
                // matches the live connections.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // set the cookie returned by the Advise function
                EventSinkHelper.m_dwCookie = cookie;

                // Set the delegate
                EventSinkHelper.m_OnImportSucceededDelegate = e;

                // Add the sink helper to the event collection
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                // Runs even when Init or Advise throws, so a failed subscription does not leave
                // the provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one earlier add that used an equal delegate. Delegate Equals compares target and
        /// method, so a new delegate over the same instance and method matches too. Only the first
        /// match is removed per call, and an unmatched e does nothing.
        /// </summary>
        public void remove_OnImportSucceeded(_IWSTestImportExportEvents_OnImportSucceededEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when nothing was ever added or the last helper is already gone; then there
                // is nothing to unadvise.
                if (null != m_aEventSinkHelpers)
                {
                    // Loop through all the helper objects...
                    foreach(_IWSTestImportExportEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Look for the helper object with the appropriate delegate...
                        if (null != helper.m_OnImportSucceededDelegate && true == helper.m_OnImportSucceededDelegate.Equals(e))
                        {
                            // Unadvise and remove the helper from the list
                            int cookie = helper.m_dwCookie;
                            // Changing the list inside foreach works only because the loop breaks
                            // right after. Another MoveNext on the ArrayList enumerator would
                            // throw InvalidOperationException.
                            m_aEventSinkHelpers.Remove(helper);
                            // The helper has already left the list before this call, so if
                            // Unadvise throws the list no longer holds it while the connection
                            // point stays referenced.
                            m_ConnectionPoint.Unadvise(cookie);

                            // If the collection is empty then let go of the connection point.
                            if (0 == m_aEventSinkHelpers.Count)
                            {
                                // Example: add A, add B, remove A leaves Count at 1 and keeps the
                                // connection point. Then remove B drops Count to 0, reaches this
                                // release, and the next add runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulled together with the connection point so both fields
                                // describe the same idle state that the add and remove guards
                                // test.
                                m_aEventSinkHelpers = null;
                            }

                            // Break
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as the import-success add but fills the export-success slot.
        /// Helpers for every event of this interface share one list and one connection point.
        /// </summary>
        public void add_OnExportSucceeded(_IWSTestImportExportEvents_OnExportSucceededEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If any other event of this interface already has a subscriber, the connection
                // point is still held and no lookup happens.
                if (null == m_ConnectionPoint)
                    Init();

                // Create an event sink helper object...
                _IWSTestImportExportEvents_SinkHelper EventSinkHelper = new _IWSTestImportExportEvents_SinkHelper();

                int cookie = 0;
                // Each subscription gets its own cookie, so subscribing to two events leaves the
                // COM source holding two separate sinks.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // set the cookie returned by the Advise function
                EventSinkHelper.m_dwCookie = cookie;

                // Set the delegate
                EventSinkHelper.m_OnExportSucceededDelegate = e;

                // Add the sink helper to the event collection
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only helpers whose export-success slot is set are considered, so a helper created by
        /// another event's add is never removed here.
        /// </summary>
        public void remove_OnExportSucceeded(_IWSTestImportExportEvents_OnExportSucceededEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Loop through all the helper objects...
                    foreach(_IWSTestImportExportEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Look for the helper object with the appropriate delegate...
                        if (null != helper.m_OnExportSucceededDelegate && true == helper.m_OnExportSucceededDelegate.Equals(e))
                        {
                            // Unadvise and remove the helper from the list
                            int cookie = helper.m_dwCookie;
                            // Removed by reference before the break, while the enumerator is not
                            // touched again.
                            m_aEventSinkHelpers.Remove(helper);
                            // Unadvise cuts only the connection tied to this cookie. Other helpers
                            // keep receiving events through the same connection point.
                            m_ConnectionPoint.Unadvise(cookie);

                            // If the collection is empty then let go of the connection point.
                            if (0 == m_aEventSinkHelpers.Count)
                            {
                                // The connection point is released only when no helper for any of
                                // this interface's events remains, because they all share it.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Break
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes e to import failures using the same steps as the other adds, giving it its
        /// own helper and its own cookie.
        /// </summary>
        public void add_OnImportFailed(_IWSTestImportExportEvents_OnImportFailedEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Shares the lazy lookup with the other adds, so the first add for any of the four
                // events pays for it.
                if (null == m_ConnectionPoint)
                    Init();

                // Create an event sink helper object...
                _IWSTestImportExportEvents_SinkHelper EventSinkHelper = new _IWSTestImportExportEvents_SinkHelper();

                int cookie = 0;
                // If this throws, the local cookie is discarded together with the helper, so no
                // helper with an unset cookie ever enters the list.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // set the cookie returned by the Advise function
                EventSinkHelper.m_dwCookie = cookie;

                // Set the delegate
                EventSinkHelper.m_OnImportFailedDelegate = e;

                // Add the sink helper to the event collection
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one import-failure subscription per call. A delegate that was added
        /// twice needs two calls to be fully removed.
        /// </summary>
        public void remove_OnImportFailed(_IWSTestImportExportEvents_OnImportFailedEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Guards against calls made before any add or after full teardown, when the list
                // is null.
                if (null != m_aEventSinkHelpers)
                {
                    // Loop through all the helper objects...
                    foreach(_IWSTestImportExportEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Look for the helper object with the appropriate delegate...
                        if (null != helper.m_OnImportFailedDelegate && true == helper.m_OnImportFailedDelegate.Equals(e))
                        {
                            // Unadvise and remove the helper from the list
                            int cookie = helper.m_dwCookie;
                            // As in the other removes, this is the only change to the list during
                            // the loop, and the break follows it.
                            m_aEventSinkHelpers.Remove(helper);
                            // The cookie is read before the helper leaves the list, so this
                            // unadvises the connection that was made for this exact subscription.
                            m_ConnectionPoint.Unadvise(cookie);

                            // If the collection is empty then let go of the connection point.
                            if (0 == m_aEventSinkHelpers.Count)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Break
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes e to export failures. As in every add, the helper is advised before it is
        /// listed, so the list holds only advised helpers.
        /// </summary>
        public void add_OnExportFailed(_IWSTestImportExportEvents_OnExportFailedEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // After an earlier full release, both fields are null here, and Init rebuilds them
                // under the lock.
                if (null == m_ConnectionPoint)
                    Init();

                // Create an event sink helper object...
                _IWSTestImportExportEvents_SinkHelper EventSinkHelper = new _IWSTestImportExportEvents_SinkHelper();

                int cookie = 0;
                // Advise may call back into the helper on another thread once events flow; only
                // the list and connection point are guarded by this lock.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // set the cookie returned by the Advise function
                EventSinkHelper.m_dwCookie = cookie;

                // Set the delegate
                EventSinkHelper.m_OnExportFailedDelegate = e;

                // Add the sink helper to the event collection
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose export-failure delegate equals e. Helpers for other
        /// events are left alone even when the loop passes over them.
        /// </summary>
        public void remove_OnExportFailed(_IWSTestImportExportEvents_OnExportFailedEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null means every subscription is already gone, so the call returns without
                // touching the connection point.
                if (null != m_aEventSinkHelpers)
                {
                    // Loop through all the helper objects...
                    foreach(_IWSTestImportExportEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Look for the helper object with the appropriate delegate...
                        if (null != helper.m_OnExportFailedDelegate && true == helper.m_OnExportFailedDelegate.Equals(e))
                        {
                            // Unadvise and remove the helper from the list
                            int cookie = helper.m_dwCookie;
                            m_aEventSinkHelpers.Remove(helper);
                            // Cuts this one connection; the shared connection point is kept until
                            // the list is empty.
                            m_ConnectionPoint.Unadvise(cookie);

                            // If the collection is empty then let go of the connection point.
                            if (0 == m_aEventSinkHelpers.Count)
                            {
                                // Reached only by the removal that empties the list, so no
                                // remaining helper still depends on this connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Break
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // constructor
        public _IWSTestImportExportEvents_EventProvider(Object obj)
        {
            // The cast is checked at construction, so an unsuitable object fails here and not at
            // the first add. No connection point is looked up until an add needs one.
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        public void Dispose()
        {
            ReleaseEventSinks();
            // Called after ReleaseEventSinks so the runtime does not queue this object for
            // finalization again.
            GC.SuppressFinalize(this);
        }

        event _IWSTestImportExportEvents_OnExportFailedEventHandler _IWSTestImportExportEvents_Event.OnExportFailed
        {
            add { add_OnExportFailed(value); }
            remove { remove_OnExportFailed(value); }
        }

        event _IWSTestImportExportEvents_OnExportSucceededEventHandler _IWSTestImportExportEvents_Event.OnExportSucceeded
        {
            add { add_OnExportSucceeded(value); }
            remove { remove_OnExportSucceeded(value); }
        }

        event _IWSTestImportExportEvents_OnImportFailedEventHandler _IWSTestImportExportEvents_Event.OnImportFailed
        {
            add { add_OnImportFailed(value); }
            remove { remove_OnImportFailed(value); }
        }

        event _IWSTestImportExportEvents_OnImportSucceededEventHandler _IWSTestImportExportEvents_Event.OnImportSucceeded
        {
            add { add_OnImportSucceeded(value); }
            remove { remove_OnImportSucceeded(value); }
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
                if (null != m_aEventSinkHelpers)
                {
                    foreach (_IWSTestImportExportEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                if (null != m_ConnectionPoint)
                    Marshal.ReleaseComObject(m_ConnectionPoint);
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
