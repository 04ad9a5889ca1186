/*
 * Declares the managed side of a COM connection-manager component and its outgoing event
 * interface, and turns COM event callbacks into .NET delegate calls. The first subscription to any
 * event on the provider looks up the COM connection point. Each subscription then gets a new sink
 * helper that holds only that one delegate; the helper is advised to the connection point and kept
 * in a list with its cookie. When COM fires an event, every advised helper receives it and
 * forwards it only if its own delegate for that event is set. Unsubscribing unadvises the first
 * matching helper, and removing the last one releases the connection point so the next
 * subscription starts again. Warning 1591, about missing XML comments on public members, is
 * switched off for the whole file.
 */
#pragma warning disable 1591

namespace AutConnMgrTypeLibrary
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IStartEvent_SinkHelper.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IStartEvent_SinkHelper : IStartEvent
    {
        /// <summary>
        /// The provider's add methods set only one of these three fields on each helper they
        /// create, so a helper reacts to just one of the three callbacks and ignores the other two.
        /// </summary>
        public IStartEvent_NotifyStartStopEventHandler m_NotifyStartStopDelegate;
        public IStartEvent_NotifyStartErrorEventHandler m_NotifyStartErrorDelegate;
        public IStartEvent_NotifyStartEventEventHandler m_NotifyStartEventDelegate;
        /// <summary>
        /// Cookie returned by Advise for this helper; the provider passes it to Unadvise to detach
        /// exactly this helper. It stays 0 until the helper is advised.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Reason is forwarded by reference, so a value the handler assigns is back in A_1 when the
        /// delegate returns.
        /// </summary>
        public void NotifyStartStop(ref int A_1)
        {
            // Helpers created for the other two events leave this delegate null and still receive
            // this callback, so without the check each such callback would throw
            // NullReferenceException.
            if ((this.m_NotifyStartStopDelegate != null))
            {
                this.m_NotifyStartStopDelegate(ref A_1);
            }
        }

        /// <summary>
        /// Forwards the connection handle unchanged; this does nothing on helpers that were not
        /// subscribed to this event.
        /// </summary>
        public void NotifyStartError(object A_1)
        {
            if ((this.m_NotifyStartErrorDelegate != null))
            {
                this.m_NotifyStartErrorDelegate(A_1);
            }
        }

        /// <summary>
        /// Forwards the handle and the started flag in the same order the COM method receives them.
        /// </summary>
        public void NotifyStartEvent(object A_1, bool A_2)
        {
            if ((this.m_NotifyStartEventDelegate != null))
            {
                this.m_NotifyStartEventDelegate(A_1, A_2);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers; the assignments only restate the
        /// default field values.
        /// </summary>
        internal IStartEvent_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyStartStopDelegate = null;
            this.m_NotifyStartErrorDelegate = null;
            this.m_NotifyStartEventDelegate = null;
        }
    }

    /// <summary>
    ///IStartEvent_EventProvider.
    ///</summary>
    internal sealed partial class IStartEvent_EventProvider : IStartEvent_Event, System.IDisposable
    {
        /// <summary>
        /// The COM object passed to the constructor; a cast failure there throws
        /// InvalidCastException before any connection is attempted.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds the live helpers in subscription order. It is null both before the first Init and
        /// after the last helper is removed, which the remove methods test for.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no subscription is active; the add methods use this to decide whether Init
        /// must run first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint tmp = null;
            // The interface ID of the source interface is built from a 16-byte array, which is the
            // length the Guid constructor requires.
            System.Guid g = new System.Guid(new byte[] {
                ((byte)(176)), 
                ((byte)(101)), 
                ((byte)(32)), 
                ((byte)(133)), 
                ((byte)(132)), 
                ((byte)(0)), 
                ((byte)(210)), 
                ((byte)(17)), 
                ((byte)(176)), 
                ((byte)(6)), 
                ((byte)(0)), 
                ((byte)(4)), 
                ((byte)(172)), 
                ((byte)(97)), 
                ((byte)(20)), 
                ((byte)(46))});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(tmp));
            // A fresh empty list is created each time; Init only runs while the connection point
            // is null, so no live helpers are lost.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds and removes lock on the provider instance, which serialises changes to the list and
        /// the connection point. Each call advises a separate helper, so adding the same delegate
        /// twice gives two cookies and needs two removes.
        /// </summary>
        public void add_NotifyStartStop(IStartEvent_NotifyStartStopEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IStartEvent_SinkHelper helper = new IStartEvent_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added to the list, and the finally block
                // still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyStartStopDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first helper whose delegate equals A_1. If nothing is subscribed or
        /// nothing matches, it returns without error.
        /// </summary>
        public void remove_NotifyStartStop(IStartEvent_NotifyStartStopEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1))
                {
                    IStartEvent_SinkHelper helper = ((IStartEvent_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if ((helper.m_NotifyStartStopDelegate != null))
                    {
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same instance method matches the one that was added.
                        if (helper.m_NotifyStartStopDelegate.Equals(A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so 1 means the list is now empty.
                            // Example: with two helpers, count is 2 and the connection point is
                            // kept; with one, count is 1 and it is released.
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // After RemoveAt the list has shifted and count is stale, so the loop
                            // must stop here instead of indexing on.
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
        /// Same pattern as add_NotifyStartStop, but the new helper stores only the error delegate.
        /// </summary>
        public void add_NotifyStartError(IStartEvent_NotifyStartErrorEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IStartEvent_SinkHelper helper = new IStartEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyStartErrorDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the error delegate only, so a stop or start handler that equals A_1 is not
        /// removed here.
        /// </summary>
        public void remove_NotifyStartError(IStartEvent_NotifyStartErrorEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1))
                {
                    IStartEvent_SinkHelper helper = ((IStartEvent_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if ((helper.m_NotifyStartErrorDelegate != null))
                    {
                        if (helper.m_NotifyStartErrorDelegate.Equals(A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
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
        /// Same pattern again, here for the start-event delegate with its handle and flag.
        /// </summary>
        public void add_NotifyStartEvent(IStartEvent_NotifyStartEventEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IStartEvent_SinkHelper helper = new IStartEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyStartEventDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the remove pattern above. Removing the last helper of any event type tears down
        /// the shared connection point for all three event types.
        /// </summary>
        public void remove_NotifyStartEvent(IStartEvent_NotifyStartEventEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1))
                {
                    IStartEvent_SinkHelper helper = ((IStartEvent_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if ((helper.m_NotifyStartEventDelegate != null))
                    {
                        if (helper.m_NotifyStartEventDelegate.Equals(A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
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
        /// Only stores the container; the COM connection is not touched until the first add.
        /// </summary>
        public IStartEvent_EventProvider(object A_1)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(A_1));
        }

        /// <summary>
        /// Calls ReleaseEventSinks and then tells the GC not to run the finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseEventSinks();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    ///AutConnMgrClass.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4E084A82-8FE7-11D0-9125-0004AC3617E1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("AutConnMgrTypeLibrary.IStartEvent\0\0")]
    public class AutConnMgrClass : IAutConnMgr, AutConnMgr, IStartEvent_Event
    {
        /// <summary>
        /// Each member is extern with InternalCall on a ComImport class, so the call goes to the
        /// COM object created from the class GUID; ConfigParms is marshalled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern void StartConnection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigParms);

        /// <summary>
        /// Both objects are marshalled as VARIANTs. StopParms is marked optional in the type
        /// library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void StopConnection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Connection, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object StopParms);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern void RegisterStartEvent();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern void UnregisterStartEvent();

        /// <summary>
        /// The three events have no managed bodies; their delegate types, declared at the end of
        /// the file, have the same parameters as the IStartEvent methods.
        /// </summary>
        public virtual extern event IStartEvent_NotifyStartStopEventHandler NotifyStartStop;

        public virtual extern event IStartEvent_NotifyStartErrorEventHandler NotifyStartError;

        public virtual extern event IStartEvent_NotifyStartEventEventHandler NotifyStartEvent;
    }

    /// <summary>
    ///DISPID_CONNMGREVENTS_ENUM.
    ///</summary>
    public enum DISPID_CONNMGREVENTS_ENUM
    {
        /// <summary>
        /// Each value equals the DispId of an IStartEvent method: 1 for NotifyStartEvent, 2 for
        /// NotifyStartError and 3 for NotifyStartStop.
        /// </summary>
        DISPID_STARTEVENT = 1,

        DISPID_STARTEVENTERROR = 2,

        DISPID_STARTEVENTSTOP = 3,
    }

    /// <summary>
    ///IAutConnMgr.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4E084A81-8FE7-11D0-9125-0004AC3617E1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IAutConnMgr
    {
        /// <summary>
        /// Dual, dispatchable interface with the same DispIds as the class members above, so calls
        /// by vtable and by IDispatch reach the same methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        void StartConnection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigParms);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        void StopConnection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Connection, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object StopParms);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        void RegisterStartEvent();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        void UnregisterStartEvent();
    }

    /// <summary>
    ///IStartEvent.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("852065B0-0084-11D2-B006-0004AC61142E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IStartEvent
    {
        /// <summary>
        /// IStartEvent is dispatch-only, so COM reaches the sink helper through IDispatch by these
        /// DispIds; PreserveSig keeps the signature as declared, with no HRESULT rewriting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void NotifyStartEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ConnHandle, [System.Runtime.InteropServices.InAttribute()] bool bStarted);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void NotifyStartError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ConnHandle);

        /// <summary>
        /// Reason is declared both In and by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void NotifyStartStop([System.Runtime.InteropServices.InAttribute()] ref int Reason);
    }

    /// <summary>
    ///IStartEvent_NotifyStartErrorEventHandler.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IStartEvent_NotifyStartErrorEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ConnHandle);

    /// <summary>
    ///IStartEvent_NotifyStartEventEventHandler.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IStartEvent_NotifyStartEventEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ConnHandle, [System.Runtime.InteropServices.InAttribute()] bool bStarted);

    /// <summary>
    ///IStartEvent_NotifyStartStopEventHandler.
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IStartEvent_NotifyStartStopEventHandler([System.Runtime.InteropServices.InAttribute()] ref int Reason);
}
#pragma warning restore 1591
