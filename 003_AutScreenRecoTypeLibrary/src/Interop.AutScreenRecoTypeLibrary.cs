#pragma warning disable 1591

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AutScreenRecoTypeLibrary
{
    
    
    /// <summary>
    /// AutScreenRecoClass
    /// </summary>
    [ComImport()]
    [Guid("20D74AB2-271D-11D2-A3D5-000629B05A9E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("AutScreenRecoTypeLibrary.ISRecEvent\0\0")]
    public class AutScreenRecoClass : IAutScreenReco, AutScreenReco, ISRecEvent_Event
    {
        
        /// <summary>
        /// The runtime forwards this extern call to the COM object through dispatch ID 0x60020000,
        /// which matches AddPS on IAutScreenReco. The AutPS argument is marshaled as an IDispatch
        /// pointer.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddPS([In()] [MarshalAs(UnmanagedType.IDispatch)] ref object AutPS);
        
        /// <summary>
        /// Counterpart of AddPS under the next dispatch ID; the object is again passed by ref as
        /// IDispatch.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemovePS([In()] [MarshalAs(UnmanagedType.IDispatch)] ref object AutPS);
        
        /// <summary>
        /// Unlike the AutPS methods, the screen description is marshaled as a typed COM interface
        /// pointer rather than IDispatch.
        /// </summary>
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterScreen([In()] [MarshalAs(UnmanagedType.Interface)] ref AutScreenDescTypeLibrary.AutScreenDesc ScreenDescription);
        
        /// <summary>
        /// Counterpart of RegisterScreen, taking the same kind of interface-marshaled description.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterScreen([In()] [MarshalAs(UnmanagedType.Interface)] ref AutScreenDescTypeLibrary.AutScreenDesc ScreenDescription);
        
        /// <summary>
        /// Returns the COM component's bool answer for one AutPS and one description, combining
        /// both marshaling styles used above.
        /// </summary>
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMatch([In()] [MarshalAs(UnmanagedType.IDispatch)] ref object AutPS, [In()] [MarshalAs(UnmanagedType.Interface)] ref AutScreenDescTypeLibrary.AutScreenDesc ScreenDescription);
        
        /// <summary>
        /// Extern events raised through the ISRecEvent source interface named in
        /// ComSourceInterfaces. Subscribing and unsubscribing follow the add and remove methods of
        /// the event provider below.
        /// </summary>
        public virtual extern event ISRecEvent_NotifyRecoStopEventHandler NotifyRecoStop;
        
        public virtual extern event ISRecEvent_NotifyRecoErrorEventHandler NotifyRecoError;
        
        public virtual extern event ISRecEvent_NotifyRecoEventEventHandler NotifyRecoEvent;
    }
    
    /// <summary>
    /// IAutScreenReco
    /// </summary>
    [ComImport()]
    [Guid("20D74AB1-271D-11D2-A3D5-000629B05A9E")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAutScreenReco
    {
        
        /// <summary>
        /// As a dual interface it can be called through its vtable or through IDispatch. Its
        /// dispatch IDs must stay identical to those on AutScreenRecoClass so both paths reach the
        /// same methods.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddPS([In()] [MarshalAs(UnmanagedType.IDispatch)] ref object AutPS);
        
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemovePS([In()] [MarshalAs(UnmanagedType.IDispatch)] ref object AutPS);
        
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterScreen([In()] [MarshalAs(UnmanagedType.Interface)] ref AutScreenDescTypeLibrary.AutScreenDesc ScreenDescription);
        
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnregisterScreen([In()] [MarshalAs(UnmanagedType.Interface)] ref AutScreenDescTypeLibrary.AutScreenDesc ScreenDescription);
        
        /// <summary>
        /// The only member here that returns a value; the other four are void.
        /// </summary>
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMatch([In()] [MarshalAs(UnmanagedType.IDispatch)] ref object AutPS, [In()] [MarshalAs(UnmanagedType.Interface)] ref AutScreenDescTypeLibrary.AutScreenDesc ScreenDescription);
    }
    
    /// <summary>
    /// DISPID_SRECEVENT_ENUM
    /// </summary>
    public enum DISPID_SRECEVENT_ENUM
    {
        
        /// <summary>
        /// DISPID_SRECEVENT
        /// </summary>
        DISPID_SRECEVENT = 1,
        
        /// <summary>
        /// DISPID_SRECEVENTERROR
        /// </summary>
        DISPID_SRECEVENTERROR = 2,
        
        /// <summary>
        /// DISPID_SRECEVENTSTOP
        /// </summary>
        DISPID_SRECEVENTSTOP = 3,
    }
    
    /// <summary>
    /// ISRecEvent
    /// </summary>
    [ComImport()]
    [Guid("B1BE4B90-3123-11D2-A3E0-000629B05A9E")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISRecEvent
    {
        
        /// <summary>
        /// Dispatch ID 1 equals DISPID_SRECEVENT, so the enum values and these IDs must change
        /// together. PreserveSig keeps the signature exactly as declared for the COM caller.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyRecoEvent([In()] [MarshalAs(UnmanagedType.Interface)] ref AutScreenDescTypeLibrary.AutScreenDesc ScreenDescription, [In()] [MarshalAs(UnmanagedType.Interface)] ref AutPSTypeLibrary.AutPS AutPSObj);
        
        /// <summary>
        /// Dispatch ID 2 equals DISPID_SRECEVENTERROR; the event carries no arguments.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyRecoError();
        
        /// <summary>
        /// Dispatch ID 3 equals DISPID_SRECEVENTSTOP. The reason arrives as a by-ref int whose
        /// values are not defined in this file.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyRecoStop([In()] ref int Reason);
    }
    
    /// <summary>
    /// ISRecEvent_NotifyRecoErrorEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void ISRecEvent_NotifyRecoErrorEventHandler();
    
    /// <summary>
    /// ISRecEvent_NotifyRecoEventEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void ISRecEvent_NotifyRecoEventEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ref AutScreenDescTypeLibrary.AutScreenDesc ScreenDescription, [In()] [MarshalAs(UnmanagedType.Interface)] ref AutPSTypeLibrary.AutPS AutPSObj);
    
    /// <summary>
    /// ISRecEvent_NotifyRecoStopEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void ISRecEvent_NotifyRecoStopEventHandler([In()] ref int Reason);
    
    /// <summary>
    /// ISRecEvent_SinkHelper
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ISRecEvent_SinkHelper : ISRecEvent
    {
        
        /// <summary>
        /// A sink has exactly one of its three delegates set, by the add method that created it.
        /// The other two stay null.
        /// </summary>
        public ISRecEvent_NotifyRecoStopEventHandler m_NotifyRecoStopDelegate;
        
        public ISRecEvent_NotifyRecoErrorEventHandler m_NotifyRecoErrorDelegate;
        
        public ISRecEvent_NotifyRecoEventEventHandler m_NotifyRecoEventDelegate;
        
        /// <summary>
        /// Cookie returned by Advise, kept so the matching remove method can pass it to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every sink is advised on the same connection point, so each one receives every event.
        /// This null check means only sinks created by add_NotifyRecoStop actually call a handler.
        /// </summary>
        public void NotifyRecoStop(ref int reason)
        {
            if ((m_NotifyRecoStopDelegate != null))
            {
                m_NotifyRecoStopDelegate(ref reason);
            }
        }
        
        /// <summary>
        /// Same filtering as NotifyRecoStop, applied to the error delegate.
        /// </summary>
        public void NotifyRecoError()
        {
            if ((m_NotifyRecoErrorDelegate != null))
            {
                m_NotifyRecoErrorDelegate();
            }
        }
        
        /// <summary>
        /// Both arguments are handed on by ref, so the handler sees the same references the COM
        /// caller passed in.
        /// </summary>
        public void NotifyRecoEvent(ref AutScreenDescTypeLibrary.AutScreenDesc screenDescription, ref AutPSTypeLibrary.AutPS autPS)
        {
            if ((m_NotifyRecoEventDelegate != null))
            {
                m_NotifyRecoEventDelegate(ref screenDescription, ref autPS);
            }
        }
        
        /// <summary>
        /// The internal constructor lets only code in this assembly create sinks. All fields start
        /// empty until an add method fills them.
        /// </summary>
        internal ISRecEvent_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifyRecoStopDelegate = null;
            m_NotifyRecoErrorDelegate = null;
            m_NotifyRecoEventDelegate = null;
        }
    }
    
    /// <summary>
    /// ISRecEvent_EventProvider
    /// </summary>
    internal sealed partial class ISRecEvent_EventProvider : ISRecEvent_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set by the constructor and read only in Init.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null before the first add and again after the last sink is removed; the remove methods
        /// treat null as nothing to do.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null doubles as the not-yet-connected flag that makes the add methods call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Init looks up the connection point for the event interface and starts a fresh, empty
        /// sink list. It runs under the caller's lock.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmp;
            System.Guid eventGuid;
            // This byte array builds the interface ID that is handed to FindConnectionPoint.
            eventGuid = new System.Guid(new byte[] {144, 75, 190, 177, 35, 49, 210, 17, 163, 224, 0, 6, 41, 176, 90, 158});
            m_ConnectionPointContainer.FindConnectionPoint(ref eventGuid, out tmp);
            this.m_ConnectionPoint = ((UCOMIConnectionPoint)(tmp));
            // Creating the list here, rather than in the constructor, means reconnecting after a
            // full teardown also starts with an empty list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_NotifyRecoStop(ISRecEvent_NotifyRecoStopEventHandler handler)
        {
            // Locking on this instance serializes every add and remove, so Init cannot run twice
            // at once and the list is never changed concurrently.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // This also runs again after the last handler was removed, because teardown
                    // sets the connection point back to null.
                    Init();
                }
                ISRecEvent_SinkHelper eventSink;
                eventSink = new ISRecEvent_SinkHelper();
                int cookie;
                cookie = 0;
                // If Advise throws, the sink is never added to the list, and the finally block
                // still releases the lock.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                // The handler is stored only after Advise succeeds. An event arriving between the
                // two steps meets a null delegate and is skipped by the sink's null check.
                eventSink.m_NotifyRecoStopDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose stop delegate equals the handler and unadvises it. When
        /// that sink was the only one, the connection point is released as well.
        /// </summary>
        public void remove_NotifyRecoStop(ISRecEvent_NotifyRecoStopEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count;
                // The count is taken before any removal. A count of 1 therefore means this removal
                // empties the list. With two sinks the count is 2: one sink is removed, the loop
                // breaks, and the connection stays. With one sink the count is 1, which leads to
                // full teardown.
                count = m_aEventSinkHelpers.Count;
                int i;
                {
                    i = 0;
                    for (
                    ; (i < m_aEventSinkHelpers.Count); 
                    i = (i + 1))
                    {
                        ISRecEvent_SinkHelper eventSinkHelper;
                        eventSinkHelper = ((ISRecEvent_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate Equals compares target and method. Only the first match is
                        // removed, so a handler added twice needs two removals. A handler that
                        // matches no sink leaves everything unchanged.
                        if (((eventSinkHelper.m_NotifyRecoStopDelegate != null) 
                                    && eventSinkHelper.m_NotifyRecoStopDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie recorded when this sink was advised.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // Releasing the connection point and nulling both fields returns the
                            // provider to its initial state, ready for a fresh Init on the next
                            // add.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Same steps as add_NotifyRecoStop, except the handler goes into the sink's error delegate
        /// slot.
        /// </summary>
        public void add_NotifyRecoError(ISRecEvent_NotifyRecoErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                ISRecEvent_SinkHelper eventSink;
                eventSink = new ISRecEvent_SinkHelper();
                int cookie;
                cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_NotifyRecoErrorDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same matching and teardown rules as remove_NotifyRecoStop, comparing against the error
        /// delegate instead.
        /// </summary>
        public void remove_NotifyRecoError(ISRecEvent_NotifyRecoErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count;
                count = m_aEventSinkHelpers.Count;
                int i;
                {
                    i = 0;
                    for (
                    ; (i < m_aEventSinkHelpers.Count); 
                    i = (i + 1))
                    {
                        ISRecEvent_SinkHelper eventSinkHelper;
                        eventSinkHelper = ((ISRecEvent_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((eventSinkHelper.m_NotifyRecoErrorDelegate != null) 
                                    && eventSinkHelper.m_NotifyRecoErrorDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The count from before removal decides between keeping the connection
                            // and tearing it down.
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Same steps as add_NotifyRecoStop, storing the handler in the recognition-event delegate
        /// slot.
        /// </summary>
        public void add_NotifyRecoEvent(ISRecEvent_NotifyRecoEventEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                ISRecEvent_SinkHelper eventSink;
                eventSink = new ISRecEvent_SinkHelper();
                int cookie;
                cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_NotifyRecoEventDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same matching and teardown rules as remove_NotifyRecoStop, applied to the
        /// recognition-event delegate.
        /// </summary>
        public void remove_NotifyRecoEvent(ISRecEvent_NotifyRecoEventEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count;
                count = m_aEventSinkHelpers.Count;
                int i;
                {
                    i = 0;
                    for (
                    ; (i < m_aEventSinkHelpers.Count); 
                    i = (i + 1))
                    {
                        ISRecEvent_SinkHelper eventSinkHelper;
                        eventSinkHelper = ((ISRecEvent_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((eventSinkHelper.m_NotifyRecoEventDelegate != null) 
                                    && eventSinkHelper.m_NotifyRecoEventDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // As in the other remove methods, only the removal of the sole sink
                            // reaches the release below.
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// The cast throws InvalidCastException when the object is not a connection point
        /// container. No connection point is looked up until the first add.
        /// </summary>
        public ISRecEvent_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Dispose runs the Finalize cleanup directly, then suppresses finalization so that cleanup
        /// is not repeated when the object is collected.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
