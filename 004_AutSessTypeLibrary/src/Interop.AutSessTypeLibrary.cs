/*
 * Declares the managed bindings for a COM session component and turns its ISessionEvent callbacks
 * into .NET delegate calls. AutSessClass and AutSess2Class are imported COM classes whose methods
 * are reached through their DispIds. ISessionEvent_EventProvider wraps an object's connection
 * point container. The first handler added finds a connection point, and each added handler gets
 * its own ISessionEvent_SinkHelper, advised to that point and kept in a list with its cookie. COM
 * then calls every advised sink for each notification, and a sink forwards it only if it holds a
 * delegate for that kind. Removing the last sink releases the connection point, so a later add
 * looks it up again.
 */
namespace AutSessTypeLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Source interface for sink helper
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ISessionEvent_SinkHelper : ISessionEvent
    {
            
        /// <summary>
        /// One slot per notification kind. Each add accessor of ISessionEvent_EventProvider sets
        /// only one of these six on a new sink, so a sink forwards one kind and quietly ignores the
        /// other five.
        /// </summary>
        public ISessionEvent_NotifyCommStopEventHandler m_NotifyCommStopDelegate;
        
        /// <summary>
        /// Called with no arguments when the sink's NotifyCommError fires. It stays null on sinks
        /// added for other notifications.
        /// </summary>
        public ISessionEvent_NotifyCommErrorEventHandler m_NotifyCommErrorDelegate;
        
        /// <summary>
        /// Receives the Connected flag exactly as COM passes it to NotifyCommEvent.
        /// </summary>
        public ISessionEvent_NotifyCommEventEventHandler m_NotifyCommEventDelegate;
        
        /// <summary>
        /// Invoked from NotifySessionStop. The handler must assign the out Reason, and the sink
        /// returns that value to the COM caller.
        /// </summary>
        public ISessionEvent_NotifySessionStopEventHandler m_NotifySessionStopDelegate;
        
        /// <summary>
        /// Called with no arguments when NotifySessionError fires on this sink. It is set only by
        /// the provider's NotifySessionError add accessor.
        /// </summary>
        public ISessionEvent_NotifySessionErrorEventHandler m_NotifySessionErrorDelegate;
        
        /// <summary>
        /// Invoked from NotifySessionEvent. The handler chooses the UpdateType written to the out
        /// parameter.
        /// </summary>
        public ISessionEvent_NotifySessionEventEventHandler m_NotifySessionEventDelegate;
        
        /// <summary>
        /// Cookie that IConnectionPoint.Advise returned for this sink. The provider's remove
        /// accessor passes it to Unadvise, so it must not change while the sink is advised. It
        /// stays 0 until the add accessor stores the real value.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passes Reason by reference to the handler, so any value the handler writes to A_1 goes
        /// back to the caller. With no handler, A_1 returns unchanged.
        /// </summary>
        public void NotifyCommStop(ref int A_1)
        {
            if ((this.m_NotifyCommStopDelegate != null))
            {
                this.m_NotifyCommStopDelegate(ref A_1);
            }
        }
        
        /// <summary>
        /// Does nothing on a sink that was advised for another notification, because its delegate
        /// is null.
        /// </summary>
        public void NotifyCommError()
        {
            if ((this.m_NotifyCommErrorDelegate != null))
            {
                this.m_NotifyCommErrorDelegate();
            }
        }
        
        /// <summary>
        /// Forwards the Connected flag unchanged. If COM sends false, the handler receives false.
        /// </summary>
        public void NotifyCommEvent(bool A_1)
        {
            if ((this.m_NotifyCommEventDelegate != null))
            {
                this.m_NotifyCommEventDelegate(A_1);
            }
        }
        
        /// <summary>
        /// An out parameter must be assigned on every path, so a sink without a session-stop
        /// handler reports Reason 0.
        /// </summary>
        public void NotifySessionStop(out int A_1)
        {
            if ((this.m_NotifySessionStopDelegate != null))
            {
                this.m_NotifySessionStopDelegate(out A_1);
            }
            else
            {
                A_1 = 0;
            }
        }
        
        /// <summary>
        /// Like NotifyCommError, this takes no data and does nothing when no handler is set.
        /// </summary>
        public void NotifySessionError()
        {
            if ((this.m_NotifySessionErrorDelegate != null))
            {
                this.m_NotifySessionErrorDelegate();
            }
        }
        
        /// <summary>
        /// Follows the same pattern as NotifySessionStop: the handler supplies the UpdateType,
        /// otherwise 0 is written.
        /// </summary>
        public void NotifySessionEvent(out UpdateType A_1)
        {
            if ((this.m_NotifySessionEventDelegate != null))
            {
                this.m_NotifySessionEventDelegate(out A_1);
            }
            else
            {
                // 0 is not one of UpdateType's named members (80, 79, 66). A caller comparing the
                // result against named members therefore matches none when no handler is attached.
                A_1 = 0;
            }
        }
        
        /// <summary>
        /// Only code in this assembly can create sinks. The provider creates one per added handler
        /// and then fills in the cookie and a single delegate.
        /// </summary>
        internal ISessionEvent_SinkHelper()
        {
            // The cookie starts at 0 and the delegates start null, so a new sink forwards nothing
            // until the provider sets its delegate.
            this.m_dwCookie = 0;
            this.m_NotifyCommStopDelegate = null;
            this.m_NotifyCommErrorDelegate = null;
            this.m_NotifyCommEventDelegate = null;
            this.m_NotifySessionStopDelegate = null;
            this.m_NotifySessionErrorDelegate = null;
            this.m_NotifySessionEventDelegate = null;
        }
    }
    
    /// <summary>
    /// Event interface for event
    /// </summary>
    internal sealed partial class ISessionEvent_EventProvider : ISessionEvent_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor. Init asks it for the connection point each time one is
        /// needed again.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sinks currently advised, in the order they were added. It is null before the first add
        /// and after the last remove. In both cases m_ConnectionPoint is null too.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Found lazily by Init. The add accessors test it for null to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point and starts an empty sink list. It is called only from the add
        /// accessors, under the provider's lock, while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // Interface ID of the outgoing interface whose connection point is requested. The
            // Guid(byte[]) constructor requires exactly 16 bytes.
            System.Guid g = new System.Guid(new byte[] {
                        224,
                        96,
                        140,
                        85,
                        139,
                        139,
                        209,
                        17,
                        180,
                        23,
                        0,
                        6,
                        41,
                        176,
                        99,
                        190});
            // A failing HRESULT from FindConnectionPoint surfaces as an exception before either
            // field is assigned. m_ConnectionPoint stays null, so the next add calls Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pCP));
            // A new list each time Init runs. Init runs only when the point is null, and at those
            // times the previous list has already been set to null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add creates and advises a separate sink, so adding the same handler twice gives two
        /// sinks and two calls per notification. Each remove detaches one of them.
        /// </summary>
        public event ISessionEvent_NotifyCommStopEventHandler NotifyCommStop
        {
            add
            {
                // Locks on the provider instance. All twelve accessors take this same lock, so
                // only one thread at a time changes m_ConnectionPoint and m_aEventSinkHelpers.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The first add after construction, or after the last handler was removed,
                    // must reacquire the connection point before Advise.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ISessionEvent_SinkHelper sinkHelper = new ISessionEvent_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the sink has not yet been put in the list and there is
                    // nothing to unadvise. The returned cookie is the only way Unadvise can later
                    // identify this sink.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The delegate is assigned after Advise. A notification arriving in between
                    // finds a null delegate and is dropped by the sink's null check.
                    sinkHelper.m_NotifyCommStopDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    // Releasing the lock in finally keeps it from being held when Init or Advise
                    // throws.
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // With no handlers registered the list is null and nothing changes.
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    // count is read before RemoveAt. So count <= 1 below means the list held only
                    // the matching sink and is now empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // An empty list (count 0) skips the search and changes nothing.
                    if ((0 < count))
                    {
                        do
                        {
                            ISessionEvent_SinkHelper sinkHelper = ((ISessionEvent_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // A null delegate marks a sink added for another notification. The
                            // check avoids calling Equals on null. Delegate.Equals matches
                            // delegates of the same type with the same method and target.
                            if (((sinkHelper.m_NotifyCommStopDelegate != null) 
                                        && (sinkHelper.m_NotifyCommStopDelegate.Equals(value) == true)))
                            {
                                // RemoveAt shifts later sinks down one place, which is why the
                                // loop breaks here and removes only the first match.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With two handlers added, removing one sees count 2 and keeps the
                                // point. Removing the other then sees count 1, which releases the
                                // point and sets both fields to null so the next add calls Init.
                                if ((count <= 1))
                                {
                                    // Drops the runtime wrapper's reference to the connection
                                    // point. The field is set to null next so the released wrapper
                                    // is not used again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            // Falling through every index without a match means the handler was
                            // never added, or was already removed, and nothing changes.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the same add and remove scheme as NotifyCommStop, but stores and matches
        /// m_NotifyCommErrorDelegate.
        /// </summary>
        public event ISessionEvent_NotifyCommErrorEventHandler NotifyCommError
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Init runs here when this is the first handler of any kind, since all six
                    // events share one connection point and one sink list.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ISessionEvent_SinkHelper sinkHelper = new ISessionEvent_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_NotifyCommErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A remove arriving after the last sink was released finds the list null and
                    // returns at once.
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ISessionEvent_SinkHelper sinkHelper = ((ISessionEvent_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Sinks holding another notification's handler have a null
                            // m_NotifyCommErrorDelegate and are stepped over.
                            if (((sinkHelper.m_NotifyCommErrorDelegate != null) 
                                        && (sinkHelper.m_NotifyCommErrorDelegate.Equals(value) == true)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count <= 1 counts sinks of every kind, not just comm-error
                                // sinks. The point is released only when no handler of any of the
                                // six remains.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Every advised sink receives NotifyCommEvent, but only sinks whose
        /// m_NotifyCommEventDelegate was set here pass the Connected flag on.
        /// </summary>
        public event ISessionEvent_NotifyCommEventEventHandler NotifyCommEvent
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ISessionEvent_SinkHelper sinkHelper = new ISessionEvent_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The handler goes into the comm-event slot, so this sink does not react to
                    // the other five notifications.
                    sinkHelper.m_NotifyCommEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ISessionEvent_SinkHelper sinkHelper = ((ISessionEvent_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Matching a handler that was added twice removes only the earlier
                            // sink. A second remove is needed for the other one.
                            if (((sinkHelper.m_NotifyCommEventDelegate != null) 
                                        && (sinkHelper.m_NotifyCommEventDelegate.Equals(value) == true)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Handlers added here must assign Reason. A sink without one of these handlers writes 0
        /// itself.
        /// </summary>
        public event ISessionEvent_NotifySessionStopEventHandler NotifySessionStop
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ISessionEvent_SinkHelper sinkHelper = new ISessionEvent_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The new sink now answers NotifySessionStop with whatever Reason this handler
                    // sets.
                    sinkHelper.m_NotifySessionStopDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ISessionEvent_SinkHelper sinkHelper = ((ISessionEvent_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_NotifySessionStopDelegate != null) 
                                        && (sinkHelper.m_NotifySessionStopDelegate.Equals(value) == true)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise takes the cookie saved at add time. Once it returns,
                                // this sink receives no further notifications from the point.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the same scheme again, keyed on m_NotifySessionErrorDelegate. Session-error
        /// notifications carry no data.
        /// </summary>
        public event ISessionEvent_NotifySessionErrorEventHandler NotifySessionError
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ISessionEvent_SinkHelper sinkHelper = new ISessionEvent_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_NotifySessionErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Reaching here with a null list means no handler of any kind is attached.
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ISessionEvent_SinkHelper sinkHelper = ((ISessionEvent_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_NotifySessionErrorDelegate != null) 
                                        && (sinkHelper.m_NotifySessionErrorDelegate.Equals(value) == true)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: with a session-error sink and a comm-stop sink
                                // attached, count is 2, so removing the session-error handler
                                // keeps the point for the other.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Handlers supply the UpdateType for NotifySessionEvent. Each added handler is its own
        /// sink, so with several handlers each one is called and assigns its own value.
        /// </summary>
        public event ISessionEvent_NotifySessionEventEventHandler NotifySessionEvent
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ISessionEvent_SinkHelper sinkHelper = new ISessionEvent_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Stored after Advise, as in the other add accessors.
                    sinkHelper.m_NotifySessionEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            ISessionEvent_SinkHelper sinkHelper = ((ISessionEvent_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_NotifySessionEventDelegate != null) 
                                        && (sinkHelper.m_NotifySessionEventDelegate.Equals(value) == true)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise comes after RemoveAt. When count was 1, the release
                                // below follows immediately on the same connection point.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// A_1 must implement UCOMIConnectionPointContainer or the cast throws
        /// InvalidCastException. No connection point is looked up until the first handler is added.
        /// </summary>
        public ISessionEvent_EventProvider(object A_1)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(A_1));
        }
        
        /// <summary>
        /// Calls Finalize directly and then tells the garbage collector not to call it again for
        /// this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// AutSess2 Class
    /// </summary>
    [Guid("B9304CF5-A514-4FA2-9001-CC5EA421BA23")]
    [ComSourceInterfaces("AutSessTypeLibrary.ISessionEvent\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class AutSess2Class : IAutSess2, AutSess2, ISessionEvent_Event
    {
        
        /// <summary>
        /// AutSess2 Method StartCommunication
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        public virtual extern void StartCommunication();
        
        /// <summary>
        /// AutSess2 Method StopCommunication
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        public virtual extern void StopCommunication();
        
        /// <summary>
        /// AutSess2 Method SetConnectionByName
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern void SetConnectionByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// AutSess2 Method SetConnectionByHandle
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        public virtual extern void SetConnectionByHandle([In()] int Handle);
        
        /// <summary>
        /// AutSess2 Method RegisterSessionEvent
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern void RegisterSessionEvent([In()] UpdateType Type);
        
        /// <summary>
        /// AutSess2 Method UnregisterSessionEvent
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        public virtual extern void UnregisterSessionEvent();
        
        /// <summary>
        /// AutSess2 Method RegisterCommEvent
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        public virtual extern void RegisterCommEvent();
        
        /// <summary>
        /// AutSess2 Method UnregisterCommEvent
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        public virtual extern void UnregisterCommEvent();
        
        /// <summary>
        /// ComSourceInterfaces on this class names ISessionEvent as its event source. These six
        /// events match that interface's six methods and use the same delegate types.
        /// </summary>
        public virtual extern event ISessionEvent_NotifyCommStopEventHandler NotifyCommStop;

        public virtual extern event ISessionEvent_NotifyCommErrorEventHandler NotifyCommError;

        public virtual extern event ISessionEvent_NotifyCommEventEventHandler NotifyCommEvent;

        /// <summary>
        /// NotifySessionStop and NotifySessionEvent handlers return data to COM through out
        /// parameters, unlike the other four.
        /// </summary>
        public virtual extern event ISessionEvent_NotifySessionStopEventHandler NotifySessionStop;

        public virtual extern event ISessionEvent_NotifySessionErrorEventHandler NotifySessionError;

        /// <summary>
        /// The handler type's out UpdateType parameter must be assigned by every subscriber.
        /// </summary>
        public virtual extern event ISessionEvent_NotifySessionEventEventHandler NotifySessionEvent;
    }
    
    /// <summary>
    /// AutSess2 Interface
    /// </summary>
    [ComImport()]
    [Guid("7FBAD981-FEBB-4379-8FA4-E9ABB8C6C65A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAutSess2 : IAutSess
    {
        /// <summary>
        /// AutSess2 Method StartCommunication
        /// </summary>
        [DispId(1610743820)]
        void StartCommunication();
        
        /// <summary>
        /// AutSess2 Method StopCommunication
        /// </summary>
        [DispId(1610743821)]
        void StopCommunication();
        
        /// <summary>
        /// AutSess2 Method SetConnectionByName
        /// </summary>
        [DispId(1610743822)]
        void SetConnectionByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// AutSess2 Method SetConnectionByHandle
        /// </summary>
        [DispId(1610743823)]
        void SetConnectionByHandle([In()] int Handle);
        
        /// <summary>
        /// AutSess2 Method RegisterSessionEvent
        /// </summary>
        [DispId(1610743824)]
        void RegisterSessionEvent([In()] UpdateType Type);
        
        /// <summary>
        /// AutSess2 Method UnregisterSessionEvent
        /// </summary>
        [DispId(1610743825)]
        void UnregisterSessionEvent();
        
        /// <summary>
        /// AutSess2 Method RegisterCommEvent
        /// </summary>
        [DispId(1610743826)]
        void RegisterCommEvent();
        
        /// <summary>
        /// AutSess2 Method UnregisterCommEvent
        /// </summary>
        [DispId(1610743827)]
        void UnregisterCommEvent();
    }
    
    /// <summary>
    /// AutSess Class
    /// </summary>
    [Guid("BC069CF0-4D46-11D0-90FB-0004AC3617E1")]
    [ComSourceInterfaces("AutSessTypeLibrary.ISessionEvent\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class AutSessClass : IAutSess, AutSess, ISessionEvent_Event
    {
        
        /// <summary>
        /// AutSess Method StartCommunication
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        public virtual extern void StartCommunication();
        
        /// <summary>
        /// AutSess Method StopCommunication
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        public virtual extern void StopCommunication();
        
        /// <summary>
        /// AutSess Method SetConnectionByName
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern void SetConnectionByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// AutSess Method SetConnectionByHandle
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        public virtual extern void SetConnectionByHandle([In()] int Handle);
        
        /// <summary>
        /// AutSess Method RegisterSessionEvent
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern void RegisterSessionEvent([In()] UpdateType Type);
        
        /// <summary>
        /// AutSess Method UnregisterSessionEvent
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        public virtual extern void UnregisterSessionEvent();
        
        /// <summary>
        /// AutSess Method RegisterCommEvent
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        public virtual extern void RegisterCommEvent();
        
        /// <summary>
        /// AutSess Method UnregisterCommEvent
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        public virtual extern void UnregisterCommEvent();
        
        /// <summary>
        /// AutSessClass exposes the same six events, with the same delegate types, as
        /// AutSess2Class.
        /// </summary>
        public virtual extern event ISessionEvent_NotifyCommStopEventHandler NotifyCommStop;

        public virtual extern event ISessionEvent_NotifyCommErrorEventHandler NotifyCommError;

        public virtual extern event ISessionEvent_NotifyCommEventEventHandler NotifyCommEvent;

        public virtual extern event ISessionEvent_NotifySessionStopEventHandler NotifySessionStop;

        public virtual extern event ISessionEvent_NotifySessionErrorEventHandler NotifySessionError;

        /// <summary>
        /// As on AutSess2Class, the handler for this event writes the UpdateType through out.
        /// </summary>
        public virtual extern event ISessionEvent_NotifySessionEventEventHandler NotifySessionEvent;
    }
    
    /// <summary>
    /// AutSess Interface
    /// </summary>
    [ComImport()]
    [Guid("84EBF800-17FF-11D2-A3BB-000629B05A9E")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAutSess
    {
        /// <summary>
        /// AutSess Method StartCommunication
        /// </summary>
        [DispId(1610743820)]
        void StartCommunication();
        
        /// <summary>
        /// AutSess Method StopCommunication
        /// </summary>
        [DispId(1610743821)]
        void StopCommunication();
        
        /// <summary>
        /// AutSess Method SetConnectionByName
        /// </summary>
        [DispId(1610743822)]
        void SetConnectionByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// AutSess Method SetConnectionByHandle
        /// </summary>
        [DispId(1610743823)]
        void SetConnectionByHandle([In()] int Handle);
        
        /// <summary>
        /// AutSess Method RegisterSessionEvent
        /// </summary>
        [DispId(1610743824)]
        void RegisterSessionEvent([In()] UpdateType Type);
        
        /// <summary>
        /// AutSess Method UnregisterSessionEvent
        /// </summary>
        [DispId(1610743825)]
        void UnregisterSessionEvent();
        
        /// <summary>
        /// AutSess Method RegisterCommEvent
        /// </summary>
        [DispId(1610743826)]
        void RegisterCommEvent();
        
        /// <summary>
        /// AutSess Method UnregisterCommEvent
        /// </summary>
        [DispId(1610743827)]
        void UnregisterCommEvent();
    }
    
    /// <summary>
    /// ISessionEvent Interface
    /// </summary>
    [ComImport()]
    [Guid("558C60E0-8B8B-11D1-B417-000629B063BE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISessionEvent
    {
        /// <summary>
        /// PreserveSig keeps each signature exactly as declared. The implementer writes the update
        /// kind through out, and ISessionEvent_SinkHelper writes 0 when it has no handler.
        /// </summary>
        [PreserveSig()]
        void NotifySessionEvent([Out()] out UpdateType Type);
        
        [PreserveSig()]
        void NotifySessionError();
        
        /// <summary>
        /// Reason flows out from the implementer back to the caller.
        /// </summary>
        [PreserveSig()]
        void NotifySessionStop([Out()] out int Reason);
        
        /// <summary>
        /// Connected flows only into the implementer.
        /// </summary>
        [PreserveSig()]
        void NotifyCommEvent([In()] bool Connected);
        
        [PreserveSig()]
        void NotifyCommError();
        
        /// <summary>
        /// Reason is passed by ref, so it arrives holding the caller's value and any change goes
        /// back to the caller.
        /// </summary>
        [PreserveSig()]
        void NotifyCommStop([In()] ref int Reason);
    }
    
    /// <summary>
    /// UpdateType Enumeration
    /// </summary>
    [Guid("D23BDC11-2BC6-11D2-A3D9-000629B05A9E")]
    public enum UpdateType
    {
        
        /// <summary>
        /// The values are explicit and not sequential. Code that stores or compares them must use
        /// these exact numbers, and 0 has no name here.
        /// </summary>
        pcPSUpdate = 80,
        
        pcOIAUpdate = 79,
        
        pcPSOIAUpdate = 66,
    }
    
    /// <summary>
    /// DISPID_SESSCOMMEVENTS_ENUM Enumeration
    /// </summary>
    public enum DISPID_SESSCOMMEVENTS_ENUM
    {
        
        /// <summary>
        /// The numbers skip 4 to 6. The session names use 1 to 3 and the comm names use 7 to 9.
        /// </summary>
        DISPID_SESSEVENT = 1,
        
        DISPID_SESSEVENTERROR = 2,
        
        DISPID_SESSEVENTSTOP = 3,
        
        /// <summary>
        /// The three comm entries, 7 to 9, mirror the three session entries, 1 to 3, in the order
        /// event, error, stop.
        /// </summary>
        DISPID_COMMEVENT = 7,
        
        DISPID_COMMEVENTERROR = 8,
        
        DISPID_COMMEVENTSTOP = 9,
    }
    
    /// <summary>
    /// ISessionEvent_NotifySessionEventEventHandler Delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void ISessionEvent_NotifySessionEventEventHandler([Out()] out UpdateType Type);
    
    /// <summary>
    /// ISessionEvent_NotifySessionErrorEventHandler Delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void ISessionEvent_NotifySessionErrorEventHandler();
    
    /// <summary>
    /// ISessionEvent_NotifySessionStopEventHandler Delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void ISessionEvent_NotifySessionStopEventHandler([Out()] out int Reason);
    
    /// <summary>
    /// ISessionEvent_NotifyCommEventEventHandler Delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void ISessionEvent_NotifyCommEventEventHandler([In()] bool Connected);
    
    /// <summary>
    /// ISessionEvent_NotifyCommErrorEventHandler Delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void ISessionEvent_NotifyCommErrorEventHandler();
    
    /// <summary>
    /// ISessionEvent_NotifyCommStopEventHandler Delegate
    /// </summary>
    [ComVisible(false)]
    public delegate void ISessionEvent_NotifyCommStopEventHandler([In()] ref int Reason);
}
