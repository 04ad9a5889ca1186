// Stand-in for the emulator's presentation space object (AutPS): the session's 24 x 80 screen, its
// cursor and fields, keys, waits, macros and events. Rows and columns count from 1.
namespace EmulatorStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Threading;
    using AutPSTypeLibrary;
    using AutScreenDescTypeLibrary;

    public sealed class PS : HostObject, IAutPS
    {
        /// <summary>
        /// The macros that the stand-in holds: each lays out a host screen of fields (row, column,
        /// length, flags, text).
        /// </summary>
        static readonly Dictionary<string, object[][]> Macros = new Dictionary<string, object[][]>
        {
            ["logon"] = new[]
            {
                new object[] { 1, 30, 20, FieldFlag.Protected | FieldFlag.HighIntensity, "LOGON" },
                new object[] { 3, 2, 9, FieldFlag.Protected, "USERID" },
                new object[] { 3, 12, 8, FieldFlag.None, "" },
                new object[] { 4, 2, 9, FieldFlag.Protected, "PASSWORD" },
                new object[] { 4, 12, 8, FieldFlag.Hidden, "" },
                new object[] { 5, 2, 9, FieldFlag.Protected, "ACCOUNT" },
                new object[] { 5, 12, 6, FieldFlag.Numeric, "" },
                new object[] { 24, 2, 12, FieldFlag.Protected | FieldFlag.PenDetectable, "PF3=EXIT" },
            },
        };

        static readonly Regex Keys = new Regex(@"\[(\w+)\]|[^\[]");

        PS() : base(typeof(IPSEvent))
        {
        }

        /// <summary>The host hands over the fields of the presentation space's screen.</summary>
        public static IAutFieldList FieldsOf(AutPS ps)
        {
            return (IAutFieldList)StandIn.HandOut(new FieldList(((PS)StandIn.HostOf(ps)).Attached()), Type.GetType("System.__ComObject"));
        }

        public void SetCursorPos(int Row, int Col)
        {
            Attached().Cursor = Offset(Row, Col);
            Session.ChangePS();
        }

        /// <summary>Types Text at Row, Col or at the cursor; a bracketed name is a key.</summary>
        public void SendKeys(string Text, object Row, object Col)
        {
            Session session = Attached();
            if (!(Row is Missing))
                session.Cursor = Offset(Row, Col);
            foreach (Match key in Keys.Matches(Text))
            {
                string name = key.Groups[1].Value.ToLowerInvariant();
                // Only enter, clear and pf1 to pf24 count as keys in this stub, and any other
                // bracketed name throws, whereas the emulator's own SendKeys also accepts further
                // key names such as [tab].
                bool aid = name == "enter" || name == "clear" || Regex.IsMatch(name, "^pf([1-9]|1[0-9]|2[0-4])$");
                if (name != "" && !aid)
                    throw Fail(new ArgumentException("no key " + key.Value));
                if (IsRegistered("Key") && Events.Fire("NotifyKeyEvent", name == "" ? "S" : "M", key.Value, true).Any(call => !(bool)call[2]))
                    continue;
                if (name == "")
                {
                    session.Write(session.Cursor, key.Value);
                    session.Cursor = (session.Cursor + 1) % Session.Size;
                    continue;
                }
                if (name == "clear")
                    session.Clear();
                session.SendAid();
            }
        }

        public bool SearchText(string Text, PsDir Direction, ref object Row, ref object Col)
        {
            Session session = Attached();
            string screen = session.Text(0, Session.Size);
            int found;
            if (Direction == PsDir.pcSrchBackward)
                found = screen.LastIndexOf(Text, Row is Missing ? Session.Size - 1 : Offset(Row, Col), StringComparison.Ordinal);
            else
                found = screen.IndexOf(Text, Row is Missing ? 0 : Offset(Row, Col), StringComparison.Ordinal);
            if (found < 0)
                return false;
            Row = found / Session.Cols + 1;
            Col = found % Session.Cols + 1;
            return true;
        }

        public string GetText(object Row, object Col, object GetLen)
        {
            int offset = Row is Missing ? 0 : Offset(Row, Col);
            return Attached().Text(offset, GetLen is Missing ? Session.Size : Convert.ToInt32(GetLen));
        }

        public string GetTextRect(int StartRow, int StartCol, int EndRow, int EndCol)
        {
            Offset(EndRow, EndCol);
            return string.Concat(Enumerable.Range(StartRow, EndRow - StartRow + 1).Select(row => Attached().Text(Offset(row, StartCol), EndCol - StartCol + 1)));
        }

        public void SetText(string Text, object Row, object Col)
        {
            Session session = Attached();
            session.Write(Row is Missing ? session.Cursor : Offset(Row, Col), Text);
        }

        /// <summary>Fills the rectangle row by row with Text, padded with blanks.</summary>
        public void SetTextRect(string Text, int StartRow, int StartCol, int EndRow, int EndCol)
        {
            Offset(EndRow, EndCol);
            int width = EndCol - StartCol + 1;
            for (int row = StartRow; row <= EndRow; row++)
            {
                int from = (row - StartRow) * width;
                Attached().Write(Offset(row, StartCol), from < Text.Length ? Text.Substring(from, Math.Min(width, Text.Length - from)).PadRight(width) : new string(' ', width));
            }
        }

        public void Wait(int Milliseconds)
        {
            Thread.Sleep(Milliseconds);
        }

        public void StartMacro(string MacroName)
        {
            object[][] macro;
            // In this stub a macro is only a name in Macros, and starting it just clears the
            // screen and lays out that screen's fields, whereas the emulator's StartMacro plays
            // the macro file of that name.
            if (!Macros.TryGetValue(MacroName, out macro))
                throw Fail(new ArgumentException("no macro " + MacroName));
            Session session = Attached();
            session.Clear();
            foreach (object[] field in macro)
            {
                int start = Offset(field[0], field[1]);
                lock (session) session.Fields.Add(new Field(session, start, (int)field[2], (int)field[3]));
                session.Write(start, (string)field[4]);
            }
        }

        public bool WaitWhileCursor(object Row, object Col, object Timeout, bool bWaitForInput)
        {
            int offset = Offset(Row, Col);
            return Until(() => Session.Cursor != offset, Timeout, bWaitForInput);
        }

        public bool WaitForCursor(object Row, object Col, object Timeout, bool bWaitForInput)
        {
            int offset = Offset(Row, Col);
            return Until(() => Session.Cursor == offset, Timeout, bWaitForInput);
        }

        public bool WaitWhileString(object Text, object Row, object Col, object Timeout, bool bWaitForInput, bool bCaseSensitive)
        {
            Func<bool> shown = Shows(Text, Row, Col, bCaseSensitive);
            return Until(() => !shown(), Timeout, bWaitForInput);
        }

        public bool WaitForString(object Text, object Row, object Col, object Timeout, bool bWaitForInput, bool bCaseSensitive)
        {
            return Until(Shows(Text, Row, Col, bCaseSensitive), Timeout, bWaitForInput);
        }

        public bool WaitWhileStringInRect(object Text, object sRow, object sCol, object eRow, object eCol, object Timeout, bool bWaitForInput, bool bCaseSensitive)
        {
            Func<bool> shown = ShowsInRect(Text, sRow, sCol, eRow, eCol, bCaseSensitive);
            return Until(() => !shown(), Timeout, bWaitForInput);
        }

        public bool WaitForStringInRect(object Text, object sRow, object sCol, object eRow, object eCol, object Timeout, bool bWaitForInput, bool bCaseSensitive)
        {
            return Until(ShowsInRect(Text, sRow, sCol, eRow, eCol, bCaseSensitive), Timeout, bWaitForInput);
        }

        public bool WaitWhileAttrib(object Row, object Col, object Attribute, object Mask, PsPlane plane, object Timeout, bool bWaitForInput)
        {
            Func<bool> has = Has(Row, Col, Attribute, Mask, plane);
            return Until(() => !has(), Timeout, bWaitForInput);
        }

        public bool WaitForAttrib(object Row, object Col, object Attribute, object Mask, PsPlane plane, object Timeout, bool bWaitForInput)
        {
            return Until(Has(Row, Col, Attribute, Mask, plane), Timeout, bWaitForInput);
        }

        public bool WaitForScreen(ref object AutScreenDesc, object Timeout)
        {
            var description = (AutScreenDesc)AutScreenDesc;
            return Until(() => Matches(description), Timeout, false);
        }

        public bool WaitWhileScreen(ref object AutScreenDesc, object Timeout)
        {
            var description = (AutScreenDesc)AutScreenDesc;
            return Until(() => !Matches(description), Timeout, false);
        }

        public void CancelWaits()
        {
            Attached().Cancel(Waiter);
        }

        public void RegisterPSEvent(bool bInitialEvent)
        {
            Register("PS");
            if (bInitialEvent)
                OnPS();
        }

        public void UnregisterPSEvent()
        {
            Unregister("PS");
        }

        public void RegisterKeyEvent()
        {
            Register("Key");
        }

        public void UnregisterKeyEvent()
        {
            Unregister("Key");
        }

        /// <summary>Whether the screen shows what the description says, now.</summary>
        internal bool Matches(AutScreenDesc description)
        {
            return description.Strings.All(s => Attached().Text(Offset(s.Item1, s.Item2), s.Item3.Length) == s.Item3);
        }

        internal override void Attach(Session session)
        {
            if (Session != null)
                Session.PSChanged -= OnPS;
            base.Attach(session);
            session.PSChanged += OnPS;
        }

        /// <summary>The screen offset of a position, which must be on the screen.</summary>
        int Offset(object row, object col)
        {
            int r = Convert.ToInt32(row), c = Convert.ToInt32(col);
            if (r < 1 || r > Session.Rows || c < 1 || c > Session.Cols)
                throw Fail(new ArgumentOutOfRangeException("row " + r + ", column " + c + " is off the screen"));
            return (r - 1) * Session.Cols + c - 1;
        }

        bool Until(Func<bool> condition, object timeout, bool waitForInput)
        {
            Session session = Attached();
            return session.WaitUntil(() => condition() && (!waitForInput || session.InputReady), timeout, Waiter);
        }

        Func<bool> Shows(object text, object row, object col, bool caseSensitive)
        {
            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string wanted = (string)text;
            if (row is Missing)
                return () => Attached().Text(0, Session.Size).IndexOf(wanted, comparison) >= 0;
            int offset = Offset(row, col);
            return () => string.Equals(Attached().Text(offset, wanted.Length), wanted, comparison);
        }

        Func<bool> ShowsInRect(object text, object sRow, object sCol, object eRow, object eCol, bool caseSensitive)
        {
            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int top = Convert.ToInt32(sRow), left = Convert.ToInt32(sCol), bottom = Convert.ToInt32(eRow), right = Convert.ToInt32(eCol);
            Offset(top, left);
            Offset(bottom, right);
            return () => Enumerable.Range(top, bottom - top + 1).Any(row => Attached().Text(Offset(row, left), right - left + 1).IndexOf((string)text, comparison) >= 0);
        }

        /// <summary>
        /// The attribute of a plane at a position, under the mask (all bits when missing): the
        /// character's code in the text plane, the field's flags in the field plane, 0 elsewhere.
        /// </summary>
        Func<bool> Has(object row, object col, object attribute, object mask, PsPlane plane)
        {
            int offset = Offset(row, col), bits = mask is Missing ? 0xFF : Convert.ToInt32(mask);
            return () =>
            {
                int value = 0;
                if (plane == PsPlane.pcTextPlane)
                    value = Session.Screen[offset];
                else if (plane == PsPlane.pcFieldPlane)
                    lock (Session) value = Session.Fields.Where(f => f.Contains(offset)).Select(f => f.Flags).FirstOrDefault();
                return (value & bits) == (Convert.ToInt32(attribute) & bits);
            };
        }

        void OnPS()
        {
            if (IsRegistered("PS"))
                Events.Fire("NotifyPSEvent");
        }
    }
}
