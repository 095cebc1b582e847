/*
 * Holds the teardown part of several COM event providers, along with the sink objects they advise
 * on a control's connection points. A provider keeps a list of sink helpers, each holding the
 * cookie its Advise call returned. Cleanup takes the provider's lock, unadvises every listed
 * cookie on the connection point, then releases the connection point's runtime wrapper. A sink
 * helper is the object the control calls: it implements the event dispinterface and forwards each
 * call to its delegate field when that field is set. Ref and out arguments pass straight through,
 * so a handler's assignments go back to the control.
 */
namespace DNSTools {

    /// <summary>
    /// The rest of the MicBtn provider: the connection point it advises its sinks on, and the
    /// cleanup that Dispose runs: every sink still advised is unadvised and the connection point
    /// released.
    /// </summary>
    internal sealed partial class _DDgnMicBtnEvents_EventProvider {
        /// <summary>
        /// Container the connection point is obtained from; cleanup does not touch it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds only _DDgnMicBtnEvents_SinkHelper objects; cleanup casts each entry to that type
        /// to read its cookie.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until a connection point is obtained; cleanup treats null as nothing to undo.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // A plain method, not a destructor, because Dispose calls it by name.
        private void Finalize() {
            // Monitor.Enter sets this only once the lock is held, so the finally block exits the
            // monitor only if it was entered, even when Enter itself throws.
            bool lockTaken = false;
            try {
                // Locks the provider instance so the sink list is not changed by other code taking
                // the same lock while it is walked.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // With no connection point there is nothing to unadvise or release; return still
                // passes through finally, which releases the lock.
                if ((m_ConnectionPoint == null)) {
                    return;
                }
                // The count is read once. With three sinks the loop unadvises indexes 0, 1 and 2
                // and leaves the list itself unchanged.
                int aCount = m_aEventSinkHelpers.Count;
                for (int index = 0; (index < aCount); index = (index + 1)) {
                    _DDgnMicBtnEvents_SinkHelper eventSink = ((_DDgnMicBtnEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    // The cookie the sink got from Advise tells the connection point which sink to
                    // drop.
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                }
                // Releases this runtime wrapper's reference to the connection point after every
                // sink is off it.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            }
            catch (System.Exception) {
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Class for dispinterface _DDgnMicBtnEvents event
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class _DDgnMicBtnEvents_SinkHelper : _DDgnMicBtnEvents {
        /// <summary>
        /// Cookie returned when this sink was advised; 0 until the provider stores it, and the
        /// value cleanup passes to Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Only a delegate the provider assigns is set; an unset slot stays null and its event is
        /// ignored.
        /// </summary>
        public _DDgnMicBtnEvents_MicStateEventHandler m_MicStateDelegate;
        public _DDgnMicBtnEvents_VUMeterEventHandler m_VUMeterDelegate;

        /// <summary>
        /// Internal, so sinks are created only within this assembly; both slots start empty and the
        /// cookie at 0.
        /// </summary>
        internal _DDgnMicBtnEvents_SinkHelper() {
            m_dwCookie = 0;
            m_MicStateDelegate = null;
            m_VUMeterDelegate = null;
        }
        /// <summary>
        /// Called by the control. newState is passed by reference, so a value the handler assigns
        /// is written back to the control when the call returns.
        /// </summary>
        public void MicState(ref short newState) {
            if ((m_MicStateDelegate != null)) {
                m_MicStateDelegate(ref newState);
            }
        }
        /// <summary>
        /// Forwards the level and its DgnMicVUConstants state by reference; with no delegate the
        /// call returns without effect.
        /// </summary>
        public void VUMeter(ref int level, ref DgnMicVUConstants vUState) {
            if ((m_VUMeterDelegate != null)) {
                m_VUMeterDelegate(ref level, ref vUState);
            }
        }
    }

    /// <summary>
    /// The rest of the VCmd provider: the connection point it advises its sinks on, and the
    /// cleanup that Dispose runs: every sink still advised is unadvised and the connection point
    /// released.
    /// </summary>
    internal sealed partial class _DDgnVCmdEvents_EventProvider {
        /// <summary>
        /// Connection point container for the VCmd events; not used by cleanup.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds only _DDgnVCmdEvents_SinkHelper objects, whose cookies cleanup reads.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection point was obtained, and cleanup then returns at once.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // A plain method, not a destructor, because Dispose calls it by name.
        private void Finalize() {
            // Same steps as the MicBtn cleanup: take the lock, unadvise each listed sink's cookie,
            // release the connection point, and exit the lock only if it was taken.
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    return;
                }
                int aCount = m_aEventSinkHelpers.Count;
                for (int index = 0; (index < aCount); index = (index + 1)) {
                    // The cast must succeed for the cookie to be read, so the list may hold only
                    // this sink type.
                    _DDgnVCmdEvents_SinkHelper eventSink = ((_DDgnVCmdEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                }
                // Done after the loop, so no sink is left advised on a released connection point.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            }
            catch (System.Exception) {
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// The fields of the VCmd sink: the cookie its provider unadvises it by, and one delegate
    /// slot per event, of which the provider fills the one it was made for.
    /// </summary>
    public sealed partial class _DDgnVCmdEvents_SinkHelper {
        /// <summary>
        /// Cookie cleanup passes to Unadvise for this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Of these four slots, only the one the provider filled is non-null.
        /// </summary>
        public _DDgnVCmdEvents_CommandRecognizeEventHandler m_CommandRecognizeDelegate;
        public _DDgnVCmdEvents_CommandOtherEventHandler m_CommandOtherDelegate;
        public _DDgnVCmdEvents_ActionCompleteEventHandler m_ActionCompleteDelegate;
        public _DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler m_CommandRecognizeOldStyleDelegate;
    }

    /// <summary>
    /// The rest of the EngineControl provider: the connection point it advises its sinks on, and the
    /// cleanup that Dispose runs: every sink still advised is unadvised and the connection point
    /// released.
    /// </summary>
    internal sealed partial class _DDgnEngineControlEvents_EventProvider {
        /// <summary>
        /// Connection point container for the EngineControl events; cleanup leaves it alone.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds only _DDgnEngineControlEvents_SinkHelper objects, each unadvised by its cookie
        /// during cleanup.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means there is nothing to unadvise or release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // A plain method, not a destructor, because Dispose calls it by name.
        private void Finalize() {
            // Same cleanup as the other providers, guarded by the lock on this instance.
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    return;
                }
                int aCount = m_aEventSinkHelpers.Count;
                for (int index = 0; (index < aCount); index = (index + 1)) {
                    _DDgnEngineControlEvents_SinkHelper eventSink = ((_DDgnEngineControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    // Each sink is removed from the connection point by the cookie it was advised
                    // with.
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                }
                // Released only after the whole list has been unadvised.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            }
            catch (System.Exception) {
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// The fields of the EngineControl sink: the cookie its provider unadvises it by, and one delegate
    /// slot per event, of which the provider fills the one it was made for.
    /// </summary>
    public sealed partial class _DDgnEngineControlEvents_SinkHelper {
        /// <summary>
        /// Cookie this sink was advised with, read by cleanup to unadvise it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Twenty-two delegate slots, one per event; the provider sets only its own and the rest
        /// stay null.
        /// </summary>
        public _DDgnEngineControlEvents_SpeakerChangedEventHandler m_SpeakerChangedDelegate;
        public _DDgnEngineControlEvents_TopicChangedEventHandler m_TopicChangedDelegate;
        public _DDgnEngineControlEvents_DialogClosedEventHandler m_DialogClosedDelegate;
        public _DDgnEngineControlEvents_RecognitionStartingEventHandler m_RecognitionStartingDelegate;
        public _DDgnEngineControlEvents_UtteranceBeginEventHandler m_UtteranceBeginDelegate;
        public _DDgnEngineControlEvents_UtteranceEndEventHandler m_UtteranceEndDelegate;
        public _DDgnEngineControlEvents_LanguageChangedEventHandler m_LanguageChangedDelegate;
        public _DDgnEngineControlEvents_DragonBarStatusChangedEventHandler m_DragonBarStatusChangedDelegate;
        public _DDgnEngineControlEvents_DragonBarCommandTriggeredEventHandler m_DragonBarCommandTriggeredDelegate;
        public _DDgnEngineControlEvents_SpeakerClosingEventHandler m_SpeakerClosingDelegate;
        public _DDgnEngineControlEvents_MimicDoneEventHandler m_MimicDoneDelegate;
        public _DDgnEngineControlEvents_AudioSourceMoreDataRequiredEventHandler m_AudioSourceMoreDataRequiredDelegate;
        public _DDgnEngineControlEvents_AudioSourceEndOfDataEventHandler m_AudioSourceEndOfDataDelegate;
        public _DDgnEngineControlEvents_TrainingStatusChangedEventHandler m_TrainingStatusChangedDelegate;
        public _DDgnEngineControlEvents_DragonBarMessageChangedEventHandler m_DragonBarMessageChangedDelegate;
        public _DDgnEngineControlEvents_DragonBarCompatibilityStatusChangedEventHandler m_DragonBarCompatibilityStatusChangedDelegate;
        public _DDgnEngineControlEvents_RecognitionModeChangedEventHandler m_RecognitionModeChangedDelegate;
        public _DDgnEngineControlEvents_DragonBarDisplayModeChangedEventHandler m_DragonBarDisplayModeChangedDelegate;
        public _DDgnEngineControlEvents_DragonBarStateChangedEventHandler m_DragonBarStateChangedDelegate;
        public _DDgnEngineControlEvents_SignalQualityEventHandler m_SignalQualityDelegate;
        public _DDgnEngineControlEvents_LoginRequestCompleteEventHandler m_LoginRequestCompleteDelegate;
        public _DDgnEngineControlEvents_LogoutRequestCompleteEventHandler m_LogoutRequestCompleteDelegate;
    }

    /// <summary>
    /// The rest of the DictCustom provider: the connection point it advises its sinks on, and the
    /// cleanup that Dispose runs: every sink still advised is unadvised and the connection point
    /// released.
    /// </summary>
    internal sealed partial class _DDgnDictCustomEvents_EventProvider {
        /// <summary>
        /// Connection point container for the DictCustom events; cleanup leaves it alone.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds only _DDgnDictCustomEvents_SinkHelper objects, each unadvised by its cookie.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection point was obtained, so the destructor returns at once.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// A real destructor, so the runtime calls it during finalization; it runs the same lock,
        /// unadvise and release steps as the other providers.
        /// </summary>
        ~_DDgnDictCustomEvents_EventProvider() {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    return;
                }
                int aCount = m_aEventSinkHelpers.Count;
                for (int index = 0; (index < aCount); index = (index + 1)) {
                    // The cast reads the cookie the sink was advised with, so the list may hold
                    // only this sink type.
                    _DDgnDictCustomEvents_SinkHelper eventSink = ((_DDgnDictCustomEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                }
                // Released after every sink has been unadvised from it.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            }
            catch (System.Exception) {
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Class for dispinterface _DDgnDictCustomEvents event
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class _DDgnDictCustomEvents_SinkHelper : _DDgnDictCustomEvents {
        /// <summary>
        /// Cookie from Advise, read by the provider's destructor to unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// One slot per _DDgnDictCustomEvents event; the provider sets the one for the handler it
        /// was made for, the rest stay null.
        /// </summary>
        public _DDgnDictCustomEvents_GetChangesEventHandler m_GetChangesDelegate;
        public _DDgnDictCustomEvents_MakeChangesEventHandler m_MakeChangesDelegate;
        public _DDgnDictCustomEvents_PlaybackBeginningEventHandler m_PlaybackBeginningDelegate;
        public _DDgnDictCustomEvents_PlaybackStoppedEventHandler m_PlaybackStoppedDelegate;
        public _DDgnDictCustomEvents_PlaybackNowPlayingEventHandler m_PlaybackNowPlayingDelegate;
        public _DDgnDictCustomEvents_PlaybackNoSpeechEventHandler m_PlaybackNoSpeechDelegate;
        public _DDgnDictCustomEvents_TranscriptionStoppedEventHandler m_TranscriptionStoppedDelegate;
        public _DDgnDictCustomEvents_CorrectionStateChangedEventHandler m_CorrectionStateChangedDelegate;
        public _DDgnDictCustomEvents_DoCorrectionEventHandler m_DoCorrectionDelegate;
        public _DDgnDictCustomEvents_HotKeyHappenedEventHandler m_HotKeyHappenedDelegate;
        public _DDgnDictCustomEvents_PhraseHypothesisEventHandler m_PhraseHypothesisDelegate;
        public _DDgnDictCustomEvents_PlaybackNowPlayingExEventHandler m_PlaybackNowPlayingExDelegate;
        public _DDgnDictCustomEvents_HiddenBufferStateChangedEventHandler m_HiddenBufferStateChangedDelegate;
        public _DDgnDictCustomEvents_AudioLengthChangedEventHandler m_AudioLengthChangedDelegate;
        public _DDgnDictCustomEvents_GetCharacterRectangleEventHandler m_GetCharacterRectangleDelegate;
        public _DDgnDictCustomEvents_PhraseRejectedEventHandler m_PhraseRejectedDelegate;

        /// <summary>
        /// Every slot starts null and the cookie at 0, so every event method does nothing until the
        /// provider assigns a delegate.
        /// </summary>
        internal _DDgnDictCustomEvents_SinkHelper() {
            m_dwCookie = 0;
            m_GetChangesDelegate = null;
            m_MakeChangesDelegate = null;
            m_PlaybackBeginningDelegate = null;
            m_PlaybackStoppedDelegate = null;
            m_PlaybackNowPlayingDelegate = null;
            m_PlaybackNoSpeechDelegate = null;
            m_TranscriptionStoppedDelegate = null;
            m_CorrectionStateChangedDelegate = null;
            m_DoCorrectionDelegate = null;
            m_HotKeyHappenedDelegate = null;
            m_PhraseHypothesisDelegate = null;
            m_PlaybackNowPlayingExDelegate = null;
            m_HiddenBufferStateChangedDelegate = null;
            m_AudioLengthChangedDelegate = null;
            m_GetCharacterRectangleDelegate = null;
            m_PhraseRejectedDelegate = null;
        }
        /// <summary>
        /// The control asks the host for pending edits. Every argument is ref, so the handler
        /// answers by assigning haveChanges, the changed range and text, the selection and the
        /// visible range, and those values go back to the control. With no handler they return as
        /// the control passed them.
        /// </summary>
        public void GetChanges(ref bool haveChanges, ref int start, ref int numChars, ref string text, ref int selStart, ref int selNumChars, ref int visibleStart, ref int visibleNumChars) {
            if ((m_GetChangesDelegate != null)) {
                m_GetChangesDelegate(ref haveChanges, ref start, ref numChars, ref text, ref selStart, ref selNumChars, ref visibleStart, ref visibleNumChars);
            }
        }
        /// <summary>
        /// Passes the control's edit: range, replacement text and new selection. A handler may
        /// rewrite any of them through ref.
        /// </summary>
        public void MakeChanges(ref int start, ref int numChars, ref string text, ref int selStart, ref int selNumChars) {
            if ((m_MakeChangesDelegate != null)) {
                m_MakeChangesDelegate(ref start, ref numChars, ref text, ref selStart, ref selNumChars);
            }
        }
        /// <summary>
        /// Event without arguments; forwarded only when a delegate is set.
        /// </summary>
        public void PlaybackBeginning() {
            if ((m_PlaybackBeginningDelegate != null)) {
                m_PlaybackBeginningDelegate();
            }
        }
        public void PlaybackStopped() {
            if ((m_PlaybackStoppedDelegate != null)) {
                m_PlaybackStoppedDelegate();
            }
        }
        /// <summary>
        /// DgnNowPlayingInfos is passed by ref, so a handler's assignment replaces the value the
        /// control gets back.
        /// </summary>
        public void PlaybackNowPlaying(ref DgnNowPlayingInfos playInfos) {
            if ((m_PlaybackNowPlayingDelegate != null)) {
                m_PlaybackNowPlayingDelegate(ref playInfos);
            }
        }
        /// <summary>
        /// start and numChars are ref, so a handler's changes to them are returned to the control.
        /// </summary>
        public void PlaybackNoSpeech(ref int start, ref int numChars) {
            if ((m_PlaybackNoSpeechDelegate != null)) {
                m_PlaybackNoSpeechDelegate(ref start, ref numChars);
            }
        }
        public void TranscriptionStopped() {
            if ((m_TranscriptionStoppedDelegate != null)) {
                m_TranscriptionStoppedDelegate();
            }
        }
        public void CorrectionStateChanged(ref int flags) {
            if ((m_CorrectionStateChangedDelegate != null)) {
                m_CorrectionStateChangedDelegate(ref flags);
            }
        }
        /// <summary>
        /// A handler sets handledCorrection and reason through ref; left untouched, both go back
        /// unchanged.
        /// </summary>
        public void DoCorrection(ref bool handledCorrection, ref DgnDictationCorrectionReasonConstants reason) {
            if ((m_DoCorrectionDelegate != null)) {
                m_DoCorrectionDelegate(ref handledCorrection, ref reason);
            }
        }
        /// <summary>
        /// hotKey arrives by value and handled by ref, so only handled can come back changed.
        /// </summary>
        public void HotKeyHappened(DgnHotKeyHappenedConstants hotKey, ref bool handled) {
            if ((m_HotKeyHappenedDelegate != null)) {
                m_HotKeyHappenedDelegate(hotKey, ref handled);
            }
        }
        public void PhraseHypothesis(DgnStrings words) {
            if ((m_PhraseHypothesisDelegate != null)) {
                m_PhraseHypothesisDelegate(words);
            }
        }
        /// <summary>
        /// All three values are by value, so nothing a handler does changes what the control holds.
        /// </summary>
        public void PlaybackNowPlayingEx(int start, int numChars, int positionInWave) {
            if ((m_PlaybackNowPlayingExDelegate != null)) {
                m_PlaybackNowPlayingExDelegate(start, numChars, positionInWave);
            }
        }
        /// <summary>
        /// flags is ref, so a handler may replace the DgnVDctHiddenBufferStateConstants value
        /// returned to the control.
        /// </summary>
        public void HiddenBufferStateChanged(ref DgnVDctHiddenBufferStateConstants flags) {
            if ((m_HiddenBufferStateChangedDelegate != null)) {
                m_HiddenBufferStateChangedDelegate(ref flags);
            }
        }
        public void AudioLengthChanged(int length) {
            if ((m_AudioLengthChangedDelegate != null)) {
                m_AudioLengthChangedDelegate(length);
            }
        }
        /// <summary>
        /// Out parameters must be assigned before return, so all four are set to 0 first. With no
        /// handler the control gets the rectangle (0, 0, 0, 0); with one, the handler's four values
        /// replace them.
        /// </summary>
        public void GetCharacterRectangle(int position, out int left, out int top, out int right, out int bottom) {
            left = 0;
            top = 0;
            right = 0;
            bottom = 0;
            if ((m_GetCharacterRectangleDelegate != null)) {
                m_GetCharacterRectangleDelegate(position, out left, out top, out right, out bottom);
            }
        }
        /// <summary>
        /// Rejection flags arrive by value; nothing is returned to the control.
        /// </summary>
        public void PhraseRejected(DgnRejectionConstants flags) {
            if ((m_PhraseRejectedDelegate != null)) {
                m_PhraseRejectedDelegate(flags);
            }
        }
    }
}
