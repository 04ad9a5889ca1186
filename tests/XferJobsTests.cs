using System;
using System.Collections.Generic;
using System.IO;
using AutPSTypeLibrary;
using AutXferTypeLibrary;
using EmulatorStandIn;
using Xunit;

/// <summary>The jobs of file transfer (007).</summary>
public class XferJobsTests : JobTest
{
    readonly AutXferClass xfer = StandIn.New<AutXferClass>();
    readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public XferJobsTests()
    {
        StartSession();
        xfer.SetConnectionByName("A");
        Directory.CreateDirectory(folder);
    }

    string PCFile(string name, string text = null)
    {
        string path = Path.Combine(folder, name);
        if (text != null)
            File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void SendsFilesToTheHostAndReceivesThemBack()
    {
        xfer.SendFile(PCFile("one.txt", "first file"), "ONE DATA", "ASCII CRLF");
        xfer.SendFile(PCFile("two.txt", "second file"), "TWO DATA", "ASCII CRLF");
        // Receiving in the other order shows that each host name keeps its own data.
        xfer.ReceiveFile(PCFile("back2.txt"), "TWO DATA", "ASCII CRLF");
        xfer.ReceiveFile(PCFile("back1.txt"), "ONE DATA", "ASCII CRLF");

        Assert.Equal("first file", File.ReadAllText(PCFile("back1.txt")));
        Assert.Equal("second file", File.ReadAllText(PCFile("back2.txt")));
        // missing.txt is never written, so the send fails; NEVER SENT was never sent, so the
        // receive fails as well.
        Assert.Throws<FileNotFoundException>(() => xfer.SendFile(PCFile("missing.txt"), "MISSING", ""));
        Assert.Throws<FileNotFoundException>(() => xfer.ReceiveFile(PCFile("never.txt"), "NEVER SENT", ""));
    }

    [Fact]
    public void KeepsTheTimeoutAndClearsTheScreenWhenAsked()
    {
        var ps = StandIn.New<AutPSClass>();
        ps.SetConnectionByName("A");
        ps.SetText("kept", 1, 1);
        xfer.SetTimeout(30000);

        xfer.SendFile(PCFile("a.txt", "a"), "A", "");
        // Without clear, a send leaves the screen as it was.
        Assert.Equal("kept", ps.GetText(1, 1, 4));
        xfer.SetClear(true);
        // With clear set, the send clears the screen first, so row 1 then reads four blanks.
        xfer.SendFile(PCFile("a.txt", "a"), "A", "");

        Assert.Equal(30000, xfer.GetTimeout());
        Assert.True(xfer.IsClear());
        Assert.Equal("    ", ps.GetText(1, 1, 4));
    }

    [Fact]
    public void ATransferWithCommunicationOffFailsAndTellsOfTheError()
    {
        var heard = new List<string>();
        var events = Events<IXferEvent_Event>(xfer);
        events.NotifyCommEvent += connected => heard.Add("comm " + connected);
        events.NotifyCommError += () => heard.Add("error");
        xfer.RegisterCommEvent();

        xfer.StopCommunication();
        // With communication off the send throws and also raises the comm error event, which is
        // heard between the stop and the restart.
        Assert.Throws<InvalidOperationException>(() => xfer.SendFile(PCFile("a.txt", "a"), "A", ""));
        xfer.StartCommunication();

        Assert.Equal(new[] { "comm False", "error", "comm True" }, heard);
    }
}
