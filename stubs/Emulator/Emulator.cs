// Stand-in for the terminal emulator's sessions (the host program is not here): each has a short
// name, a handle, its configuration, communication on or off, OIA state, a window rectangle, a
// 24 x 80 screen with a cursor and fields, and host files.
namespace EmulatorStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    public static class Emulator
    {
        static readonly List<Session> sessions = new List<Session>();
        static int lastHandle;

        /// <summary>A session started or ended: its handle, and true when started.</summary>
        internal static event Action<int, bool> StartStop;

        internal static Session Start(string config)
        {
            Session session;
            lock (sessions)
            {
                char name = 'A';
                while (sessions.Any(s => s.Name == name.ToString()))
                    name++;
                session = new Session(name.ToString(), ++lastHandle, config);
                sessions.Add(session);
            }
            StartStop?.Invoke(session.Handle, true);
            return session;
        }

        internal static void Stop(Session session)
        {
            lock (sessions) sessions.Remove(session);
            session.End();
            StartStop?.Invoke(session.Handle, false);
        }

        /// <summary>The running session with this name or handle, or null.</summary>
        internal static Session Find(object nameOrHandle)
        {
            lock (sessions)
                return sessions.FirstOrDefault(s => nameOrHandle is string ? s.Name == (string)nameOrHandle : s.Handle == Convert.ToInt32(nameOrHandle));
        }
    }

    internal sealed class Session
    {
        public const int Rows = 24, Cols = 80, Size = Rows * Cols;

        /// <summary>How long the host stays busy after an AID key.</summary>
        public const int BusyMilliseconds = 200;

        public readonly string Name, Config;
        public readonly int Handle;
        public readonly char[] Screen = new string(' ', Size).ToCharArray();
        public readonly List<Field> Fields = new List<Field>();
        public readonly Dictionary<string, byte[]> HostFiles = new Dictionary<string, byte[]>();
        public int[] WindowRect = { 0, 0, 640, 480 };
        public int Cursor;
        public bool Communicating = true, Busy;

        /// <summary>Counts the OIA's changes, so that a wait can see one pass.</summary>
        public int OIAChanges;

        Timer busyTimer;

        /// <summary>The screen changed; the OIA changed; communication was switched; the session ended.</summary>
        public event Action PSChanged, OIAChanged, Ended;
        public event Action<bool> CommChanged;

        public Session(string name, int handle, string config)
        {
            Name = name;
            Handle = handle;
            Config = config;
        }

        public bool InputReady
        {
            get { return Communicating && !Busy; }
        }

        public void SetCommunication(bool on)
        {
            lock (this) Communicating = on;
            CommChanged?.Invoke(on);
            ChangeOIA();
        }

        /// <summary>An AID key: the host is busy for a while, then ready again.</summary>
        public void SendAid()
        {
            lock (this) Busy = true;
            ChangeOIA();
            busyTimer = new Timer(_ => { lock (this) Busy = false; ChangeOIA(); }, null, BusyMilliseconds, Timeout.Infinite);
        }

        public void ChangeOIA()
        {
            lock (this)
            {
                OIAChanges++;
                Monitor.PulseAll(this);
            }
            OIAChanged?.Invoke();
        }

        public void ChangePS()
        {
            lock (this) Monitor.PulseAll(this);
            PSChanged?.Invoke();
        }

        public void End()
        {
            Ended?.Invoke();
        }

        /// <summary>
        /// Waits until the condition holds (true), or the timeout passes or the waiter's waits are
        /// cancelled (false). A missing timeout waits as long as it takes.
        /// </summary>
        public bool WaitUntil(Func<bool> condition, object timeout, Waiter waiter)
        {
            int cancels = waiter.Cancels;
            int ms = timeout is System.Reflection.Missing || timeout == null ? Timeout.Infinite : Convert.ToInt32(timeout);
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(ms);
            lock (this)
            {
                while (!condition())
                {
                    if (waiter.Cancels != cancels)
                        return false;
                    if (ms == Timeout.Infinite)
                        Monitor.Wait(this);
                    else
                    {
                        TimeSpan left = deadline - DateTime.UtcNow;
                        if (left <= TimeSpan.Zero)
                            return false;
                        Monitor.Wait(this, left);
                    }
                }
                return true;
            }
        }

        /// <summary>Ends the waits of one object, which return false.</summary>
        public void Cancel(Waiter waiter)
        {
            lock (this)
            {
                waiter.Cancels++;
                Monitor.PulseAll(this);
            }
        }

        public string Text(int offset, int length)
        {
            lock (this) return new string(Screen, offset, Math.Min(length, Size - offset));
        }

        public void Write(int offset, string text)
        {
            lock (this)
            {
                for (int i = 0; i < text.Length && offset + i < Size; i++)
                    Screen[offset + i] = text[i];
            }
            ChangePS();
        }

        public void Clear()
        {
            lock (this)
            {
                for (int i = 0; i < Size; i++)
                    Screen[i] = ' ';
                Fields.Clear();
                Cursor = 0;
            }
            ChangePS();
        }
    }

    /// <summary>An object whose waits can be cancelled together.</summary>
    internal sealed class Waiter
    {
        public int Cancels;
    }
}
