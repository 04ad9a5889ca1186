namespace AutSessTypeLibrary
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// AutSess2: what `new AutSess2()` creates, an AutSess2Class seen through IAutSess2 and its events
    /// </summary>
    [ComImport()]
    [Guid("7FBAD981-FEBB-4379-8FA4-E9ABB8C6C65A")]
    [CoClass(typeof(AutSess2Class))]
    public interface AutSess2 : IAutSess2, ISessionEvent_Event
    {
    }
    
    /// <summary>
    /// AutSess: what `new AutSess()` creates, an AutSessClass seen through IAutSess and its events
    /// </summary>
    [ComImport()]
    [Guid("84EBF800-17FF-11D2-A3BB-000629B05A9E")]
    [CoClass(typeof(AutSessClass))]
    public interface AutSess : IAutSess, ISessionEvent_Event
    {
    }
    
    /// <summary>
    /// ISessionEvent_Event: the runtime creates the provider named here when a handler is added
    /// </summary>
    [ComEventInterface(typeof(ISessionEvent), typeof(ISessionEvent_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISessionEvent_Event
    {
        event ISessionEvent_NotifyCommStopEventHandler NotifyCommStop;
        
        event ISessionEvent_NotifyCommErrorEventHandler NotifyCommError;
        
        event ISessionEvent_NotifyCommEventEventHandler NotifyCommEvent;
        
        event ISessionEvent_NotifySessionStopEventHandler NotifySessionStop;
        
        event ISessionEvent_NotifySessionErrorEventHandler NotifySessionError;
        
        event ISessionEvent_NotifySessionEventEventHandler NotifySessionEvent;
    }
    
    internal sealed partial class ISessionEvent_EventProvider
    {
        
        /// <summary>
        /// Called by Dispose. Does what the last remove does, for every sink at once, so a later
        /// add starts over.
        /// </summary>
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    foreach (ISessionEvent_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
