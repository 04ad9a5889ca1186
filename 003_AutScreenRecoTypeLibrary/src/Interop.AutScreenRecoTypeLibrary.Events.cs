#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace AutScreenRecoTypeLibrary
{
    
    /// <summary>
    /// AutScreenReco: what `new AutScreenReco()` creates, an AutScreenRecoClass seen through
    /// IAutScreenReco and its events.
    /// </summary>
    [ComImport()]
    [Guid("20D74AB1-271D-11D2-A3D5-000629B05A9E")]
    [CoClass(typeof(AutScreenRecoClass))]
    public interface AutScreenReco : IAutScreenReco, ISRecEvent_Event
    {
    }
    
    /// <summary>
    /// ISRecEvent_Event: the runtime creates the provider named here when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(ISRecEvent), typeof(ISRecEvent_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISRecEvent_Event
    {
        
        event ISRecEvent_NotifyRecoStopEventHandler NotifyRecoStop;
        
        event ISRecEvent_NotifyRecoErrorEventHandler NotifyRecoError;
        
        event ISRecEvent_NotifyRecoEventEventHandler NotifyRecoEvent;
    }
    
    internal sealed partial class ISRecEvent_EventProvider
    {
        
        event ISRecEvent_NotifyRecoStopEventHandler ISRecEvent_Event.NotifyRecoStop
        {
            add { add_NotifyRecoStop(value); }
            remove { remove_NotifyRecoStop(value); }
        }
        
        event ISRecEvent_NotifyRecoErrorEventHandler ISRecEvent_Event.NotifyRecoError
        {
            add { add_NotifyRecoError(value); }
            remove { remove_NotifyRecoError(value); }
        }
        
        event ISRecEvent_NotifyRecoEventEventHandler ISRecEvent_Event.NotifyRecoEvent
        {
            add { add_NotifyRecoEvent(value); }
            remove { remove_NotifyRecoEvent(value); }
        }
        
        /// <summary>
        /// Called by Dispose. Does what the last remove does, for every sink at once, so a later
        /// add starts over.
        /// </summary>
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (ISRecEvent_SinkHelper eventSinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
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
#pragma warning restore 1591
