/*
 * Connects the event interface of a dictation edit control to .NET events on an AxDgnDictEdit
 * wrapper. The multicaster implements that interface and keeps the parent it was constructed with.
 * Each callback builds an event-args object and calls the matching Raise method on the parent. The
 * arg classes expose the callback's ref values as public mutable fields, and after the handlers
 * return the multicaster copies those fields back into the ref parameters. This lets handlers
 * change what the event source receives.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxDNSTools 
{
    // event args for some remapping of 'out' parameter event args that
    // aren't supported by the .NET wrapper
    public class _DDgnDictEditEvents_PlaybackNowPlayingEvent { 
        /// <summary>
        /// This is a public field, not a property, so a handler can replace it and
        /// PlaybackNowPlaying writes the new value back to its ref parameter.
        /// </summary>
        public DNSTools.DgnNowPlayingInfos playInfos;
        public _DDgnDictEditEvents_PlaybackNowPlayingEvent(
                DNSTools.DgnNowPlayingInfos playInfos) {
            this.playInfos = playInfos;
        }
    }

    public class _DDgnDictEditEvents_PlaybackNoSpeechEvent {
        /// <summary>
        /// Both fields start with the values passed to the callback, and whatever handlers leave
        /// here is returned through PlaybackNoSpeech's ref parameters.
        /// </summary>
        public int start;
        public int numChars;
        public _DDgnDictEditEvents_PlaybackNoSpeechEvent(int start, int numChars) {
            this.start = start;
            this.numChars = numChars;
        }
    }

    public class _DDgnDictEditEvents_CorrectionStateChangedEvent {
        public int flags;
        public _DDgnDictEditEvents_CorrectionStateChangedEvent(int flags) {
            this.flags = flags;
        }
    }

    public class _DDgnDictEditEvents_DoCorrectionEvent {
        /// <summary>
        /// Both fields are written back by DoCorrection, so a handler can mark the correction
        /// handled or change the reason.
        /// </summary>
        public Boolean handledCorrection;
        public DNSTools.DgnDictationCorrectionReasonConstants reason;
        public _DDgnDictEditEvents_DoCorrectionEvent(Boolean handledCorrection, 
                DNSTools.DgnDictationCorrectionReasonConstants reason) {
            this.handledCorrection = handledCorrection;
            this.reason = reason;
        }
    }

    public class _DDgnDictEditEvents_HotKeyHappenedEvent {
        public DNSTools.DgnHotKeyHappenedConstants hotKey;
        /// <summary>
        /// This starts as the value passed in, and setting it in a handler changes what
        /// HotKeyHappened returns through its ref parameter.
        /// </summary>
        public Boolean handled;
        public _DDgnDictEditEvents_HotKeyHappenedEvent(
                DNSTools.DgnHotKeyHappenedConstants hotKey,
                Boolean handled) {
            this.hotKey = hotKey;
            this.handled = handled;
        }
    }

    public class _DDgnDictEditEvents_PhraseHypothesisEvent {
        /// <summary>
        /// There is no write-back here: PhraseHypothesis takes words by value, so replacing this
        /// field never reaches the caller.
        /// </summary>
        public DNSTools.DgnStrings words;
        public _DDgnDictEditEvents_PhraseHypothesisEvent(DNSTools.DgnStrings words) {
            this.words = words;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM sees this class only through the interfaces it implements,
    /// here the event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDgnDictEditEventMulticaster : DNSTools._DDgnDictEditEvents {
        /// <summary>
        /// Every callback raises its event on this object and also passes it as the sender.
        /// </summary>
        private AxDgnDictEdit parent;
        public AxDgnDictEditEventMulticaster(AxDgnDictEdit parent) {
            this.parent = parent;
        }

        public virtual void TextChanged() {
            // Callbacks with no parameters pass a plain EventArgs, so handlers get no data.
            EventArgs e = new EventArgs();
            parent.RaiseOnTextChangedEvent(parent, e);
        }

        public virtual void TextSelChanged() {
            EventArgs e = new EventArgs();
            parent.RaiseOnTextSelChanged(parent, e);
        }

        public virtual void PlaybackBeginning() {
            EventArgs e = new EventArgs();
            parent.RaiseOnPlaybackBeginning(parent, e);
        }

        public virtual void PlaybackStopped() {
            EventArgs e = new EventArgs();
            parent.RaiseOnPlaybackStopped(parent, e);
        }

        public virtual void PlaybackNowPlaying(ref DNSTools.DgnNowPlayingInfos playInfos) {
            _DDgnDictEditEvents_PlaybackNowPlayingEvent e = 
                new _DDgnDictEditEvents_PlaybackNowPlayingEvent(playInfos);
            parent.RaiseOnPlaybackNowPlaying(parent, e);
            // This copy runs after all handlers have returned; without it, a handler's change
            // would stay in e and never reach the event source.
            playInfos = e.playInfos;
        }

        public virtual void PlaybackNoSpeech(ref int start, ref int numChars) {
            _DDgnDictEditEvents_PlaybackNoSpeechEvent e = 
                new _DDgnDictEditEvents_PlaybackNoSpeechEvent(start, numChars);
            parent.RaiseOnPlaybackNoSpeech(parent, e);
            start = e.start;
            numChars = e.numChars;
        }

        public virtual void TranscriptionStopped() {
            EventArgs e = new EventArgs();
            parent.RaiseOnTranscriptionStopped(parent, e);
        }

        public virtual void RecognitionStarting() {
            EventArgs e = new EventArgs();
            parent.RaiseOnRecognitionStarting(parent, e);
        }

        public virtual void CorrectionStateChanged(ref int flags) {
            _DDgnDictEditEvents_CorrectionStateChangedEvent e = 
                new _DDgnDictEditEvents_CorrectionStateChangedEvent(flags);
            parent.RaiseOnCorrectionStateChanged(parent, e);
            // A handler can rewrite the flags, and the final value is returned to the source.
            flags = e.flags;
        }

        public virtual void DoCorrection(ref Boolean handledCorrection,
                ref DNSTools.DgnDictationCorrectionReasonConstants reason) {
            _DDgnDictEditEvents_DoCorrectionEvent e = 
                new _DDgnDictEditEvents_DoCorrectionEvent(handledCorrection, reason);
            parent.RaiseOnDoCorrection(parent, e);
            handledCorrection = e.handledCorrection;
            reason = e.reason;
        }

        public virtual void HotKeyHappened(DNSTools.DgnHotKeyHappenedConstants hotKey,
                ref Boolean handled) {
            _DDgnDictEditEvents_HotKeyHappenedEvent e = 
                new _DDgnDictEditEvents_HotKeyHappenedEvent(hotKey, handled);
            parent.RaiseOnHotKeyHappened(parent, e);
            // Only handled is copied back, because hotKey is an input that is passed by value.
            handled = e.handled;
        }

        public virtual void PhraseHypothesis(DNSTools.DgnStrings words) {
            _DDgnDictEditEvents_PhraseHypothesisEvent e = 
                new _DDgnDictEditEvents_PhraseHypothesisEvent(words);
            // The event is raised without any write-back, since nothing here is passed by ref.
            parent.RaiseOnPhraseHypothesis(parent, e);
        }
    }
}
