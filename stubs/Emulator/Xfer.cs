// Stand-in for the emulator's file transfer object (AutXfer): copies files between this machine and
// the session's host files. Transfers end within their call; the options are not looked at.
namespace EmulatorStandIn
{
    using System;
    using System.IO;
    using AutXferTypeLibrary;

    public sealed class Xfer : HostObject, IAutXfer
    {
        int timeout;
        bool clear;

        Xfer() : base(typeof(IXferEvent))
        {
        }

        public void SendFile(string PCFileIn, string HostFileIn, string OptionsIn)
        {
            Session session = Ready();
            if (!File.Exists(PCFileIn))
                throw Fail(new FileNotFoundException("no file " + PCFileIn, PCFileIn));
            byte[] data = File.ReadAllBytes(PCFileIn);
            lock (session) session.HostFiles[HostFileIn] = data;
        }

        public void ReceiveFile(string PCFileIn, string HostFileIn, string OptionsIn)
        {
            Session session = Ready();
            byte[] data;
            lock (session)
            {
                if (!session.HostFiles.TryGetValue(HostFileIn, out data))
                    throw Fail(new FileNotFoundException("no host file " + HostFileIn, HostFileIn));
            }
            File.WriteAllBytes(PCFileIn, data);
        }

        public void SetTimeout(int lTimeout)
        {
            timeout = lTimeout;
        }

        public int GetTimeout()
        {
            return timeout;
        }

        public void SetClear(bool bClear)
        {
            clear = bClear;
        }

        public bool IsClear()
        {
            return clear;
        }

        /// <summary>No transfer is ever in progress between calls, so there is nothing to end.</summary>
        public void Cancel()
        {
        }

        /// <summary>The session, ready for a transfer: communicating, and cleared first if asked.</summary>
        Session Ready()
        {
            Session session = Attached();
            if (!session.Communicating)
                throw Fail(new InvalidOperationException("communication is off"));
            if (clear)
                session.Clear();
            return session;
        }
    }
}
