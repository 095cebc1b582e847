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
            return this.ocx.GetSpeakerName(iIndex);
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
            return this.ocx.GetBeginningTime();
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
            return this.ocx.GetEndingTime();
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
            return this.ocx.GetRecognizedWord(iWordIndex);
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
