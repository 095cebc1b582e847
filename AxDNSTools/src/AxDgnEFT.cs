namespace AxDNSTools
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DNSTools;
    
    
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
                _DDgnEFTEvents_ProgressEventHandler handler = this.progressHandler;
                _DDgnEFTEvents_ProgressEventHandler prevHandler;
                bool success;
                do
                {
                    prevHandler = handler;
                    // Delegate.Combine with a null list returns just the new handler, so the first
                    // subscription needs no special case.
                    _DDgnEFTEvents_ProgressEventHandler newHandler = ((_DDgnEFTEvents_ProgressEventHandler)(Delegate.Combine(prevHandler, value)));
                    // CompareExchange returns the value the field held. If that is not the list
                    // this thread combined from, another thread got in first.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.progressHandler, newHandler, prevHandler);
                    // For example, if two threads both read an empty list and thread A swaps in
                    // {a} first, thread B's exchange fails and returns {a}. B then retries and
                    // builds {a, b}, so no handler is lost.
                    success = Object.ReferenceEquals(handler, prevHandler);
                }
                while ((success == false));
            }
            // Unsubscribing uses the same retry loop as add, with Delegate.Remove in place of
            // Combine.
            remove
            {
                _DDgnEFTEvents_ProgressEventHandler handler = this.progressHandler;
                _DDgnEFTEvents_ProgressEventHandler prevHandler;
                bool success;
                do
                {
                    prevHandler = handler;
                    // Delegate.Remove returns the list unchanged if the handler is not in it, and
                    // returns null when the last handler is removed.
                    _DDgnEFTEvents_ProgressEventHandler newHandler = ((_DDgnEFTEvents_ProgressEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.progressHandler, newHandler, prevHandler);
                    success = Object.ReferenceEquals(handler, prevHandler);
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
                EventHandler handler = this.processingDoneHandler;
                EventHandler prevHandler;
                bool success;
                do
                {
                    prevHandler = handler;
                    EventHandler newHandler = ((EventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.processingDoneHandler, newHandler, prevHandler);
                    success = Object.ReferenceEquals(handler, prevHandler);
                }
                while ((success == false));
            }
            remove
            {
                EventHandler handler = this.processingDoneHandler;
                EventHandler prevHandler;
                bool success;
                do
                {
                    prevHandler = handler;
                    EventHandler newHandler = ((EventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.processingDoneHandler, newHandler, prevHandler);
                    success = Object.ReferenceEquals(handler, prevHandler);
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
                _DDgnEFTEvents_ProcessingFailedEventHandler handler = this.processingFailedHandler;
                _DDgnEFTEvents_ProcessingFailedEventHandler prevHandler;
                bool success;
                do
                {
                    prevHandler = handler;
                    _DDgnEFTEvents_ProcessingFailedEventHandler newHandler = ((_DDgnEFTEvents_ProcessingFailedEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.processingFailedHandler, newHandler, prevHandler);
                    success = Object.ReferenceEquals(handler, prevHandler);
                }
                while ((success == false));
            }
            remove
            {
                _DDgnEFTEvents_ProcessingFailedEventHandler handler = this.processingFailedHandler;
                _DDgnEFTEvents_ProcessingFailedEventHandler prevHandler;
                bool success;
                do
                {
                    prevHandler = handler;
                    _DDgnEFTEvents_ProcessingFailedEventHandler newHandler = ((_DDgnEFTEvents_ProcessingFailedEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.processingFailedHandler, newHandler, prevHandler);
                    success = Object.ReferenceEquals(handler, prevHandler);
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
                _DDgnEFTEvents_OnWarningEventHandler handler = this.onWarningHandler;
                _DDgnEFTEvents_OnWarningEventHandler prevHandler;
                bool success;
                do
                {
                    prevHandler = handler;
                    _DDgnEFTEvents_OnWarningEventHandler newHandler = ((_DDgnEFTEvents_OnWarningEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWarningHandler, newHandler, prevHandler);
                    success = Object.ReferenceEquals(handler, prevHandler);
                }
                while ((success == false));
            }
            remove
            {
                _DDgnEFTEvents_OnWarningEventHandler handler = this.onWarningHandler;
                _DDgnEFTEvents_OnWarningEventHandler prevHandler;
                bool success;
                do
                {
                    prevHandler = handler;
                    _DDgnEFTEvents_OnWarningEventHandler newHandler = ((_DDgnEFTEvents_OnWarningEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWarningHandler, newHandler, prevHandler);
                    success = Object.ReferenceEquals(handler, prevHandler);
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
            return this.ocx.AddFilePair(recordingFileName, transcriptFileName);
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
            return this.ocx.WasProcessed(index);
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
            return this.ocx.GetProcessingResult(index);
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
            return this.ocx.GetRecordingPath(index);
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
            return this.ocx.GetTranscriptPath(index);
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
            return this.ocx.GetRecordingDuration(index);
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
            return this.ocx.GetText(index, type);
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
            return this.ocx.GetCounter(index, type);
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
}
