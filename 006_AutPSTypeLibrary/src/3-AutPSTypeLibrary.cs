/*
 * Binds the presentation-space automation object to its COM events: AutPS lets `new` produce an
 * AutPSClass seen through IAutPS and IPSEvent_Event, whose nine events fall into communication,
 * keystroke and presentation-space groups of stop, error and event. IPSEvent_EventProvider
 * implements every event explicitly and passes each delegate to its add_ or remove_ method. Its
 * destructor tears down the connection point and every advised sink at once.
 */
namespace AutPSTypeLibrary {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// What `new AutPS()` creates: an AutPSClass seen through IAutPS and its events.
    /// </summary>
    [ComImport()]
    [Guid("891FC4A1-7DD8-11D0-9112-0004AC3617E1")]
    [CoClass(typeof(AutPSClass))]
    public interface AutPS : IAutPS, IPSEvent_Event {
    }
    
    /// <summary>
    /// The runtime creates the provider named here when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(IPSEvent), typeof(IPSEvent_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IPSEvent_Event {
        
        /// <summary>
        /// The first three report communication, the next three keystrokes and the last three the
        /// presentation space; Program counts NotifyPSEvent calls as screen changes.
        /// </summary>
        event IPSEvent_NotifyCommStopEventHandler NotifyCommStop;
        
        event IPSEvent_NotifyCommErrorEventHandler NotifyCommError;
        
        event IPSEvent_NotifyCommEventEventHandler NotifyCommEvent;
        
        event IPSEvent_NotifyKeyStopEventHandler NotifyKeyStop;
        
        event IPSEvent_NotifyKeyErrorEventHandler NotifyKeyError;
        
        event IPSEvent_NotifyKeyEventEventHandler NotifyKeyEvent;
        
        event IPSEvent_NotifyPSStopEventHandler NotifyPSStop;
        
        event IPSEvent_NotifyPSErrorEventHandler NotifyPSError;
        
        event IPSEvent_NotifyPSEventEventHandler NotifyPSEvent;
    }
    
    internal sealed partial class IPSEvent_EventProvider {
        
        /// <summary>
        /// Each of the nine accessors only forwards its delegate; since they are explicit, a caller
        /// needs an IPSEvent_Event reference, as Program gets from StandIn.Events.
        /// </summary>
        event IPSEvent_NotifyCommStopEventHandler IPSEvent_Event.NotifyCommStop {
            add { this.add_NotifyCommStop(value); }
            remove { this.remove_NotifyCommStop(value); }
        }
        
        event IPSEvent_NotifyCommErrorEventHandler IPSEvent_Event.NotifyCommError {
            add { this.add_NotifyCommError(value); }
            remove { this.remove_NotifyCommError(value); }
        }
        
        event IPSEvent_NotifyCommEventEventHandler IPSEvent_Event.NotifyCommEvent {
            add { this.add_NotifyCommEvent(value); }
            remove { this.remove_NotifyCommEvent(value); }
        }
        
        event IPSEvent_NotifyKeyStopEventHandler IPSEvent_Event.NotifyKeyStop {
            add { this.add_NotifyKeyStop(value); }
            remove { this.remove_NotifyKeyStop(value); }
        }
        
        event IPSEvent_NotifyKeyErrorEventHandler IPSEvent_Event.NotifyKeyError {
            add { this.add_NotifyKeyError(value); }
            remove { this.remove_NotifyKeyError(value); }
        }
        
        event IPSEvent_NotifyKeyEventEventHandler IPSEvent_Event.NotifyKeyEvent {
            add { this.add_NotifyKeyEvent(value); }
            remove { this.remove_NotifyKeyEvent(value); }
        }
        
        event IPSEvent_NotifyPSStopEventHandler IPSEvent_Event.NotifyPSStop {
            add { this.add_NotifyPSStop(value); }
            remove { this.remove_NotifyPSStop(value); }
        }
        
        event IPSEvent_NotifyPSErrorEventHandler IPSEvent_Event.NotifyPSError {
            add { this.add_NotifyPSError(value); }
            remove { this.remove_NotifyPSError(value); }
        }
        
        event IPSEvent_NotifyPSEventEventHandler IPSEvent_Event.NotifyPSEvent {
            add { this.add_NotifyPSEvent(value); }
            remove { this.remove_NotifyPSEvent(value); }
        }
        
        /// <summary>
        /// Reached by Dispose and by the garbage collector. Does what the last remove does, for
        /// every sink at once, so a later add runs Init again.
        /// </summary>
        ~IPSEvent_EventProvider() {
            // When reached by the garbage collector this runs on the finalizer thread, so it takes
            // the provider's own monitor to keep the release in one piece and frees it in finally.
            System.Threading.Monitor.Enter(this);
            // The empty catch keeps a failure of Unadvise or ReleaseComObject from escaping a
            // destructor, which would end the process; on such a failure both fields stay set.
            try {
                // Null when no handler was added or the release already ran, which makes a repeat
                // a no-op.
                if ((this.m_ConnectionPoint != null)) {
                    foreach (IPSEvent_SinkHelper helper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Must follow the loop, which still calls Unadvise through this connection
                    // point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
