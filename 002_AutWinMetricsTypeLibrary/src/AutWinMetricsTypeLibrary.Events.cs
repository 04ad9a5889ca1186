namespace AutWinMetricsTypeLibrary
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// What `new AutWinMetrics()` creates: an AutWinMetricsClass seen through IAutWinMetrics and its
	/// events.
	/// </summary>
	[ComImport, Guid("BC069CF2-4D46-11D0-90FB-0004AC3617E1"), CoClass(typeof(AutWinMetricsClass))]
	public interface AutWinMetrics : IAutWinMetrics, IWmetEvent_Event
	{
	}

	/// <summary>
	/// The runtime creates the provider named here when a handler is added.
	/// </summary>
	[ComEventInterface(typeof(IWmetEvent), typeof(IWmetEvent_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IWmetEvent_Event
	{
		event IWmetEvent_NotifyCommStopEventHandler NotifyCommStop;

		event IWmetEvent_NotifyCommErrorEventHandler NotifyCommError;

		event IWmetEvent_NotifyCommEventEventHandler NotifyCommEvent;
	}

	internal sealed partial class IWmetEvent_EventProvider
	{
		event IWmetEvent_NotifyCommStopEventHandler IWmetEvent_Event.NotifyCommStop
		{
			add { this.add_NotifyCommStop(value); }
			remove { this.remove_NotifyCommStop(value); }
		}

		event IWmetEvent_NotifyCommErrorEventHandler IWmetEvent_Event.NotifyCommError
		{
			add { this.add_NotifyCommError(value); }
			remove { this.remove_NotifyCommError(value); }
		}

		event IWmetEvent_NotifyCommEventEventHandler IWmetEvent_Event.NotifyCommEvent
		{
			add { this.add_NotifyCommEvent(value); }
			remove { this.remove_NotifyCommEvent(value); }
		}

		/// <summary>
		/// Reached by Dispose and by the garbage collector. Does what the last remove does, for
		/// every sink at once, so a later add starts over.
		/// </summary>
		~IWmetEvent_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					foreach (IWmetEvent_SinkHelper a in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(a.m_dwCookie);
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
