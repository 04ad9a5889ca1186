using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EmulatorStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The rules that every part's event provider and sink helper follow, through a stand-in
/// connection point container and the provider made as the runtime makes it. Each part is tried
/// with its Stop event, whose handler takes the reason by reference. Every provider is disposed at
/// the end, as a caller must: under Mono a finalizer that reaches a released COM object crashes.
/// </summary>
public class ProviderRulesTests : IDisposable
{
    /// <summary>
    /// Every Part a test made, so that its provider is disposed even when an assertion fails
    /// midway.
    /// </summary>
    readonly List<Part> parts = new List<Part>();

    public void Dispose()
    {
        parts.ForEach(part => part.Dispose());
    }

    /// <summary>
    /// Each row gives the provider interface, the source interface the point raises, and the
    /// provider's Stop event; three parts share the name NotifyCommStop, and the connection
    /// manager's is NotifyStartStop.
    /// </summary>
    public static IEnumerable<object[]> Parts()
    {
        yield return new object[] { typeof(AutConnMgrTypeLibrary.IStartEvent_Event), typeof(AutConnMgrTypeLibrary.IStartEvent), "NotifyStartStop" };
        yield return new object[] { typeof(AutWinMetricsTypeLibrary.IWmetEvent_Event), typeof(AutWinMetricsTypeLibrary.IWmetEvent), "NotifyCommStop" };
        yield return new object[] { typeof(AutScreenRecoTypeLibrary.ISRecEvent_Event), typeof(AutScreenRecoTypeLibrary.ISRecEvent), "NotifyRecoStop" };
        yield return new object[] { typeof(AutSessTypeLibrary.ISessionEvent_Event), typeof(AutSessTypeLibrary.ISessionEvent), "NotifyCommStop" };
        yield return new object[] { typeof(AutOIATypeLibrary.IOIAEvent_Event), typeof(AutOIATypeLibrary.IOIAEvent), "NotifyOIAStop" };
        yield return new object[] { typeof(AutPSTypeLibrary.IPSEvent_Event), typeof(AutPSTypeLibrary.IPSEvent), "NotifyPSStop" };
        yield return new object[] { typeof(AutXferTypeLibrary.IXferEvent_Event), typeof(AutXferTypeLibrary.IXferEvent), "NotifyCommStop" };
    }

    Part Track(Part part)
    {
        parts.Add(part);
        return part;
    }

    /// <summary>
    /// Counts its calls and writes Writes into the by-reference reason, so the value Fire hands
    /// back shows which handler ran last.
    /// </summary>
    class Handler
    {
        public int Calls, Writes;

        public void Handle(ref int reason)
        {
            Calls++;
            reason = Writes;
        }
    }

    class Part
    {
        public readonly ConnectionPointContainer Host;
        public readonly ConnectionPoint Point;
        readonly object provider;
        readonly EventInfo stop;

        public Part(Type events, Type source, string name)
        {
            // The tests expect Host.Lookups to count only the provider's own finds, so this direct
            // Point call must not add to it: after three adds the count is one.
            Host = new ConnectionPointContainer(source);
            Point = Host.Point(source);
            // StandIn.Events is generic, so reflection closes it over the provider interface
            // before calling it with the container.
            provider = typeof(StandIn).GetMethod("Events").MakeGenericMethod(events).Invoke(null, new object[] { Host });
            stop = events.GetEvent(name);
        }

        public Delegate For(Handler handler)
        {
            // Each call makes a new delegate over the same handler and method, and .NET delegates
            // with the same target and method compare equal, so Remove with a fresh delegate can
            // match one that was added earlier.
            return Delegate.CreateDelegate(stop.EventHandlerType, handler, "Handle");
        }

        public void Add(Handler handler) { stop.AddEventHandler(provider, For(handler)); }

        public void Remove(Handler handler) { stop.RemoveEventHandler(provider, For(handler)); }

        public void Dispose() { ((IDisposable)provider).Dispose(); }

        /// <summary>
        /// Point.Fire gives one argument array per advised sink; the first argument of the last
        /// array is the reason as written by the last handler to run.
        /// </summary>
        public int Fire(int reason)
        {
            return (int)Point.Fire(stop.Name, reason).Last()[0];
        }
    }

    [Theory, MemberData(nameof(Parts))]
    public void FirstAddFindsItsOwnSourceAndEachHandlerGetsASink(Type events, Type source, string name)
    {
        var part = Track(new Part(events, source, name));
        var twice = new Handler { Writes = 7 };
        var once = new Handler { Writes = 9 };
        part.Add(twice);
        part.Add(twice);
        part.Add(once);

        Assert.Equal(1, part.Host.Lookups);
        Assert.Equal(3, part.Point.Count);
        // The 1 passed in is overwritten; once was added last, so the test expects its 9 to be the
        // last value written.
        Assert.Equal(9, part.Fire(1));
        Assert.Equal(2, twice.Calls);
        Assert.Equal(1, once.Calls);
    }

    [Theory, MemberData(nameof(Parts))]
    public void RemoveTakesOneMatchingSinkAndTheLastReleasesThePoint(Type events, Type source, string name)
    {
        var part = Track(new Part(events, source, name));
        var twice = new Handler();
        // A remove before any add must be a no-op, and it must make no lookup either, as the count
        // of two lookups at the end shows.
        part.Remove(twice);
        part.Add(twice);
        part.Add(twice);

        // A handler that was never added matches no sink, so both of twice's sinks stay.
        part.Remove(new Handler());
        Assert.Equal(2, part.Point.Count);
        part.Remove(twice);
        Assert.Equal(1, part.Point.Count);
        part.Fire(1);
        Assert.Equal(1, twice.Calls);
        part.Remove(twice);
        Assert.Equal(0, part.Point.Count);
        // With no sink left, one more remove must also be a no-op.
        part.Remove(twice);

        // Once the point has been released, the next add has to find it again, which gives the
        // second lookup.
        part.Add(twice);
        Assert.Equal(2, part.Host.Lookups);
        Assert.Equal(1, part.Point.Count);
    }

    [Theory, MemberData(nameof(Parts))]
    public void DisposeUnadvisesEverySinkAndReleasesThePoint(Type events, Type source, string name)
    {
        var part = Track(new Part(events, source, name));
        var handler = new Handler();
        part.Add(handler);
        part.Add(new Handler());

        // Track disposes this Part again after the test, so a second Dispose must be harmless; the
        // provider also stays usable, as the following add shows.
        part.Dispose();
        Assert.Equal(0, part.Point.Count);

        part.Add(handler);
        Assert.Equal(2, part.Host.Lookups);
        Assert.Equal(1, part.Point.Count);
    }

    [Theory, MemberData(nameof(Parts))]
    public void ASinkIgnoresTheEventsItHasNoHandlerFor(Type events, Type source, string name)
    {
        var part = Track(new Part(events, source, name));
        var handler = new Handler();
        part.Add(handler);

        // Fires each other method of the source interface with every argument null; a handler
        // count of zero shows the sink passes only the Stop event on.
        foreach (MethodInfo method in source.GetMethods().Where(m => m.Name != name))
            part.Point.Fire(method.Name, method.GetParameters().Select(p => (object)null).ToArray());
        Assert.Equal(0, handler.Calls);
    }

    [Fact]
    public void SessionSinkWithoutHandlerAnswersZero()
    {
        var part = Track(new Part(typeof(AutSessTypeLibrary.ISessionEvent_Event), typeof(AutSessTypeLibrary.ISessionEvent), "NotifyCommStop"));
        part.Add(new Handler());

        // With no handler for these events, the sink still answers: the reason 5 comes back as 0,
        // and pcPSUpdate comes back as the enum's zero value.
        Assert.Equal(0, (int)part.Point.Fire("NotifySessionStop", 5).Single()[0]);
        Assert.Equal((AutSessTypeLibrary.UpdateType)0, part.Point.Fire("NotifySessionEvent", AutSessTypeLibrary.UpdateType.pcPSUpdate).Single()[0]);
    }
}
