#pragma warning disable 1591

namespace AutConnMgrTypeLibrary
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    ///AutConnMgr: what `new AutConnMgr()` creates, an AutConnMgrClass seen through IAutConnMgr and
    ///its events.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4E084A81-8FE7-11D0-9125-0004AC3617E1")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AutConnMgrClass))]
    public interface AutConnMgr : IAutConnMgr, IStartEvent_Event
    {
    }

    /// <summary>
    ///IStartEvent_Event: the runtime creates the provider named here when a handler is added.
    ///</summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IStartEvent), typeof(IStartEvent_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IStartEvent_Event
    {
        event IStartEvent_NotifyStartStopEventHandler NotifyStartStop;

        event IStartEvent_NotifyStartErrorEventHandler NotifyStartError;

        event IStartEvent_NotifyStartEventEventHandler NotifyStartEvent;
    }

    internal sealed partial class IStartEvent_EventProvider
    {
        event IStartEvent_NotifyStartStopEventHandler IStartEvent_Event.NotifyStartStop
        {
            add { this.add_NotifyStartStop(value); }
            remove { this.remove_NotifyStartStop(value); }
        }

        event IStartEvent_NotifyStartErrorEventHandler IStartEvent_Event.NotifyStartError
        {
            add { this.add_NotifyStartError(value); }
            remove { this.remove_NotifyStartError(value); }
        }

        event IStartEvent_NotifyStartEventEventHandler IStartEvent_Event.NotifyStartEvent
        {
            add { this.add_NotifyStartEvent(value); }
            remove { this.remove_NotifyStartEvent(value); }
        }

        /// <summary>
        /// Runs only when the provider was not disposed.
        /// </summary>
        ~IStartEvent_EventProvider()
        {
            this.ReleaseEventSinks();
        }

        /// <summary>
        /// Does what the last remove does, for every sink at once: each one is unadvised, the
        /// connection point is released and both fields are cleared, so a later add starts over.
        /// </summary>
        private void ReleaseEventSinks()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    for (int i = 0; (i < this.m_aEventSinkHelpers.Count); i = (i + 1))
                    {
                        this.m_ConnectionPoint.Unadvise(((IStartEvent_SinkHelper)(this.m_aEventSinkHelpers[i])).m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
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
#pragma warning restore 1591
