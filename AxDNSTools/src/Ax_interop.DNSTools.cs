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
    
    /// <summary>
    ///Wrapper class for OCX 
    ///</summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{dc9c2e82-bf0d-4583-9f39-d46adbf89c91}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxDgnEFT : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// This stays null until AttachInterfaces succeeds. Every member checks it and throws
        /// InvalidActiveXStateException while it is null.
        /// </summary>
        private DNSTools.IDgnEFT ocx;
        
        /// <summary>
        /// The multicaster is kept in a field so it lives as long as the connection made with it.
        /// </summary>
        private AxDgnEFTEventMulticaster eventMulticaster;
        
        /// <summary>
        /// This cookie is needed to disconnect the sink in DetachSink. It stays null if CreateSink
        /// fails.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Each event keeps its own delegate field. The add and remove accessors below change these
        /// fields without a lock.
        /// </summary>
        private _DDgnEFTEvents_ProgressEventHandler progressHandler;
        
        private EventHandler processingDoneHandler;
        
        private _DDgnEFTEvents_ProcessingFailedEventHandler processingFailedHandler;
        
        private _DDgnEFTEvents_OnWarningEventHandler onWarningHandler;
        
        /// <summary>
        /// The string passed to the base constructor must match the ClsidAttribute above, since
        /// AxHost uses it to create the control.
        /// </summary>
        public AxDgnEFT() : 
                base("dc9c2e82-bf0d-4583-9f39-d46adbf89c91")
        {
        }
        
        /// <summary>
        ///The speaker with whom this correction data is associated
        ///</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(20)]
        public virtual string Speaker
        {
            get
            {
                // The property can be read only after the control's interfaces are attached.
                // Before that, reading it throws instead of returning null.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Speaker", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Speaker;
            }
        }
        
        /// <summary>
        ///Topic of the speaker's session. You may specify a topic to get a higher accuracy transcription. Topic is only used during the offline transcription process.
        ///</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(21)]
        public virtual string Topic
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Topic", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Topic;
            }
        }
        
        /// <summary>
        ///Acoustics is the Network Acoustic Model you select to provide the best speech recognition results. Acoustics is only used during the offline transcription process.
        ///</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(22)]
        public virtual string Acoustics
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Acoustics", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Acoustics;
            }
        }
        
        /// <summary>
        ///Number of file pairs that are currently in the collection.
        ///</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(23)]
        public virtual int FilePairsCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FilePairsCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FilePairsCount;
            }
        }
        
        /// <summary>
        ///Number of file pairs that are currently in the collection and have not been subtracted.
        ///</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(24)]
        public virtual int IncludedFilePairsCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IncludedFilePairsCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IncludedFilePairsCount;
            }
        }
        
        /// <summary>
        ///This property should not be used
        ///</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(40)]
        public virtual DNSTools.EFTPRIVATEFLAGS PrivateFlags
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrivateFlags", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrivateFlags;
            }
            // Setting the value also requires an attached control, and it throws the PropertySet
            // kind of exception otherwise.
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrivateFlags", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrivateFlags = value;
            }
        }
        
        /// <summary>
        ///This method indicates progress as a speaker's files are being processed
        ///</summary>
        public event _DDgnEFTEvents_ProgressEventHandler Progress
        {
            // This is a lock-free subscribe. The handler list is read, a combined list is built,
            // and the field is swapped only if nobody changed it in between.
            add
            {
                _DDgnEFTEvents_ProgressEventHandler expected_progress = this.progressHandler;
                _DDgnEFTEvents_ProgressEventHandler already_progress;
                bool success;
                do
                {
                    already_progress = expected_progress;
                    // Delegate.Combine with a null list returns just the new handler, so the first
                    // subscription needs no special case.
                    _DDgnEFTEvents_ProgressEventHandler combined_progress = ((_DDgnEFTEvents_ProgressEventHandler)(Delegate.Combine(already_progress, value)));
                    // CompareExchange returns the value the field held. If that is not the list
                    // this thread combined from, another thread got in first.
                    expected_progress = System.Threading.Interlocked.CompareExchange(ref this.progressHandler, combined_progress, already_progress);
                    // For example, if two threads both read an empty list and thread A swaps in
                    // {a} first, thread B's exchange fails and returns {a}. B then retries and
                    // builds {a, b}, so no handler is lost.
                    success = Object.ReferenceEquals(expected_progress, already_progress);
                }
                while ((success == false));
            }
            // Unsubscribing uses the same retry loop as add, with Delegate.Remove in place of
            // Combine.
            remove
            {
                _DDgnEFTEvents_ProgressEventHandler expected_progress = this.progressHandler;
                _DDgnEFTEvents_ProgressEventHandler already_progress;
                bool success;
                do
                {
                    already_progress = expected_progress;
                    // Delegate.Remove returns the list unchanged if the handler is not in it, and
                    // returns null when the last handler is removed.
                    _DDgnEFTEvents_ProgressEventHandler reduced_progress = ((_DDgnEFTEvents_ProgressEventHandler)(Delegate.Remove(already_progress, value)));
                    expected_progress = System.Threading.Interlocked.CompareExchange(ref this.progressHandler, reduced_progress, already_progress);
                    success = Object.ReferenceEquals(expected_progress, already_progress);
                }
                while ((success == false));
            }
        }
        
        /// <summary>
        ///This method indicates that all of a speaker's files have been processed
        ///</summary>
        public event EventHandler ProcessingDone
        {
            // This works like the Progress accessors: Combine and swap, retrying until the field
            // still holds the list that was read.
            add
            {
                EventHandler expected_done = this.processingDoneHandler;
                EventHandler already_done;
                bool success;
                do
                {
                    already_done = expected_done;
                    EventHandler combined_done = ((EventHandler)(Delegate.Combine(already_done, value)));
                    expected_done = System.Threading.Interlocked.CompareExchange(ref this.processingDoneHandler, combined_done, already_done);
                    success = Object.ReferenceEquals(expected_done, already_done);
                }
                while ((success == false));
            }
            remove
            {
                EventHandler expected_done = this.processingDoneHandler;
                EventHandler already_done;
                bool success;
                do
                {
                    already_done = expected_done;
                    EventHandler reduced_done = ((EventHandler)(Delegate.Remove(already_done, value)));
                    expected_done = System.Threading.Interlocked.CompareExchange(ref this.processingDoneHandler, reduced_done, already_done);
                    success = Object.ReferenceEquals(expected_done, already_done);
                }
                while ((success == false));
            }
        }
        
        /// <summary>
        ///This event indicates that one of the speaker's files couldn't be processed and which error was specifically encountered
        ///</summary>
        public event _DDgnEFTEvents_ProcessingFailedEventHandler ProcessingFailed
        {
            // This uses the same compare-and-swap subscription as Progress, so concurrent
            // subscribers do not overwrite each other.
            add
            {
                _DDgnEFTEvents_ProcessingFailedEventHandler expected_failed = this.processingFailedHandler;
                _DDgnEFTEvents_ProcessingFailedEventHandler already_failed;
                bool success;
                do
                {
                    already_failed = expected_failed;
                    _DDgnEFTEvents_ProcessingFailedEventHandler combined_failed = ((_DDgnEFTEvents_ProcessingFailedEventHandler)(Delegate.Combine(already_failed, value)));
                    expected_failed = System.Threading.Interlocked.CompareExchange(ref this.processingFailedHandler, combined_failed, already_failed);
                    success = Object.ReferenceEquals(expected_failed, already_failed);
                }
                while ((success == false));
            }
            remove
            {
                _DDgnEFTEvents_ProcessingFailedEventHandler expected_failed = this.processingFailedHandler;
                _DDgnEFTEvents_ProcessingFailedEventHandler already_failed;
                bool success;
                do
                {
                    already_failed = expected_failed;
                    _DDgnEFTEvents_ProcessingFailedEventHandler reduced_failed = ((_DDgnEFTEvents_ProcessingFailedEventHandler)(Delegate.Remove(already_failed, value)));
                    expected_failed = System.Threading.Interlocked.CompareExchange(ref this.processingFailedHandler, reduced_failed, already_failed);
                    success = Object.ReferenceEquals(expected_failed, already_failed);
                }
                while ((success == false));
            }
        }
        
        /// <summary>
        ///This event indicates that one of the speaker's files generated an alert but not error
        ///</summary>
        public event _DDgnEFTEvents_OnWarningEventHandler OnWarning
        {
            // This uses the same compare-and-swap subscription as Progress.
            add
            {
                _DDgnEFTEvents_OnWarningEventHandler expected_warning = this.onWarningHandler;
                _DDgnEFTEvents_OnWarningEventHandler already_warning;
                bool success;
                do
                {
                    already_warning = expected_warning;
                    _DDgnEFTEvents_OnWarningEventHandler combined_warning = ((_DDgnEFTEvents_OnWarningEventHandler)(Delegate.Combine(already_warning, value)));
                    expected_warning = System.Threading.Interlocked.CompareExchange(ref this.onWarningHandler, combined_warning, already_warning);
                    success = Object.ReferenceEquals(expected_warning, already_warning);
                }
                while ((success == false));
            }
            remove
            {
                _DDgnEFTEvents_OnWarningEventHandler expected_warning = this.onWarningHandler;
                _DDgnEFTEvents_OnWarningEventHandler already_warning;
                bool success;
                do
                {
                    already_warning = expected_warning;
                    _DDgnEFTEvents_OnWarningEventHandler reduced_warning = ((_DDgnEFTEvents_OnWarningEventHandler)(Delegate.Remove(already_warning, value)));
                    expected_warning = System.Threading.Interlocked.CompareExchange(ref this.onWarningHandler, reduced_warning, already_warning);
                    success = Object.ReferenceEquals(expected_warning, already_warning);
                }
                while ((success == false));
            }
        }
        
        ///<summary>
        ///Adds a pair of files (a recording and its corresponding transcript) to the collection.
        ///<param name="recordingFileName">Full path to a dictation recording (.mrc multi-channel audio file) that need to be adapted. The .dra format is not supported.. This value may not be NULL (Nothing or nullptr). </param>
        ///<param name="transcriptFileName">Full path to an XML file with the updated transcription of the passed recording. The path to the transcript file can also be NULL (Nothing or nullptr). This means the caller intend the passed recording to be used for adaptation purposes, but does not have a corresponding transcript file. Based on this single audio file client allows to receive a first automatic transcription of it. </param>
        ///</summary>
        public virtual int AddFilePair(string recordingFileName, string transcriptFileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddFilePair", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The returned value is the index that WasProcessed, GetProcessingResult and the path
            // getters expect.
            int retval = this.ocx.AddFilePair(recordingFileName, transcriptFileName);
            return retval;
        }
        
        ///<summary>
        ///Starts a synchronous transcription process without a timeout and with pause fillers in use.
        ///</summary>
        public virtual void Process()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Process", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload always passes a synchronous call, a zero wait and pause fillers on.
            // Per the summary, zero means waiting until all files are processed.
            this.ocx.Process(true, 0, true);
        }
        
        ///<summary>
        ///Starts a transcription process, which is used to produce a higher accuracy transcript to complement the speakers recording files.
        ///<param name="seconds">Sets the maximum time in milliseconds, Sleep() will be allowed to wait for engine transcription threads to complete. Default value is 0 and means synchronize only when all files are processed. When this call returns all files are processed. If this value is different then 0 then even if threads are still running after that time they will be left waiting for their turn to execute. The call will return within a time constraint close to the timeout. Specifying 0 causes Process to wait for its transcription threads to end. If time expires before all files are processed, only transcripts of the first file processed are accurate. All other transcripts are a direct copy of the client transcript. </param>
        ///</summary>
        public virtual void Process(bool synchronousCall, int seconds, bool usePauseFillers)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Process", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The arguments are passed to the control unchanged. Their meaning and limits are set
            // by the control, not by this wrapper.
            this.ocx.Process(synchronousCall, seconds, usePauseFillers);
        }
        
        ///<summary>
        ///Stops a transcription process in progress.
        ///</summary>
        public virtual void Cancel()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cancel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Cancel();
        }
        
        ///<summary>
        ///Returns an indication of whether or not the processing of a given file pair has been finished.
        ///<param name="index">The index of the pair of files you need to verify as having been processed; this index is the same as the one returned by AddFilePair. </param>
        ///</summary>
        public virtual bool WasProcessed(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WasProcessed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Use the index returned by AddFilePair. This wrapper does not check the range of the
            // index.
            bool retval = this.ocx.WasProcessed(index);
            return retval;
        }
        
        ///<summary>
        ///Returns either S_OK (success), E_ABORT(cancelation) or a specific failure error code if the processing of a given file pair was unsuccessful.
        ///<param name="index">The index of the pair of files you need to verify as having been processed; this index is the same as the one returned by AddFilePair. </param>
        ///</summary>
        public virtual int GetProcessingResult(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetProcessingResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result is an HRESULT. Per the summary, success is S_OK and cancellation is
            // E_ABORT, so compare it against those codes rather than treating it as a count.
            int retval = this.ocx.GetProcessingResult(index);
            return retval;
        }
        
        ///<summary>
        ///Returns the path and file name on the machine where the transcription engine resides of a specific Acoustic Data Collection recording.
        ///<param name="index">The index of the pair of files you need to verify as having been processed; this index is the same as the one returned by AddFilePair. </param>
        ///</summary>
        public virtual string GetRecordingPath(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecordingPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval = this.ocx.GetRecordingPath(index);
            return retval;
        }
        
        ///<summary>
        ///For a given speaker, returns the path and file name on the machine where the transcription engine resides of a specific Acoustic Data Collection transcript, validated if a validated transcript was used, or the path and file name of the automatically generated text to speech transcript if no validated transcript exists for this recording or, in case the aggregate analyzer was run, its output pathname.
        ///<param name="index">The index of the pair of files you need to verify as having been processed; this index is the same as the one returned by AddFilePair. </param>
        ///</summary>
        public virtual string GetTranscriptPath(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTranscriptPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval = this.ocx.GetTranscriptPath(index);
            return retval;
        }
        
        ///<summary>
        ///Returns the duration in seconds of the channel 1 (of 2; the speaker's recording is channel 0) audio that was used to create the final transcript for adaptation purposes.
        ///<param name="index">The index of the pair of files you need to verify as having been processed; this index is the same as the one returned by AddFilePair. </param>
        ///</summary>
        public virtual int GetRecordingDuration(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecordingDuration", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Per the summary, this value is in seconds, not milliseconds.
            int retval = this.ocx.GetRecordingDuration(index);
            return retval;
        }
        
        ///<summary>
        ///Returns the audio alignment analysis highlight text according to the text information function parameter.
        ///<param name="index">The index of the pair of files you need to verify as having been processed; this index is the same as the one returned by AddFilePair. </param>
        ///<param name="type">Type of analysis highlight text information the client is requesting. . </param>
        ///</summary>
        public virtual string GetText(int index, DNSTools.EFTPrivateTextType type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval = this.ocx.GetText(index, type);
            return retval;
        }
        
        ///<summary>
        ///Returns the audio alignment analysis counters according to the counter information function parameter.
        ///<param name="index">The index of the pair of files you need to verify as having been processed; this index is the same as the one returned by AddFilePair. </param>
        ///<param name="type">Type of analysis counter information the client is requesting. . </param>
        ///</summary>
        public virtual int GetCounter(int index, DNSTools.EFTPrivateCounterType type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCounter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retval = this.ocx.GetCounter(index, type);
            return retval;
        }
        
        /// <summary>
        /// AxHost calls this to connect the multicaster to the control's _DDgnEFTEvents connection
        /// point. Without it, none of the four events is ever raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the cookie because the connection point needs
                // an existing sink object.
                this.eventMulticaster = new AxDgnEFTEventMulticaster(this);
                // If this throws, the exception is caught below and the events simply never fire.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DNSTools._DDgnEFTEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Disconnecting releases the control's reference to the multicaster. Any exception,
        /// including a null cookie, is caught here.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AttachInterfaces is where ocx is set. Until it runs successfully, every member throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast to IDgnEFT fails if the created control does not implement that
                // interface. The exception is caught and ocx stays null.
                this.ocx = ((DNSTools.IDgnEFT)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// These internal raisers are called only by the multicaster. They do nothing when no
        /// handler is subscribed.
        /// </summary>
        internal void RaiseOnProgress(object sender, _DDgnEFTEvents_ProgressEvent e)
        {
            if ((this.progressHandler != null))
            {
                // The control itself is passed as sender, not the multicaster, because the
                // multicaster passes its parent.
                this.progressHandler(sender, e);
            }
        }
        
        internal void RaiseOnProcessingDone(object sender, System.EventArgs e)
        {
            if ((this.processingDoneHandler != null))
            {
                this.processingDoneHandler(sender, e);
            }
        }
        
        internal void RaiseOnProcessingFailed(object sender, _DDgnEFTEvents_ProcessingFailedEvent e)
        {
            if ((this.processingFailedHandler != null))
            {
                this.processingFailedHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnWarning(object sender, _DDgnEFTEvents_OnWarningEvent e)
        {
            if ((this.onWarningHandler != null))
            {
                this.onWarningHandler(sender, e);
            }
        }
    }
    
    /// <summary>
    ///MulticasterObject for DgnEFTEvent
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDgnEFTEventMulticaster : DNSTools._DDgnEFTEvents
    {
        
        /// <summary>
        /// The multicaster holds its parent so each control callback can be sent to that control's
        /// handlers.
        /// </summary>
        private AxDgnEFT parent;
        
        ///<summary>
        ///AxDgnEFTEventMulticaster Constructor
        ///<param name="parent">the parent control</param>
        /// </summary>
        public AxDgnEFTEventMulticaster(AxDgnEFT parent)
        {
            this.parent = parent;
        }
        
        ///<summary>
        ///Multicaster for Progress
        ///</summary>
        public virtual void Progress(short percent, string statusDescription)
        {
            // Run the Event through the parent class first.
            _DDgnEFTEvents_ProgressEvent e = new _DDgnEFTEvents_ProgressEvent(percent, statusDescription);
            // percent is a short, as it arrives from the control. This wrapper does not limit it
            // to 0 to 100.
            parent.RaiseOnProgress(parent, e);
        }
        
        ///<summary>
        ///Multicaster for ProcessingDone
        ///</summary>
        public virtual void ProcessingDone()
        {
            // Run the Event through the parent class first.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnProcessingDone(parent, e);
        }
        
        ///<summary>
        ///Multicaster for ProcessingFailed
        ///</summary>
        public virtual void ProcessingFailed(int index, int hRes)
        {
            // Run the Event through the parent class first.
            _DDgnEFTEvents_ProcessingFailedEvent e = new _DDgnEFTEvents_ProcessingFailedEvent(index, hRes);
            // index matches the value returned by AddFilePair. hRes is the same kind of code
            // GetProcessingResult returns.
            parent.RaiseOnProcessingFailed(parent, e);
        }
        
        ///<summary>
        ///Multicaster for OnWarning
        ///</summary>
        public virtual void OnWarning(string warningDescription)
        {
            // Run the Event through the parent class first.
            _DDgnEFTEvents_OnWarningEvent e = new _DDgnEFTEvents_OnWarningEvent(warningDescription);
            // The control reports the warning as text only. No file index is passed with it.
            parent.RaiseOnOnWarning(parent, e);
        }
    }
    
    /// <summary>
    ///Event argument class for Progress event
    ///</summary>
    public class _DDgnEFTEvents_ProgressEvent
    {
        /// <summary>
        /// These are public fields for handlers to read. Nothing is copied back to the control from
        /// this event.
        /// </summary>
        public short percent;
        
        public string statusDescription;
        
        public _DDgnEFTEvents_ProgressEvent(short percent, string statusDescription)
        {
            this.percent = percent;
            this.statusDescription = statusDescription;
        }
    }
    
    /// <summary>
    ///Event argument class for ProcessingFailed event
    ///</summary>
    public class _DDgnEFTEvents_ProcessingFailedEvent
    {
        /// <summary>
        /// This is the index of the failed file pair, as returned by AddFilePair.
        /// </summary>
        public int index;
        
        /// <summary>
        /// This is an HRESULT error code for the failure.
        /// </summary>
        public int hRes;
        
        public _DDgnEFTEvents_ProcessingFailedEvent(int index, int hRes)
        {
            this.index = index;
            this.hRes = hRes;
        }
    }
    
    /// <summary>
    ///Event argument class for OnWarning event
    ///</summary>
    public class _DDgnEFTEvents_OnWarningEvent
    {
        public string warningDescription;
        
        public _DDgnEFTEvents_OnWarningEvent(string warningDescription)
        {
            this.warningDescription = warningDescription;
        }
    }
    
    /// <summary>
    ///Delegate declaration for Progress event handler
    ///</summary>
    public delegate void _DDgnEFTEvents_ProgressEventHandler(object sender, _DDgnEFTEvents_ProgressEvent e);
    
    /// <summary>
    ///Delegate declaration for ProcessingFailed event handler
    ///</summary>
    public delegate void _DDgnEFTEvents_ProcessingFailedEventHandler(object sender, _DDgnEFTEvents_ProcessingFailedEvent e);
    
    /// <summary>
    ///Delegate declaration for OnWarning event handler
    ///</summary>
    public delegate void _DDgnEFTEvents_OnWarningEventHandler(object sender, _DDgnEFTEvents_OnWarningEvent e);
    
    /// <summary>
    ///Wrapper class for OCX 
    ///</summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{a865a245-fcf7-4ff2-a05b-09faaa8a4e95}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxDgnDictExtraction : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// This control has no event sink, so it only forwards calls. ocx stays null until
        /// AttachInterfaces succeeds.
        /// </summary>
        private DNSTools.IDgnDictExtraction ocx;
        
        /// <summary>
        /// The CLSID string must match the ClsidAttribute on this class.
        /// </summary>
        public AxDgnDictExtraction() : 
                base("a865a245-fcf7-4ff2-a05b-09faaa8a4e95")
        {
        }
        
        ///<summary>
        ///Calculates and opens the first or the next channel in the supplied window.
        ///</summary>
        public virtual void CreateSnapshotFromWindow(int hWnd, uint dwFlags)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateSnapshotFromWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // hWnd is an int here, so it holds a 32-bit window handle value as the interop
            // interface declares it.
            this.ocx.CreateSnapshotFromWindow(hWnd, dwFlags);
        }
        
        ///<summary>
        ///Calculates and opens the first or the next channel in the supplied object.
        ///<param name="pUnk">This parameter must be set to NULL. This parameter is reserved for future releases. At this time, it must be NULL because no object is passed into this request. </param>
        ///</summary>
        public virtual void CreateSnapshotFromObject(object pUnk, uint dwFlags)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateSnapshotFromObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Per the summary, pUnk must be null for now.
            this.ocx.CreateSnapshotFromObject(pUnk, dwFlags);
        }
        
        ///<summary>
        ///Opens the first or the next recognition context snapshot.
        ///<param name="dwNumberOfBlocks">Returns the number of blocks in the snapshot. </param>
        ///<param name="dwNumberOfSpeakers">Returns the number of speakers in the snapshot. </param>
        ///</summary>
        public virtual void OpenSnapshot(out uint dwNumberOfBlocks, out uint dwNumberOfSpeakers)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenSnapshot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The returned block and speaker counts limit the indexes passed to GetSpeakerName,
            // GetSpeakerLanguage and GetNext.
            this.ocx.OpenSnapshot(out dwNumberOfBlocks, out dwNumberOfSpeakers);
        }
        
        ///<summary>
        ///Get the specified speaker name associated with the snapshot.
        ///<param name="iIndex">Zero-based index of the speaker. </param>
        ///</summary>
        public virtual string GetSpeakerName(int iIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpeakerName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The index is zero-based and should be below the speaker count from OpenSnapshot.
            string retval = this.ocx.GetSpeakerName(iIndex);
            return retval;
        }
        
        ///<summary>
        ///Returns the speaker language, i.e. the language ID associated with the speaker's microphone settings.
        ///<param name="iIndex">Zero-based index of the speaker. </param>
        ///<param name="lLanguageID">Returns the speaker language ID. The upper word must be zero and the lower word must contain one of the language SUBLANG_* constants defined in WINNT.H. For example, 1033 is SUBLANG_ENGLISH_US. </param>
        ///</summary>
        public virtual void GetSpeakerLanguage(int iIndex, out int lLanguageID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpeakerLanguage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Per the summary, for example, 1033 denotes US English.
            this.ocx.GetSpeakerLanguage(iIndex, out lLanguageID);
        }
        
        ///<summary>
        ///Gets the next utterance from a dictation session.
        ///<param name="documentText">Returns the text recognized for the next utterance. </param>
        ///<param name="lWordCount">Returns the number of words in the returned text. </param>
        ///<param name="iSpeakerIndex">Returns the index of the speaker for the returned text. </param>
        ///</summary>
        public virtual void GetNext(out string documentText, out int lWordCount, out int iSpeakerIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // lWordCount sets the valid range for GetWordData and GetRecognizedWord, which is 0 to
            // lWordCount minus 1 for this utterance.
            this.ocx.GetNext(out documentText, out lWordCount, out iSpeakerIndex);
        }
        
        ///<summary>
        ///Returns the wave data associated with the currently opened recognition context snapshot. If Extraction snapshot includes more than one channel then channel 0 should be requested.
        ///<param name="psabWave">Returns wave data; note that for languages that have 16-bit samples; the wave data returned starts with a header of five 32-bit integers: lSamplesPerSec, lDataLength, lBitsPerSample, lChannelCount, and lWaveDataType. The format of lWaveDataType is the same as lChannelMask in WAVEFORMAT EXTENSIBLE. If lWaveDataType contains KSDATAFORMAT_SUBTYPE_IEEE_FLOAT then the wave format is 32-bit floating point. When no audio channels are embedded in the snapshot, the safearray returned is for a zero length array. </param>
        ///</summary>
        public virtual void GetWave(ref System.Array psabWave)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetWave", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // When the snapshot has no audio, an empty array comes back rather than null. Per the
            // summary, 16-bit data starts with a five-integer header.
            this.ocx.GetWave(ref psabWave);
        }
        
        ///<summary>
        ///Returns the offset in time from the beginning of the wave for the start of dictation.
        ///</summary>
        public virtual DNSTools.IDgnLongLong GetBeginningTime()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBeginningTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The time comes back as an IDgnLongLong object, not a .NET long.
            DNSTools.IDgnLongLong retval = this.ocx.GetBeginningTime();
            return retval;
        }
        
        ///<summary>
        ///Returns the offset in time from the beginning of the wave for the end of dictation.
        ///</summary>
        public virtual DNSTools.IDgnLongLong GetEndingTime()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEndingTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DNSTools.IDgnLongLong retval = this.ocx.GetEndingTime();
            return retval;
        }
        
        ///<summary>
        ///Returns information about a word in the current utterance.
        ///<param name="iWordIndex">Index of requested word. (zero-based) </param>
        ///<param name="iStartOffsetInText">Returns offset from start of documentText of the word. </param>
        ///<param name="iLengthInText">Returns length of the word. </param>
        ///<param name="iStartOffsetInWave">Returns offset in wave where word might start. </param>
        ///<param name="iEndOffsetInWave">Returns offset in wave where word might end. </param>
        ///<param name="iConfidence">Returns the confidence score for the word. This value is in the range 0 to 5, except in two cases. When the value is -1, this indicates that no engine score status information is available for the word. When the value is 15, this indicates that the word in the document does not match the phonetics of the engine score status word. When the value is 255, this indicates that it was not possible to create a phonetic representation of the word. </param>
        ///</summary>
        public virtual void GetWordData(int iWordIndex, out int iStartOffsetInText, out int iLengthInText, out int iStartOffsetInWave, out int iEndOffsetInWave, out int iConfidence)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetWordData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Per the summary, confidence is normally 0 to 5. The special values are -1, 15 and
            // 255, so check for them before treating it as a score.
            this.ocx.GetWordData(iWordIndex, out iStartOffsetInText, out iLengthInText, out iStartOffsetInWave, out iEndOffsetInWave, out iConfidence);
        }
        
        ///<summary>
        ///Closes the current recognition context snapshot.
        ///</summary>
        public virtual void CloseSnapshot()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseSnapshot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseSnapshot();
        }
        
        /// <summary>
        /// iWordIndex follows the same zero-based word indexing as GetWordData for the current
        /// utterance.
        /// </summary>
        public virtual string GetRecognizedWord(int iWordIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecognizedWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval = this.ocx.GetRecognizedWord(iWordIndex);
            return retval;
        }
        
        /// <summary>
        /// If the cast to IDgnDictExtraction fails, it is caught and ocx stays null, so later calls
        /// throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((DNSTools.IDgnDictExtraction)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}
