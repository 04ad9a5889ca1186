/*
 * Wraps a COM metrics component and its connection-point events for .NET callers.
 * AutWinMetricsClass exposes the component's methods through runtime-implemented extern members.
 * IWmetEvent_EventProvider subscribes each added handler by advising the component's connection
 * point with its own IWmetEvent_SinkHelper. When the COM object calls NotifyCommStop,
 * NotifyCommError or NotifyCommEvent on a sink, the sink forwards the call to its matching
 * delegate field if that field is set. The provider looks up the connection point on the first
 * add, releases it when the last sink is removed, and serializes every add and remove by locking
 * on itself.
 */
namespace AutWinMetricsTypeLibrary
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Callback target handed to Advise. The provider's add_ methods each set at most one of the
	/// three delegate fields, so the null checks silently drop callbacks for the other two event
	/// kinds.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IWmetEvent_SinkHelper : IWmetEvent
	{
		public IWmetEvent_NotifyCommStopEventHandler m_NotifyCommStopDelegate;

		public IWmetEvent_NotifyCommErrorEventHandler m_NotifyCommErrorDelegate;

		public IWmetEvent_NotifyCommEventEventHandler m_NotifyCommEventDelegate;

		/// <summary>
		/// Cookie returned by Advise for this sink; remove_ methods pass it to Unadvise, so it must
		/// match the value Advise produced.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Reason is forwarded by reference, so a handler's change to it flows back to the COM
		/// caller.
		/// </summary>
		public void NotifyCommStop(ref int A_1)
		{
			if (this.m_NotifyCommStopDelegate != null)
			{
				this.m_NotifyCommStopDelegate(ref A_1);
			}
		}

		public void NotifyCommError()
		{
			if (this.m_NotifyCommErrorDelegate != null)
			{
				this.m_NotifyCommErrorDelegate();
			}
		}

		public void NotifyCommEvent(bool A_1)
		{
			if (this.m_NotifyCommEventDelegate != null)
			{
				this.m_NotifyCommEventDelegate(A_1);
			}
		}

		/// <summary>
		/// Only the provider creates sinks; the cookie stays 0 until Advise fills it in.
		/// </summary>
		internal IWmetEvent_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_NotifyCommStopDelegate = null;
			this.m_NotifyCommErrorDelegate = null;
			this.m_NotifyCommEventDelegate = null;
		}
	}

	/// <summary>
	/// Provide the "Event" interface for the sink.
	/// 
	/// </summary>
	internal sealed partial class IWmetEvent_EventProvider : IWmetEvent_Event, System.IDisposable
	{
		/// <summary>
		/// Cast from the constructor argument; an object that does not implement the interface
		/// fails with InvalidCastException there.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Null before the first add and again after the last remove; remove_ methods return early
		/// when it is null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// A null value tells the add_ methods that Init must run before advising.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Builds the GUID from the byte table, asks the container for the matching connection
		/// point, and starts an empty sink list.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint a = null;
			System.Guid b = new System.Guid(new byte[] {0xa0, 0x87, 0xde, 0xa5, 0x54, 1, 0xd2, 0x11, 0xb0, 7, 0, 4, 0xac, 0x61, 0x14, 0x2e});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref b, out a);
			this.m_ConnectionPoint = (UCOMIConnectionPoint) a;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_NotifyCommStop(IWmetEvent_NotifyCommStopEventHandler A_1)
		{
			// All six add and remove methods lock the same object, so list changes and
			// Advise/Unadvise calls never interleave.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IWmetEvent_SinkHelper a = new IWmetEvent_SinkHelper();
				int b = 0;
				// The sink is advised before its delegate is stored, so a callback arriving in
				// between finds a null field and is ignored.
				this.m_ConnectionPoint.Advise(a, out b);
				a.m_dwCookie = b;
				a.m_NotifyCommStopDelegate = A_1;
				this.m_aEventSinkHelpers.Add(a);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_NotifyCommStop(IWmetEvent_NotifyCommStopEventHandler A_1)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int a = this.m_aEventSinkHelpers.Count;
				int b = 0;
				// Removes only the first sink whose delegate equals the handler; a handler added
				// twice needs two removes.
				if (0 < a)
				{
					do
					{
						IWmetEvent_SinkHelper c = (IWmetEvent_SinkHelper) this.m_aEventSinkHelpers[b];
						if (c.m_NotifyCommStopDelegate != null && c.m_NotifyCommStopDelegate.Equals(A_1))
						{
							this.m_aEventSinkHelpers.RemoveAt(b);
							this.m_ConnectionPoint.Unadvise(c.m_dwCookie);
							// Here a is the count before RemoveAt, so a <= 1 means the list is now
							// empty. Example: with one sink, a is 1, the connection point is
							// released and both fields are nulled, so the next add runs Init
							// again. With two sinks, a is 2 and the connection point stays.
							if (a <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						b ++;
					}
					while (b < a);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same flow as add_NotifyCommStop, but the new sink carries the error handler.
		/// </summary>
		public void add_NotifyCommError(IWmetEvent_NotifyCommErrorEventHandler A_1)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IWmetEvent_SinkHelper a = new IWmetEvent_SinkHelper();
				int b = 0;
				this.m_ConnectionPoint.Advise(a, out b);
				a.m_dwCookie = b;
				a.m_NotifyCommErrorDelegate = A_1;
				this.m_aEventSinkHelpers.Add(a);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same matching and release rules as remove_NotifyCommStop, applied to error handlers.
		/// </summary>
		public void remove_NotifyCommError(IWmetEvent_NotifyCommErrorEventHandler A_1)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int a = this.m_aEventSinkHelpers.Count;
				int b = 0;
				if (0 < a)
				{
					do
					{
						IWmetEvent_SinkHelper c = (IWmetEvent_SinkHelper) this.m_aEventSinkHelpers[b];
						if (c.m_NotifyCommErrorDelegate != null && c.m_NotifyCommErrorDelegate.Equals(A_1))
						{
							this.m_aEventSinkHelpers.RemoveAt(b);
							this.m_ConnectionPoint.Unadvise(c.m_dwCookie);
							if (a <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						b ++;
					}
					while (b < a);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same flow as add_NotifyCommStop, but the new sink carries the connection-state handler.
		/// </summary>
		public void add_NotifyCommEvent(IWmetEvent_NotifyCommEventEventHandler A_1)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IWmetEvent_SinkHelper a = new IWmetEvent_SinkHelper();
				int b = 0;
				this.m_ConnectionPoint.Advise(a, out b);
				a.m_dwCookie = b;
				a.m_NotifyCommEventDelegate = A_1;
				this.m_aEventSinkHelpers.Add(a);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same matching and release rules as remove_NotifyCommStop, applied to connection-state
		/// handlers.
		/// </summary>
		public void remove_NotifyCommEvent(IWmetEvent_NotifyCommEventEventHandler A_1)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int a = this.m_aEventSinkHelpers.Count;
				int b = 0;
				if (0 < a)
				{
					do
					{
						IWmetEvent_SinkHelper c = (IWmetEvent_SinkHelper) this.m_aEventSinkHelpers[b];
						if (c.m_NotifyCommEventDelegate != null && c.m_NotifyCommEventDelegate.Equals(A_1))
						{
							this.m_aEventSinkHelpers.RemoveAt(b);
							this.m_ConnectionPoint.Unadvise(c.m_dwCookie);
							if (a <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						b ++;
					}
					while (b < a);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only stores the container; the connection point is not looked up until a handler is
		/// added.
		/// </summary>
		public IWmetEvent_EventProvider(object A_1)
		{
			this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) A_1;
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Runtime-backed COM class; every extern member is implemented by the interop layer, and
	/// ComSourceInterfaces names IWmetEvent as the source of the three events.
	/// </summary>
	[ComImport, ComSourceInterfaces("AutWinMetricsTypeLibrary.IWmetEvent\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("073689A0-5A7A-11D0-9108-0004AC3617E1")]
	public class AutWinMetricsClass : IAutWinMetrics, AutWinMetrics, IWmetEvent_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743836)]
		public virtual extern void StartCommunication();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743837)]
		public virtual extern void StopCommunication();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743838)]
		public virtual extern void SetConnectionByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743839)]
		public virtual extern void SetConnectionByHandle([In] int Handle);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743840)]
		public virtual extern void SetWindowRect([In] int left, [In] int top, [In] int right, [In] int bottom);
		
		/// <summary>
		/// All four bounds come back as VARIANT-marshalled objects, so callers must unbox or
		/// convert them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743841)]
		public virtual extern void GetWindowRect([Out, MarshalAs(UnmanagedType.Struct)] out object left, [Out, MarshalAs(UnmanagedType.Struct)] out object top, [Out, MarshalAs(UnmanagedType.Struct)] out object right, [Out, MarshalAs(UnmanagedType.Struct)] out object bottom);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743842)]
		public virtual extern void RegisterCommEvent();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743843)]
		public virtual extern void UnregisterCommEvent();


		/// <summary>
		/// Adding or removing handlers on these extern events goes through the interop event
		/// plumbing rather than a managed field.
		/// </summary>
		public virtual extern event IWmetEvent_NotifyCommStopEventHandler NotifyCommStop;

		public virtual extern event IWmetEvent_NotifyCommErrorEventHandler NotifyCommError;

		public virtual extern event IWmetEvent_NotifyCommEventEventHandler NotifyCommEvent;
	}

	/// <summary>
	/// Dispatch identifiers for the three callbacks.
	/// </summary>
	public enum DISPID_COMMEVENTS_ENUM
	{
		DISPID_COMMEVENT = 7,
		DISPID_COMMEVENTERROR = 8,
		DISPID_COMMEVENTSTOP = 9,
	}

	[ComVisible(false)]
	public delegate void IWmetEvent_NotifyCommErrorEventHandler();

	[ComVisible(false)]
	public delegate void IWmetEvent_NotifyCommEventEventHandler([In] bool Connected);

	/// <summary>
	/// Reason is passed by reference so handlers can modify it.
	/// </summary>
	[ComVisible(false)]
	public delegate void IWmetEvent_NotifyCommStopEventHandler([In] ref int Reason);

	/// <summary>
	/// Dual interface carrying the component's methods; its dispatch ids match those on
	/// AutWinMetricsClass.
	/// </summary>
	[ComImport, Guid("BC069CF2-4D46-11D0-90FB-0004AC3617E1"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IAutWinMetrics
	{
		[DispId(1610743836)]
		void StartCommunication();

		[DispId(1610743837)]
		void StopCommunication();

		[DispId(1610743838)]
		void SetConnectionByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(1610743839)]
		void SetConnectionByHandle([In] int Handle);

		[DispId(1610743840)]
		void SetWindowRect([In] int left, [In] int top, [In] int right, [In] int bottom);

		[DispId(1610743841)]
		void GetWindowRect([Out, MarshalAs(UnmanagedType.Struct)] out object left, [Out, MarshalAs(UnmanagedType.Struct)] out object top, [Out, MarshalAs(UnmanagedType.Struct)] out object right, [Out, MarshalAs(UnmanagedType.Struct)] out object bottom);

		[DispId(1610743842)]
		void RegisterCommEvent();

		[DispId(1610743843)]
		void UnregisterCommEvent();
	}

	/// <summary>
	/// Outgoing interface the sink implements; PreserveSig keeps the declared void signatures
	/// without HRESULT translation.
	/// </summary>
	[ComImport, Guid("A5DE87A0-0154-11D2-B007-0004AC61142E"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface IWmetEvent
	{
		[PreserveSig]
		void NotifyCommEvent([In] bool Connected);

		[PreserveSig]
		void NotifyCommError();

		[PreserveSig]
		void NotifyCommStop([In] ref int Reason);
	}
}
