/*
 * Hosts the dictation edit ActiveX control in a Windows Forms window and exposes what it reports
 * on its _DDgnDictEditEvents connection point as .NET events. CreateSink, which AxHost calls once
 * the control exists, advises a multicaster bound to this wrapper and keeps the cookie; DetachSink
 * disconnects it when the control is released. Each event has one internal RaiseOn method that
 * invokes its subscribers synchronously and does nothing when there are none. The delegates at the
 * end give the handler signatures for events that carry their own argument objects.
 */
namespace AxDNSTools
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Wrapper of the engine's dictation edit control: raises as .NET events what the control reports
    /// through its _DDgnDictEditEvents (TextChanged is raised as TextChangedEvent, since Control has its own).
    /// </summary>
    [DesignTimeVisible(true)]
    public class AxDgnDictEdit : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Receives the control's event calls for as long as the connection set up in CreateSink
        /// lasts.
        /// </summary>
        private AxDgnDictEditEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection handle from CreateSink, used only by DetachSink; null when CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The class id of the control is given by the caller; AxHost creates the control from it
        /// when the handle is created.
        /// </summary>
        public AxDgnDictEdit(string clsid) : 
                base(clsid)
        {
        }

        /// <summary>
        /// Handlers attached to Control.TextChanged do not receive these notifications; they must
        /// subscribe here.
        /// </summary>
        public event EventHandler TextChangedEvent;

        /// <summary>
        /// TextSelChanged, RecognitionStarting and the playback and transcription events carry no
        /// values, so they use EventHandler.
        /// </summary>
        public event EventHandler TextSelChanged;

        public event EventHandler PlaybackBeginning;

        public event EventHandler PlaybackStopped;

        public event _DDgnDictEditEvents_PlaybackNowPlayingEventHandler PlaybackNowPlaying;

        public event _DDgnDictEditEvents_PlaybackNoSpeechEventHandler PlaybackNoSpeech;

        public event EventHandler TranscriptionStopped;

        public event EventHandler RecognitionStarting;

        public event _DDgnDictEditEvents_CorrectionStateChangedEventHandler CorrectionStateChanged;

        public event _DDgnDictEditEvents_DoCorrectionEventHandler DoCorrection;

        public event _DDgnDictEditEvents_HotKeyHappenedEventHandler HotKeyHappened;

        public event _DDgnDictEditEvents_PhraseHypothesisEventHandler PhraseHypothesis;

        /// <summary>
        /// Connects the multicaster to the control's _DDgnDictEditEvents connection point. Any failure is
        /// swallowed, as in the sibling wrappers; the events then never fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Built before the cookie because the cookie's constructor advises it on the
                // control straight away.
                this.eventMulticaster = new AxDgnDictEditEventMulticaster(this);
                // Finds the control's connection point for _DDgnDictEditEvents and advises the
                // multicaster; on failure cookie stays null and no event is ever raised.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(DNSTools._DDgnDictEditEvents));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Called by AxHost as the control is released, so the control stops calling the
        /// multicaster.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Throws when cookie is null after a failed CreateSink; the empty catch absorbs
                // it.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Each RaiseOn method runs all subscribers in order on the calling thread; with none the
        /// field is null and the call returns. An exception from a handler skips the remaining ones
        /// and reaches the caller.
        /// </summary>
        internal void RaiseOnTextChangedEvent(object sender, System.EventArgs e)
        {
            if ((this.TextChangedEvent != null))
            {
                this.TextChangedEvent(sender, e);
            }
        }

        internal void RaiseOnTextSelChanged(object sender, System.EventArgs e)
        {
            if ((this.TextSelChanged != null))
            {
                this.TextSelChanged(sender, e);
            }
        }

        internal void RaiseOnPlaybackBeginning(object sender, System.EventArgs e)
        {
            if ((this.PlaybackBeginning != null))
            {
                this.PlaybackBeginning(sender, e);
            }
        }

        internal void RaiseOnPlaybackStopped(object sender, System.EventArgs e)
        {
            if ((this.PlaybackStopped != null))
            {
                this.PlaybackStopped(sender, e);
            }
        }

        internal void RaiseOnPlaybackNowPlaying(object sender, _DDgnDictEditEvents_PlaybackNowPlayingEvent e)
        {
            if ((this.PlaybackNowPlaying != null))
            {
                this.PlaybackNowPlaying(sender, e);
            }
        }

        internal void RaiseOnPlaybackNoSpeech(object sender, _DDgnDictEditEvents_PlaybackNoSpeechEvent e)
        {
            if ((this.PlaybackNoSpeech != null))
            {
                this.PlaybackNoSpeech(sender, e);
            }
        }

        internal void RaiseOnTranscriptionStopped(object sender, System.EventArgs e)
        {
            if ((this.TranscriptionStopped != null))
            {
                this.TranscriptionStopped(sender, e);
            }
        }

        internal void RaiseOnRecognitionStarting(object sender, System.EventArgs e)
        {
            if ((this.RecognitionStarting != null))
            {
                this.RecognitionStarting(sender, e);
            }
        }

        internal void RaiseOnCorrectionStateChanged(object sender, _DDgnDictEditEvents_CorrectionStateChangedEvent e)
        {
            if ((this.CorrectionStateChanged != null))
            {
                this.CorrectionStateChanged(sender, e);
            }
        }

        internal void RaiseOnDoCorrection(object sender, _DDgnDictEditEvents_DoCorrectionEvent e)
        {
            if ((this.DoCorrection != null))
            {
                this.DoCorrection(sender, e);
            }
        }

        internal void RaiseOnHotKeyHappened(object sender, _DDgnDictEditEvents_HotKeyHappenedEvent e)
        {
            if ((this.HotKeyHappened != null))
            {
                this.HotKeyHappened(sender, e);
            }
        }

        internal void RaiseOnPhraseHypothesis(object sender, _DDgnDictEditEvents_PhraseHypothesisEvent e)
        {
            if ((this.PhraseHypothesis != null))
            {
                this.PhraseHypothesis(sender, e);
            }
        }
    }

    /// <summary>
    /// Handler signatures: the sender first, then one object holding the event's values.
    /// </summary>
    public delegate void _DDgnDictEditEvents_PlaybackNowPlayingEventHandler(object sender, _DDgnDictEditEvents_PlaybackNowPlayingEvent e);
    public delegate void _DDgnDictEditEvents_PlaybackNoSpeechEventHandler(object sender, _DDgnDictEditEvents_PlaybackNoSpeechEvent e);
    public delegate void _DDgnDictEditEvents_CorrectionStateChangedEventHandler(object sender, _DDgnDictEditEvents_CorrectionStateChangedEvent e);
    public delegate void _DDgnDictEditEvents_DoCorrectionEventHandler(object sender, _DDgnDictEditEvents_DoCorrectionEvent e);
    public delegate void _DDgnDictEditEvents_HotKeyHappenedEventHandler(object sender, _DDgnDictEditEvents_HotKeyHappenedEvent e);
    public delegate void _DDgnDictEditEvents_PhraseHypothesisEventHandler(object sender, _DDgnDictEditEvents_PhraseHypothesisEvent e);
}
