// Stand-in for the fields of the emulator's screen (IAutFieldList, IAutFieldInfo), which the host
// lays out and hands over.
namespace EmulatorStandIn
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using AutPSTypeLibrary;

    /// <summary>The bits of a field's attribute.</summary>
    internal static class FieldFlag
    {
        public const int None = 0, Protected = 0x20, Numeric = 0x10, HighIntensity = 0x08, PenDetectable = 0x04, Hidden = 0x0C;
    }

    public sealed class Field : IAutFieldInfo
    {

        readonly Session session;
        readonly int start;

        internal Field(Session session, int start, int length, int flags)
        {
            this.session = session;
            this.start = start;
            Length = length;
            Flags = flags;
        }

        public int Flags { get; private set; }

        public int Length { get; private set; }

        public int StartRow { get { return start / Session.Cols + 1; } }

        public int StartCol { get { return start % Session.Cols + 1; } }

        public int EndRow { get { return (start + Length - 1) / Session.Cols + 1; } }

        public int EndCol { get { return (start + Length - 1) % Session.Cols + 1; } }

        public bool Modified { get; private set; }

        public bool Protected { get { return (Flags & FieldFlag.Protected) != 0; } }

        public bool Numeric { get { return (Flags & FieldFlag.Numeric) != 0; } }

        /// <summary>The display bits 0x0C: 0x08 is high intensity, both together hide the field.</summary>
        public bool HighIntensity { get { return (Flags & FieldFlag.Hidden) == FieldFlag.HighIntensity; } }

        public bool PenDetectable { get { return (Flags & FieldFlag.Hidden) == FieldFlag.HighIntensity || (Flags & FieldFlag.Hidden) == FieldFlag.PenDetectable; } }

        public bool Display { get { return (Flags & FieldFlag.Hidden) != FieldFlag.Hidden; } }

        internal bool Contains(int offset)
        {
            return offset >= start && offset < start + Length;
        }

        public string GetText()
        {
            return session.Text(start, Length);
        }

        /// <summary>Writes TextIn into the field, cut or padded to its length, and marks it modified.</summary>
        public void SetText(string TextIn)
        {
            Modified = true;
            session.Write(start, TextIn.Length > Length ? TextIn.Substring(0, Length) : TextIn.PadRight(Length));
        }
    }

    /// <summary>The fields of a session's screen as they were at the last Refresh.</summary>
    internal sealed class FieldList : IAutFieldList
    {
        readonly Session session;
        Field[] fields;

        public FieldList(Session session)
        {
            this.session = session;
            Refresh();
        }

        public int Count
        {
            get { return fields.Length; }
        }

        /// <summary>The field at Index, counting from 1.</summary>
        public object this[object Index]
        {
            get
            {
                int index = Convert.ToInt32(Index);
                if (index < 1 || index > fields.Length)
                    throw new ArgumentOutOfRangeException("Index", "no field " + index);
                return fields[index - 1];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return fields.GetEnumerator();
        }

        public void Refresh()
        {
            lock (session) fields = session.Fields.ToArray();
        }

        public object FindFieldByRowCol(int Row, int Col)
        {
            return fields.FirstOrDefault(f => f.Contains((Row - 1) * Session.Cols + Col - 1));
        }

        /// <summary>The field that shows Text, searched forward or backward from Row, Col.</summary>
        public object FindFieldByText(string Text, object Direction, object Row, object Col)
        {
            string screen = session.Text(0, Session.Size);
            int from = Row is Missing ? -1 : (Convert.ToInt32(Row) - 1) * Session.Cols + Convert.ToInt32(Col) - 1;
            int found = !(Direction is Missing) && (PsDir)Convert.ToInt32(Direction) == PsDir.pcSrchBackward
                ? screen.LastIndexOf(Text, from < 0 ? Session.Size - 1 : from, StringComparison.Ordinal)
                : screen.IndexOf(Text, Math.Max(from, 0), StringComparison.Ordinal);
            return found < 0 ? null : FindFieldByRowCol(found / Session.Cols + 1, found % Session.Cols + 1);
        }
    }
}
