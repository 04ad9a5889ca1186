/*
 * Walks one session from start to stop: the manager starts it, PS and OIA objects attach by name,
 * a handler counts screen changes while keys are typed, the OIA waits for input, a transfer object
 * round-trips a temp file, and teardown runs in reverse.
 */
using System;
using System.IO;
using AutConnMgrTypeLibrary;
using AutOIATypeLibrary;
using AutPSTypeLibrary;
using AutXferTypeLibrary;
using EmulatorStandIn;

/// <summary>
/// Drives an emulator session through the parts: here the stand-in plays the emulator, and
/// StandIn.New and StandIn.Events do what `new AutPS()` and `+=` do on Windows.
/// </summary>
static class Program
{
    static void Main()
    {
        var manager = StandIn.New<AutConnMgrClass>();
        // Emulator.Start gives a new session the first unused letter from A, so with none running
        // this one is A, the name used below.
        manager.StartConnection("profile=example");
        Console.WriteLine("started session A");

        var ps = StandIn.New<AutPSClass>();
        var oia = StandIn.New<AutOIAClass>();
        ps.SetConnectionByName("A");
        oia.SetConnectionByName("A");
        var events = StandIn.Events<IPSEvent_Event>(ps);
        int changes = 0;
        events.NotifyPSEvent += () => changes++;
        ps.RegisterPSEvent(false);

        ps.SendKeys("hello, host[enter]", 1, 1);
        Console.WriteLine("typed; the screen reads: " + ps.GetText(1, 1, 11));
        Console.WriteLine("screen changes heard: " + changes);
        Console.WriteLine("input ready: " + oia.WaitForInputReady(5000));

        var xfer = StandIn.New<AutXferClass>();
        xfer.SetConnectionByName("A");
        string sent = Path.GetTempFileName(), received = Path.GetTempFileName();
        File.WriteAllText(sent, "a file for the host");
        xfer.SendFile(sent, "EXAMPLE DATA", "ASCII CRLF");
        xfer.ReceiveFile(received, "EXAMPLE DATA", "ASCII CRLF");
        Console.WriteLine("sent and received back: " + File.ReadAllText(received));

        ps.UnregisterPSEvent();
        ((IDisposable)events).Dispose();
        // A name matching no running session throws ArgumentException; Type.Missing passes no stop
        // parameters.
        manager.StopConnection("A", Type.Missing);
        File.Delete(sent);
        File.Delete(received);
        Console.WriteLine("stopped session A");
    }
}
