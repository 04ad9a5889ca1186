/*
 * Binds the OIA automation object to its COM events: AutOIA lets `new` produce an AutOIAClass
 * offering both the IAutOIA calls and the six IOIAEvent_Event events, which the runtime backs with
 * IOIAEvent_EventProvider. Each explicit accessor of the provider hands its delegate to the
 * matching add_ or remove_ method, and Finalize undoes all the connection-point work in one pass
 * under the provider's monitor.
 */
namespace AutOIATypeLibrary
{
    /// <summary>
    /// The coclass interface AutOIA: what `new AutOIA()` creates, an AutOIAClass seen through
    /// IAutOIA and its events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("7CCCE800-84F0-11D0-911C-0004AC3617E1")]
    [System.Runtime.InteropServices.CoClass(typeof(AutOIAClass))]
    public interface AutOIA : IAutOIA, IOIAEvent_Event
    {
    }

    /// <summary>Interface IOIAEvent_Event
    /// The runtime creates the provider named here when a handler is added.</summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(IOIAEvent), typeof(IOIAEvent_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType(
        System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IOIAEvent_Event
    {
        /// <summary>
        /// Three OIA events and three communication events, each a stop, error and event
        /// notification; the attribute above maps all six to the IOIAEvent source interface.
        /// </summary>
        event IOIAEvent_NotifyOIAStopEventHandler NotifyOIAStop;
        event IOIAEvent_NotifyOIAErrorEventHandler NotifyOIAError;
        event IOIAEvent_NotifyOIAEventEventHandler NotifyOIAEvent;
        event IOIAEvent_NotifyCommStopEventHandler NotifyCommStop;
        event IOIAEvent_NotifyCommErrorEventHandler NotifyCommError;
        event IOIAEvent_NotifyCommEventEventHandler NotifyCommEvent;
    }

    sealed partial class IOIAEvent_EventProvider
    {
        /// <summary>
        /// Explicit implementation, so these events are reached only through an IOIAEvent_Event
        /// reference; each accessor below only forwards its delegate.
        /// </summary>
        event IOIAEvent_NotifyOIAStopEventHandler IOIAEvent_Event.NotifyOIAStop
        {
            add { add_NotifyOIAStop(value); }
            remove { remove_NotifyOIAStop(value); }
        }

        event IOIAEvent_NotifyOIAErrorEventHandler IOIAEvent_Event.NotifyOIAError
        {
            add { add_NotifyOIAError(value); }
            remove { remove_NotifyOIAError(value); }
        }

        event IOIAEvent_NotifyOIAEventEventHandler IOIAEvent_Event.NotifyOIAEvent
        {
            add { add_NotifyOIAEvent(value); }
            remove { remove_NotifyOIAEvent(value); }
        }

        event IOIAEvent_NotifyCommStopEventHandler IOIAEvent_Event.NotifyCommStop
        {
            add { add_NotifyCommStop(value); }
            remove { remove_NotifyCommStop(value); }
        }

        event IOIAEvent_NotifyCommErrorEventHandler IOIAEvent_Event.NotifyCommError
        {
            add { add_NotifyCommError(value); }
            remove { remove_NotifyCommError(value); }
        }

        event IOIAEvent_NotifyCommEventEventHandler IOIAEvent_Event.NotifyCommEvent
        {
            add { add_NotifyCommEvent(value); }
            remove { remove_NotifyCommEvent(value); }
        }

        /// <summary>
        /// Called by Dispose. Does what the last remove does, for every sink at once, so a later
        /// add runs Init again.
        /// </summary>
        private void Finalize()
        {
            // The monitor is held for the whole release and freed in finally, even when Unadvise
            // or ReleaseComObject throws; after such a throw the empty catch leaves both fields
            // set.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when nothing is connected, so a repeat call, or one before any add, does
                // nothing.
                if (m_ConnectionPoint != null)
                {
                    foreach (IOIAEvent_SinkHelper EventSink in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);

                    // Must follow the loop, which still calls Unadvise through this connection
                    // point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                        m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
