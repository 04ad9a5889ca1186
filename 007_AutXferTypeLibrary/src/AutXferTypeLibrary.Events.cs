namespace AutXferTypeLibrary
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// What `new AutXfer()` creates: an AutXferClass seen through IAutXfer and its events.
    /// </summary>
    [Guid("943CFB40-7BA7-11D0-9112-0004AC3617E1")]
    [CoClass(typeof(AutXferClass))]
    [ComImport]
    public interface AutXfer : IAutXfer, IXferEvent_Event
    {
    }

    internal sealed partial class IXferEvent_EventProvider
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
                if (m_ConnectionPoint != null)
                {
                    foreach (IXferEvent_SinkHelper tmp_SinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
