// Stand-in for the emulator's connection manager object (AutConnMgr): starts and stops sessions.
namespace EmulatorStandIn
{
    using System;
    using AutConnMgrTypeLibrary;

    public sealed class ConnMgr : HostObject, IAutConnMgr
    {
        ConnMgr() : base(typeof(IStartEvent))
        {
        }

        public void StartConnection(string ConfigParms)
        {
            Emulator.Start(ConfigParms);
        }

        public void StopConnection(object Connection, object StopParms)
        {
            Session session = Emulator.Find(Connection);
            if (session == null)
            {
                if (IsRegistered("Start"))
                    Events.Fire("NotifyStartError", Connection);
                throw new ArgumentException("no session " + Connection);
            }
            Emulator.Stop(session);
        }

        public void RegisterStartEvent()
        {
            if (!IsRegistered("Start"))
                Emulator.StartStop += OnStartStop;
            Register("Start");
        }

        public void UnregisterStartEvent()
        {
            Emulator.StartStop -= OnStartStop;
            Unregister("Start");
        }

        void OnStartStop(int handle, bool started)
        {
            Events.Fire("NotifyStartEvent", handle, started);
        }
    }
}
