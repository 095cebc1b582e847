/*
 * Routes events raised by COM connection points to .NET delegates. Each event provider wraps an
 * object that must expose IConnectionPointContainer, looks up one outgoing interface's connection
 * point on the first subscription, and for every added delegate creates a separate sink helper,
 * advises it on that connection point and keeps it in a list with its cookie. Removing a delegate
 * unadvises the first matching sink, and removing the last sink releases the connection point so
 * the next add looks it up again. The sink helpers are the objects the COM source calls; each
 * method forwards its arguments to its own delegate field, or does nothing when that field is
 * null. All add and remove calls on one provider run under a lock on the provider instance.
 */
namespace DNSTools {
    /// <summary>
    /// DispInterface _DDgnMicBtnEvents_Event wrapper class implementation
    /// </summary>
    internal sealed partial class _DDgnMicBtnEvents_EventProvider : _DDgnMicBtnEvents_Event, System.IDisposable {
        /// <summary>
        /// Method for adding a MicState event delegate
        /// </summary>
        public void add_MicState(_DDgnMicBtnEvents_MicStateEventHandler newDelegate) {
            // lockTaken becomes true only once Monitor.Enter has really acquired the lock on this
            // instance, so the finally block exits the monitor only when it is held, even if Enter
            // is interrupted by an exception.
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is found lazily: it is null before the first subscription
                // and again after the last removal, and Init also creates the sink list, so both
                // exist before Advise and Add below.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each delegate gets its own sink and its own advise cookie instead of being
                // combined into one multicast handler; adding the same delegate twice registers
                // two sinks, and it is then invoked twice per event.
                _DDgnMicBtnEvents_SinkHelper eventSink = new _DDgnMicBtnEvents_SinkHelper();
                int dwCookie = 0;
                // Advise registers the sink with the COM source and returns the cookie that
                // Unadvise needs later. The delegate is stored only afterwards, so an event raised
                // in between reaches a sink whose field is still null and is dropped. If Advise
                // throws, the sink is never added to the list.
                m_ConnectionPoint.Advise(eventSink, out dwCookie);
                eventSink.m_dwCookie = dwCookie;
                eventSink.m_MicStateDelegate = newDelegate;
                // A sink carries only one delegate, so its other delegate fields stay null and the
                // remove methods for the other events pass over it.
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// MicState Method for removing a MicState event delegate
        /// </summary>
        public void remove_MicState(_DDgnMicBtnEvents_MicStateEventHandler oldDelegate) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means no sink is currently advised (no add yet, or the last one was
                // removed), so the call does nothing; a delegate that matches no sink also leaves
                // everything unchanged.
                if ((m_aEventSinkHelpers != null)) {
                    // aCount is the size before removal, so a value of 1 below means the matched
                    // sink was the only one left.
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < aCount); index = (index + 1)) {
                        _DDgnMicBtnEvents_SinkHelper eventSink = ((_DDgnMicBtnEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matching uses delegate equality, so a different delegate instance over
                        // the same target and method also matches. Only the first match is
                        // removed: after adding handler H twice, one remove leaves one sink
                        // advised and H still fires once per event.
                        if (((eventSink.m_MicStateDelegate != null) 
                                    && eventSink.m_MicStateDelegate.Equals(oldDelegate))) {
                            // Removing from the list during the loop works because the loop breaks
                            // right after; the sink leaves the list before Unadvise tells the
                            // source to stop calling it.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // When the last sink goes, the runtime callable wrapper for the
                            // connection point is released and both fields are reset, so a later
                            // add calls Init again.
                            if ((aCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Method for adding a VUMeter event delegate
        /// </summary>
        public void add_VUMeter(_DDgnMicBtnEvents_VUMeterEventHandler newDelegate) {
            // Same lazy setup and one-sink-per-delegate registration as add_MicState, but the
            // delegate goes into the sink's VUMeter field; both event kinds share one connection
            // point and one sink list.
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DDgnMicBtnEvents_SinkHelper eventSink = new _DDgnMicBtnEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSink, out dwCookie);
                eventSink.m_dwCookie = dwCookie;
                eventSink.m_VUMeterDelegate = newDelegate;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// VUMeter Method for removing a VUMeter event delegate
        /// </summary>
        public void remove_VUMeter(_DDgnMicBtnEvents_VUMeterEventHandler oldDelegate) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < aCount); index = (index + 1)) {
                        _DDgnMicBtnEvents_SinkHelper eventSink = ((_DDgnMicBtnEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only sinks created by add_VUMeter have this field set, so MicState sinks
                        // in the same list are skipped; the connection point is released only when
                        // the removed sink was the last one of either kind.
                        if (((eventSink.m_VUMeterDelegate != null) 
                                    && eventSink.m_VUMeterDelegate.Equals(oldDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if ((aCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast checks the interface at construction, so an object without
        /// IConnectionPointContainer makes the constructor throw InvalidCastException; nothing is
        /// advised until the first add.
        /// </summary>
        public _DDgnMicBtnEvents_EventProvider(object obj) : 
                base() {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }
        
        /// <summary>
        /// Initializes the connection point object
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // ifaceGuid names the outgoing interface whose connection point is requested;
            // FindConnectionPoint writes it to the out parameter and throws if the container does
            // not support that interface.
            System.Guid ifaceGuid = new System.Guid("F23FBF80-4B4A-11D1-A48F-00A024A3A678");
            m_ConnectionPointContainer.FindConnectionPoint(ref ifaceGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // Init runs only while m_ConnectionPoint is null, which the remove methods always
            // leave together with a null list, so a fresh list here drops no advised sinks.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Public Dispose method for this connection point
        /// </summary>
        public void Dispose() {
            // Runs this class's Finalize method directly, then SuppressFinalize keeps the garbage
            // collector from calling the finalizer again for this object.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Class for dispinterface _DDgnVCmdEvents event
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class _DDgnVCmdEvents_SinkHelper : _DDgnVCmdEvents {
        
        /// <summary>
        /// The internal constructor lets only code in this assembly, such as the provider add
        /// methods, create sinks. Every delegate starts null and each shown add method fills
        /// exactly one of them. The class attributes stop COM from generating a class interface, so
        /// the source sees only the implemented event interface, and mark the type hidden in the
        /// type library.
        /// </summary>
        internal _DDgnVCmdEvents_SinkHelper() {
            m_dwCookie = 0;
            m_CommandRecognizeDelegate = null;
            m_CommandOtherDelegate = null;
            m_ActionCompleteDelegate = null;
            m_CommandRecognizeOldStyleDelegate = null;
        }
        /// <summary>
        /// Arguments go by reference, so a handler's assignments to them are visible to the caller
        /// of this method; with no delegate set the call returns and leaves them untouched.
        /// </summary>
        public void CommandRecognize(ref string plainWords, ref int textID, ref string actionNames, ref DgnStrings parameters) {
            if ((m_CommandRecognizeDelegate != null)) {
                m_CommandRecognizeDelegate(ref plainWords, ref textID, ref actionNames, ref parameters);
            }
        }
        /// <summary>
        /// CommandOther receives parameters as a plain string, whereas CommandRecognize receives a
        /// DgnStrings object; both are forwarded as received.
        /// </summary>
        public void CommandOther(ref string plainWords, ref string actionNames, ref string parameters) {
            if ((m_CommandOtherDelegate != null)) {
                m_CommandOtherDelegate(ref plainWords, ref actionNames, ref parameters);
            }
        }
        /// <summary>
        /// Forwards textID and recognized by reference to the ActionComplete delegate only when one
        /// is set.
        /// </summary>
        public void ActionComplete(ref int textID, ref bool recognized) {
            if ((m_ActionCompleteDelegate != null)) {
                m_ActionCompleteDelegate(ref textID, ref recognized);
            }
        }
        /// <summary>
        /// This variant adds a cookie argument and, like CommandOther, carries parameters as a
        /// single string rather than a DgnStrings object.
        /// </summary>
        public void CommandRecognizeOldStyle(ref string plainWords, ref int textID, ref string actionNames, ref string parameters, ref int cookie) {
            if ((m_CommandRecognizeOldStyleDelegate != null)) {
                m_CommandRecognizeOldStyleDelegate(ref plainWords, ref textID, ref actionNames, ref parameters, ref cookie);
            }
        }
    }
    
    /// <summary>
    /// DispInterface _DDgnVCmdEvents_Event wrapper class implementation
    /// </summary>
    internal sealed partial class _DDgnVCmdEvents_EventProvider : _DDgnVCmdEvents_Event, System.IDisposable {
        /// <summary>
        /// Method for adding a CommandRecognize event delegate
        /// </summary>
        public void add_CommandRecognize(_DDgnVCmdEvents_CommandRecognizeEventHandler newDelegate) {
            // Same pattern as the microphone-button provider: one sink per delegate on a lazily
            // found connection point, here with four event kinds sharing the list.
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // The new sink has all four delegate fields null; only CommandRecognize is filled
                // in, and only after Advise has succeeded.
                _DDgnVCmdEvents_SinkHelper eventSink = new _DDgnVCmdEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSink, out dwCookie);
                eventSink.m_dwCookie = dwCookie;
                eventSink.m_CommandRecognizeDelegate = newDelegate;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// CommandRecognize Method for removing a CommandRecognize event delegate
        /// </summary>
        public void remove_CommandRecognize(_DDgnVCmdEvents_CommandRecognizeEventHandler oldDelegate) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Scans for the first sink whose CommandRecognize field equals oldDelegate; sinks
                // added for the other three events have that field null and never match.
                if ((m_aEventSinkHelpers != null)) {
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < aCount); index = (index + 1)) {
                        _DDgnVCmdEvents_SinkHelper eventSink = ((_DDgnVCmdEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSink.m_CommandRecognizeDelegate != null) 
                                    && eventSink.m_CommandRecognizeDelegate.Equals(oldDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // With one CommandRecognize sink and one ActionComplete sink, aCount
                            // is 2, so removing either leaves one sink and keeps the connection
                            // point open.
                            if ((aCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Method for adding a CommandOther event delegate
        /// </summary>
        public void add_CommandOther(_DDgnVCmdEvents_CommandOtherEventHandler newDelegate) {
            // Differs from add_CommandRecognize only in which sink field receives the delegate.
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DDgnVCmdEvents_SinkHelper eventSink = new _DDgnVCmdEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSink, out dwCookie);
                eventSink.m_dwCookie = dwCookie;
                eventSink.m_CommandOtherDelegate = newDelegate;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// CommandOther Method for removing a CommandOther event delegate
        /// </summary>
        public void remove_CommandOther(_DDgnVCmdEvents_CommandOtherEventHandler oldDelegate) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Same search and teardown as remove_CommandRecognize, keyed on the CommandOther
                // field.
                if ((m_aEventSinkHelpers != null)) {
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < aCount); index = (index + 1)) {
                        _DDgnVCmdEvents_SinkHelper eventSink = ((_DDgnVCmdEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSink.m_CommandOtherDelegate != null) 
                                    && eventSink.m_CommandOtherDelegate.Equals(oldDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if ((aCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Method for adding a ActionComplete event delegate
        /// </summary>
        public void add_ActionComplete(_DDgnVCmdEvents_ActionCompleteEventHandler newDelegate) {
            // Registers an ActionComplete sink on the shared connection point, creating it first
            // if this is the first subscription.
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DDgnVCmdEvents_SinkHelper eventSink = new _DDgnVCmdEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSink, out dwCookie);
                eventSink.m_dwCookie = dwCookie;
                eventSink.m_ActionCompleteDelegate = newDelegate;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// ActionComplete Method for removing a ActionComplete event delegate
        /// </summary>
        public void remove_ActionComplete(_DDgnVCmdEvents_ActionCompleteEventHandler oldDelegate) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Same search and teardown, keyed on the ActionComplete field; only the first
                // equal delegate is unadvised.
                if ((m_aEventSinkHelpers != null)) {
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < aCount); index = (index + 1)) {
                        _DDgnVCmdEvents_SinkHelper eventSink = ((_DDgnVCmdEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSink.m_ActionCompleteDelegate != null) 
                                    && eventSink.m_ActionCompleteDelegate.Equals(oldDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if ((aCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Method for adding a CommandRecognizeOldStyle event delegate
        /// </summary>
        public void add_CommandRecognizeOldStyle(_DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler newDelegate) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The old-style command event shares the lazily created connection point and list
                // with the other three events.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DDgnVCmdEvents_SinkHelper eventSink = new _DDgnVCmdEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(eventSink, out dwCookie);
                eventSink.m_dwCookie = dwCookie;
                eventSink.m_CommandRecognizeOldStyleDelegate = newDelegate;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// CommandRecognizeOldStyle Method for removing a CommandRecognizeOldStyle event delegate
        /// </summary>
        public void remove_CommandRecognizeOldStyle(_DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler oldDelegate) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Same search and teardown, keyed on the CommandRecognizeOldStyle field.
                if ((m_aEventSinkHelpers != null)) {
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < aCount); index = (index + 1)) {
                        _DDgnVCmdEvents_SinkHelper eventSink = ((_DDgnVCmdEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSink.m_CommandRecognizeOldStyleDelegate != null) 
                                    && eventSink.m_CommandRecognizeOldStyleDelegate.Equals(oldDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if ((aCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public _DDgnVCmdEvents_EventProvider(object obj) : 
                base() {
            // Stores the container only; Init runs on the first add, so constructing a provider
            // never touches the connection point.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }
        
        /// <summary>
        /// Initializes the connection point object
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // This interface ID differs from the microphone-button provider's, so this provider
            // requests a different connection point from its container.
            System.Guid ifaceGuid = new System.Guid("9FA21240-8C71-11D1-A4AF-00A024A3A678");
            m_ConnectionPointContainer.FindConnectionPoint(ref ifaceGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Public Dispose method for this connection point
        /// </summary>
        public void Dispose() {
            // Same disposal order as the microphone-button provider: Finalize runs directly, then
            // finalization is suppressed.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Class for dispinterface _DDgnEngineControlEvents event
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class _DDgnEngineControlEvents_SinkHelper : _DDgnEngineControlEvents {
        
        /// <summary>
        /// All twenty-two delegate fields start null; a field left null makes its event method
        /// return without doing anything.
        /// </summary>
        internal _DDgnEngineControlEvents_SinkHelper() {
            m_dwCookie = 0;
            m_SpeakerChangedDelegate = null;
            m_TopicChangedDelegate = null;
            m_DialogClosedDelegate = null;
            m_RecognitionStartingDelegate = null;
            m_UtteranceBeginDelegate = null;
            m_UtteranceEndDelegate = null;
            m_LanguageChangedDelegate = null;
            m_DragonBarStatusChangedDelegate = null;
            m_DragonBarCommandTriggeredDelegate = null;
            m_SpeakerClosingDelegate = null;
            m_MimicDoneDelegate = null;
            m_AudioSourceMoreDataRequiredDelegate = null;
            m_AudioSourceEndOfDataDelegate = null;
            m_TrainingStatusChangedDelegate = null;
            m_DragonBarMessageChangedDelegate = null;
            m_DragonBarCompatibilityStatusChangedDelegate = null;
            m_RecognitionModeChangedDelegate = null;
            m_DragonBarDisplayModeChangedDelegate = null;
            m_DragonBarStateChangedDelegate = null;
            m_SignalQualityDelegate = null;
            m_LoginRequestCompleteDelegate = null;
            m_LogoutRequestCompleteDelegate = null;
        }
        /// <summary>
        /// Parameterless events carry no data, so the handler learns only that the event happened.
        /// </summary>
        public void SpeakerChanged() {
            if ((m_SpeakerChangedDelegate != null)) {
                m_SpeakerChangedDelegate();
            }
        }
        public void TopicChanged() {
            if ((m_TopicChangedDelegate != null)) {
                m_TopicChangedDelegate();
            }
        }
        /// <summary>
        /// wParam and lParam go to the handler by reference, so its changes to them are visible to
        /// the caller.
        /// </summary>
        public void DialogClosed(ref DgnDialogConstants wParam, ref int lParam) {
            if ((m_DialogClosedDelegate != null)) {
                m_DialogClosedDelegate(ref wParam, ref lParam);
            }
        }
        public void RecognitionStarting() {
            if ((m_RecognitionStartingDelegate != null)) {
                m_RecognitionStartingDelegate();
            }
        }
        public void UtteranceBegin() {
            if ((m_UtteranceBeginDelegate != null)) {
                m_UtteranceBeginDelegate();
            }
        }
        public void UtteranceEnd() {
            if ((m_UtteranceEndDelegate != null)) {
                m_UtteranceEndDelegate();
            }
        }
        /// <summary>
        /// The language value is passed by reference as a DgnLanguageConstants enum value,
        /// unchanged.
        /// </summary>
        public void LanguageChanged(ref DgnLanguageConstants wParam) {
            if ((m_LanguageChangedDelegate != null)) {
                m_LanguageChangedDelegate(ref wParam);
            }
        }
        /// <summary>
        /// Forwards the status enum by reference; nothing here validates that it is a defined enum
        /// value.
        /// </summary>
        public void DragonBarStatusChanged(ref DragonBarStatusConstants wParam) {
            if ((m_DragonBarStatusChangedDelegate != null)) {
                m_DragonBarStatusChangedDelegate(ref wParam);
            }
        }
        /// <summary>
        /// Forwards the command enum by reference, as received.
        /// </summary>
        public void DragonBarCommandTriggered(ref DragonBarCommandConstants wParam) {
            if ((m_DragonBarCommandTriggeredDelegate != null)) {
                m_DragonBarCommandTriggeredDelegate(ref wParam);
            }
        }
        public void SpeakerClosing() {
            if ((m_SpeakerClosingDelegate != null)) {
                m_SpeakerClosingDelegate();
            }
        }
        /// <summary>
        /// lParam is forwarded by reference, so a handler may overwrite it.
        /// </summary>
        public void MimicDone(ref int lParam) {
            if ((m_MimicDoneDelegate != null)) {
                m_MimicDoneDelegate(ref lParam);
            }
        }
        /// <summary>
        /// Raised with no arguments; without a delegate the notification is ignored.
        /// </summary>
        public void AudioSourceMoreDataRequired() {
            if ((m_AudioSourceMoreDataRequiredDelegate != null)) {
                m_AudioSourceMoreDataRequiredDelegate();
            }
        }
        public void AudioSourceEndOfData() {
            if ((m_AudioSourceEndOfDataDelegate != null)) {
                m_AudioSourceEndOfDataDelegate();
            }
        }
        public void TrainingStatusChanged() {
            if ((m_TrainingStatusChangedDelegate != null)) {
                m_TrainingStatusChangedDelegate();
            }
        }
        /// <summary>
        /// Unlike most methods here, eventID and eventData are passed by value, so a handler's
        /// changes do not reach the caller.
        /// </summary>
        public void DragonBarMessageChanged(System.UInt32 eventID, string eventData) {
            if ((m_DragonBarMessageChangedDelegate != null)) {
                m_DragonBarMessageChangedDelegate(eventID, eventData);
            }
        }
        public void DragonBarCompatibilityStatusChanged() {
            if ((m_DragonBarCompatibilityStatusChangedDelegate != null)) {
                m_DragonBarCompatibilityStatusChangedDelegate();
            }
        }
        public void RecognitionModeChanged() {
            if ((m_RecognitionModeChangedDelegate != null)) {
                m_RecognitionModeChangedDelegate();
            }
        }
        /// <summary>
        /// newMode is forwarded by reference, so the handler sees and may change the same variable.
        /// </summary>
        public void DragonBarDisplayModeChanged(ref DgnDragonBarModeConstants newMode) {
            if ((m_DragonBarDisplayModeChangedDelegate != null)) {
                m_DragonBarDisplayModeChangedDelegate(ref newMode);
            }
        }
        /// <summary>
        /// newState is typed as object, so the handler has to check its runtime type; changedItem
        /// is forwarded as the received uint.
        /// </summary>
        public void DragonBarStateChanged(System.UInt32 changedItem, object newState) {
            if ((m_DragonBarStateChangedDelegate != null)) {
                m_DragonBarStateChangedDelegate(changedItem, newState);
            }
        }
        /// <summary>
        /// quality is forwarded by value, unchanged and with no range check.
        /// </summary>
        public void SignalQuality(System.UInt32 quality) {
            if ((m_SignalQualityDelegate != null)) {
                m_SignalQualityDelegate(quality);
            }
        }
        public void LoginRequestComplete() {
            if ((m_LoginRequestCompleteDelegate != null)) {
                m_LoginRequestCompleteDelegate();
            }
        }
        /// <summary>
        /// Last of the parameterless events; like the others it is ignored when no delegate is set.
        /// </summary>
        public void LogoutRequestComplete() {
            if ((m_LogoutRequestCompleteDelegate != null)) {
                m_LogoutRequestCompleteDelegate();
            }
        }
    }
}
