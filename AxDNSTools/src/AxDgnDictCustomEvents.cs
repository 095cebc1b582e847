namespace AxDNSTools
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DNSTools;
    
    
    /// <summary>
    ///MulticasterObject for DgnDictCustomEvent
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDgnDictCustomEventMulticaster : DNSTools._DDgnDictCustomEvents
    {
        
        private AxDgnDictCustom parent;
        
        ///<summary>
        ///AxDgnDictCustomEventMulticaster Constructor
        ///<param name="parent">the parent control</param>
        /// </summary>
        public AxDgnDictCustomEventMulticaster(AxDgnDictCustom parent)
        {
            this.parent = parent;
        }
        
        ///<summary>
        ///Multicaster for GetChanges
        ///</summary>
        public virtual void GetChanges(ref bool haveChanges, ref int start, ref int numChars, ref string text, ref int selStart, ref int selNumChars, ref int visibleStart, ref int visibleNumChars)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_GetChangesEvent e = new _DDgnDictCustomEvents_GetChangesEvent(haveChanges, start, numChars, text, selStart, selNumChars, visibleStart, visibleNumChars);
            // The handlers run synchronously on this call, so every field they change in the args
            // object is already set when the copy-back below begins.
            parent.RaiseOnGetChanges(parent, e);
            // Each ref parameter is written back from the args object, so a handler's change
            // reaches the control that raised the event. Without a subscriber, the values passed
            // in are returned unchanged.
            haveChanges = e.haveChanges;
            start = e.start;
            numChars = e.numChars;
            text = e.text;
            selStart = e.selStart;
            selNumChars = e.selNumChars;
            visibleStart = e.visibleStart;
            visibleNumChars = e.visibleNumChars;
        }
        
        ///<summary>
        ///Multicaster for MakeChanges
        ///</summary>
        public virtual void MakeChanges(ref int start, ref int numChars, ref string text, ref int selStart, ref int selNumChars)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_MakeChangesEvent e = new _DDgnDictCustomEvents_MakeChangesEvent(start, numChars, text, selStart, selNumChars);
            // MakeChanges works like GetChanges: the args object carries the values in, and the
            // handlers' edits are copied back into the ref parameters after they return.
            parent.RaiseOnMakeChanges(parent, e);
            start = e.start;
            numChars = e.numChars;
            text = e.text;
            selStart = e.selStart;
            selNumChars = e.selNumChars;
        }
        
        ///<summary>
        ///Multicaster for PlaybackBeginning
        ///</summary>
        public virtual void PlaybackBeginning()
        {
            // Run the Event through the parent class first.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPlaybackBeginning(parent, e);
        }
        
        ///<summary>
        ///Multicaster for PlaybackStopped
        ///</summary>
        public virtual void PlaybackStopped()
        {
            // Run the Event through the parent class first.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPlaybackStopped(parent, e);
        }
        
        ///<summary>
        ///Multicaster for PlaybackNowPlaying
        ///</summary>
        public virtual void PlaybackNowPlaying(ref DNSTools.DgnNowPlayingInfos playInfos)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_PlaybackNowPlayingEvent e = new _DDgnDictCustomEvents_PlaybackNowPlayingEvent(playInfos);
            // The handlers may replace playInfos with another object, and that replacement is what
            // goes back through the ref parameter.
            parent.RaiseOnPlaybackNowPlaying(parent, e);
            playInfos = e.playInfos;
        }
        
        ///<summary>
        ///Multicaster for PlaybackNoSpeech
        ///</summary>
        public virtual void PlaybackNoSpeech(ref int start, ref int numChars)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_PlaybackNoSpeechEvent e = new _DDgnDictCustomEvents_PlaybackNoSpeechEvent(start, numChars);
            // start and numChars are ref parameters, so a handler can narrow or move the reported
            // no-speech range, and the changed range is returned.
            parent.RaiseOnPlaybackNoSpeech(parent, e);
            start = e.start;
            numChars = e.numChars;
        }
        
        ///<summary>
        ///Multicaster for TranscriptionStopped
        ///</summary>
        public virtual void TranscriptionStopped()
        {
            // Run the Event through the parent class first.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnTranscriptionStopped(parent, e);
        }
        
        ///<summary>
        ///Multicaster for CorrectionStateChanged
        ///</summary>
        public virtual void CorrectionStateChanged(ref int flags)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_CorrectionStateChangedEvent e = new _DDgnDictCustomEvents_CorrectionStateChangedEvent(flags);
            // flags goes back to the caller as whatever value the handlers leave in the args
            // object.
            parent.RaiseOnCorrectionStateChanged(parent, e);
            flags = e.flags;
        }
        
        ///<summary>
        ///Multicaster for DoCorrection
        ///</summary>
        public virtual void DoCorrection(ref bool handledCorrection, ref DNSTools.DgnDictationCorrectionReasonConstants reason)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_DoCorrectionEvent e = new _DDgnDictCustomEvents_DoCorrectionEvent(handledCorrection, reason);
            // handledCorrection and reason are both copied back, so the caller sees whether a
            // handler claimed the correction and why.
            parent.RaiseOnDoCorrection(parent, e);
            handledCorrection = e.handledCorrection;
            reason = e.reason;
        }
        
        ///<summary>
        ///Multicaster for HotKeyHappened
        ///</summary>
        public virtual void HotKeyHappened(DNSTools.DgnHotKeyHappenedConstants hotKey, ref bool handled)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_HotKeyHappenedEvent e = new _DDgnDictCustomEvents_HotKeyHappenedEvent(hotKey, handled);
            // hotKey is passed by value and is not copied back. Only the handled flag returns to
            // the caller.
            parent.RaiseOnHotKeyHappened(parent, e);
            handled = e.handled;
        }
        
        ///<summary>
        ///Multicaster for PhraseHypothesis
        ///</summary>
        public virtual void PhraseHypothesis(DNSTools.DgnStrings words)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_PhraseHypothesisEvent e = new _DDgnDictCustomEvents_PhraseHypothesisEvent(words);
            // This event has no ref or out parameters, so nothing a handler changes in the args
            // object reaches the caller.
            parent.RaiseOnPhraseHypothesis(parent, e);
        }
        
        ///<summary>
        ///Multicaster for PlaybackNowPlayingEx
        ///</summary>
        public virtual void PlaybackNowPlayingEx(int start, int numChars, int positionInWave)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_PlaybackNowPlayingExEvent e = new _DDgnDictCustomEvents_PlaybackNowPlayingExEvent(start, numChars, positionInWave);
            // All three values are passed by value. Changing them in a handler has no effect
            // outside this call.
            parent.RaiseOnPlaybackNowPlayingEx(parent, e);
        }
        
        ///<summary>
        ///Multicaster for HiddenBufferStateChanged
        ///</summary>
        public virtual void HiddenBufferStateChanged(ref DNSTools.DgnVDctHiddenBufferStateConstants flags)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_HiddenBufferStateChangedEvent e = new _DDgnDictCustomEvents_HiddenBufferStateChangedEvent(flags);
            parent.RaiseOnHiddenBufferStateChanged(parent, e);
            flags = e.flags;
        }
        
        ///<summary>
        ///Multicaster for AudioLengthChanged
        ///</summary>
        public virtual void AudioLengthChanged(int length)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_AudioLengthChangedEvent e = new _DDgnDictCustomEvents_AudioLengthChangedEvent(length);
            parent.RaiseOnAudioLengthChanged(parent, e);
        }
        
        ///<summary>
        ///Multicaster for GetCharacterRectangle
        ///</summary>
        public virtual void GetCharacterRectangle(int position, out int left, out int top, out int right, out int bottom)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_GetCharacterRectangleEvent e = new _DDgnDictCustomEvents_GetCharacterRectangleEvent(position);
            // The caller gives only a position. The four edges start at zero in the args object,
            // and unless a handler sets them they go back as zero.
            parent.RaiseOnGetCharacterRectangle(parent, e);
            // The out parameters must all be assigned before returning, so all four are read from
            // the args object even when no handler ran.
            left = e.left;
            top = e.top;
            right = e.right;
            bottom = e.bottom;
        }
        
        ///<summary>
        ///Multicaster for PhraseRejected
        ///</summary>
        public virtual void PhraseRejected(DNSTools.DgnRejectionConstants flags)
        {
            // Run the Event through the parent class first.
            _DDgnDictCustomEvents_PhraseRejectedEvent e = new _DDgnDictCustomEvents_PhraseRejectedEvent(flags);
            parent.RaiseOnPhraseRejected(parent, e);
        }
    }
    
    /// <summary>
    ///Event argument class for GetChanges event
    ///</summary>
    public class _DDgnDictCustomEvents_GetChangesEvent
    {
        /// <summary>
        /// These are public fields, not properties, so handlers set them directly. The multicaster
        /// reads them back after the event is raised.
        /// </summary>
        public bool haveChanges;
        
        public int start;
        
        public int numChars;
        
        public string text;
        
        public int selStart;
        
        public int selNumChars;
        
        public int visibleStart;
        
        public int visibleNumChars;
        
        /// <summary>
        /// The constructor copies the incoming ref values so handlers start from what the caller
        /// passed.
        /// </summary>
        public _DDgnDictCustomEvents_GetChangesEvent(bool haveChanges, int start, int numChars, string text, int selStart, int selNumChars, int visibleStart, int visibleNumChars)
        {
            this.haveChanges = haveChanges;
            this.start = start;
            this.numChars = numChars;
            this.text = text;
            this.selStart = selStart;
            this.selNumChars = selNumChars;
            this.visibleStart = visibleStart;
            this.visibleNumChars = visibleNumChars;
        }
    }
    
    /// <summary>
    ///Event argument class for MakeChanges event
    ///</summary>
    public class _DDgnDictCustomEvents_MakeChangesEvent
    {
        /// <summary>
        /// These fields are copied back to the caller's ref parameters once the handlers have run.
        /// </summary>
        public int start;
        
        public int numChars;
        
        public string text;
        
        public int selStart;
        
        public int selNumChars;
        
        public _DDgnDictCustomEvents_MakeChangesEvent(int start, int numChars, string text, int selStart, int selNumChars)
        {
            this.start = start;
            this.numChars = numChars;
            this.text = text;
            this.selStart = selStart;
            this.selNumChars = selNumChars;
        }
    }
    
    /// <summary>
    ///Event argument class for PlaybackNowPlaying event
    ///</summary>
    public class _DDgnDictCustomEvents_PlaybackNowPlayingEvent
    {
        /// <summary>
        /// The multicaster returns this field through its ref parameter, so assigning a different
        /// object here replaces the caller's object.
        /// </summary>
        public DNSTools.DgnNowPlayingInfos playInfos;
        
        public _DDgnDictCustomEvents_PlaybackNowPlayingEvent(DNSTools.DgnNowPlayingInfos playInfos)
        {
            this.playInfos = playInfos;
        }
    }
    
    /// <summary>
    ///Event argument class for PlaybackNoSpeech event
    ///</summary>
    public class _DDgnDictCustomEvents_PlaybackNoSpeechEvent
    {
        public int start;
        
        public int numChars;
        
        public _DDgnDictCustomEvents_PlaybackNoSpeechEvent(int start, int numChars)
        {
            this.start = start;
            this.numChars = numChars;
        }
    }
    
    /// <summary>
    ///Event argument class for CorrectionStateChanged event
    ///</summary>
    public class _DDgnDictCustomEvents_CorrectionStateChangedEvent
    {
        /// <summary>
        /// A handler writes to this field to change the flags returned to the caller.
        /// </summary>
        public int flags;
        
        public _DDgnDictCustomEvents_CorrectionStateChangedEvent(int flags)
        {
            this.flags = flags;
        }
    }
    
    /// <summary>
    ///Event argument class for DoCorrection event
    ///</summary>
    public class _DDgnDictCustomEvents_DoCorrectionEvent
    {
        /// <summary>
        /// Setting handledCorrection in a handler is how the caller learns the correction was taken
        /// care of.
        /// </summary>
        public bool handledCorrection;
        
        public DNSTools.DgnDictationCorrectionReasonConstants reason;
        
        public _DDgnDictCustomEvents_DoCorrectionEvent(bool handledCorrection, DNSTools.DgnDictationCorrectionReasonConstants reason)
        {
            this.handledCorrection = handledCorrection;
            this.reason = reason;
        }
    }
    
    /// <summary>
    ///Event argument class for HotKeyHappened event
    ///</summary>
    public class _DDgnDictCustomEvents_HotKeyHappenedEvent
    {
        /// <summary>
        /// Only handled is returned to the caller. Changing hotKey here has no effect outside the
        /// handler.
        /// </summary>
        public DNSTools.DgnHotKeyHappenedConstants hotKey;
        
        public bool handled;
        
        public _DDgnDictCustomEvents_HotKeyHappenedEvent(DNSTools.DgnHotKeyHappenedConstants hotKey, bool handled)
        {
            this.hotKey = hotKey;
            this.handled = handled;
        }
    }
    
    /// <summary>
    ///Event argument class for PhraseHypothesis event
    ///</summary>
    public class _DDgnDictCustomEvents_PhraseHypothesisEvent
    {
        public DNSTools.DgnStrings words;
        
        public _DDgnDictCustomEvents_PhraseHypothesisEvent(DNSTools.DgnStrings words)
        {
            this.words = words;
        }
    }
    
    /// <summary>
    ///Event argument class for PlaybackNowPlayingEx event
    ///</summary>
    public class _DDgnDictCustomEvents_PlaybackNowPlayingExEvent
    {
        public int start;
        
        public int numChars;
        
        public int positionInWave;
        
        public _DDgnDictCustomEvents_PlaybackNowPlayingExEvent(int start, int numChars, int positionInWave)
        {
            this.start = start;
            this.numChars = numChars;
            this.positionInWave = positionInWave;
        }
    }
    
    /// <summary>
    ///Event argument class for HiddenBufferStateChanged event
    ///</summary>
    public class _DDgnDictCustomEvents_HiddenBufferStateChangedEvent
    {
        public DNSTools.DgnVDctHiddenBufferStateConstants flags;
        
        public _DDgnDictCustomEvents_HiddenBufferStateChangedEvent(DNSTools.DgnVDctHiddenBufferStateConstants flags)
        {
            this.flags = flags;
        }
    }
    
    /// <summary>
    ///Event argument class for AudioLengthChanged event
    ///</summary>
    public class _DDgnDictCustomEvents_AudioLengthChangedEvent
    {
        public int length;
        
        public _DDgnDictCustomEvents_AudioLengthChangedEvent(int length)
        {
            this.length = length;
        }
    }
    
    /// <summary>
    ///Event argument class for GetCharacterRectangle event
    ///</summary>
    public class _DDgnDictCustomEvents_GetCharacterRectangleEvent
    {
        /// <summary>
        /// position is the only input. The other four fields are outputs a handler must fill in.
        /// </summary>
        public int position;
        
        /// <summary>
        /// This field stays zero unless a handler assigns it, because the constructor does not set
        /// it.
        /// </summary>
        public int left;
        
        public int top;
        
        public int right;
        
        public int bottom;
        
        /// <summary>
        /// Only position is set here, so every edge starts at zero.
        /// </summary>
        public _DDgnDictCustomEvents_GetCharacterRectangleEvent(int position)
        {
            this.position = position;
        }
    }
    
    /// <summary>
    ///Event argument class for PhraseRejected event
    ///</summary>
    public class _DDgnDictCustomEvents_PhraseRejectedEvent
    {
        public DNSTools.DgnRejectionConstants flags;
        
        public _DDgnDictCustomEvents_PhraseRejectedEvent(DNSTools.DgnRejectionConstants flags)
        {
            this.flags = flags;
        }
    }
    
    /// <summary>
    ///Delegate declaration for GetChanges event handler
    ///</summary>
    public delegate void _DDgnDictCustomEvents_GetChangesEventHandler(object sender, _DDgnDictCustomEvents_GetChangesEvent e);
    
    /// <summary>
    ///Delegate declaration for AudioLengthChanged event handler
    ///</summary>
    public delegate void _DDgnDictCustomEvents_AudioLengthChangedEventHandler(object sender, _DDgnDictCustomEvents_AudioLengthChangedEvent e);
    
    /// <summary>
    ///Delegate declaration for CorrectionStateChanged event handler
    ///</summary>
    public delegate void _DDgnDictCustomEvents_CorrectionStateChangedEventHandler(object sender, _DDgnDictCustomEvents_CorrectionStateChangedEvent e);
    
    /// <summary>
    ///Delegate declaration for DoCorrection event handler
    ///</summary>
    public delegate void _DDgnDictCustomEvents_DoCorrectionEventHandler(object sender, _DDgnDictCustomEvents_DoCorrectionEvent e);
}
