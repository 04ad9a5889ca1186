/*
 * Declares the managed view of a COM file-transfer component. It has a creatable class and its
 * dual interface for choosing a connection, sending and receiving files, setting timeouts and
 * controlling communication. It also has an outgoing event interface for communication
 * notifications. Calls on AutXferClass go straight to the COM object through the runtime.
 * Subscribing to an event on the class goes through IXferEvent_EventProvider, which finds the COM
 * connection point on first use, advises one IXferEvent_SinkHelper per subscribed delegate and
 * keeps these sinks in one list. Removing the last subscription unadvises it and releases the
 * connection point, so a later subscription starts over.
 */
namespace AutXferTypeLibrary
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// Creatable COM class whose members have no managed body. Each extern method is an internal
    /// call that the runtime forwards to the COM object, and each carries the same dispatch ID as
    /// the matching IAutXfer member. ComSourceInterfaces names IXferEvent as the outgoing interface
    /// behind its three extern events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("4FBB4052-7BA7-11D0-9112-0004AC3617E1")]
    [ComSourceInterfaces("AutXferTypeLibrary.IXferEvent")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class AutXferClass : IAutXfer, AutXfer, IXferEvent_Event
    {
        /// <summary>
        /// String arguments here and below are marshalled as BSTRs and are input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        public virtual extern void SetConnectionByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        public virtual extern void SetConnectionByHandle([In] int Handle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        public virtual extern void SendFile([In, MarshalAs(UnmanagedType.BStr)] string PCFileIn, [In, MarshalAs(UnmanagedType.BStr)] string HostFileIn, [In, MarshalAs(UnmanagedType.BStr)] string OptionsIn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        public virtual extern void ReceiveFile([In, MarshalAs(UnmanagedType.BStr)] string PCFileIn, [In, MarshalAs(UnmanagedType.BStr)] string HostFileIn, [In, MarshalAs(UnmanagedType.BStr)] string OptionsIn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        public virtual extern void SetTimeout([In] int lTimeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern int GetTimeout();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        public virtual extern void SetClear([In] bool bClear);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        public virtual extern bool IsClear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        public virtual extern void RegisterCommEvent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        public virtual extern void UnregisterCommEvent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        public virtual extern void StartCommunication();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030014)]
        public virtual extern void StopCommunication();

        /// <summary>
        /// Adding or removing a handler on these extern events is carried out by
        /// IXferEvent_EventProvider, which IXferEvent_Event names in its ComEventInterface
        /// attribute.
        /// </summary>
        public virtual extern event IXferEvent_NotifyCommStopEventHandler NotifyCommStop;

        public virtual extern event IXferEvent_NotifyCommErrorEventHandler NotifyCommError;

        public virtual extern event IXferEvent_NotifyCommEventEventHandler NotifyCommEvent;
    }
    
    /// <summary>
    /// Dual, dispatchable interface behind AutXferClass; its dispatch IDs match those on the class
    /// member for member, since both describe the same COM methods.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [Guid("943CFB40-7BA7-11D0-9112-0004AC3617E1")]
    [ComImport]
    public interface IAutXfer
    {
        [DispId(0x60030000)]
        void SetConnectionByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x60030001)]
        void SetConnectionByHandle([In] int Handle);
        [DispId(0x60030002)]
        void SendFile([In, MarshalAs(UnmanagedType.BStr)] string PCFileIn, [In, MarshalAs(UnmanagedType.BStr)] string HostFileIn, [In, MarshalAs(UnmanagedType.BStr)] string OptionsIn);
        [DispId(0x60030003)]
        void ReceiveFile([In, MarshalAs(UnmanagedType.BStr)] string PCFileIn, [In, MarshalAs(UnmanagedType.BStr)] string HostFileIn, [In, MarshalAs(UnmanagedType.BStr)] string OptionsIn);
        [DispId(0x60030004)]
        void SetTimeout([In] int lTimeout);
        [DispId(0x60030005)]
        int GetTimeout();
        [DispId(0x60030006)]
        void SetClear([In] bool bClear);
        [DispId(0x60030007)]
        bool IsClear();
        [DispId(0x60030008)]
        void Cancel();
        [DispId(0x60030009)]
        void RegisterCommEvent();
        [DispId(0x6003000a)]
        void UnregisterCommEvent();
        [DispId(0x60030013)]
        void StartCommunication();
        [DispId(0x60030014)]
        void StopCommunication();
    }

    /// <summary>
    /// Dispatch IDs of the event methods; only the first has an explicit value, so
    /// DISPID_COMMEVENTERROR is 8 and DISPID_COMMEVENTSTOP is 9.
    /// </summary>
    public enum DISPID_COMMEVENTS_ENUM
    {
        DISPID_COMMEVENT = 7,
        DISPID_COMMEVENTERROR,
        DISPID_COMMEVENTSTOP
    }
    
    /// <summary>
    /// Outgoing COM interface that the component calls to report communication changes; PreserveSig
    /// keeps each signature as written, so no HRESULT is turned into an exception.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [Guid("795BAA70-0154-11D2-B007-0004AC61142E")]
    [ComImport]
    public interface IXferEvent
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyCommEvent([In] bool Connected);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyCommError();
        /// <summary>
        /// Reason is passed by reference, so a handler may change it and the new value goes back to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyCommStop([In] ref int Reason);
    }

    /// <summary>
    /// Managed event view of IXferEvent; ComEventInterface tells the runtime to serve add and
    /// remove on these events through IXferEvent_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IXferEvent), typeof(IXferEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("795BAA6F-0154-11D2-B007-0004AC61142E")]
    public interface IXferEvent_Event
    {
        event IXferEvent_NotifyCommStopEventHandler NotifyCommStop;
        
        event IXferEvent_NotifyCommErrorEventHandler NotifyCommError;
        
        event IXferEvent_NotifyCommEventEventHandler NotifyCommEvent;
    }
    
    /// <summary>
    /// COM sink handed to the connection point by the provider, one per subscription;
    /// ClassInterface None leaves IXferEvent as the only interface it exposes to COM.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IXferEvent_SinkHelper : IXferEvent
    {
        /// <summary>
        /// Cookie returned by Advise for this sink; remove passes it to Unadvise to disconnect
        /// exactly this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The provider sets only one of the three delegates on any sink, the one for the event it
        /// was created for; the other two stay null.
        /// </summary>
        public IXferEvent_NotifyCommStopEventHandler m_NotifyCommStopDelegate;
        public IXferEvent_NotifyCommErrorEventHandler m_NotifyCommErrorDelegate;
        public IXferEvent_NotifyCommEventEventHandler m_NotifyCommEventDelegate;
        
        internal IXferEvent_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifyCommStopDelegate = null;
            m_NotifyCommErrorDelegate = null;
            m_NotifyCommEventDelegate = null;
        }
        
        public void NotifyCommStop(ref int A_1)
        {
            // The null check makes the sink ignore callbacks for events it was not subscribed to,
            // since every advised sink receives all three kinds.
            if (m_NotifyCommStopDelegate != null)
            {
                // A_1 is forwarded by reference, so a change made by the handler reaches the COM
                // caller.
                m_NotifyCommStopDelegate(ref A_1);
            }
        }
        
        public void NotifyCommError()
        {
            if (m_NotifyCommErrorDelegate != null)
            {
                m_NotifyCommErrorDelegate();
            }
        }
        
        public void NotifyCommEvent(bool A_1)
        {
            if (m_NotifyCommEventDelegate != null)
            {
                m_NotifyCommEventDelegate(A_1);
            }
        }
    }

    internal sealed partial class IXferEvent_EventProvider : IXferEvent_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor; Init reads it to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised, shared by all three events; null before the first subscription
        /// and again after the last one is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; each add tests it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Asks the container for the connection point of the outgoing interface and starts an
        /// empty sink list. It runs only when m_ConnectionPoint is null, that is, before the first
        /// subscription or after the last one was removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp_ConnectionPoint;
            Guid tmp_uuid;
            
            // The interface identifier is built from this fixed sixteen-byte table and passed by
            // reference to FindConnectionPoint.
            tmp_uuid = new System.Guid(new byte[] {0x70, 
                                                   0xAA, 
                                                   0x5B, 
                                                   0x79, 
                                                   0x54, 
                                                   0x01, 
                                                   0xD2, 
                                                   0x11, 
                                                   0xB0, 
                                                   0x07, 
                                                   0x00, 
                                                   0x04, 
                                                   0xAC, 
                                                   0x61, 
                                                   0x14, 
                                                   0x2E});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_uuid, out tmp_ConnectionPoint);
            m_ConnectionPoint = tmp_ConnectionPoint;
            // A new list replaces any earlier one; remove has already set it to null when the
            // connection point was released.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event IXferEvent_NotifyCommStopEventHandler NotifyCommStop
        {
            add
            {
				// Locks on this provider, the same lock all three events use, so adds and removes
				// on different events do not interleave on the shared list and connection point.
				System.Threading.Monitor.Enter(this);
				try
				{
	                IXferEvent_SinkHelper tmp_SinkHelper;
    	            int tmp_dwCookie;
    	            
        	        if ((m_ConnectionPoint == null))
            	    {
                	    Init();
                	}
	                tmp_SinkHelper = new IXferEvent_SinkHelper();
    	            // Each subscription gets its own sink and its own Advise, so subscribing the
    	            // same delegate twice yields two sinks and two calls per event.
    	            m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
        	        tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
            	    tmp_SinkHelper.m_NotifyCommStopDelegate = value;
	                // The sink joins the list only after Advise succeeds; if Advise throws,
	                // nothing is recorded and finally still releases the lock.
	                m_aEventSinkHelpers.Add(tmp_SinkHelper);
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
					// Nothing has been subscribed since the last release, so there is nothing to
					// remove.
					if (m_aEventSinkHelpers == null)
					{
						return;
					}

		            int tmp_count;
    		        int tmp_index;
            
        		    tmp_count = m_aEventSinkHelpers.Count;
            		tmp_index = 0;
					// Scans in order and removes only the first sink whose stop delegate equals
					// value; a value that matches no sink leaves everything unchanged.
					if (tmp_index < tmp_count)
					{
						do
						{
							IXferEvent_SinkHelper tmp_SinkHelper = (IXferEvent_SinkHelper)(m_aEventSinkHelpers[tmp_index]);
							// Delegate Equals compares target and method, so a handler built again
							// from the same method on the same object still matches.
							if (tmp_SinkHelper.m_NotifyCommStopDelegate != null && tmp_SinkHelper.m_NotifyCommStopDelegate.Equals(value))
							{
		                    	m_aEventSinkHelpers.RemoveAt(tmp_index);
			                    m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
    	    	                // tmp_count is the list size before removal, so 1 means the list
    	    	                // is now empty. Example: after two adds, the first remove sees 2
    	    	                // and keeps the connection; the second sees 1 and releases it, so
    	    	                // the next add calls Init again.
    	    	                if (tmp_count <= 1)
        	    	            {
            	        	        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                	    	        m_ConnectionPoint = null;
                    	        	m_aEventSinkHelpers = null;
	        	                }
    	    	                // Stopping here removes one subscription per call and keeps the
    	    	                // loop from reading the shorter, shifted list with stale indexes.
    	    	                break;
        	    	        }
            		    	tmp_index = (tmp_index + 1);
						}
						while (tmp_index < tmp_count);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
        }
        
        /// <summary>
        /// Same pattern as NotifyCommStop, storing value in the sink's error delegate instead.
        /// </summary>
        public event IXferEvent_NotifyCommErrorEventHandler NotifyCommError
        {
            add
            {
				System.Threading.Monitor.Enter(this);
				try
				{
    	            IXferEvent_SinkHelper tmp_SinkHelper;
        	        int tmp_dwCookie;
            
            	    if ((m_ConnectionPoint == null))
                	{
                    	Init();
                	}
	                tmp_SinkHelper = new IXferEvent_SinkHelper();
    	            m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
        	        tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
	                tmp_SinkHelper.m_NotifyCommErrorDelegate = value;
    	            m_aEventSinkHelpers.Add(tmp_SinkHelper);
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
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
		            int tmp_count;
    		        int tmp_index;
            
        		    tmp_count = m_aEventSinkHelpers.Count;
            		tmp_index = 0;
					if (tmp_index < tmp_count)
					{
						do
						{
							IXferEvent_SinkHelper tmp_SinkHelper = (IXferEvent_SinkHelper)(m_aEventSinkHelpers[tmp_index]);
							// Only sinks created for this event have a non-null error delegate, so
							// sinks of the other events are skipped.
							if (tmp_SinkHelper.m_NotifyCommErrorDelegate != null && tmp_SinkHelper.m_NotifyCommErrorDelegate.Equals(value))
							{
		                    	m_aEventSinkHelpers.RemoveAt(tmp_index);
			                    m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
    	    	                // The count covers sinks of all three events, so the connection
    	    	                // point is released only when this was the last sink of any kind.
    	    	                if (tmp_count <= 1)
        	    	            {
            	        	        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                	    	        m_ConnectionPoint = null;
                    	        	m_aEventSinkHelpers = null;
    	    	                }
	    	                    break;
        	            	}
            		    	tmp_index = (tmp_index + 1);
						}
						while (tmp_index < tmp_count);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
            }
        }
        
        /// <summary>
        /// Same pattern again, for the event that carries the connected flag.
        /// </summary>
        public event IXferEvent_NotifyCommEventEventHandler NotifyCommEvent
        {
            add
            {
				System.Threading.Monitor.Enter(this);
				try
				{
                    IXferEvent_SinkHelper tmp_SinkHelper;
    	            int tmp_dwCookie;
        	    
            	    if ((m_ConnectionPoint == null))
                	{
                    	Init();
                	}
                	tmp_SinkHelper = new IXferEvent_SinkHelper();
    	            m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
        	        tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                	tmp_SinkHelper.m_NotifyCommEventDelegate = value;
	                m_aEventSinkHelpers.Add(tmp_SinkHelper);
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
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
		            int tmp_count;
    		        int tmp_index;

            		tmp_count = m_aEventSinkHelpers.Count;
            		tmp_index = 0;
					if (tmp_index < tmp_count)
					{
						do
						{
							IXferEvent_SinkHelper tmp_SinkHelper = (IXferEvent_SinkHelper)(m_aEventSinkHelpers[tmp_index]);
			                if (tmp_SinkHelper.m_NotifyCommEventDelegate != null && tmp_SinkHelper.m_NotifyCommEventDelegate.Equals(value))
    	                	{
        	                	m_aEventSinkHelpers.RemoveAt(tmp_index);
            	            	m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                	        	if (tmp_count <= 1)
                    	    	{
                        	    	System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
        	                    	m_ConnectionPoint = null;
                	            	m_aEventSinkHelpers = null;
                    	    	}
                    	    	break;
                    		}
    	            		tmp_index = (tmp_index + 1);
						}
						while (tmp_index < tmp_count);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
        
        /// <summary>
        /// Takes the COM object whose events are wanted; the cast requires it to implement
        /// IConnectionPointContainer and throws InvalidCastException otherwise. No connection is
        /// made until the first subscription.
        /// </summary>
        public IXferEvent_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1));
        }
        
        /// <summary>
        /// Runs the class's Finalize and then suppresses finalization, so the garbage collector
        /// does not repeat that cleanup.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Handler types for the three events, hidden from COM; their signatures follow the IXferEvent
    /// methods, including Reason by reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void IXferEvent_NotifyCommStopEventHandler([In] ref int Reason);
    [ComVisible(false)]
    public delegate void IXferEvent_NotifyCommErrorEventHandler();
    [ComVisible(false)]
    public delegate void IXferEvent_NotifyCommEventEventHandler([In] bool Connected);
}
