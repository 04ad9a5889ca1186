namespace AutOIATypeLibrary
{
    /// <summary>
    /// IOIAEvent_SinkHelper is a class which implements the COM event interface 
    /// IOIAEvent.
    /// This interface is used to pass information from the server to its 
    /// clients regarding the occurrence of events.
    /// </summary>	
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IOIAEvent_SinkHelper : IOIAEvent
    {
        /// <summary>
        /// A helper is advised for exactly one handler, so only one of these six fields is ever set
        /// by the provider. The others stay null, and the matching Notify methods ignore those
        /// events.
        /// </summary>
        public IOIAEvent_NotifyOIAStopEventHandler m_NotifyOIAStopDelegate = null;
        public IOIAEvent_NotifyOIAErrorEventHandler m_NotifyOIAErrorDelegate = null;
        public IOIAEvent_NotifyOIAEventEventHandler m_NotifyOIAEventDelegate = null;
        public IOIAEvent_NotifyCommStopEventHandler m_NotifyCommStopDelegate = null;
        public IOIAEvent_NotifyCommErrorEventHandler m_NotifyCommErrorDelegate = null;
        public IOIAEvent_NotifyCommEventEventHandler m_NotifyCommEventDelegate = null;
        /// <summary>
        /// Cookie that Advise returned for this helper. Unadvise needs it to detach exactly this
        /// sink. It is zero until the provider assigns it after Advise.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Only code in this assembly creates sinks, so every helper is built and paired with its
        /// cookie by the provider.
        /// </summary>
        internal IOIAEvent_SinkHelper()
        {
        }

        /// <summary>
        /// Reason is passed by reference. A value the handler writes into it is seen by the caller
        /// of this method.
        /// </summary>
        public void NotifyOIAStop(ref  int Reason)
        {
            if (m_NotifyOIAStopDelegate != null)
                m_NotifyOIAStopDelegate(ref Reason);

        }

        public void NotifyOIAError()
        {
            if (m_NotifyOIAErrorDelegate != null)
                m_NotifyOIAErrorDelegate();

        }

        public void NotifyOIAEvent()
        {
            if (m_NotifyOIAEventDelegate != null)
                m_NotifyOIAEventDelegate();

        }

        /// <summary>
        /// As with NotifyOIAStop, any change the handler makes to Reason flows back to the caller.
        /// </summary>
        public void NotifyCommStop(ref  int Reason)
        {
            if (m_NotifyCommStopDelegate != null)
                m_NotifyCommStopDelegate(ref Reason);

        }

        public void NotifyCommError()
        {
            if (m_NotifyCommErrorDelegate != null)
                m_NotifyCommErrorDelegate();

        }

        /// <summary>
        /// Connected is forwarded unchanged, and both true and false reach the same handler.
        /// </summary>
        public void NotifyCommEvent(bool Connected)
        {
            if (m_NotifyCommEventDelegate != null)
                m_NotifyCommEventDelegate(Connected);

        }

    }


    /// <summary>
    /// IOIAEvent_EventProvider is a class which is used to add and remove
    /// delegates for the COM interface IOIAEvent_Event.
    /// This class will add the delegates sent from the client, it will also keep
    /// track of all the delegates handling a certain event and will unsubscribe
    /// all the handlers of a certain event when needed.
    /// </summary>	
    sealed partial class IOIAEvent_EventProvider : IOIAEvent_Event, System.IDisposable
    {
        /// <summary>
        /// Assigned once in the constructor. Init calls FindConnectionPoint on it, so it must not
        /// be null by the first add.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer
            = null;
        /// <summary>
        /// Null before the first add and again after the last remove. It is rebuilt by Init
        /// together with the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Null means no connection point is held. Every add tests this to decide whether Init must
        /// run before Advise.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Looks up the connection point lazily. This happens on the first add after construction,
        /// or on the first add after the last remove released it.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint p = null;
            // FindConnectionPoint is asked for the outgoing interface whose ID is built from these
            // bytes. Changing any byte changes which connection point is requested.
            System.Guid m_uuidIOIAEvent = new System.Guid(new byte[] { 0xd0, 0xf0, 0x59, 0x43, 0x3f, 0x01, 0xd2,
                   0x11, 0xb0, 0x07, 0x00, 0x04, 0xac, 0x61, 0x14, 0x2e });

            // The result is stored only after this call returns. If it throws, m_ConnectionPoint
            // stays null and the next add retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref m_uuidIOIAEvent, out p);
            m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint)p;
            // A fresh, empty list is created each time Init runs. Helpers from before a release
            // are never carried over.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_NotifyOIAStop(IOIAEvent_NotifyOIAStopEventHandler NotifyOIAStopDelegate)
        {
            // Every add and remove holds the monitor on this provider. The helper list and the
            // connection point change on one thread at a time, and Init cannot run twice at once.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets its own helper and its own Advise call. Subscribing the same
                // delegate twice therefore yields two sinks and two cookies.
                IOIAEvent_SinkHelper EventSinkHelper = new IOIAEvent_SinkHelper();
                int dwCookie;

                // Advise comes before the list insertion. If it throws, the helper is never stored
                // and no cookie is left behind.
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // The handler is assigned only after Advise returns. An event that arrives in that
                // gap finds the field null and is dropped by the sink.
                EventSinkHelper.m_NotifyOIAStopDelegate = NotifyOIAStopDelegate;
                // The list keeps each advised helper reachable from managed code. Remove searches
                // it to find the cookie to unadvise.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                // Exit sits in finally so the monitor is released even when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_NotifyOIAStop(IOIAEvent_NotifyOIAStopEventHandler NotifyOIAStopDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers) return;
                // Count is read once before the loop. The loop breaks right after RemoveAt, so it
                // never visits indices that the removal shifted against this stale count.
                int nHelpers = m_aEventSinkHelpers.Count;

                for (int i = 0; i < nHelpers; i++)
                {
                    IOIAEvent_SinkHelper EventSink = (IOIAEvent_SinkHelper)m_aEventSinkHelpers[i];
                    // Only helpers created by add_NotifyOIAStop carry a non-null field here, so
                    // helpers for the other five events are skipped.
                    if (null != EventSink.m_NotifyOIAStopDelegate)
                        if (EventSink.m_NotifyOIAStopDelegate.Equals(NotifyOIAStopDelegate))
                        {
                            // Only the first matching helper is removed, so a delegate that was
                            // added twice needs two remove calls. Delegate equality compares
                            // target and method, so an equal but separate delegate instance also
                            // matches. If nothing matches, the list and the connection point are
                            // left as they were.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The helper leaves the list before Unadvise. If Unadvise throws, the
                            // helper is already gone from the list.
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);

                            // nHelpers is the count taken before RemoveAt, so a value of 1 means
                            // the list has just become empty. The connection point is then
                            // released and both fields are reset, so the next add of any kind runs
                            // Init again.
                            if (nHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                    m_ConnectionPoint);
                                // Both fields are cleared together to keep the rule that a null
                                // connection point means Init must run before the next Advise.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stop after one removal, because the indices past i have moved down
                            // by one while nHelpers has not.
                            break;
                        }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Helpers for all six events share one list and one connection point. Adding an error
        /// handler also keeps the point alive for the other kinds.
        /// </summary>
        public void add_NotifyOIAError(IOIAEvent_NotifyOIAErrorEventHandler NotifyOIAErrorDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IOIAEvent_SinkHelper EventSinkHelper = new IOIAEvent_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_NotifyOIAErrorDelegate = NotifyOIAErrorDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Emptying the shared list through this event kind releases the connection point used by
        /// all six kinds.
        /// </summary>
        public void remove_NotifyOIAError(IOIAEvent_NotifyOIAErrorEventHandler NotifyOIAErrorDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers) return;
                int nHelpers = m_aEventSinkHelpers.Count;

                for (int i = 0; i < nHelpers; i++)
                {
                    IOIAEvent_SinkHelper EventSink = (IOIAEvent_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != EventSink.m_NotifyOIAErrorDelegate)
                        if (EventSink.m_NotifyOIAErrorDelegate.Equals(NotifyOIAErrorDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);

                            if (nHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                    m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The new helper stores only the OIA state-change handler and is advised separately from
        /// any other helper.
        /// </summary>
        public void add_NotifyOIAEvent(IOIAEvent_NotifyOIAEventEventHandler NotifyOIAEventDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IOIAEvent_SinkHelper EventSinkHelper = new IOIAEvent_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_NotifyOIAEventDelegate = NotifyOIAEventDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only helpers whose OIA state-change field is set. The first equal delegate is
        /// removed.
        /// </summary>
        public void remove_NotifyOIAEvent(IOIAEvent_NotifyOIAEventEventHandler NotifyOIAEventDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers) return;
                int nHelpers = m_aEventSinkHelpers.Count;

                for (int i = 0; i < nHelpers; i++)
                {
                    IOIAEvent_SinkHelper EventSink = (IOIAEvent_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != EventSink.m_NotifyOIAEventDelegate)
                        if (EventSink.m_NotifyOIAEventDelegate.Equals(NotifyOIAEventDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);

                            if (nHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                    m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The handler takes Reason by reference, and the sink passes that reference straight
        /// through.
        /// </summary>
        public void add_NotifyCommStop(IOIAEvent_NotifyCommStopEventHandler NotifyCommStopDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IOIAEvent_SinkHelper EventSinkHelper = new IOIAEvent_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_NotifyCommStopDelegate = NotifyCommStopDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only helpers whose comm-stop field is set. Emptying the list here releases the
        /// shared connection point.
        /// </summary>
        public void remove_NotifyCommStop(IOIAEvent_NotifyCommStopEventHandler NotifyCommStopDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers) return;
                int nHelpers = m_aEventSinkHelpers.Count;

                for (int i = 0; i < nHelpers; i++)
                {
                    IOIAEvent_SinkHelper EventSink = (IOIAEvent_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != EventSink.m_NotifyCommStopDelegate)
                        if (EventSink.m_NotifyCommStopDelegate.Equals(NotifyCommStopDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);

                            if (nHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                    m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A separate helper and cookie are created even when handlers for other events already
        /// exist.
        /// </summary>
        public void add_NotifyCommError(IOIAEvent_NotifyCommErrorEventHandler NotifyCommErrorDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IOIAEvent_SinkHelper EventSinkHelper = new IOIAEvent_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_NotifyCommErrorDelegate = NotifyCommErrorDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only helpers whose comm-error field is set. Other kinds in the list are left
        /// advised.
        /// </summary>
        public void remove_NotifyCommError(IOIAEvent_NotifyCommErrorEventHandler NotifyCommErrorDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers) return;
                int nHelpers = m_aEventSinkHelpers.Count;

                for (int i = 0; i < nHelpers; i++)
                {
                    IOIAEvent_SinkHelper EventSink = (IOIAEvent_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != EventSink.m_NotifyCommErrorDelegate)
                        if (EventSink.m_NotifyCommErrorDelegate.Equals(NotifyCommErrorDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);

                            if (nHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                    m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The stored handler receives the Connected flag for every connection-state change.
        /// </summary>
        public void add_NotifyCommEvent(IOIAEvent_NotifyCommEventEventHandler NotifyCommEventDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IOIAEvent_SinkHelper EventSinkHelper = new IOIAEvent_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_NotifyCommEventDelegate = NotifyCommEventDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only helpers whose comm-event field is set. The last removal of any kind
        /// releases the connection point.
        /// </summary>
        public void remove_NotifyCommEvent(IOIAEvent_NotifyCommEventEventHandler NotifyCommEventDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers) return;
                int nHelpers = m_aEventSinkHelpers.Count;

                for (int i = 0; i < nHelpers; i++)
                {
                    IOIAEvent_SinkHelper EventSink = (IOIAEvent_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != EventSink.m_NotifyCommEventDelegate)
                        if (EventSink.m_NotifyCommEventDelegate.Equals(NotifyCommEventDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);

                            if (nHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                    m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The container must implement UCOMIConnectionPointContainer or this cast throws
        /// InvalidCastException. No connection point is looked up until the first add.
        /// </summary>
        public IOIAEvent_EventProvider(System.Object container)
        {
            m_ConnectionPointContainer =
                (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;

        }

        public void Dispose()
        {
            // SuppressFinalize follows the cleanup call so the garbage collector does not finalize
            // this object a second time.
            Finalize();
            System.GC.SuppressFinalize(this);
        }

    }

    /// <summary>
    /// The Interface IAutOIA defines methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("7CCCE800-84F0-11D0-911C-0004AC3617E1")]
    [System.Runtime.InteropServices.TypeLibType(
        (System.Int16)(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden |
        System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IAutOIA
    {
        /// <summary>The method SetConnectionByName calls the session manager 
        /// to start the search for a window with the name Name and when found 
        /// make this the communication window.</summary>
        [System.Runtime.InteropServices.DispId(1610743829)]
        void SetConnectionByName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
            ] string Name);
        /// <summary>The method SetConnectionByHandle calls the session manager 
        /// to start the search for a window with the handle  Handle and 
        /// when found make this the communication window.</summary>
        [System.Runtime.InteropServices.DispId(1610743830)]
        void SetConnectionByHandle([System.Runtime.InteropServices.In] int Handle);
        /// <summary>The method StartCommunication tells AutOIA to start 
        /// communicating with a host machine that has been specified by the 
        /// last call to SetConnectionByName or SetConnectionByHandle.</summary>
        [System.Runtime.InteropServices.DispId(1610743831)]
        void StartCommunication();
        /// <summary>The method StopCommunication tells AutOIA to stop 
        /// communicating with a host machine and close the communication 
        /// window.</summary>
        [System.Runtime.InteropServices.DispId(1610743832)]
        void StopCommunication();
        /// <summary>The method WaitForInputReady waits for the period of
        /// time specified by the timeout argument for the OIA and 
        /// communication to synchronize at one of these states: 
        /// input allowed, reminder, typeahead, host check, user system 
        /// request, a file transfer or emulator busy.  The method will return 
        /// false if any other inhibit state occurs.</summary>
        [System.Runtime.InteropServices.DispId(1610743833)]
        bool WaitForInputReady([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.
            Struct)] object timeout);
        /// <summary>The method WaitForSystemAvailable will wait for the 
        /// period of time specified by the timeout argument for the OIA and 
        /// communication to synchronize at the system available state 
        ///  (what may be considered the idle state).</summary>
        [System.Runtime.InteropServices.DispId(1610743834)]
        bool WaitForSystemAvailable([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.
            Struct)] object timeout);
        /// <summary>The method WaitForAppAvailable waits for the period
        /// of time specified by the timeout argument for the OIA and communication to 
        /// synchronize at the application available state 
        /// (what may be considered the idle state).</summary>
        [System.Runtime.InteropServices.DispId(1610743835)]
        bool WaitForAppAvailable([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.
            Struct)] object timeout);
        /// <summary>The method WaitForTransition waits for the period of time 
        /// specified by the timeout argument for the OIA and communication 
        /// to synchronize and then pass through the state transition specified 
        /// by the state argument.</summary>
        [System.Runtime.InteropServices.DispId(1610743836)]
        bool WaitForTransition([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.
            Struct)] object nIndex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.
            Struct)] object timeout);
        /// <summary>The method CancelWaits cancels any wait method that is 
        /// currently active in the current message loop.  Any automation method 
        /// that waits for the OIA to pass through the desired transition state 
        /// will return a false if it has been canceled.</summary>	
        [System.Runtime.InteropServices.DispId(1610743837)]
        void CancelWaits();
        /// <summary>This method registers the COM sink which corresponds to the 
        /// commevent interface that contains the events which are related to the 
        /// network portion of the automated session.</summary>
        [System.Runtime.InteropServices.DispId(1610743838)]
        void RegisterCommEvent();
        /// <summary>This method unregisters the COM sink for the commevent 
        /// interface.  This means that the delegates which are used to pass
        /// event information to the upper layers are removed from the list
        /// of event listeners.</summary>
        [System.Runtime.InteropServices.DispId(1610743839)]
        void UnregisterCommEvent();
        /// <summary>This method registers the COM sink which corresponds to the 
        /// oiaevent interface which contains the events which pertain to the 
        /// state of the OIA or the host program.</summary>
        [System.Runtime.InteropServices.DispId(1610743840)]
        void RegisterOIAEvent();
        /// <summary>This method unregisters the COM sink for the oiaevent 
        /// interface.  This means that the delegates which are used to pass
        /// event information to the uppers layers are removed from the list
        /// of event listeners.</summary>
        [System.Runtime.InteropServices.DispId(1610743841)]
        void UnregisterOIAEvent();
    }

    /// <summary>
    /// Class AutOIA
    /// This is a COM server that provides access to OIA, which is interface 
    /// between the communication and the operating status of your system. 
    /// Calling Methods to pass input to the communication and testing for 
    /// error input inhibit and the ready for input state. Receiving events 
    /// from comm and OIA indicating the status of the communication and 
    /// OIA respectively.
    /// The coclass AutOIA implements the IAutOIA interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(
        System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid(
        "7CCCE801-84F0-11D0-911C-0004AC3617E1")]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(
        "AutOIATypeLibrary.IOIAEvent\0\0")]
    public class AutOIAClass : IAutOIA, AutOIA, IOIAEvent_Event
    {
        /// <summary>The method SetConnectionByName calls the session manager 
        /// to start the search for a window with the name Name and when found 
        /// make this the communication window.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743829)]
        public virtual extern void SetConnectionByName([System.Runtime.InteropServices.In, 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        /// <summary>The method SetConnectionByHandle calls the session manager 
        /// to start the search for a window with the handle  Handle and 
        /// when found make this the communication window.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743830)]
        public virtual extern void SetConnectionByHandle([System.Runtime.InteropServices.In] int Handle);
        /// <summary>The method StartCommunication tells AutOIA to start 
        /// communicating with a host machine that has been specified by the 
        /// last call to SetConnectionByName or SetConnectionByHandle.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743831)]
        public virtual extern void StartCommunication();
        /// <summary>The method StopCommunication tells AutOIA to stop 
        /// communicating with a host machine and close the communication 
        /// window.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743832)]
        public virtual extern void StopCommunication();
        /// <summary>The method WaitForInputReady waits for the period of
        /// time specified by the timeout argument for the OIA and 
        /// communication to synchronize at one of these states: 
        /// input allowed, reminder, typeahead, host check, user system 
        /// request, a file transfer or emulator busy.  The method will return 
        /// false if any other inhibit state occurs.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743833)]
        public virtual extern bool WaitForInputReady(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.
            Struct)] object timeout);
        /// <summary>The method WaitForSystemAvailable will wait for the 
        /// period of time specified by the timeout argument for the OIA and 
        /// communication to synchronize at the system available state 
        ///  (what may be considered the idle state).</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743834)]
        public virtual extern bool WaitForSystemAvailable(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.
            Struct)] object timeout);
        /// <summary>The method WaitForAppAvailable waits for the period
        /// of time specified by the timeout argument for the OIA and communication to 
        /// synchronize at the application available state 
        /// (what may be considered the idle state).</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743835)]
        public virtual extern bool WaitForAppAvailable(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.
            Struct)] object timeout);
        /// <summary>The method WaitForTransition waits for the period of time 
        /// specified by the timeout argument for the OIA and communication 
        /// to synchronize and then pass through the state transition specified 
        /// by the state argument.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743836)]
        public virtual extern bool WaitForTransition(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.
            Struct)] object nIndex,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.
            Struct)] object timeout);
        /// <summary>The method CancelWaits cancels any wait method that is 
        /// currently active in the current message loop.  Any automation method 
        /// that waits for the OIA to pass through the desired transition state 
        /// will return a false if it has been canceled.</summary>	
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743837)]
        public virtual extern void CancelWaits();
        /// <summary>This method registers the COM sink which corresponds to the 
        /// commevent interface that contains the events which are related to the 
        /// network portion of the automated session.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743838)]
        public virtual extern void RegisterCommEvent();
        /// <summary>This method unregisters the COM sink for the commevent 
        /// interface.  This means that the delegates which are used to pass
        /// event information to the upper layers are removed from the list
        /// of event listeners.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743839)]
        public virtual extern void UnregisterCommEvent();
        /// <summary>This method registers the COM sink which corresponds to the 
        /// oiaevent interface which contains the events which pertain to the 
        /// state of the OIA or the host program.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743840)]
        public virtual extern void RegisterOIAEvent();
        /// <summary>This method unregisters the COM sink for the oiaevent 
        /// interface.  This means that the delegates which are used to pass
        /// event information to the uppers layers are removed from the list
        /// of event listeners.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743841)]
        public virtual extern void UnregisterOIAEvent();

        public virtual extern event IOIAEvent_NotifyOIAStopEventHandler NotifyOIAStop;

        public virtual extern event IOIAEvent_NotifyOIAErrorEventHandler NotifyOIAError;

        public virtual extern event IOIAEvent_NotifyOIAEventEventHandler NotifyOIAEvent;

        public virtual extern event IOIAEvent_NotifyCommStopEventHandler NotifyCommStop;

        public virtual extern event IOIAEvent_NotifyCommErrorEventHandler NotifyCommError;

        public virtual extern event IOIAEvent_NotifyCommEventEventHandler NotifyCommEvent;



    }

    /// <summary>
    /// Reason why input is inhibited
    /// </summary>
    [System.Runtime.InteropServices.Guid("61AF3D90-2BCC-11D2-A3D9-000629B05A9E")]
    public enum InhibitReason
    {
        /// <summary>
        /// Values are implicit: this member is 0 and each later one is one higher, up to 5.
        /// Inserting or reordering members shifts every later value.
        /// </summary>
        pcNotInhibited,
        pcSystemWait,
        pcCommCheck,
        pcProgCheck,
        pcMachCheck,
        pcOtherInhibit,
    }

    /// <summary>Delegate IOIAEvent_NotifyOIAEventEventHandler
    /// Event raised when the inhibit state has changed.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IOIAEvent_NotifyOIAEventEventHandler();
    /// <summary>Delegate IOIAEvent_NotifyOIAErrorEventHandler
    /// Event raised when an error has occurred regarding OIA interface.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IOIAEvent_NotifyOIAErrorEventHandler();
    /// <summary>Delegate IOIAEvent_NotifyOIAStopEventHandler
    /// Event raised when the automated session to the host is being terminated.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IOIAEvent_NotifyOIAStopEventHandler(
        [System.Runtime.InteropServices.In] ref int Reason);
    /// <summary>Delegate IOIAEvent_NotifyCommEventEventHandler
    /// Event raised when the connection state has changed.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IOIAEvent_NotifyCommEventEventHandler(
        [System.Runtime.InteropServices.In] bool Connected);
    /// <summary>Delegate IOIAEvent_NotifyCommErrorEventHandler
    /// Event raised when an error has occurred regarding communication.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IOIAEvent_NotifyCommErrorEventHandler();

    /// <summary>Delegate IOIAEvent_NotifyCommStopEventHandler
    /// Event raised when the network session is being terminated.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IOIAEvent_NotifyCommStopEventHandler(
        [System.Runtime.InteropServices.In] ref int Reason);

    /// <summary>Enum DISPID_OIACOMMEVENTS_ENUM</summary>
    public enum DISPID_OIACOMMEVENTS_ENUM
    {
        /// <summary>
        /// Values are set explicitly from 1 to 6, so reordering the members does not change them.
        /// </summary>
        DISPID_OIAEVENT = 1,
        DISPID_OIAEVENTERROR = 2,
        DISPID_OIAEVENTSTOP = 3,
        DISPID_COMMEVENT = 4,
        DISPID_COMMEVENTERROR = 5,
        DISPID_COMMEVENTSTOP = 6,
    }

    /// <summary>Interface IOIAEvent</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4359F0D0-013F-11D2-B007-0004AC61142E")]
    [System.Runtime.InteropServices.TypeLibType(
        System.Runtime.InteropServices.TypeLibTypeFlags.FHidden |
        System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IOIAEvent
    {
        /// <summary>
        /// The registered event sink is called when the connection state has changed.
        /// </summary>		
        [System.Runtime.InteropServices.PreserveSig]
        void NotifyCommEvent([System.Runtime.InteropServices.In] bool Connected);
        /// <summary>
        /// The registered event sink is called when an error related to the comm server 
        /// interface has occurred.
        /// The error can be cleared by calling WaitForInputReady, 
        /// WaitForSystemAvailable or WaitForAppAvailable which will clear the 
        /// error and allow the host connection to synchronize.
        /// </summary>	
        [System.Runtime.InteropServices.PreserveSig]
        void NotifyCommError();
        /// <summary>
        /// The registered event sink is called when an error related to the comm server 
        /// interface has occurred which can not be cleared and will generally require 
        /// restarting the application.
        /// Fatal communication errors are errors which will leave the host connection 
        /// impossible to synchronize for proper automated operation even if the
        /// error is cleared.  If your application receives a fatal communication error
        /// it should gracefully exit with as little more communication with the host 
        /// as possible.
        /// </summary>	
        [System.Runtime.InteropServices.PreserveSig]
        void NotifyCommStop([System.Runtime.InteropServices.In] ref int Reason);		
        /// <summary>
        /// The registered event sink is called when the input state has changed.
        /// Expected use of these events is to call the function WaitForInputReady,
        /// WaitForSystemAvailable, or WaitForAppAvailable to determine if it is now 
        /// OK to send the next action to the host.
        /// </summary>	
        [System.Runtime.InteropServices.PreserveSig]
        void NotifyOIAEvent();
        /// <summary>
        /// The registered event sink is called when an error related to the OIA 
        /// interface has occurred.
        /// </summary>	
        [System.Runtime.InteropServices.PreserveSig]
        void NotifyOIAError();
        /// <summary>
        /// The registered event sink is called when an error related to the OIA 
        /// interface has occurred which can not be cleared and will generally require 
        /// restarting the application.
        /// Fatal OIA errors are errors which will leave the host connection impossible
        /// to synchronize for proper automated operation even if the error is cleared.
        /// If your application receives a fatal OIA error it should gracefully exit with
        /// as little more communication with the host as possible.
        /// </summary>				
        [System.Runtime.InteropServices.PreserveSig]
        void NotifyOIAStop([System.Runtime.InteropServices.In] ref int Reason);	

    }


}
