using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using AutConnMgrTypeLibrary;
using AutOIATypeLibrary;
using AutSessTypeLibrary;
using AutWinMetricsTypeLibrary;
using EmulatorStandIn;
using Xunit;

/// <summary>The jobs of the connection manager (001), window metrics (002), sessions (004) and OIA (005).</summary>
public class SessionJobsTests : JobTest
{
    [Fact]
    public void ConnectionManagerStartsAndStopsSessionsAndTellsOfEach()
    {
        // A manager of its own, apart from the base class's, but one whose sessions the other
        // objects can still reach by name.
        var manager = StandIn.New<AutConnMgrClass>();
        var events = Events<IStartEvent_Event>(manager);
        var heard = new List<string>();
        IStartEvent_NotifyStartEventEventHandler removed = (connection, started) => heard.Add("removed");
        events.NotifyStartEvent += (connection, started) => heard.Add(connection + " " + started);
        // Added and then removed again, so removed is never heard.
        events.NotifyStartEvent += removed;
        events.NotifyStartEvent -= removed;
        manager.RegisterStartEvent();

        // These start sessions A and B, with consecutive handles.
        manager.StartConnection("profile=one");
        manager.StartConnection("profile=two");
        var metrics = StandIn.New<AutWinMetricsClass>();
        metrics.SetConnectionByName("B");
        // The first handle is read back from the first event's text.
        int first = int.Parse(heard[0].Split(' ')[0]);
        // Stops one session by handle and the other by name; both stops are heard while the
        // manager is registered.
        manager.StopConnection(first, Type.Missing);
        manager.StopConnection("B", Type.Missing);
        manager.UnregisterStartEvent();
        // Starts through the base class's manager after UnregisterStartEvent, so it is not heard;
        // its handle follows the two before it.
        int third = StartSession();

        Assert.Equal(new[] { first + " True", first + 1 + " True", first + " False", first + 1 + " False" }, heard);
        Assert.Equal(first + 2, third);
        // B has been stopped, so attaching to it fails.
        Assert.Throws<ArgumentException>(() => metrics.SetConnectionByName("B"));
    }

    [Fact]
    public void StoppingAnUnknownSessionFailsAndTellsOfTheError()
    {
        var manager = StandIn.New<AutConnMgrClass>();
        object failed = null;
        Events<IStartEvent_Event>(manager).NotifyStartError += connection => failed = connection;
        manager.RegisterStartEvent();

        // Q names no session: the stop throws and also hands Q to NotifyStartError.
        Assert.Throws<ArgumentException>(() => manager.StopConnection("Q", Type.Missing));
        Assert.Equal("Q", failed);
    }

    [Fact]
    public void WindowMetricsAttachByNameAndHandleAndKeepEachRectangle()
    {
        StartSession();
        int second = StartSession();
        var first = StandIn.New<AutWinMetricsClass>();
        var other = StandIn.New<AutWinMetricsClass>();
        first.SetConnectionByName("A");
        // Attaches by handle; the two objects then keep separate rectangles.
        other.SetConnectionByHandle(second);

        first.SetWindowRect(10, 20, 300, 400);
        other.SetWindowRect(1, 2, 3, 4);
        object left, top, right, bottom;
        first.GetWindowRect(out left, out top, out right, out bottom);
        Assert.Equal(new object[] { 10, 20, 300, 400 }, new[] { left, top, right, bottom });
        other.GetWindowRect(out left, out top, out right, out bottom);
        Assert.Equal(new object[] { 1, 2, 3, 4 }, new[] { left, top, right, bottom });
        // An unknown name or handle fails to attach.
        Assert.Throws<ArgumentException>(() => first.SetConnectionByName("Z"));
        Assert.Throws<ArgumentException>(() => first.SetConnectionByHandle(second + 100));
    }

    [Fact]
    public void WindowMetricsTellOfCommunicationWhileRegistered()
    {
        StartSession();
        var metrics = StandIn.New<AutWinMetricsClass>();
        var heard = new List<bool>();
        Events<IWmetEvent_Event>(metrics).NotifyCommEvent += heard.Add;
        metrics.SetConnectionByName("A");
        metrics.RegisterCommEvent();

        metrics.StopCommunication();
        metrics.StartCommunication();
        metrics.UnregisterCommEvent();
        // Comes after UnregisterCommEvent, so only the first stop and start are heard.
        metrics.StopCommunication();

        Assert.Equal(new[] { false, true }, heard);
    }

    [Fact]
    public void SessionsTellOfTheUpdatesTheyRegisteredFor()
    {
        StartSession();
        var sess = StandIn.New<AutSessClass>();
        var sess2 = StandIn.New<AutSess2Class>();
        var heard = new List<string>();
        var events = Events<ISessionEvent_Event>(sess);
        events.NotifySessionEvent += (out UpdateType type) => { type = UpdateType.pcOIAUpdate; heard.Add("sess"); };
        events.NotifyCommEvent += connected => heard.Add("sess comm " + connected);
        Events<ISessionEvent_Event>(sess2).NotifySessionEvent += (out UpdateType type) => { type = UpdateType.pcPSUpdate; heard.Add("sess2"); };
        sess.SetConnectionByName("A");
        sess2.SetConnectionByName("A");
        // sess registers for OIA updates and sess2 for PS updates; sess also hears comm events.
        sess.RegisterSessionEvent(UpdateType.pcOIAUpdate);
        sess.RegisterCommEvent();
        sess2.RegisterSessionEvent(UpdateType.pcPSUpdate);

        // A stop made through sess2 is heard by sess as comm False and as an OIA update; the text
        // written next is a PS update, heard only by sess2.
        sess2.StopCommunication();
        var ps = StandIn.New<AutPSTypeLibrary.AutPSClass>();
        ps.SetConnectionByName("A");
        ps.SetText("x", 1, 1);
        sess.UnregisterSessionEvent();
        // With its session event unregistered, sess hears this start only as comm True.
        sess.StartCommunication();

        Assert.Equal(new[] { "sess comm False", "sess", "sess2", "sess comm True" }, heard);
    }

    [Fact]
    public void OIAWaitsReturnTrueOnceTheStateIsReachedAndFalseAfterTheTimeout()
    {
        StartSession();
        var oia = StandIn.New<AutOIAClass>();
        oia.SetConnectionByName("A");

        // A running session is input-ready at once.
        Assert.True(oia.WaitForInputReady(50));
        oia.StopCommunication();
        // With communication off, each of these waits runs out its 50 ms and answers false.
        Assert.False(oia.WaitForInputReady(50));
        Assert.False(oia.WaitForSystemAvailable(50));
        Assert.False(oia.WaitForAppAvailable(50));
        Assert.False(oia.WaitForTransition(1, 50));

        Later(oia.StartCommunication);
        // The start comes after about 100 ms; once it has, the app is already available, so a 50
        // ms wait answers true.
        Assert.True(oia.WaitForSystemAvailable(5000));
        Assert.True(oia.WaitForAppAvailable(50));
        Later(oia.StopCommunication);
        // The stop made after about 100 ms is seen as a transition before the 5 s run out.
        Assert.True(oia.WaitForTransition(1, 5000));
    }

    [Fact]
    public void CancelWaitsEndsAPendingWaitWithFalse()
    {
        StartSession();
        var oia = StandIn.New<AutOIAClass>();
        oia.SetConnectionByName("A");
        oia.StopCommunication();

        Later(oia.CancelWaits);
        // Input never becomes ready with communication off and no timeout is given, so only
        // CancelWaits ends the wait, with false.
        Assert.False(oia.WaitForInputReady(Type.Missing));
    }

    [Fact]
    public void OIATellsOfChangesErrorsAndTheSessionsEnd()
    {
        StartSession();
        var oia = StandIn.New<AutOIAClass>();
        var heard = new List<string>();
        var events = Events<IOIAEvent_Event>(oia);
        events.NotifyOIAEvent += () => heard.Add("oia");
        events.NotifyCommEvent += connected => heard.Add("comm " + connected);
        events.NotifyOIAError += () => heard.Add("oia error");
        events.NotifyCommError += () => heard.Add("comm error");
        events.NotifyOIAStop += (ref int reason) => heard.Add("oia stop " + reason);
        oia.SetConnectionByName("A");
        oia.RegisterOIAEvent();

        // Only OIA events are registered at this point, so the stop is heard as oia alone.
        oia.StopCommunication();
        oia.RegisterCommEvent();
        // The failed attach raises oia error and comm error and leaves the object on A, as the
        // Stop event heard next shows.
        Assert.Throws<ArgumentException>(() => oia.SetConnectionByName("Z"));
        // Stopping A through the base class's manager gives the OIA Stop event with reason 1.
        StopSession("A");

        Assert.Equal(new[] { "oia", "oia error", "comm error", "oia stop 1" }, heard);
    }

    static void Later(Action action)
    {
        Task.Run(() => { Thread.Sleep(100); action(); });
    }
}
