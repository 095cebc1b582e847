/*
 * Hosts the custom dictation ActiveX control in a Windows Forms window and exposes what it reports
 * on its _DDgnDictCustomEvents connection point as ordinary .NET events. AxHost calls CreateSink
 * once the control instance exists; CreateSink builds a multicaster bound to this wrapper, advises
 * it on the control, and keeps the returned cookie until DetachSink disconnects it when the
 * control is released. Each event has exactly one internal RaiseOn method that fires it. That
 * method checks for subscribers and invokes them synchronously on the calling thread, passing the
 * sender and argument object through unchanged. The delegates at the end give the handler
 * signatures for events that carry their own argument object.
 */
namespace AxDNSTools
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Wrapper of the engine's custom dictation control: raises as .NET events what the control reports
    /// through its _DDgnDictCustomEvents.
    /// </summary>
    [DesignTimeVisible(true)]
    public class AxDgnDictCustom : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Receives the control's event calls; created in CreateSink and referenced here for as
        /// long as the connection lasts, so the advised object stays reachable from the wrapper.
        /// </summary>
        private AxDgnDictCustomEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle of the advise connection made in CreateSink, used only by DetachSink to
        /// disconnect; it stays null if CreateSink failed before the cookie was built.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The class id of the control is given by the caller; AxHost creates the control from it
        /// when the handle is created.
        /// </summary>
        public AxDgnDictCustom(string clsid) : 
                base(clsid)
        {
        }

        /// <summary>
        /// Each event below is raised only by its RaiseOn method. Adding or removing a handler does
        /// not touch the COM connection, which is made once per control whether or not anyone
        /// subscribes.
        /// </summary>
        public event _DDgnDictCustomEvents_GetChangesEventHandler GetChanges;

        public event _DDgnDictCustomEvents_MakeChangesEventHandler MakeChanges;

        /// <summary>
        /// The playback and transcription notifications carry no values, so they use the plain
        /// EventHandler with System.EventArgs.
        /// </summary>
        public event EventHandler PlaybackBeginning;

        public event EventHandler PlaybackStopped;

        public event _DDgnDictCustomEvents_PlaybackNowPlayingEventHandler PlaybackNowPlaying;

        public event _DDgnDictCustomEvents_PlaybackNoSpeechEventHandler PlaybackNoSpeech;

        public event EventHandler TranscriptionStopped;

        public event _DDgnDictCustomEvents_CorrectionStateChangedEventHandler CorrectionStateChanged;

        public event _DDgnDictCustomEvents_DoCorrectionEventHandler DoCorrection;

        public event _DDgnDictCustomEvents_HotKeyHappenedEventHandler HotKeyHappened;

        public event _DDgnDictCustomEvents_PhraseHypothesisEventHandler PhraseHypothesis;

        public event _DDgnDictCustomEvents_PlaybackNowPlayingExEventHandler PlaybackNowPlayingEx;

        public event _DDgnDictCustomEvents_HiddenBufferStateChangedEventHandler HiddenBufferStateChanged;

        public event _DDgnDictCustomEvents_AudioLengthChangedEventHandler AudioLengthChanged;

        public event _DDgnDictCustomEvents_GetCharacterRectangleEventHandler GetCharacterRectangle;

        public event _DDgnDictCustomEvents_PhraseRejectedEventHandler PhraseRejected;

        /// <summary>
        /// Connects the multicaster to the control's _DDgnDictCustomEvents connection point. Any failure is
        /// swallowed, as in the sibling wrappers; the events then never fire.
        /// </summary>
        protected override void CreateSink()
        {
            // GetOcx returns the control instance AxHost has created, so this only has something
            // to connect to after creation; AxHost calls it at that point.
            try
            {
                // The multicaster is made before the cookie because the cookie's constructor
                // advises it at once; it receives this wrapper, whose internal RaiseOn methods
                // fire the events.
                this.eventMulticaster = new AxDgnDictCustomEventMulticaster(this);
                // Looks up the control's connection point for _DDgnDictCustomEvents and advises
                // the multicaster on it; if this throws, cookie stays null and no event is ever
                // raised.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(DNSTools._DDgnDictCustomEvents));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// AxHost calls this when the control is being released; disconnecting stops the control
        /// from calling into the multicaster once the wrapper is going away.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // After a failed CreateSink, cookie is still null and this throws; the empty catch
                // absorbs that as well as any error from the control.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Every RaiseOn method has this shape. With no subscribers the field is null and nothing
        /// happens. Otherwise all handlers run in subscription order on the calling thread, and an
        /// exception from one skips the rest and returns to the caller.
        /// </summary>
        internal void RaiseOnGetChanges(object sender, _DDgnDictCustomEvents_GetChangesEvent e)
        {
            if ((this.GetChanges != null))
            {
                this.GetChanges(sender, e);
            }
        }

        internal void RaiseOnMakeChanges(object sender, _DDgnDictCustomEvents_MakeChangesEvent e)
        {
            if ((this.MakeChanges != null))
            {
                this.MakeChanges(sender, e);
            }
        }

        /// <summary>
        /// The sender and EventArgs passed in are forwarded as they are; the wrapper does not put
        /// itself in as sender.
        /// </summary>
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

        internal void RaiseOnPlaybackNowPlaying(object sender, _DDgnDictCustomEvents_PlaybackNowPlayingEvent e)
        {
            if ((this.PlaybackNowPlaying != null))
            {
                this.PlaybackNowPlaying(sender, e);
            }
        }

        internal void RaiseOnPlaybackNoSpeech(object sender, _DDgnDictCustomEvents_PlaybackNoSpeechEvent e)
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

        internal void RaiseOnCorrectionStateChanged(object sender, _DDgnDictCustomEvents_CorrectionStateChangedEvent e)
        {
            if ((this.CorrectionStateChanged != null))
            {
                this.CorrectionStateChanged(sender, e);
            }
        }

        internal void RaiseOnDoCorrection(object sender, _DDgnDictCustomEvents_DoCorrectionEvent e)
        {
            if ((this.DoCorrection != null))
            {
                this.DoCorrection(sender, e);
            }
        }

        internal void RaiseOnHotKeyHappened(object sender, _DDgnDictCustomEvents_HotKeyHappenedEvent e)
        {
            if ((this.HotKeyHappened != null))
            {
                this.HotKeyHappened(sender, e);
            }
        }

        internal void RaiseOnPhraseHypothesis(object sender, _DDgnDictCustomEvents_PhraseHypothesisEvent e)
        {
            if ((this.PhraseHypothesis != null))
            {
                this.PhraseHypothesis(sender, e);
            }
        }

        internal void RaiseOnPlaybackNowPlayingEx(object sender, _DDgnDictCustomEvents_PlaybackNowPlayingExEvent e)
        {
            if ((this.PlaybackNowPlayingEx != null))
            {
                this.PlaybackNowPlayingEx(sender, e);
            }
        }

        internal void RaiseOnHiddenBufferStateChanged(object sender, _DDgnDictCustomEvents_HiddenBufferStateChangedEvent e)
        {
            if ((this.HiddenBufferStateChanged != null))
            {
                this.HiddenBufferStateChanged(sender, e);
            }
        }

        internal void RaiseOnAudioLengthChanged(object sender, _DDgnDictCustomEvents_AudioLengthChangedEvent e)
        {
            if ((this.AudioLengthChanged != null))
            {
                this.AudioLengthChanged(sender, e);
            }
        }

        internal void RaiseOnGetCharacterRectangle(object sender, _DDgnDictCustomEvents_GetCharacterRectangleEvent e)
        {
            if ((this.GetCharacterRectangle != null))
            {
                this.GetCharacterRectangle(sender, e);
            }
        }

        internal void RaiseOnPhraseRejected(object sender, _DDgnDictCustomEvents_PhraseRejectedEvent e)
        {
            if ((this.PhraseRejected != null))
            {
                this.PhraseRejected(sender, e);
            }
        }
    }

    /// <summary>
    /// Handler signatures follow the EventHandler pattern: the sender first, then one object
    /// holding all of that event's values.
    /// </summary>
    public delegate void _DDgnDictCustomEvents_MakeChangesEventHandler(object sender, _DDgnDictCustomEvents_MakeChangesEvent e);
    public delegate void _DDgnDictCustomEvents_PlaybackNowPlayingEventHandler(object sender, _DDgnDictCustomEvents_PlaybackNowPlayingEvent e);
    public delegate void _DDgnDictCustomEvents_PlaybackNoSpeechEventHandler(object sender, _DDgnDictCustomEvents_PlaybackNoSpeechEvent e);
    public delegate void _DDgnDictCustomEvents_HotKeyHappenedEventHandler(object sender, _DDgnDictCustomEvents_HotKeyHappenedEvent e);
    public delegate void _DDgnDictCustomEvents_PhraseHypothesisEventHandler(object sender, _DDgnDictCustomEvents_PhraseHypothesisEvent e);
    public delegate void _DDgnDictCustomEvents_PlaybackNowPlayingExEventHandler(object sender, _DDgnDictCustomEvents_PlaybackNowPlayingExEvent e);
    public delegate void _DDgnDictCustomEvents_HiddenBufferStateChangedEventHandler(object sender, _DDgnDictCustomEvents_HiddenBufferStateChangedEvent e);
    public delegate void _DDgnDictCustomEvents_GetCharacterRectangleEventHandler(object sender, _DDgnDictCustomEvents_GetCharacterRectangleEvent e);
    public delegate void _DDgnDictCustomEvents_PhraseRejectedEventHandler(object sender, _DDgnDictCustomEvents_PhraseRejectedEvent e);
}
