/*
 * Connects a COM component's outgoing IPSEvent notifications to .NET delegates through the
 * connection-point protocol. IPSEvent_EventProvider wraps the connection point container passed to
 * its constructor. Each add_ call finds the connection point if needed, creates a new
 * IPSEvent_SinkHelper, advises it, and stores the returned cookie and the one handler in that
 * helper. The component then calls IPSEvent methods on the advised helpers, and each helper
 * forwards only to the delegate it holds. Each remove_ call finds a helper by delegate equality
 * and unadvises its cookie; removing the last helper releases the connection point, so the next
 * add connects again. Every add_ and remove_ method holds a lock on the provider instance.
 */
namespace AutPSTypeLibrary {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM reaches this sink only
    /// through the interfaces it implements, here IPSEvent.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IPSEvent_SinkHelper : IPSEvent {
        /// <summary>
        /// The add_ methods of IPSEvent_EventProvider set exactly one of these nine delegate fields
        /// on each new helper. The other eight stay null, so those callbacks return without doing
        /// anything when the component raises them on this sink.
        /// </summary>
        public IPSEvent_NotifyCommStopEventHandler m_NotifyCommStopDelegate = null;  // Holds the delegate to call
        
        public IPSEvent_NotifyCommErrorEventHandler m_NotifyCommErrorDelegate = null;  // Holds the delegate to call
        
        public IPSEvent_NotifyCommEventEventHandler m_NotifyCommEventDelegate = null;  // Holds the delegate to call
        
        public IPSEvent_NotifyKeyStopEventHandler m_NotifyKeyStopDelegate = null;  // Holds the delegate to call
        
        public IPSEvent_NotifyKeyErrorEventHandler m_NotifyKeyErrorDelegate = null;  // Holds the delegate to call
        
        public IPSEvent_NotifyKeyEventEventHandler m_NotifyKeyEventDelegate = null;  // Holds the delegate to call
        
        public IPSEvent_NotifyPSStopEventHandler m_NotifyPSStopDelegate = null;  // Holds the delegate to call
        
        public IPSEvent_NotifyPSErrorEventHandler m_NotifyPSErrorDelegate = null;  // Holds the delegate to call
        
        public IPSEvent_NotifyPSEventEventHandler m_NotifyPSEventDelegate = null;  // Holds the delegate to call
        
        /// <summary>
        /// Set from the cookie returned by Advise, and later passed to Unadvise to end this
        /// connection. It stays 0 until the provider stores the real value.
        /// </summary>
        public int m_dwCookie = 0;  // Holds the cookie for connection pointer
        
        /// <summary>
        /// Internal, so only code in this assembly can create helpers. The delegate fields and the
        /// cookie are filled in after construction.
        /// </summary>
        internal IPSEvent_SinkHelper() {
        }
        
        /// <summary>
        /// A_1 is passed by ref through the delegate, so a value the handler writes goes back to
        /// the component. With no handler, A_1 is returned unchanged.
        /// </summary>
        public void NotifyCommStop(ref int A_1) {
            if ((this.m_NotifyCommStopDelegate != null)) {
                this.m_NotifyCommStopDelegate(ref A_1);
            }
        }
        
        /// <summary>
        /// Carries no arguments. A null delegate makes this a no-op, which is the normal case for
        /// helpers subscribed to other events.
        /// </summary>
        public void NotifyCommError() {
            if ((this.m_NotifyCommErrorDelegate != null)) {
                this.m_NotifyCommErrorDelegate();
            }
        }
        
        /// <summary>
        /// The bool is passed by value, so the handler cannot change what the component sees.
        /// </summary>
        public void NotifyCommEvent(bool A_1) {
            if ((this.m_NotifyCommEventDelegate != null)) {
                this.m_NotifyCommEventDelegate(A_1);
            }
        }
        
        /// <summary>
        /// Same ref passing as NotifyCommStop: the handler may change A_1, and the change is seen
        /// by the caller.
        /// </summary>
        public void NotifyKeyStop(ref int A_1) {
            if ((this.m_NotifyKeyStopDelegate != null)) {
                this.m_NotifyKeyStopDelegate(ref A_1);
            }
        }
        
        public void NotifyKeyError() {
            if ((this.m_NotifyKeyErrorDelegate != null)) {
                this.m_NotifyKeyErrorDelegate();
            }
        }
        
        /// <summary>
        /// A_3 is out, as in IPSEvent. The handler must assign it, and that value goes back to the
        /// component; with no handler the key is passed on.
        /// </summary>
        public void NotifyKeyEvent(string A_1, string A_2, out bool A_3) {
            // Assigned before the null check so the out parameter is definitely assigned on the
            // path with no handler. When a handler runs, its assignment replaces this value.
            A_3 = true;
            if ((this.m_NotifyKeyEventDelegate != null)) {
                this.m_NotifyKeyEventDelegate(A_1, A_2, out A_3);
            }
        }
        
        /// <summary>
        /// By-ref forwarding, as in the other Stop callbacks.
        /// </summary>
        public void NotifyPSStop(ref int A_1) {
            if ((this.m_NotifyPSStopDelegate != null)) {
                this.m_NotifyPSStopDelegate(ref A_1);
            }
        }
        
        public void NotifyPSError() {
            if ((this.m_NotifyPSErrorDelegate != null)) {
                this.m_NotifyPSErrorDelegate();
            }
        }
        
        /// <summary>
        /// No arguments and no result. The call is dropped when this helper was advised for a
        /// different event.
        /// </summary>
        public void NotifyPSEvent() {
            if ((this.m_NotifyPSEventDelegate != null)) {
                this.m_NotifyPSEventDelegate();
            }
        }
    }
    internal sealed partial class IPSEvent_EventProvider : IPSEvent_Event, System.IDisposable {
        /// <summary>
        /// Cast from the constructor argument and kept for the provider's lifetime, so Init can ask
        /// it for the connection point again after a full unsubscribe.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per successful add_ call, in the order added. It is null before the
        /// first Init and again after the last helper is removed. The remove_ methods treat null as
        /// having nothing to remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        
        /// <summary>
        /// A null value signals the add_ methods that Init must run before Advise can be called.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;
        
        /// <summary>
        /// Looks up the connection point for the interface id below and starts a new, empty helper
        /// list. Callers run it only while m_ConnectionPoint is null, so it never replaces a list
        /// that still has live connections.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pConnectionPoint = null;
            // Guid(byte[]) needs exactly 16 bytes and throws ArgumentException otherwise. These
            // bytes form the interface id that is requested from the container.
            System.Guid guid = new System.Guid(new byte[] {
                        128,
                        17,
                        150,
                        231,
                        41,
                        128,
                        208,
                        17,
                        145,
                        25,
                        0,
                        4,
                        172,
                        54,
                        23,
                        225});
            // Returns the container's connection point for that interface id through the out
            // parameter.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pConnectionPoint));
            // Created only after the connection point is found. If FindConnectionPoint throws, the
            // list stays as it was and the exception propagates to the add_ caller.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        #region IPSEvent_Event Members
        
        /// <summary>
        /// Each call creates its own helper and its own Advise connection, even for a handler that
        /// is already subscribed. Adding the same delegate twice therefore gives two helpers, and
        /// the handler is called once per connection.
        /// </summary>
        public void add_NotifyCommStop(IPSEvent_NotifyCommStopEventHandler A_1) {
            // Locks on the provider instance, so add and remove calls on one provider run one at a
            // time and see a consistent list and connection point.
            System.Threading.Monitor.Enter(this);
            try {
                // Connects lazily on the first add, or on the first add after the last remove has
                // released the connection point.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPSEvent_SinkHelper helper = new IPSEvent_SinkHelper();
                int cookie = 0;
                // Registers the helper as a sink with the component and returns a cookie that
                // identifies this connection for Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is stored only after Advise returns, so any callback that arrives
                // on this helper before then finds a null delegate and does nothing.
                helper.m_NotifyCommStopDelegate = A_1;
                // Reached only if Advise did not throw, so every helper in the list has a valid
                // cookie.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // In the finally block, so the lock is released even when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first helper whose NotifyCommStop delegate equals A_1. For example,
        /// with three helpers where index 1 matches, count is 3, index 1 is removed and unadvised,
        /// and the loop stops because 3 &gt; 1. A delegate that matches no helper leaves everything
        /// unchanged.
        /// </summary>
        public void remove_NotifyCommStop(IPSEvent_NotifyCommStopEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try { 
                // A null list means nothing was ever added, or everything was already removed.
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // count is read before any removal. The loop breaks right after RemoveAt, so the
                // shortened list is never indexed with the old count.
                int count = this.m_aEventSinkHelpers.Count;
                for (int count_i = 0; (count_i < count); count_i = (count_i + 1)) {
                    IPSEvent_SinkHelper helper = ((IPSEvent_SinkHelper)(this.m_aEventSinkHelpers[count_i]));
                    // Helpers subscribed to other events have this field null and are skipped.
                    // Delegate.Equals compares the target and the method, so a new delegate for
                    // the same instance method still matches.
                    if (((helper.m_NotifyCommStopDelegate != null) 
                                && (helper.m_NotifyCommStopDelegate.Equals(A_1) == true))) {
                        // The helper is removed from the list before Unadvise. If Unadvise throws,
                        // the helper is already gone from the list, and the lock is still released
                        // by finally.
                        this.m_aEventSinkHelpers.RemoveAt(count_i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count > 1 means other helpers remain, so the shared connection point
                        // must stay alive.
                        if ((count > 1)) {
                            break;
                        }
                        else {
                            // This was the only helper. The runtime callable wrapper's reference
                            // is released and both fields are set to null, so the next add calls
                            // Init and gets a fresh connection point from the container.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe sequence as add_NotifyCommStop, but the handler goes into
        /// m_NotifyCommErrorDelegate.
        /// </summary>
        public void add_NotifyCommError(IPSEvent_NotifyCommErrorEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPSEvent_SinkHelper helper = new IPSEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyCommErrorDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on m_NotifyCommErrorDelegate only. Removing the last helper of any event type
        /// releases the connection point for all of them.
        /// </summary>
        public void remove_NotifyCommError(IPSEvent_NotifyCommErrorEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try { 
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int count_i = 0; (count_i < count); count_i = (count_i + 1)) {
                    IPSEvent_SinkHelper helper = ((IPSEvent_SinkHelper)(this.m_aEventSinkHelpers[count_i]));
                    if (((helper.m_NotifyCommErrorDelegate != null) 
                                && (helper.m_NotifyCommErrorDelegate.Equals(A_1) == true))) {
                        this.m_aEventSinkHelpers.RemoveAt(count_i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        else {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The helper created here forwards only NotifyCommEvent calls to A_1.
        /// </summary>
        public void add_NotifyCommEvent(IPSEvent_NotifyCommEventEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPSEvent_SinkHelper helper = new IPSEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyCommEventDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same first-match search and release rule as remove_NotifyCommStop, applied to
        /// m_NotifyCommEventDelegate.
        /// </summary>
        public void remove_NotifyCommEvent(IPSEvent_NotifyCommEventEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try { 
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int count_i = 0; (count_i < count); count_i = (count_i + 1)) {
                    IPSEvent_SinkHelper helper = ((IPSEvent_SinkHelper)(this.m_aEventSinkHelpers[count_i]));
                    if (((helper.m_NotifyCommEventDelegate != null) 
                                && (helper.m_NotifyCommEventDelegate.Equals(A_1) == true))) {
                        this.m_aEventSinkHelpers.RemoveAt(count_i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        else {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes A_1 through a new Advise connection and keeps its cookie in the helper.
        /// </summary>
        public void add_NotifyKeyStop(IPSEvent_NotifyKeyStopEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPSEvent_SinkHelper helper = new IPSEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyKeyStopDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Compares only m_NotifyKeyStopDelegate; the counts include helpers of every event type.
        /// </summary>
        public void remove_NotifyKeyStop(IPSEvent_NotifyKeyStopEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try { 
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int count_i = 0; (count_i < count); count_i = (count_i + 1)) {
                    IPSEvent_SinkHelper helper = ((IPSEvent_SinkHelper)(this.m_aEventSinkHelpers[count_i]));
                    if (((helper.m_NotifyKeyStopDelegate != null) 
                                && (helper.m_NotifyKeyStopDelegate.Equals(A_1) == true))) {
                        this.m_aEventSinkHelpers.RemoveAt(count_i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        else {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Lazy Init, Advise, then the delegate and cookie are stored on the new helper, all under
        /// the provider lock.
        /// </summary>
        public void add_NotifyKeyError(IPSEvent_NotifyKeyErrorEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPSEvent_SinkHelper helper = new IPSEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyKeyErrorDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// count is the total number of helpers, so the connection point is released only when this
        /// removal empties the whole list.
        /// </summary>
        public void remove_NotifyKeyError(IPSEvent_NotifyKeyErrorEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try { 
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int count_i = 0; (count_i < count); count_i = (count_i + 1)) {
                    IPSEvent_SinkHelper helper = ((IPSEvent_SinkHelper)(this.m_aEventSinkHelpers[count_i]));
                    if (((helper.m_NotifyKeyErrorDelegate != null) 
                                && (helper.m_NotifyKeyErrorDelegate.Equals(A_1) == true))) {
                        this.m_aEventSinkHelpers.RemoveAt(count_i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        else {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// With several helpers subscribed here, each helper's handler fills in its own out value
        /// for its connection.
        /// </summary>
        public void add_NotifyKeyEvent(IPSEvent_NotifyKeyEventEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPSEvent_SinkHelper helper = new IPSEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyKeyEventDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one matching helper per call, so a handler added twice needs two remove calls.
        /// </summary>
        public void remove_NotifyKeyEvent(IPSEvent_NotifyKeyEventEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try { 
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int count_i = 0; (count_i < count); count_i = (count_i + 1)) {
                    IPSEvent_SinkHelper helper = ((IPSEvent_SinkHelper)(this.m_aEventSinkHelpers[count_i]));
                    if (((helper.m_NotifyKeyEventDelegate != null) 
                                && (helper.m_NotifyKeyEventDelegate.Equals(A_1) == true))) {
                        this.m_aEventSinkHelpers.RemoveAt(count_i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        else {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores A_1 in m_NotifyPSStopDelegate, whose callback passes its int by ref.
        /// </summary>
        public void add_NotifyPSStop(IPSEvent_NotifyPSStopEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPSEvent_SinkHelper helper = new IPSEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyPSStopDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Returns early when the list is null, without touching the connection point.
        /// </summary>
        public void remove_NotifyPSStop(IPSEvent_NotifyPSStopEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try { 
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int count_i = 0; (count_i < count); count_i = (count_i + 1)) {
                    IPSEvent_SinkHelper helper = ((IPSEvent_SinkHelper)(this.m_aEventSinkHelpers[count_i]));
                    if (((helper.m_NotifyPSStopDelegate != null) 
                                && (helper.m_NotifyPSStopDelegate.Equals(A_1) == true))) {
                        this.m_aEventSinkHelpers.RemoveAt(count_i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        else {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same pattern as the other add_ methods; the helper is added to the list only
        /// if Advise succeeds.
        /// </summary>
        public void add_NotifyPSError(IPSEvent_NotifyPSErrorEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPSEvent_SinkHelper helper = new IPSEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyPSErrorDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unadvise uses the cookie saved on the matching helper when it was added.
        /// </summary>
        public void remove_NotifyPSError(IPSEvent_NotifyPSErrorEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try { 
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int count_i = 0; (count_i < count); count_i = (count_i + 1)) {
                    IPSEvent_SinkHelper helper = ((IPSEvent_SinkHelper)(this.m_aEventSinkHelpers[count_i]));
                    if (((helper.m_NotifyPSErrorDelegate != null) 
                                && (helper.m_NotifyPSErrorDelegate.Equals(A_1) == true))) {
                        this.m_aEventSinkHelpers.RemoveAt(count_i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        else {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Last of the nine add_ methods; it uses the same lock, lazy connect and
        /// one-helper-per-handler layout.
        /// </summary>
        public void add_NotifyPSEvent(IPSEvent_NotifyPSEventEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IPSEvent_SinkHelper helper = new IPSEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyPSEventDelegate = A_1;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// After the last helper is removed, m_aEventSinkHelpers is null and later remove calls
        /// return at once until an add runs Init.
        /// </summary>
        public void remove_NotifyPSEvent(IPSEvent_NotifyPSEventEventHandler A_1) {
            System.Threading.Monitor.Enter(this);
            try { 
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int count_i = 0; (count_i < count); count_i = (count_i + 1)) {
                    IPSEvent_SinkHelper helper = ((IPSEvent_SinkHelper)(this.m_aEventSinkHelpers[count_i]));
                    if (((helper.m_NotifyPSEventDelegate != null) 
                                && (helper.m_NotifyPSEventDelegate.Equals(A_1) == true))) {
                        this.m_aEventSinkHelpers.RemoveAt(count_i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        else {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #endregion
        
        #region Constructor and Dispose
        
        /// <summary>
        /// The cast throws InvalidCastException if A_1 does not implement
        /// UCOMIConnectionPointContainer. No connection is made until the first add_ call.
        /// </summary>
        public IPSEvent_EventProvider(object A_1) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(A_1));
        }
        
        /// <summary>
        /// Runs finalization on demand and then stops the finalizer from running a second time.
        /// </summary>
        public void Dispose() {
            // MethodInfo.Invoke on the virtual Object.Finalize dispatches to this object's
            // most-derived Finalize, so any Finalize override of this type runs here.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Without this call, the garbage collector would later run the same finalization again
            // on this instance.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
