// Stand-in for the emulator's session objects (AutSess and AutSess2, one class for both): updates
// of the session's presentation space and OIA.
namespace EmulatorStandIn
{
    using AutSessTypeLibrary;

    public sealed class Sess : HostObject, IAutSess2
    {
        UpdateType? updates;

        Sess() : base(typeof(ISessionEvent))
        {
        }

        public void RegisterSessionEvent(UpdateType Type)
        {
            updates = Type;
            Register("Session");
        }

        public void UnregisterSessionEvent()
        {
            updates = null;
            Unregister("Session");
        }

        internal override void Attach(Session session)
        {
            if (Session != null)
            {
                Session.PSChanged -= OnPS;
                Session.OIAChanged -= OnOIA;
            }
            base.Attach(session);
            session.PSChanged += OnPS;
            session.OIAChanged += OnOIA;
        }

        void OnPS()
        {
            if (updates == UpdateType.pcPSUpdate || updates == UpdateType.pcPSOIAUpdate)
                Events.Fire("NotifySessionEvent", UpdateType.pcPSUpdate);
        }

        void OnOIA()
        {
            if (updates == UpdateType.pcOIAUpdate || updates == UpdateType.pcPSOIAUpdate)
                Events.Fire("NotifySessionEvent", UpdateType.pcOIAUpdate);
        }
    }
}
