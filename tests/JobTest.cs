using System;
using System.Collections.Generic;
using AutConnMgrTypeLibrary;
using EmulatorStandIn;

/// <summary>
/// What the job tests share: sessions started through the connection manager and stopped at the
/// end, and providers made as the runtime makes them and disposed at the end.
/// </summary>
public abstract class JobTest : IDisposable
{
    readonly List<IDisposable> providers = new List<IDisposable>();
    readonly List<int> sessions = new List<int>();
    readonly AutConnMgrClass manager = StandIn.New<AutConnMgrClass>();

    /// <summary>Starts a session, named with the first free letter from A, and gives its handle.</summary>
    protected int StartSession(string config = "profile=test")
    {
        int handle = 0;
        var events = Events<IStartEvent_Event>(manager);
        events.NotifyStartEvent += (connection, started) => handle = (int)connection;
        manager.RegisterStartEvent();
        manager.StartConnection(config);
        manager.UnregisterStartEvent();
        sessions.Add(handle);
        return handle;
    }

    protected void StopSession(object connection)
    {
        manager.StopConnection(connection, Type.Missing);
    }

    protected TEvent Events<TEvent>(object coclass) where TEvent : class
    {
        TEvent events = StandIn.Events<TEvent>(coclass);
        providers.Add((IDisposable)events);
        return events;
    }

    public void Dispose()
    {
        providers.ForEach(provider => provider.Dispose());
        foreach (int handle in sessions)
        {
            try { StopSession(handle); } catch (ArgumentException) { }
        }
    }
}
