// Stand-in for what the emulator's automation objects share: attaching to a session, switching its
// communication, registering for events, and the Error and Stop events (README: the same rule in
// every part).
namespace EmulatorStandIn
{
    using System;
    using System.Collections.Generic;

    public abstract class HostObject : ConnectionPointContainer
    {
        /// <summary>The reason that a Stop event gives when the object's session ends.</summary>
        public const int SessionEnded = 1;

        readonly Type source;

        /// <summary>The kinds of events registered for, as in Notify{kind}Event: "Comm", "PS" …</summary>
        readonly HashSet<string> registered = new HashSet<string>();

        internal readonly Waiter Waiter = new Waiter();
        internal Session Session;

        protected HostObject(Type source) : base(source)
        {
            this.source = source;
        }

        internal ConnectionPoint Events
        {
            get { return Point(source); }
        }

        public void SetConnectionByName(string Name)
        {
            Attach(Find(Name));
        }

        public void SetConnectionByHandle(int Handle)
        {
            Attach(Find(Handle));
        }

        public void StartCommunication()
        {
            Attached().SetCommunication(true);
        }

        public void StopCommunication()
        {
            Attached().SetCommunication(false);
        }

        public void RegisterCommEvent()
        {
            Register("Comm");
        }

        public void UnregisterCommEvent()
        {
            Unregister("Comm");
        }

        internal Session Find(object nameOrHandle)
        {
            Session session = Emulator.Find(nameOrHandle);
            if (session == null)
                throw Fail(new ArgumentException("no session " + nameOrHandle));
            return session;
        }

        internal Session Attached()
        {
            if (Session == null)
                throw Fail(new InvalidOperationException("not attached to a session"));
            return Session;
        }

        protected void Register(string kind)
        {
            lock (registered) registered.Add(kind);
        }

        protected void Unregister(string kind)
        {
            lock (registered) registered.Remove(kind);
        }

        protected bool IsRegistered(string kind)
        {
            lock (registered) return registered.Contains(kind);
        }

        /// <summary>A call failed: each kind registered for hears Notify{kind}Error, then the caller gets the exception.</summary>
        internal Exception Fail(Exception error)
        {
            foreach (string kind in Kinds())
                Events.Fire("Notify" + kind + "Error");
            return error;
        }

        /// <summary>The session ended: each kind registered for hears Notify{kind}Stop with the reason.</summary>
        protected void Stop()
        {
            foreach (string kind in Kinds())
                Events.Fire("Notify" + kind + "Stop", SessionEnded);
        }

        IEnumerable<string> Kinds()
        {
            lock (registered) return new List<string>(registered);
        }

        internal virtual void Attach(Session session)
        {
            if (Session != null)
            {
                Session.CommChanged -= OnComm;
                Session.Ended -= Stop;
            }
            Session = session;
            session.CommChanged += OnComm;
            session.Ended += Stop;
        }

        void OnComm(bool connected)
        {
            if (IsRegistered("Comm"))
                Events.Fire("NotifyCommEvent", connected);
        }
    }
}
