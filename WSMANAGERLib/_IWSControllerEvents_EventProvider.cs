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

    internal sealed partial class _IWSControllerEvents_EventProvider : _IWSControllerEvents_Event, IDisposable
    {
        /// <summary>
        /// Must implement IConnectionPointContainer, which the constructor's cast enforces. It is
        /// queried again each time the controller events' connection point has to be rebuilt.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per successful controller-event add, for any of the seven events. It is null
        /// whenever no subscription is live.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all seven controller events. Its null state is what triggers Init in every add
        /// method.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy lookup as the import-export provider, but for the controller event interface;
        /// callers must already hold the provider lock.
        /// </summary>
        private void Init()
        {
            // Caller has to lock this
            IConnectionPoint cp = null;
            // A distinct interface identifier from the import-export provider; replace all sixteen
            // bytes together or none.
            Guid g = new Guid(new byte[] { 0xA8, 0x18, 0xB5, 0x6C, 0xE5, 0x69, 0x03, 0x46, 0xBE, 0xB5, 0x61, 0x2C, 0x09, 0x81, 0x52, 0xB7 });
            // A failing lookup throws before any field changes, leaving the provider idle for the
            // next attempt.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            m_ConnectionPoint = cp;
            // Starts empty. The first helper is added by the add call that triggered this Init,
            // under the same lock.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Gives the load-tool-status handler its own helper and cookie. Repeated adds of the same
        /// delegate create independent connections.
        /// </summary>
        public void add_OnLoadToolStatusEvent(_IWSControllerEvents_OnLoadToolStatusEventEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lets the first subscription to any controller event set up the shared connection
                // point.
                if (null == m_ConnectionPoint)
                    Init();

                // Create an event sink helper object...
                _IWSControllerEvents_SinkHelper EventSinkHelper = new _IWSControllerEvents_SinkHelper();

                int cookie = 0;
                // A helper is listed only after this succeeds, so a throw here leaves the list
                // unchanged.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // set the cookie returned by the Advise function
                EventSinkHelper.m_dwCookie = cookie;

                // Set the delegate
                EventSinkHelper.m_OnLoadToolStatusEventDelegate = e;

                // Add the sink helper to the event collection
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one load-tool-status subscription whose delegate equals e. A null or unknown e
        /// changes nothing.
        /// </summary>
        public void remove_OnLoadToolStatusEvent(_IWSControllerEvents_OnLoadToolStatusEventEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Loop through all the helper objects...
                    foreach(_IWSControllerEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Look for the helper object with the appropriate delegate...
                        if (null != helper.m_OnLoadToolStatusEventDelegate && true == helper.m_OnLoadToolStatusEventDelegate.Equals(e))
                        {
                            // Unadvise and remove the helper from the list
                            int cookie = helper.m_dwCookie;
                            // Safe only because the break follows; the foreach enumerator is never
                            // advanced after this change.
                            m_aEventSinkHelpers.Remove(helper);
                            m_ConnectionPoint.Unadvise(cookie);

                            // If the collection is empty then let go of the connection point.
                            if (0 == m_aEventSinkHelpers.Count)
                            {
                                // Releases the wrapper only after the last controller-event helper
                                // of any kind has been removed.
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
        /// Subscribes e to calculation completion with the same per-call helper, Advise and cookie
        /// steps.
        /// </summary>
        public void add_OnFinishCalculation(_IWSControllerEvents_OnFinishCalculationEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                // Create an event sink helper object...
                _IWSControllerEvents_SinkHelper EventSinkHelper = new _IWSControllerEvents_SinkHelper();

                int cookie = 0;
                // The cookie returned here is the only handle that later lets this exact
                // connection be unadvised.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // set the cookie returned by the Advise function
                EventSinkHelper.m_dwCookie = cookie;

                // Set the delegate
                EventSinkHelper.m_OnFinishCalculationDelegate = e;

                // Add the sink helper to the event collection
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the finish-calculation slot only. A helper made for another event is never
        /// removed here, even if it stores an equal delegate.
        /// </summary>
        public void remove_OnFinishCalculation(_IWSControllerEvents_OnFinishCalculationEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Loop through all the helper objects...
                    foreach(_IWSControllerEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Look for the helper object with the appropriate delegate...
                        if (null != helper.m_OnFinishCalculationDelegate && true == helper.m_OnFinishCalculationDelegate.Equals(e))
                        {
                            // Unadvise and remove the helper from the list
                            int cookie = helper.m_dwCookie;
                            // Leaves the list first and is then unadvised, the same order used in
                            // every remove.
                            m_aEventSinkHelpers.Remove(helper);
                            m_ConnectionPoint.Unadvise(cookie);

                            // If the collection is empty then let go of the connection point.
                            if (0 == m_aEventSinkHelpers.Count)
                            {
                                // Example: one subscription to finish-calculation and one to
                                // cancellation. Removing both brings Count from 2 to 1 to 0, and
                                // only the second removal reaches this release.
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
        /// Subscribes e to calculation cancellation. Each call adds exactly one list entry and one
        /// COM connection.
        /// </summary>
        public void add_OnCalculationCanceled(_IWSControllerEvents_OnCalculationCanceledEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                // Create an event sink helper object...
                _IWSControllerEvents_SinkHelper EventSinkHelper = new _IWSControllerEvents_SinkHelper();

                int cookie = 0;
                // Shares the connection point with the other six controller events but gets its
                // own cookie.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // set the cookie returned by the Advise function
                EventSinkHelper.m_dwCookie = cookie;

                // Set the delegate
                EventSinkHelper.m_OnCalculationCanceledDelegate = e;

                // Add the sink helper to the event collection
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One call removes only one matching cancellation subscription, the earliest added,
        /// because the list keeps insertion order.
        /// </summary>
        public void remove_OnCalculationCanceled(_IWSControllerEvents_OnCalculationCanceledEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Loop through all the helper objects...
                    foreach(_IWSControllerEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Look for the helper object with the appropriate delegate...
                        if (null != helper.m_OnCalculationCanceledDelegate && true == helper.m_OnCalculationCanceledDelegate.Equals(e))
                        {
                            // Unadvise and remove the helper from the list
                            int cookie = helper.m_dwCookie;
                            m_aEventSinkHelpers.Remove(helper);
                            // Unadvises only this helper's cookie; the other helpers keep their
                            // connections.
                            m_ConnectionPoint.Unadvise(cookie);

                            // If the collection is empty then let go of the connection point.
                            if (0 == m_aEventSinkHelpers.Count)
                            {
                                // After this, m_ConnectionPoint is null, so the next controller
                                // add runs Init again.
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
        /// Subscribes e to configuration completion. The lock is held across Init and Advise, so
        /// two concurrent first adds cannot both run Init.
        /// </summary>
        public void add_OnCompleteConfiguration(_IWSControllerEvents_OnCompleteConfigurationEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                // Create an event sink helper object...
                _IWSControllerEvents_SinkHelper EventSinkHelper = new _IWSControllerEvents_SinkHelper();

                int cookie = 0;
                // If Advise throws after Init succeeded, the connection point stays held with an
                // empty list until a later add succeeds.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // set the cookie returned by the Advise function
                EventSinkHelper.m_dwCookie = cookie;

                // Set the delegate
                EventSinkHelper.m_OnCompleteConfigurationDelegate = e;

                // Add the sink helper to the event collection
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first configuration-completion helper with an equal delegate and unadvises
        /// it.
        /// </summary>
        public void remove_OnCompleteConfiguration(_IWSControllerEvents_OnCompleteConfigurationEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Loop through all the helper objects...
                    foreach(_IWSControllerEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Look for the helper object with the appropriate delegate...
                        if (null != helper.m_OnCompleteConfigurationDelegate && true == helper.m_OnCompleteConfigurationDelegate.Equals(e))
                        {
                            // Unadvise and remove the helper from the list
                            int cookie = helper.m_dwCookie;
                            m_aEventSinkHelpers.Remove(helper);
                            // The cookie was captured before the helper left the list, so removing
                            // it from the list first is harmless.
                            m_ConnectionPoint.Unadvise(cookie);

                            // If the collection is empty then let go of the connection point.
                            if (0 == m_aEventSinkHelpers.Count)
                            {
                                // Runs only for the removal that empties the list, leaving no
                                // helper tied to the released connection point.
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
        /// Subscribes e to configuration start using the same add steps as the other controller
        /// events.
        /// </summary>
        public void add_OnStartConfiguration(_IWSControllerEvents_OnStartConfigurationEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                // Create an event sink helper object...
                _IWSControllerEvents_SinkHelper EventSinkHelper = new _IWSControllerEvents_SinkHelper();

                int cookie = 0;
                // On success the source holds this helper, and the cookie recorded just after is
                // needed to detach it.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // set the cookie returned by the Advise function
                EventSinkHelper.m_dwCookie = cookie;

                // Set the delegate
                EventSinkHelper.m_OnStartConfigurationDelegate = e;

                // Add the sink helper to the event collection
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only helpers whose start-configuration slot is set, comparing with delegate
        /// Equals.
        /// </summary>
        public void remove_OnStartConfiguration(_IWSControllerEvents_OnStartConfigurationEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Loop through all the helper objects...
                    foreach(_IWSControllerEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Look for the helper object with the appropriate delegate...
                        if (null != helper.m_OnStartConfigurationDelegate && true == helper.m_OnStartConfigurationDelegate.Equals(e))
                        {
                            // Unadvise and remove the helper from the list
                            int cookie = helper.m_dwCookie;
                            m_aEventSinkHelpers.Remove(helper);
                            // Detaches just this subscription; the shared connection point stays
                            // while other helpers remain.
                            m_ConnectionPoint.Unadvise(cookie);

                            // If the collection is empty then let go of the connection point.
                            if (0 == m_aEventSinkHelpers.Count)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Returns the list to null so that later removes exit early until
                                // an add runs Init again.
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
        /// Subscribes e to run-test events. Like the other adds, it never reuses an existing
        /// helper.
        /// </summary>
        public void add_OnRunTestEvent(_IWSControllerEvents_OnRunTestEventEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                // Create an event sink helper object...
                _IWSControllerEvents_SinkHelper EventSinkHelper = new _IWSControllerEvents_SinkHelper();

                int cookie = 0;
                // Every subscription advises separately, so the source sees as many sinks as there
                // are live adds.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // set the cookie returned by the Advise function
                EventSinkHelper.m_dwCookie = cookie;

                // Set the delegate
                EventSinkHelper.m_OnRunTestEventDelegate = e;

                // Add the sink helper to the event collection
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one run-test subscription. A delegate that was added twice needs a
        /// second call.
        /// </summary>
        public void remove_OnRunTestEvent(_IWSControllerEvents_OnRunTestEventEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Loop through all the helper objects...
                    foreach(_IWSControllerEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Look for the helper object with the appropriate delegate...
                        if (null != helper.m_OnRunTestEventDelegate && true == helper.m_OnRunTestEventDelegate.Equals(e))
                        {
                            // Unadvise and remove the helper from the list
                            int cookie = helper.m_dwCookie;
                            m_aEventSinkHelpers.Remove(helper);
                            // The helper is already out of the list, so a throw here leaves no
                            // stale entry behind.
                            m_ConnectionPoint.Unadvise(cookie);

                            // If the collection is empty then let go of the connection point.
                            if (0 == m_aEventSinkHelpers.Count)
                            {
                                // Reached only when every controller-event subscription is gone.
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
        /// Subscribes e to test status events. This is the last of the seven adds that share one
        /// list and one connection point.
        /// </summary>
        public void add_OnTestStatusEvent(_IWSControllerEvents_OnTestStatusEventEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                // Create an event sink helper object...
                _IWSControllerEvents_SinkHelper EventSinkHelper = new _IWSControllerEvents_SinkHelper();

                int cookie = 0;
                // A throw here skips the cookie assignment and the list insertion, so the provider
                // state stays as it was.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);

                // set the cookie returned by the Advise function
                EventSinkHelper.m_dwCookie = cookie;

                // Set the delegate
                EventSinkHelper.m_OnTestStatusEventDelegate = e;

                // Add the sink helper to the event collection
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first test-status helper whose delegate equals e and, if it was the last
        /// helper, releases the connection point.
        /// </summary>
        public void remove_OnTestStatusEvent(_IWSControllerEvents_OnTestStatusEventEventHandler e)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Loop through all the helper objects...
                    foreach(_IWSControllerEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Look for the helper object with the appropriate delegate...
                        if (null != helper.m_OnTestStatusEventDelegate && true == helper.m_OnTestStatusEventDelegate.Equals(e))
                        {
                            // Unadvise and remove the helper from the list
                            int cookie = helper.m_dwCookie;
                            m_aEventSinkHelpers.Remove(helper);
                            // Unadvise is keyed by the cookie alone, so it detaches exactly the
                            // connection made for this helper.
                            m_ConnectionPoint.Unadvise(cookie);

                            // If the collection is empty then let go of the connection point.
                            if (0 == m_aEventSinkHelpers.Count)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Both fields are null again, the same state as right after
                                // construction.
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
        public _IWSControllerEvents_EventProvider(Object obj)
        {
            // Only the container is stored here; the connection point lookup waits for the first
            // add of any controller event.
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        public void Dispose()
        {
            ReleaseEventSinks();
            // Stops the runtime from finalizing this object again after ReleaseEventSinks was called
            // directly above.
            GC.SuppressFinalize(this);
        }

        event _IWSControllerEvents_OnCalculationCanceledEventHandler _IWSControllerEvents_Event.OnCalculationCanceled
        {
            add { add_OnCalculationCanceled(value); }
            remove { remove_OnCalculationCanceled(value); }
        }

        event _IWSControllerEvents_OnCompleteConfigurationEventHandler _IWSControllerEvents_Event.OnCompleteConfiguration
        {
            add { add_OnCompleteConfiguration(value); }
            remove { remove_OnCompleteConfiguration(value); }
        }

        event _IWSControllerEvents_OnFinishCalculationEventHandler _IWSControllerEvents_Event.OnFinishCalculation
        {
            add { add_OnFinishCalculation(value); }
            remove { remove_OnFinishCalculation(value); }
        }

        event _IWSControllerEvents_OnLoadToolStatusEventEventHandler _IWSControllerEvents_Event.OnLoadToolStatusEvent
        {
            add { add_OnLoadToolStatusEvent(value); }
            remove { remove_OnLoadToolStatusEvent(value); }
        }

        event _IWSControllerEvents_OnRunTestEventEventHandler _IWSControllerEvents_Event.OnRunTestEvent
        {
            add { add_OnRunTestEvent(value); }
            remove { remove_OnRunTestEvent(value); }
        }

        event _IWSControllerEvents_OnStartConfigurationEventHandler _IWSControllerEvents_Event.OnStartConfiguration
        {
            add { add_OnStartConfiguration(value); }
            remove { remove_OnStartConfiguration(value); }
        }

        event _IWSControllerEvents_OnTestStatusEventEventHandler _IWSControllerEvents_Event.OnTestStatusEvent
        {
            add { add_OnTestStatusEvent(value); }
            remove { remove_OnTestStatusEvent(value); }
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
                    foreach (_IWSControllerEvents_SinkHelper helper in m_aEventSinkHelpers)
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
