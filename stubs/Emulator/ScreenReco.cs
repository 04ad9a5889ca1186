// Stand-in for the emulator's screen recognition object (AutScreenReco): watches presentation
// spaces and tells when a registered screen description comes to match one of them.
namespace EmulatorStandIn
{
    using System;
    using System.Collections.Generic;
    using AutPSTypeLibrary;
    using AutScreenDescTypeLibrary;
    using AutScreenRecoTypeLibrary;

    public sealed class ScreenReco : HostObject, IAutScreenReco
    {
        readonly Dictionary<PS, Action> watched = new Dictionary<PS, Action>();
        readonly List<AutScreenDesc> screens = new List<AutScreenDesc>();

        /// <summary>The pairs of presentation space and description that matched at the last look.</summary>
        readonly HashSet<Tuple<PS, AutScreenDesc>> matching = new HashSet<Tuple<PS, AutScreenDesc>>();

        /// <summary>Its events need no registering.</summary>
        ScreenReco() : base(typeof(ISRecEvent))
        {
            Register("Reco");
        }

        public void AddPS(ref object AutPS)
        {
            PS ps = (PS)AutPS;
            if (ps.Session == null)
                throw Fail(new InvalidOperationException("the presentation space is not attached to a session"));
            lock (watched)
            {
                if (watched.ContainsKey(ps))
                    return;
                watched.Add(ps, () => Look(ps));
            }
            ps.Session.PSChanged += watched[ps];
            ps.Session.Ended += Stop;
        }

        public void RemovePS(ref object AutPS)
        {
            PS ps = (PS)AutPS;
            lock (watched)
            {
                if (!watched.ContainsKey(ps))
                    throw Fail(new ArgumentException("the presentation space is not watched"));
                ps.Session.PSChanged -= watched[ps];
                ps.Session.Ended -= Stop;
                watched.Remove(ps);
            }
        }

        public void RegisterScreen(ref AutScreenDesc ScreenDescription)
        {
            lock (screens) screens.Add(ScreenDescription);
        }

        public void UnregisterScreen(ref AutScreenDesc ScreenDescription)
        {
            lock (screens)
            {
                if (!screens.Remove(ScreenDescription))
                    throw Fail(new ArgumentException("the screen description is not registered"));
            }
        }

        public bool IsMatch(ref object AutPS, ref AutScreenDesc ScreenDescription)
        {
            return ((PS)AutPS).Matches(ScreenDescription);
        }

        /// <summary>After a change: each registered description that has come to match.</summary>
        void Look(PS ps)
        {
            List<AutScreenDesc> now;
            lock (screens) now = new List<AutScreenDesc>(screens);
            foreach (AutScreenDesc screen in now)
            {
                var pair = Tuple.Create(ps, screen);
                if (!ps.Matches(screen))
                    matching.Remove(pair);
                else if (matching.Add(pair))
                    Events.Fire("NotifyRecoEvent", screen, StandIn.HandOut<AutPSClass>(ps));
            }
        }
    }
}
