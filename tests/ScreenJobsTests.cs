using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using AutOIATypeLibrary;
using AutPSTypeLibrary;
using AutScreenDescTypeLibrary;
using AutScreenRecoTypeLibrary;
using EmulatorStandIn;
using Xunit;

/// <summary>The jobs of the presentation space and its fields (006) and of screen recognition (003).</summary>
public class ScreenJobsTests : JobTest
{
    readonly AutPSClass ps = StandIn.New<AutPSClass>();

    public ScreenJobsTests()
    {
        StartSession();
        ps.SetConnectionByName("A");
    }

    [Fact]
    public void TypesAndReadsTheScreen()
    {
        ps.SetCursorPos(2, 5);
        // Type.Missing for row and column types at the cursor set above, so abc fills row 2,
        // columns 5 to 7.
        ps.SendKeys("abc", Type.Missing, Type.Missing);
        ps.SendKeys("XY", 3, 79);
        ps.SetText("hello", 10, 1);
        // Fills rows 20 to 22 in columns 1 and 2 row by row: 12 on row 20, 34 on row 21 and 56 on
        // row 22.
        ps.SetTextRect("123456", 20, 1, 22, 2);

        Assert.Equal("abc", ps.GetText(2, 5, 3));
        Assert.Equal("XY", ps.GetText(3, 79, 2));
        Assert.Equal("hello", ps.GetText(10, 1, 5));
        Assert.Equal("123456", ps.GetTextRect(20, 1, 22, 2));
        // Two characters read from row 19, column 80 wrap to row 20, column 1: a blank, then the 1
        // that SetTextRect put there.
        Assert.Equal(" 1", ps.GetText(19, 80, 2));
        // XY typed into row 3, columns 79 and 80, leaves the cursor at row 4, column 1; SetText
        // and SetTextRect do not move it, and a zero timeout still checks once.
        Assert.True(ps.WaitForCursor(4, 1, 0, false));
        // The screen has 24 rows and 80 columns, so row 25 and column 81 are both out of range.
        Assert.Throws<ArgumentOutOfRangeException>(() => ps.SetText("x", 25, 1));
        Assert.Throws<ArgumentOutOfRangeException>(() => ps.GetText(1, 81, 1));
    }

    [Fact]
    public void SearchesForwardAndBackward()
    {
        ps.SetText("find me", 5, 10);
        ps.SetText("find me", 15, 20);
        object row = 1, col = 1;

        // The search writes the match's position back through row and col: forward from 1,1 the
        // first match is at 5,10.
        Assert.True(ps.SearchText("find", PsDir.pcSrchForward, ref row, ref col));
        Assert.Equal(new object[] { 5, 10 }, new[] { row, col });
        row = 24; col = 80;
        // Backward from 24,80, the later copy at 15,20 is found first.
        Assert.True(ps.SearchText("find", PsDir.pcSrchBackward, ref row, ref col));
        Assert.Equal(new object[] { 15, 20 }, new[] { row, col });
        row = 16; col = 1;
        // From 16,1 forward both copies lie behind the start, and the search finds nothing.
        Assert.False(ps.SearchText("find", PsDir.pcSrchForward, ref row, ref col));
    }

    [Fact]
    public void AnAidKeyKeepsTheHostBusyUntilItAnswers()
    {
        var oia = StandIn.New<AutOIAClass>();
        oia.SetConnectionByName("A");

        ps.SendKeys("[enter]", Type.Missing, Type.Missing);
        // The enter key keeps the host busy for longer than 20 ms but for less than 5 s.
        Assert.False(oia.WaitForInputReady(20));
        Assert.True(oia.WaitForInputReady(5000));
        Assert.Throws<ArgumentException>(() => ps.SendKeys("[nokey]", Type.Missing, Type.Missing));
    }

    [Fact]
    public void WaitsForAndWhileEachCondition()
    {
        ps.SetText("Ready", 1, 1);

        // With the last flag false the match ignores case, so ready matches Ready; with it true,
        // the next wait runs out its 50 ms and answers false.
        Assert.True(ps.WaitForString("ready", 1, 1, 50, false, false));
        Assert.False(ps.WaitForString("ready", 1, 1, 50, false, true));
        Assert.True(ps.WaitForString("Ready", Type.Missing, Type.Missing, 50, true, true));
        // A while-wait answers false when its condition still holds at the end of the timeout.
        Assert.False(ps.WaitWhileString("Ready", 1, 1, 50, false, true));
        Assert.True(ps.WaitForStringInRect("ead", 1, 1, 2, 10, 50, false, true));
        Assert.False(ps.WaitWhileStringInRect("ead", 1, 1, 2, 10, 50, false, true));
        // On the text plane the attribute at 1,1 is the code of R.
        Assert.True(ps.WaitForAttrib(1, 1, (int)'R', Type.Missing, PsPlane.pcTextPlane, 50, false));
        // R is 0x52; masked with 0x40 it gives 0x40, which still holds at the timeout.
        Assert.False(ps.WaitWhileAttrib(1, 1, 0x40, 0x40, PsPlane.pcTextPlane, 50, false));
        Assert.True(ps.WaitForCursor(1, 1, 50, false));
        Assert.False(ps.WaitWhileCursor(1, 1, 50, false));
        object screen = Screen("Ready", 1, 1);
        Assert.True(ps.WaitForScreen(ref screen, 50));
        Assert.False(ps.WaitWhileScreen(ref screen, 50));

        // The change comes after about 100 ms, well inside the 5 s, and ends the while-wait with
        // true.
        Later(() => ps.SetText("Done ", 1, 1));
        Assert.True(ps.WaitWhileString("Ready", 1, 1, 5000, false, true));
        Later(() => ps.SetCursorPos(2, 2));
        Assert.True(ps.WaitWhileCursor(1, 1, 5000, false));
        Later(ps.CancelWaits);
        // Nothing writes never to the screen and no timeout is given, so CancelWaits, run later,
        // ends this wait, which answers false.
        Assert.False(ps.WaitForString("never", Type.Missing, Type.Missing, Type.Missing, false, false));
        var watch = System.Diagnostics.Stopwatch.StartNew();
        ps.Wait(100);
        // Wait blocks for about the time it is given; the check allows it to end up to 10 ms
        // early.
        Assert.True(watch.ElapsedMilliseconds >= 90);
    }

    [Fact]
    public void AMacroLaysOutTheFieldsTheListHandsOver()
    {
        // The list starts empty; Refresh after the macro picks up the eight fields the macro laid
        // out.
        IAutFieldList fields = PS.FieldsOf(ps);
        Assert.Equal(0, fields.Count);

        ps.StartMacro("logon");
        fields.Refresh();
        // 4,15 lies inside a field that starts at 4,12, so a lookup finds the field that covers a
        // position, not only the one starting there.
        var password = (IAutFieldInfo)fields.FindFieldByRowCol(4, 15);
        ((IAutFieldInfo)fields.FindFieldByText("USERID", Type.Missing, Type.Missing, Type.Missing)).SetText("nobody");

        Assert.Equal(8, fields.Count);
        // Fields are numbered from 1 to Count; the title spans row 1, columns 30 to 49, which is
        // 20 characters.
        var title = (IAutFieldInfo)fields[1];
        Assert.Equal(new object[] { 1, 30, 1, 49, 20, true, true, false }, new object[] { title.StartRow, title.StartCol, title.EndRow, title.EndCol, title.Length, title.Protected, title.HighIntensity, title.Numeric });
        Assert.Equal(new object[] { 4, 12, false, false }, new object[] { password.StartRow, password.StartCol, password.Display, password.Modified });
        Assert.True(((IAutFieldInfo)fields[7]).Numeric);
        Assert.True(((IAutFieldInfo)fields[8]).PenDetectable);
        var label = (IAutFieldInfo)fields[2];
        // Field 2 is the one that held USERID: SetText replaced its text, padded nobody with
        // blanks to the field's nine characters, and set Modified.
        Assert.Equal(new object[] { "nobody   ", true }, new object[] { label.GetText(), label.Modified });
        Assert.Equal("PF3=EXIT", ((IAutFieldInfo)fields.FindFieldByText("EXIT", PsDir.pcSrchBackward, 24, 80)).GetText().Trim());
        // A position that lies in no field gives null.
        Assert.Null(fields.FindFieldByRowCol(10, 10));
        Assert.Throws<ArgumentException>(() => ps.StartMacro("nomacro"));
    }

    [Fact]
    public void TellsOfScreenChangesAndKeysAndHoldsBackAKeyNotPassedOn()
    {
        var heard = new List<string>();
        var events = Events<IPSEvent_Event>(ps);
        events.NotifyPSEvent += () => heard.Add("ps");
        // Answering passItOn false for b keeps that key off the screen.
        events.NotifyKeyEvent += (string type, string data, out bool passItOn) => { heard.Add(type + data); passItOn = data != "b"; };
        events.NotifyCommEvent += connected => heard.Add("comm " + connected);
        ps.RegisterPSEvent(true);
        ps.RegisterKeyEvent();
        ps.RegisterCommEvent();

        ps.SendKeys("ab", 1, 1);
        ps.UnregisterPSEvent();
        // Key events are typed S for plain keys and M for bracketed names such as [pf3]; with the
        // screen event now unregistered, only the key event is heard.
        ps.SendKeys("[pf3]", Type.Missing, Type.Missing);
        // Heard as comm False; the restart and c come after their events were unregistered and are
        // not heard.
        ps.StopCommunication();
        ps.UnregisterKeyEvent();
        ps.UnregisterCommEvent();
        ps.StartCommunication();
        ps.SendKeys("c", Type.Missing, Type.Missing);

        Assert.Equal(new[] { "ps", "Sa", "ps", "Sb", "M[pf3]", "comm False" }, heard);
        // Only a and c reached the screen: b was held back, so c was typed where b would have
        // gone.
        Assert.Equal("ac ", ps.GetText(1, 1, 3));
    }

    [Fact]
    public void RecognisesRegisteredScreensOnWatchedPresentationSpaces()
    {
        var reco = StandIn.New<AutScreenRecoClass>();
        var recognised = new List<string>();
        // Records the text at row 1, column 30 of each space as its screen is recognised.
        Events<ISRecEvent_Event>(reco).NotifyRecoEvent += (ref AutScreenDesc description, ref AutPS autPS) => recognised.Add(autPS.GetText(1, 30, 5));
        AutScreenDesc logon = Screen("LOGON", 1, 30), other = Screen("OTHER", 1, 30);
        object watched = ps;
        reco.AddPS(ref watched);
        reco.RegisterScreen(ref logon);
        reco.RegisterScreen(ref other);

        ps.StartMacro("logon");
        Assert.True(reco.IsMatch(ref watched, ref logon));
        Assert.False(reco.IsMatch(ref watched, ref other));
        // From here on only OTHER is registered; it is still recognised, but after RemovePS
        // neither write is heard.
        reco.UnregisterScreen(ref logon);
        ps.SetText("OTHER", 1, 30);
        reco.RemovePS(ref watched);
        ps.SetText("LOGON", 1, 30);
        ps.SetText("OTHER", 1, 30);

        Assert.Equal(new[] { "LOGON", "OTHER" }, recognised);
        // A space that is no longer watched cannot be removed again.
        Assert.Throws<ArgumentException>(() => reco.RemovePS(ref watched));
    }

    static AutScreenDesc Screen(string text, int row, int col)
    {
        var description = new AutScreenDesc();
        description.AddString(text, row, col);
        return description;
    }

    static void Later(Action action)
    {
        Task.Run(() => { Thread.Sleep(100); action(); });
    }
}
