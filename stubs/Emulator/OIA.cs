// Stand-in for the emulator's operator information area object (AutOIA): input is inhibited while
// communication is off or the host is busy after an AID key; waits for the OIA's states.
namespace EmulatorStandIn
{
    using AutOIATypeLibrary;

    public sealed class OIA : HostObject, IAutOIA
    {
        OIA() : base(typeof(IOIAEvent))
        {
        }

        public bool WaitForInputReady(object timeout)
        {
            Session session = Attached();
            return session.WaitUntil(() => session.InputReady, timeout, Waiter);
        }

        public bool WaitForSystemAvailable(object timeout)
        {
            Session session = Attached();
            return session.WaitUntil(() => session.Communicating, timeout, Waiter);
        }

        public bool WaitForAppAvailable(object timeout)
        {
            Session session = Attached();
            return session.WaitUntil(() => session.InputReady, timeout, Waiter);
        }

        /// <summary>Waits for the OIA to change from what it is now; the index is not looked at.</summary>
        public bool WaitForTransition(object nIndex, object timeout)
        {
            Session session = Attached();
            int changes = session.OIAChanges;
            return session.WaitUntil(() => session.OIAChanges != changes, timeout, Waiter);
        }

        public void CancelWaits()
        {
            Attached().Cancel(Waiter);
        }

        public void RegisterOIAEvent()
        {
            Register("OIA");
        }

        public void UnregisterOIAEvent()
        {
            Unregister("OIA");
        }

        internal override void Attach(Session session)
        {
            if (Session != null)
                Session.OIAChanged -= OnOIA;
            base.Attach(session);
            session.OIAChanged += OnOIA;
        }

        void OnOIA()
        {
            if (IsRegistered("OIA"))
                Events.Fire("NotifyOIAEvent");
        }
    }
}
