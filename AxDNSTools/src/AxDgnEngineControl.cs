namespace AxDNSTools
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// The CLSID must match the string passed to the base constructor. Both identify the same
    /// ActiveX control that AxHost instantiates.
    /// </summary>
    [DefaultEvent("SpeakerChanged"), DesignTimeVisible(true), AxHost.ClsidAttribute("{de2db781-be83-11d1-a572-006008aac4e2}")]
    public class AxDgnEngineControl : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Every member checks it first and throws
        /// InvalidActiveXStateException while it is null.
        /// </summary>
        private DNSTools.IDgnEngine ocx;

        /// <summary>
        /// Kept alive here so the COM connection point keeps a live sink for as long as the control
        /// exists.
        /// </summary>
        private AxDgnEngineControlEventMulticaster eventMulticaster;

        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost creates the ActiveX control from this CLSID when the handle is created. Until
        /// then ocx is null and every member throws.
        /// </summary>
        public AxDgnEngineControl() : 
                base("de2db781-be83-11d1-a572-006008aac4e2")
        {
        }

        /// <summary>
        ///The Speakers property returns a DgnStrings object containing the name of each
        /// of the speaker profiles that are available to the current user.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3), Browsable(false)]
        public virtual DNSTools.DgnStrings Speakers
        {
            // This guard and the identical guards below all depend on AttachInterfaces having set
            // ocx.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Speakers", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Speakers;
            }
        }

        /// <summary>
        ///The Speaker property is used to get or set the current speaker name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual string Speaker
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Speaker", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Speaker;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Speaker", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes directly to the engine. Any checking of the speaker name happens
                // there.
                this.ocx.Speaker =  value;
            }
        }

        /// <summary>
        ///The Topic property is used to get or set the current topic name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual string Topic
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Topic", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Topic;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Topic", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Topic =  value;
            }
        }

        /// <summary>
        ///The BaseSpeakerModels property returns a DgnStrings object containing the names of
        /// all the speaker base models on which new speakers based on the SpeechEngine
        /// selected.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12), Browsable(false)]
        public virtual DNSTools.DgnStrings BaseSpeakerModels
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BaseSpeakerModels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BaseSpeakerModels;
            }
        }

        /// <summary>
        ///The BaseTopicModels property returns a DgnStrings object containing the
        /// names of all topic base models associated with the engine.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13), Browsable(false)]
        public virtual DNSTools.DgnStrings BaseTopicModels
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BaseTopicModels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BaseTopicModels;
            }
        }

        /// <summary>
        ///The SpeechEngines property returns a DgnSpeechEngines object containing speech 
        /// engines installed on the client computer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14), Browsable(false)]
        public virtual DNSTools.IDgnSpeechEngines SpeechEngines
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpeechEngines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpeechEngines;
            }
        }

        /// <summary>
        ///The AudioSetupComplete property returns a Boolean value indicating whether audio
        /// has been correctly configured for dictation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(18)]
        public virtual bool AudioSetupComplete
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AudioSetupComplete", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AudioSetupComplete;
            }
        }

        /// <summary>
        ///The SpeakerCalibrated property returns a Boolean indicating whether
        /// a speaker has had an acoustic model built for the current microphone
        /// via the SpeakerCalibrate method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(19)]
        public virtual bool SpeakerCalibrated
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpeakerCalibrated", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpeakerCalibrated;
            }
        }

        /// <summary>
        ///The SpeakerTrainingTime property returns an Integer indicating the total
        /// amount of training audio available in the Acoustic Model for the selected
        /// speaker and microphone.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(20), Browsable(false)]
        public virtual int SpeakerTrainingTime
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpeakerTrainingTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpeakerTrainingTime;
            }
        }

        /// <summary>
        ///The SpeechEngine property is used to get the speech engine selected for the
        /// client computer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(23), Browsable(false)]
        public virtual DNSTools.IDgnSpeechEngine SpeechEngine
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpeechEngine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpeechEngine;
            }
        }

        /// <summary>
        ///The SpeakerModified property returns a Boolean indicating whether a speaker
        /// profile has been modified since it was opened.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(27)]
        public virtual bool SpeakerModified
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpeakerModified", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpeakerModified;
            }
        }

        /// <summary>
        /// Browsable(false) and Hidden keep this raw COM object out of the designer and out of
        /// generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1001), Browsable(false)]
        public virtual object ISRCentral
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ISRCentral", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the engine's object as an untyped object. Callers must cast it to the
                // COM interface they expect.
                return this.ocx.ISRCentral;
            }
        }

        /// <summary>
        ///The EngineUI property governs how dictation is performed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(100)]
        public virtual DNSTools.DgnEngineUIConstants EngineUI
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EngineUI", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EngineUI;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EngineUI", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EngineUI =  value;
            }
        }

        /// <summary>
        ///The AudioQuery property defines how the microphone is being used for dictation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(103), Browsable(false)]
        public virtual int AudioQuery
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AudioQuery", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AudioQuery;
            }
        }

        /// <summary>
        ///The EngineRunning property returns True if the speech engine is currently
        /// running in recognition mode.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(107)]
        public virtual bool EngineRunning
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EngineRunning", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EngineRunning;
            }
        }

        /// <summary>
        ///The DragonBar property returns an object representing the DragonBar.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(201), Browsable(false)]
        public virtual DNSTools.IDgnBar DragonBar
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DragonBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DragonBar;
            }
        }

        /// <summary>
        ///The Languages attribute returns a collection of all languages supported
        ///by installed speaker profiles.  Each language has a code, or ID, number.
        ///This number can be passed to the EngineLanguage parameter of the Speaker Create method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(202), Browsable(false)]
        public virtual DNSTools.IDgnLanguageConstantsCollection Languages
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Languages", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Languages;
            }
        }

        /// <summary>
        ///The SpeakerDirectory property is used to get or set the speaker-file
        ///directory.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(210)]
        public virtual string SpeakerDirectory
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpeakerDirectory", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpeakerDirectory;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpeakerDirectory", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes to the engine with no checks in this wrapper.
                this.ocx.SpeakerDirectory =  value;
            }
        }

        /// <summary>
        ///The MyCommandsActiveState property is used to get and set the XML string containing
        ///the state of My Commands (which My Commands are loaded/active).  This is useful for
        ///getting or setting the state of any My Commands stored in RUP/CDS via code that would
        ///otherwise have no access to the My Commands if they're only saved there.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(213)]
        public virtual string MyCommandsActiveState
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MyCommandsActiveState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MyCommandsActiveState;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MyCommandsActiveState", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The string is passed to the engine as given. The summary says it holds XML
                // describing which My Commands are loaded and active.
                this.ocx.MyCommandsActiveState =  value;
            }
        }

        /// <summary>
        ///Sets or returns the current dictation source for the computer. Once a dictation source is setup for a
        ///speaker profile, that speaker profile can be opened with that dictation source.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(220)]
        public virtual DNSTools.DgnDictationSourceConstants DictationSource
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DictationSource", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DictationSource;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DictationSource", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DictationSource =  value;
            }
        }

        /// <summary>
        ///The DefaultSpeakerDirectory property is used to get the DNS speaker-file directory.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(223)]
        public virtual string DefaultSpeakerDirectory
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultSpeakerDirectory", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultSpeakerDirectory;
            }
        }

        /// <summary>
        ///The MostRecentlyUsedSpeaker property is used to get the name of the most recently used
        ///speaker (that is a user).  Note that this only applies if the speaker was found to
        ///exist (i.e., not speakers selected by the [New] button and as yet unsaved.)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(226)]
        public virtual string MostRecentlyUsedSpeaker
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MostRecentlyUsedSpeaker", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MostRecentlyUsedSpeaker;
            }
        }

        /// <summary>
        ///The SpeakerLMECompleted property returns a Boolean value indicating whether
        /// a general training has done for the speaker (and conversely whether the speaker
        /// is a candidate for further general training.)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(227)]
        public virtual bool SpeakerLMECompleted
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpeakerLMECompleted", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpeakerLMECompleted;
            }
        }

        /// <summary>
        ///The RoamingUserNetworkDirectories property returns a DgnNetworkDirectories class
        ///containing all the network directory (and roaming user profile) settings. 
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(233), Browsable(false)]
        public virtual DNSTools.IDgnNetworkDirectories RoamingUserNetworkDirectories
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RoamingUserNetworkDirectories", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RoamingUserNetworkDirectories;
            }
        }

        /// <summary>
        ///The IsBusy property returns true if the the engine is busy processing an asynchronous
        ////request from this client or any other client.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(239)]
        public virtual bool IsBusy
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsBusy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsBusy;
            }
        }

        /// <summary>
        ///Returns the IServiceProvider of a COM callback interface through which
        ///the engine accesses the client.  This should be NULL for local and in-process
        ///COM server engines. 
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(240), Browsable(false)]
        public virtual object IServiceProvider
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IServiceProvider", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returned untyped. The summary expects null for local and in-process engines, so
                // check for null before using it.
                return this.ocx.IServiceProvider;
            }
        }

        /// <summary>
        ///The RecognitionMode property returns the current engine recognition mode setting.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(243)]
        public virtual DNSTools.DgnRecognitionModeConstants RecognitionMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RecognitionMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecognitionMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RecognitionMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecognitionMode =  value;
            }
        }

        /// <summary>
        ///The LocaleIdentifier property returns the current default locale for 
        ////the current speech engine.
        /// <para>
        ///The locale can be interpreted as MAKELCID(LID, SortOrder).
        ///</para> 
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(252)]
        public virtual int LocaleIdentifier
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LocaleIdentifier", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LocaleIdentifier;
            }
        }

        /// <summary>
        ///The DateFormatList property returns all of the date formats supported for the
        ////current culture.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(253), Browsable(false)]
        public virtual DNSTools.DgnStrings DateFormatList
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DateFormatList", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DateFormatList;
            }
        }

        /// <summary>
        ///The IsLoggedIn property returns true if logged by the Login method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(272)]
        public virtual bool IsLoggedIn
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsLoggedIn", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsLoggedIn;
            }
        }

        /// <summary>
        ///This event notifies the client when the engine has changed its speaker.
        /// </summary>
        public event EventHandler SpeakerChanged;
        
        /// <summary>
        ///This event notifies the client when the engine has changed its topic.
        /// </summary>
        public event EventHandler TopicChanged;
        
        /// <summary>
        /// The event argument types of this and the other custom-delegate events are defined
        /// alongside the multicaster, which builds them from the COM event data.
        /// </summary>
        public event _DDgnEngineControlEvents_DialogClosedEventHandler DialogClosed;
        
        public event EventHandler RecognitionStarting;
        
        public event EventHandler UtteranceBegin;
        
        public event EventHandler UtteranceEnd;
        
        public event _DDgnEngineControlEvents_LanguageChangedEventHandler LanguageChanged;
        
        /// <summary>
        ///This event notifies the client when the speech engine DragonBar status has changed.
        /// </summary>
        public event _DDgnEngineControlEvents_DragonBarStatusChangedEventHandler DragonBarStatusChanged;
        
        public event _DDgnEngineControlEvents_DragonBarCommandTriggeredEventHandler DragonBarCommandTriggered;
        
        public event EventHandler SpeakerClosing;
        
        public event _DDgnEngineControlEvents_MimicDoneEventHandler MimicDone;
        
        public event EventHandler AudioSourceMoreDataRequired;
        
        public event EventHandler AudioSourceEndOfData;
        
        public event EventHandler TrainingStatusChanged;
        
        public event _DDgnEngineControlEvents_DragonBarMessageChangedEventHandler DragonBarMessageChanged;
        
        /// <summary>
        ///This event notifies the client when the status of the connection between
        ///the Dragon Speech Engine and the Normenex Compatibility Manager has changed.
        /// </summary>
        public event EventHandler DragonBarCompatibilityStatusChanged;
        
        /// <summary>
        ///This event notifies the client when the engine recognition mode has changed.
        /// </summary>
        public event EventHandler RecognitionModeChanged;
        
        public event _DDgnEngineControlEvents_DragonBarDisplayModeChangedEventHandler DragonBarDisplayModeChanged;
        
        public event _DDgnEngineControlEvents_DragonBarStateChangedEventHandler DragonBarStateChanged;
        
        public event _DDgnEngineControlEvents_SignalQualityEventHandler SignalQuality;
        
        public event EventHandler LoginRequestComplete;
        
        public event EventHandler LogoutRequestComplete;
        
        /// <summary>
        /// Shorthand overload that always passes false for vbValidateByDTD. Callers who want
        /// validation must use the two-argument form.
        /// </summary>
        public virtual int ImportMyCommands(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ImportMyCommands", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retval;
            // The returned int from the engine is passed through unchanged. This wrapper does not
            // interpret it.
            retval =  this.ocx.ImportMyCommands(fileName, false);
            return retval;
        }

        public virtual int ImportMyCommands(string fileName, bool vbValidateByDTD)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ImportMyCommands", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retval;
            retval =  this.ocx.ImportMyCommands(fileName, vbValidateByDTD);
            return retval;
        }

        /// <summary>
        ///The RecognitionMimic method enables mimic of a voice command by the current
        ////application.  This function always does a "DoIt", and if it fails for any reason,
        ////the application will be notified with a "Mimic Done" callback via the
        ////ISRNotifySink interface.
        /// </summary>
        public virtual void RecognitionMimic(string utterance)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RecognitionMimic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The interface method takes a second, optional argument. It is invoked through
            // reflection so that Type.Missing can be passed for it, which COM interop marshals as
            // an omitted optional parameter. A direct call would have to supply a value.
            object[] paramsArray = new Object[] {
                    utterance,
                    Type.Missing};
            // GetMethod with only a name throws AmbiguousMatchException if the interface has more
            // than one overload with this name. The reflection path relies on the name being
            // unique there.
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("RecognitionMimic");
            // The result is discarded because the method is void. Any failure inside the engine
            // surfaces wrapped in TargetInvocationException, not as the COM exception a direct
            // call would throw.
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///The RecognitionMimic method enables mimic of a voice command by the current
        ////application.  This function always does a "DoIt", and if it fails for any reason,
        ////the application will be notified with a "Mimic Done" callback via the
        ////ISRNotifySink interface.
        /// </summary>
        public virtual void RecognitionMimic(string utterance, object parameter)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RecognitionMimic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RecognitionMimic(utterance, parameter);
        }

        /// <summary>
        ///Returns a boolean describing whether the speaker idicated is from
        /// a roaming user's cache.  Note this assumes that the current speaker is the
        /// speaker of interest - use the SpeakerIsRoamingUserCache(BSTR SpeakerName) to specify another
        /// speaker.
        /// </summary>
        public virtual bool get_SpeakerIsRoamingUserCache()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_SpeakerIsRoamingUserCache", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The speaker argument is passed as Type.Missing, so it is marshalled as omitted. Per
            // the summary, the current speaker is then used.
            object[] paramsArray = new Object[] {
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("get_SpeakerIsRoamingUserCache");
            bool retval;
            // The unboxing cast assumes the engine returns a bool. A null result would throw
            // NullReferenceException here.
            retval =  (bool)(methInfo.Invoke(this.ocx, paramsArray));
            return retval;
        }

        /// <summary>
        ///Returns a boolean describing whether the speaker idicated is from
        /// a roaming user's cache.  Note this assumes that the current speaker is the
        /// speaker of interest - use the SpeakerIsRoamingUserCache(BSTR SpeakerName) to specify another
        /// speaker.
        /// </summary>
        public virtual bool get_SpeakerIsRoamingUserCache(object speaker)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_SpeakerIsRoamingUserCache", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retval;
            retval =  this.ocx.get_SpeakerIsRoamingUserCache(speaker);
            return retval;
        }

        /// <summary>
        ///This method returns the best matching speaker base model name 
        ////for the specified dictation source and topic model.  See Dragon.h
        /// for methods to determine the available dictation sources and
        /// topic models.  The returned speaker base model name can be 
        /// used as the base name parameter in speaker create
        /// operations. Also, see Language for suggestions on matching speaker
        /// locale and language. 
        /// </summary>
        public virtual string get_BestBaseSpeakerModel(DNSTools.DgnDictationSourceConstants dictationSource, string baseTopicModel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_BestBaseSpeakerModel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval;
            retval =  this.ocx.get_BestBaseSpeakerModel(dictationSource, baseTopicModel);
            return retval;
        }

        /// <summary>
        ///This method creates a new speaker with the specified dictation source.
        /// </summary>
        public virtual void SpeakerCreateWithDictationSourceEx(string speakerName, DNSTools.DgnDictationSourceConstants dictationSource, string baseSpeakerModel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerCreateWithDictationSourceEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SpeakerCreateWithDictationSourceEx(speakerName, dictationSource, baseSpeakerModel);
        }

        /// <summary>
        ///This method adds a dictation source to the speaker open. 
        ////The microphone associated with the dictation source must be
        ////accessible to the client and the microphone must have already
        ////been acoustically tuned for the desired speech engine.
        /// </summary>
        public virtual void DictationSourceCreateEx(DNSTools.DgnDictationSourceConstants dictationSource, string baseSpeakerModel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DictationSourceCreateEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Omits the optional speaker name through Type.Missing. The summary describes the
            // operation as acting on the open speaker.
            object[] paramsArray = new Object[] {
                    dictationSource,
                    baseSpeakerModel,
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("DictationSourceCreateEx");
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///This method adds a dictation source to the speaker open. 
        ////The microphone associated with the dictation source must be
        ////accessible to the client and the microphone must have already
        ////been acoustically tuned for the desired speech engine.
        /// </summary>
        public virtual void DictationSourceCreateEx(DNSTools.DgnDictationSourceConstants dictationSource, string baseSpeakerModel, object speakerName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DictationSourceCreateEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DictationSourceCreateEx(dictationSource, baseSpeakerModel, speakerName);
        }

        /// <summary>
        ///This method returns the version of the toolkit libraries in use.
        /// </summary>
        public virtual void GetToolsVersionEx(ref short majorNum, ref short minorNum, ref short buildNum, ref short internalBuildNum)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetToolsVersionEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four values are written back through ref. The caller's variables are
            // overwritten, so their prior contents do not matter.
            this.ocx.GetToolsVersionEx(ref majorNum, ref minorNum, ref buildNum, ref internalBuildNum);
        }

        /// <summary>
        ///This method returns the version of the specified speaker profile.
        ////If speakerName is NULL, then the version of the current speaker is returned.
        /// </summary>
        public virtual void SpeakerGetVersion(string speakerName, ref short majorNum, ref short minorNum, ref short reserved1, ref short reserved2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerGetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The version numbers come back through ref. The two reserved slots are overwritten as
            // well and must still be supplied.
            this.ocx.SpeakerGetVersion(speakerName, ref majorNum, ref minorNum, ref reserved1, ref reserved2);
        }

        /// <summary>
        ///This method enables a client to enter administration mode. This call is implemented by DNS
        ///COM server engine.
        ///It calls the engine's LogIn, but gives the Normenex Compatibility Manager a chance to put
        ///up its Login dialog box, passing in the value of a client window handle (parentHWND) 
        ///as the parent.
        /// </summary>
        public virtual void EnterAdministrationMode(int parentHWND)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EnterAdministrationMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The window handle is a 32-bit int. On 64-bit processes, a handle taken from IntPtr
            // must be narrowed to fit.
            this.ocx.EnterAdministrationMode(parentHWND);
        }

        /// <summary>
        ///This method enables a client to leave administration mode and release admin privlidges.
        /// </summary>
        public virtual void LeaveAdministrationMode()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LeaveAdministrationMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LeaveAdministrationMode();
        }

        /// <summary>
        ///This method enables a client to load the Normenex Server Compatibility modules.
        ////This might be useful in situations where you want to call this before attempting
        ////to do something that requires them, such as setting speech engine UI options,
        ////which often requires the modules be loaded. This has no effect if the modules
        ////have already been loaded.
        ////The client must be DNSAdmin for this call to succeed.
        /// </summary>
        public virtual void LoadCompatibilityModules()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadCompatibilityModules", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadCompatibilityModules();
        }

        /// <summary>
        ///This method enables a client to unload the Normenex Server Compatibility modules.
        ////This might be useful in situations where you want to call this before attempting
        ////to do something that requires them unloaded, such as certain COM termination
        ////cleanup operations that require COM system processes to end. This has no effect if
        ////the modules have already been unloaded.
        ////The client must be DNSAdmin for this call to succeed.
        /// </summary>
        public virtual void UnloadCompatibilityModules()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UnloadCompatibilityModules", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnloadCompatibilityModules();
        }

        /// <summary>
        ///This method returns an administration setting.
        /// </summary>
        public virtual object get_AdministrativeSetting(DNSTools.DgnAdminSettingsConstants option)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_AdministrativeSetting", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object param;
            param =  this.ocx.get_AdministrativeSetting(option);
            return param;
        }

        /// <summary>
        ///This method sets an administration setting.
        /// </summary>
        public virtual void set_AdministrativeSetting(DNSTools.DgnAdminSettingsConstants option, object value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_AdministrativeSetting", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_AdministrativeSetting(option, value);
        }

        /// <summary>
        ///This method enables the use of an externally provided audio source for audio
        ///input to the coresponding recoginition session.
        ////Please see the ISRCentral interface documentation to see further details as to
        ////how to enable this functionality in the client application, as well as to
        ////specific details as to the audio data provided the engine. Support for this
        ////feature can be verified by checking the AudioSourceSupport member of the
        ////DGNSR_ENGINEFEATURES structure is set to TRUE.
        /// </summary>
        public virtual void AudioSourceEnable(int channels, int samplesPerSecond, int bitsPerSample)
        {
            // Sets the format for externally pushed audio. The later push calls must deliver data
            // in exactly this channel count, rate and sample width. For example, 1 channel at
            // 16000 samples per second and 16 bits per sample is 32000 bytes per second.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AudioSourceEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AudioSourceEnable(channels, samplesPerSecond, bitsPerSample);
        }

        /// <summary>
        ///This method disables the use of an externally provided audio source for audio
        ////input to the coresponding session, and reverts the engine to use its normal
        ////input source. It has no effect if externally provided audio is not in use.
        /// </summary>
        public virtual void AudioSourceDisable()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AudioSourceDisable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AudioSourceDisable();
        }

        /// <summary>
        ///This method allows the client to pass audio data back to the Engine.
        ////When supplying external audio to an engine, the engine audio format must match
        ////the format specified in the call to <see cref="AxDNSTools.AxDgnEngineControl.AudioSourceEnable"></see>.
        ////If endOfData is set to TRUE, then the buffer length should be set to zero.
        /// </summary>
        public virtual void AudioSourcePushData(ref byte buffer, uint bufferSize, bool endOfData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AudioSourcePushData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The buffer is passed by ref to its first byte, so the engine reads bufferSize bytes
            // starting there. The caller must pin or pass the first element of an array holding at
            // least bufferSize bytes. The data must be in the format given to AudioSourceEnable.
            this.ocx.AudioSourcePushData(ref buffer, bufferSize, endOfData);
        }

        /// <summary>
        /// Passes the destination file first and the source file second, in the interface's order.
        /// The int result is returned unchanged.
        /// </summary>
        public virtual int MergeMyCommands(string dstFileName, string srcFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MergeMyCommands", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retval;
            retval =  this.ocx.MergeMyCommands(dstFileName, srcFileName);
            return retval;
        }

        /// <summary>
        ///This method operates exactly like the RecognitionMimic method, except that it provides
        ///additional possibilities and subsequent behavior:
        ////Notification of a mimic event does not occur if a command succeeds. You will only
        ////receive notification of a mimic event if type = DGNSR_MIMICTYPE_DOIT and the
        ////command failed for some reason.
        ////You can determine whether or not to display or suppress any SAPI 4 macros. If you
        ////suppress them, you do not receive them as events in an application.
        ////When a command is mimicked by an application, focus does not change in NSBar,
        ////if it is in Mini mode.
        ////When a command is mimicked by another application, such as NSBar context menu,
        ////notification occurs.
        /// </summary>
        public virtual void RecognitionMimicEx(DNSTools.DgnMimicTypeConstants type, DNSTools.DgnMimicFormatConstants format, string utterance)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RecognitionMimicEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The fourth, optional argument is sent as Type.Missing. The three given arguments are
            // passed positionally in the interface's order, so it must not be reordered.
            object[] paramsArray = new Object[] {
                    type,
                    format,
                    utterance,
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("RecognitionMimicEx");
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///This method operates exactly like the RecognitionMimic method, except that it provides
        ////additional possibilities and subsequent behavior:
        ////Notification of a mimic event does not occur if a command succeeds. You will only
        ////receive notification of a mimic event if type = DGNSR_MIMICTYPE_DOIT and the
        ////command failed for some reason.
        ////You can determine whether or not to display or suppress any SAPI 4 macros. If you
        ////suppress them, you do not receive them as events in an application.
        ////When a command is mimicked by an application, focus does not change in NSBar,
        ////if it is in Mini mode.
        ////When a command is mimicked by another application, such as NSBar context menu,
        ////notification occurs.
        /// </summary>
        public virtual void RecognitionMimicEx(DNSTools.DgnMimicTypeConstants type, DNSTools.DgnMimicFormatConstants format, string utterance, object parameter)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RecognitionMimicEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RecognitionMimicEx(type, format, utterance, parameter);
        }

        /// <summary>
        /// Both arguments go directly to the engine, with no checks on the file or the phrase here.
        /// </summary>
        public virtual void TrainWordsFromFile(string wavFileName, string phraseWrittenForm)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TrainWordsFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TrainWordsFromFile(wavFileName, phraseWrittenForm);
        }

        /// <summary>
        ///This function takes the name of a wav file, and analyzes it for its signal-to-noise
        /// level (SNR), result being based on speech level.
        ////
        ////Note: For a 'legit' SNR the speech portion should start no less than 500ms into the file.
        /// </summary>
        public virtual double GetWaveFileSNR(string waveFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetWaveFileSNR", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retval;
            retval =  this.ocx.GetWaveFileSNR(waveFile);
            return retval;
        }

        /// <summary>
        ///This method allows the client to pass audio data back to the Engine.
        ////When supplying external audio to an engine, the engine audio format must match
        ////the format specified in the call to <see cref="AxDNSTools.AxDgnEngineControl.AudioSourceEnable"></see>.
        ////If endOfData is set to TRUE, then the buffer length should be set to zero.
        /// </summary>
        public virtual void AudioSourcePushDataEx(System.Array buffer, bool endOfData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AudioSourcePushDataEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The array is handed to COM as a SAFEARRAY. Its element type and format must match
            // what AudioSourceEnable declared.
            this.ocx.AudioSourcePushDataEx(buffer, endOfData);
        }

        /// <summary>
        ///This method allows the client to log a user defined message in the engine(s) for analysis
        ////purposes. Only messages logged when the engine was in debug mode (ie. "Dragon.exe
        ////debug" or "NatSpeak -debug" was run) will be saved in the engine logs.
        /// </summary>
        public virtual void LogMsg(DNSTools._FILETIME ftEventMomentUTC, long llCPUtimestamp, uint dwProcessID, uint dwThreadID, string messageString)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LogMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogMsg(ftEventMomentUTC, llCPUtimestamp, dwProcessID, dwThreadID, messageString);
        }

        /// <summary>
        /// Takes the event time as a 64-bit integer instead of the _FILETIME struct used by LogMsg,
        /// so callers need not build that struct. The engine defines how the value is interpreted.
        /// </summary>
        public virtual void LogMsgFromCsharp(long i64EventMomentUTC, long llCPUtimestamp, uint dwProcessID, uint dwThreadID, string messageString)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LogMsgFromCsharp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogMsgFromCsharp(i64EventMomentUTC, llCPUtimestamp, dwProcessID, dwThreadID, messageString);
        }

        /// <summary>
        ///This method enables a client to save the current My Commands
        ////setup to an XML fil, so that it can be distributed for reuse elsewhere via the ImportMyCommands mechanism.
        /// </summary>
        public virtual void ExportMyCommands(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExportMyCommands", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExportMyCommands(fileName);
        }

        /// <summary>
        ///Method to retrieve the topic domain of the specified speaker and
        ////topic.
        /// </summary>
        public virtual DNSTools.DgnTopicDomainConstants get_TopicDomain()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TopicDomain", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Unlike the other shorthand overloads, this one passes two empty strings rather than
            // Type.Missing. That is because the speaker and topic parameters are plain strings,
            // not optional variants. Any special handling of empty values is the engine's, not
            // this wrapper's.
            object[] paramsArray = new Object[] {
                    "",
                    ""};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("get_TopicDomain");
            DNSTools.DgnTopicDomainConstants retval;
            // The unboxing cast requires the boxed result to be the enum type or its underlying
            // integer type. Anything else throws InvalidCastException.
            retval =  (DNSTools.DgnTopicDomainConstants)(methInfo.Invoke(this.ocx, paramsArray));
            return retval;
        }

        /// <summary>
        ///Method to retrieve the topic domain of the specified speaker and
        ////topic.
        /// </summary>
        public virtual DNSTools.DgnTopicDomainConstants get_TopicDomain(string speaker, string topic)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TopicDomain", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DNSTools.DgnTopicDomainConstants retval;
            retval =  this.ocx.get_TopicDomain(speaker, topic);
            return retval;
        }

        /// <summary>
        ///Retrieves the size of the specified domain data file in megabytes.
        ////If the speaker and topic parameters are blank (NULL or ""), then
        ////the settings of the speaker and topic loaded in the client's Normenex
        ////Speech Engine Compatibility Manager will be used.  This method
        ////requires that the compatibility modules are running in the same process
        ////as the calling session (typically preset prior to this call, using the
        ////ConfigSharing method.
        /// </summary>
        public virtual uint get_AcousticContainerSizeInMB(DNSTools.DgnDictationSourceConstants dictationSource)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_AcousticContainerSizeInMB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Passes an empty string as the speaker because that parameter is a plain string, so
            // Type.Missing cannot be used for it. The summary states how blank values are treated.
            object[] paramsArray = new Object[] {
                    dictationSource,
                    ""};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("get_AcousticContainerSizeInMB");
            uint retval;
            // The boxed result must be a uint for this unboxing cast to succeed. A boxed int would
            // throw InvalidCastException.
            retval =  (uint)(methInfo.Invoke(this.ocx, paramsArray));
            return retval;
        }

        /// <summary>
        ///Retrieves the size of the specified domain data file in megabytes.
        ////If the speaker and topic parameters are blank (NULL or ""), then
        ////the settings of the speaker and topic loaded in the client's Normenex
        ////Speech Engine Compatibility Manager will be used.  This method
        ////requires that the compatibility modules are running in the same process
        ////as the calling session (typically preset prior to this call, using the
        ////ConfigSharing method.
        /// </summary>
        public virtual uint get_AcousticContainerSizeInMB(DNSTools.DgnDictationSourceConstants dictationSource, string speaker)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_AcousticContainerSizeInMB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retval;
            retval =  this.ocx.get_AcousticContainerSizeInMB(dictationSource, speaker);
            return retval;
        }

        public virtual void UnpackDictationSourceConstant(DNSTools.DgnDictationSourceConstants packedDictationSource, out DNSTools.DgnDictationSourceConstants dictationSource, out int dictationSourceIndexNumber)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UnpackDictationSourceConstant", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Splits a packed dictation source value into its base constant and index number. Both
            // outputs are always assigned by the out contract, even if their meaning depends on
            // the engine.
            this.ocx.UnpackDictationSourceConstant(packedDictationSource, out dictationSource, out dictationSourceIndexNumber);
        }

        /// <summary>
        ///This method gets the microphone device name for a dictation source on
        /// on a speaker. 
        /// </summary>
        public virtual string DictationSourceMicrophoneNameGet(string speakerName, DNSTools.DgnDictationSourceConstants dictationSource)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DictationSourceMicrophoneNameGet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval;
            retval =  this.ocx.DictationSourceMicrophoneNameGet(speakerName, dictationSource);
            return retval;
        }

        /// <summary>
        ///This method performs SpeakerClose with the speaker 
        ////name not required as the current speaker is closed.  
        /// </summary>
        public virtual void SpeakerForceClose()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerForceClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The saveProfile argument is omitted through Type.Missing. Whether the profile is
            // saved then depends on the engine's default for that parameter.
            object[] paramsArray = new Object[] {
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("SpeakerForceClose");
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///This method performs SpeakerClose with the speaker 
        ////name not required as the current speaker is closed.  
        /// </summary>
        public virtual void SpeakerForceClose(object saveProfile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerForceClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SpeakerForceClose(saveProfile);
        }

        /// <summary>
        ///This method allows a computer admin to setup the directory to be the
        ////Data Location home directory for any speaker belonging to the user.
        ////This directory can be a network share, local drive, etc. and is a
        ////valid UNC or drive path. This directory is not a speaker directory,
        ////nor does it need to contain any speaker directories. The path of the
        ////speaker directory is the path given in this function plus the name
        ////of the speaker as created set by this call to the client. If the
        ////Normenex User Management system is used and the client has an IUser
        ////pointer set in their compatibility manager; this call is to modify the
        ////path in the RUP to point to this directory.
        /// </summary>
        public virtual void SetDataLocationDirectory(object iUser, string dataPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDataLocationDirectory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDataLocationDirectory(iUser, dataPath);
        }

        /// <summary>
        ///This method enables a client to obtain the list of available
        ////dictation sources sorted in priority order by device class.
        ////The priority order sorted by device class is
        ////(1) USB, (2) Soundcard, (3) Headset, then Handheld
        ////This method can be called at any time after the speech engine has been
        ////installed on the client computer.
        /// </summary>
        public virtual System.Array DictationSourcesByPriority()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DictationSourcesByPriority", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Array retval;
            retval =  this.ocx.DictationSourcesByPriority();
            return retval;
        }

        /// <summary>
        ///This method creates a new speaker using the given device name
        /// dictation source and base speaker model.
        /// </summary>
        public virtual void SpeakerCreateWithDictationSourceName(string speakerName, string deviceName, string baseSpeakerModel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerCreateWithDictationSourceName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SpeakerCreateWithDictationSourceName(speakerName, deviceName, baseSpeakerModel);
        }

        /// <summary>
        ///This method adds a new dictation source on speaker with the given
        /// device name dictation source and base speaker model.
        /// The device must already exist and be accessible to the client.
        /// (The microphone must already have been acoustically tuned for the
        /// desired speech engine.) 
        /// </summary>
        public virtual void DictationSourceCreateWithDeviceName(string deviceName, string bstrBaseSpeakerModel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DictationSourceCreateWithDeviceName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The third, optional speaker argument is omitted through Type.Missing. The caller
            // cannot name a speaker with this overload.
            object[] paramsArray = new Object[] {
                    deviceName,
                    bstrBaseSpeakerModel,
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("DictationSourceCreateWithDeviceName");
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///This method adds a new dictation source on speaker with the given
        /// device name dictation source and base speaker model.
        /// The device must already exist and be accessible to the client.
        /// (The microphone must already have been acoustically tuned for the
        /// desired speech engine.) 
        /// </summary>
        public virtual void DictationSourceCreateWithDeviceName(string deviceName, string bstrBaseSpeakerModel, object varSpeaker)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DictationSourceCreateWithDeviceName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DictationSourceCreateWithDeviceName(deviceName, bstrBaseSpeakerModel, varSpeaker);
        }

        public virtual void Login(string userName, string pwd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Login", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The user name and password go to the engine as plain strings. Completion is reported
            // through the LoginRequestComplete event and CheckLoginLogoutRequestStatus.
            this.ocx.Login(userName, pwd);
        }

        public virtual void Logout()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Logout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Completion is reported through the LogoutRequestComplete event.
            this.ocx.Logout();
        }

        /// <summary>
        ///Check the login/logout request status
        /// </summary>
        public virtual DNSTools.DgnLoginLogoutRequestConstants CheckLoginLogoutRequestStatus(out bool validSession, out string statusString)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CheckLoginLogoutRequestStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DNSTools.DgnLoginLogoutRequestConstants retval;
            // Both outputs are set by the engine. Read validSession and statusString only after
            // this returns without throwing.
            retval =  this.ocx.CheckLoginLogoutRequestStatus(out validSession, out statusString);
            return retval;
        }

        /// <summary>
        ///Registers the COM server so that client applications can instantiate an instance
        ////of the COM server. 
        /// </summary>
        public virtual void Register()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Register", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Flags are omitted through Type.Missing, so the engine applies its default
            // registration behaviour.
            object[] paramsArray = new Object[] {
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("Register");
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///Registers the COM server so that client applications can instantiate an instance
        ////of the COM server. 
        /// </summary>
        public virtual void Register(object flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Register", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Register(flags);
        }

        /// <summary>
        ///Unregisters the COM server, deleting all COM references to its CLSID and closing
        ////any existing server processes.
        ////If lock is E_TRUE, server will not ever launch.
        /// </summary>
        public virtual void UnRegister(bool lockServer)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UnRegister", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The bool is passed straight through as lockServer. The summary describes what a true
            // value does.
            this.ocx.UnRegister(lockServer);
        }

        /// <summary>
        ///This method creates a new speaker. The new speaker becomes the current speaker for
        ////the engine. 
        /// </summary>
        public virtual void SpeakerCreate(string speakerName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The based-on speaker is omitted through Type.Missing, leaving the choice to the
            // engine's default.
            object[] paramsArray = new Object[] {
                    speakerName,
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("SpeakerCreate");
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///This method creates a new speaker. The new speaker becomes the current speaker for
        ////the engine. 
        /// </summary>
        public virtual void SpeakerCreate(string speakerName, object speakerBasedOn)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SpeakerCreate(speakerName, speakerBasedOn);
        }

        /// <summary>
        ///This method deletes a speaker from the engine. 
        /// </summary>
        public virtual void SpeakerDelete(string speakerName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SpeakerDelete(speakerName);
        }

        /// <summary>
        ///This method saves the current speaker profile. 
        /// </summary>
        public virtual void SpeakerSave()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerSave", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SpeakerSave();
        }

        /// <summary>
        ///This method returns the available topics for a specific speaker. 
        /// </summary>
        public virtual DNSTools.DgnStrings get_Topics(string speaker)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_Topics", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DNSTools.DgnStrings retval;
            retval =  this.ocx.get_Topics(speaker);
            return retval;
        }

        /// <summary>
        ///This method create a new topic. 
        /// </summary>
        public virtual void TopicCreate(string speaker, string topic, string topicBasedOn)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TopicCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TopicCreate(speaker, topic, topicBasedOn);
        }

        /// <summary>
        ///This method deletes a topic for a particular speaker. 
        /// </summary>
        public virtual void TopicDelete(string speaker, string topic)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TopicDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TopicDelete(speaker, topic);
        }

        /// <summary>
        ///This method invokes the vocabularies wizard. 
        /// </summary>
        public virtual void VocabularyBuilder(string commandLine)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("VocabularyBuilder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VocabularyBuilder(commandLine);
        }

        /// <summary>
        ///This method invokes the audio wizard. 
        /// </summary>
        public virtual void AudioSetupWizard(string commandLine)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AudioSetupWizard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AudioSetupWizard(commandLine);
        }

        /// <summary>
        ///This method invokes the General Training dialog. 
        /// </summary>
        public virtual void GeneralTraining(string commandLine)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GeneralTraining", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GeneralTraining(commandLine);
        }

        /// <summary>
        ///This method returns the version of the toolkit libraries in use. 
        /// </summary>
        public virtual void GetToolsVersion(ref short majorNum, ref short minorNum, ref short buildNum)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetToolsVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetToolsVersion(ref majorNum, ref minorNum, ref buildNum);
        }

        /// <summary>
        ///Read the version of the speech engine. 
        /// </summary>
        public virtual void GetEngineVersion(ref short majorNum, ref short minorNum, ref short buildNum)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetEngineVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetEngineVersion(ref majorNum, ref minorNum, ref buildNum);
        }

        /// <summary>
        ///This method enables a client to determine the status of Global Dictation.
        /// </summary>
        public virtual bool get_GlobalDictation()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_GlobalDictation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The window argument is omitted through Type.Missing. This differs from the overload
            // that names a specific application window.
            object[] paramsArray = new Object[] {
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("get_GlobalDictation");
            bool retval;
            retval =  (bool)(methInfo.Invoke(this.ocx, paramsArray));
            return retval;
        }

        /// <summary>
        ///This method returns the Global Dictation (GD) state of specified application
        /// </summary>
        public virtual bool get_GlobalDictation(object hWndApp)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_GlobalDictation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retval;
            retval =  this.ocx.get_GlobalDictation(hWndApp);
            return retval;
        }

        /// <summary>
        ///This method enables a client to set the Global Dictation status.
        /// </summary>
        public virtual void set_GlobalDictation(bool enable)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_GlobalDictation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The order is window first and then the flag. Type.Missing fills the optional window
            // slot, so the enable value lands in the second position the interface expects.
            // Swapping them would send the bool as the window.
            object[] paramsArray = new Object[] {
                    Type.Missing,
                    enable};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("set_GlobalDictation");
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///This method sets Global Dictation (GD) state of specified window. As appropriate, this
        /// method will implicitly start/stop the GD service. Clients calling this method should
        /// not rely on GD remaining in a certain state over the long-term. Typically, GD is used
        /// only to support specific user dictations on an as-needed basis.
        /// </summary>
        public virtual void set_GlobalDictation(object hWndApp, bool enable)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_GlobalDictation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_GlobalDictation(hWndApp, enable);
        }

        /// <summary>
        ///This method invokes the command creation wizard with the specified parent window. 
        /// </summary>
        public virtual void NewCommandWizard(int hWndParent)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NewCommandWizard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The parent window is a 32-bit int handle, so convert any IntPtr handle before
            // calling.
            this.ocx.NewCommandWizard(hWndParent);
        }

        /// <summary>
        ///This method invokes the command editting wizard with the speficied window. 
        /// </summary>
        public virtual void EditCommandWizard(int hWndParent)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EditCommandWizard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The same 32-bit handle rule applies to the parent window as in NewCommandWizard.
            this.ocx.EditCommandWizard(hWndParent);
        }

        /// <summary>
        ///This method enables a client to select a server from the list of registered SR Engines. 
        /// </summary>
        public virtual void EngineSelect(DNSTools.IDgnSpeechEngine engine)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EngineSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EngineSelect(engine);
        }

        /// <summary>
        ///This method indicates, by module filename, which module owns the specified window. 
        /// </summary>
        public virtual string GetWindowModuleFileName(int hWnd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetWindowModuleFileName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval;
            // The hWnd is passed as a 32-bit int, as with the other window-handle parameters in
            // this class.
            retval =  this.ocx.GetWindowModuleFileName(hWnd);
            return retval;
        }

        /// <summary>
        ///Select a new speaker and topic, doing compatibility broadcasts as required. 
        /// </summary>
        public virtual void SpeakerTopicSelect(string speaker, string topic)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerTopicSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SpeakerTopicSelect(speaker, topic);
        }

        /// <summary>
        ///This method is part of the API to control Global Dictation from client applications.
        ////Building on the previous set_GlobalDictation method, this method enables you to
        ////instruct the Server to ignore certain application indow classes. This mean that
        ////audio no longer begins to stream to the dictation mode when that window has focus.
        ////The Set function used to set a number of different properties, 
        ////ie, visible_windows, always_rule_out_classes, never_rule_out_classes. Additionally,
        ////you can also get the value of these sets by using a similar method.
        /// </summary>
        public virtual void set_GlobalDictationWindowClassSet(string windowClass, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_GlobalDictationWindowClassSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The flag goes through as param0 unchanged. The summary lists the sets it can affect.
            this.ocx.set_GlobalDictationWindowClassSet(windowClass, param0);
        }

        /// <summary>
        ///This method allows the client to log a user defined message in the engine(s) for analysis
        ////purposes. Only messages logged when the engine was in debug mode (ie. "Dragon.exe
        ////debug" or "NatSpeak -debug" was run) will be saved in the engine logs.
        ////Logged messages for the clients will be stored in the server logs so that the
        ////order in which things happen is preserved, and can be examined.
        /// </summary>
        public virtual void LogMessage(string messageString)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LogMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogMessage(messageString);
        }

        /// <summary>
        ///This method sets or retrieves one of the client-settable values in the
        ////registry like, for example, NDSRecoThreaded.
        ////The following registry locations and valueNames are supported by Set:
        ////HKCU\\Software\Normenex\NaturallySpeaking90  NDSRecoThreaded
        ////HKCU\\Software\Normenex\NaturallySpeaking90  NDSMultiThreadedSetInternalRefCountMinusOne
        /// </summary>
        public virtual string get_EngineParam(string regName, string userOrAppName, string valueName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_EngineParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval;
            retval =  this.ocx.get_EngineParam(regName, userOrAppName, valueName);
            return retval;
        }

        /// <summary>
        ///This method sets or retrieves one of the client-settable values in the
        ////registry like, for example, NDSRecoThreaded.
        ////The following registry locations and valueNames are supported by Set:
        ////HKCU\\Software\Normenex\NaturallySpeaking90  NDSRecoThreaded
        ////HKCU\\Software\Normenex\NaturallySpeaking90  NDSMultiThreadedSetInternalRefCountMinusOne
        /// </summary>
        public virtual void set_EngineParam(string regName, string userOrAppName, string valueName, string value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_EngineParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Passes the four strings in the interface's order. The summary lists which value
            // names are supported for setting.
            this.ocx.set_EngineParam(regName, userOrAppName, valueName, value);
        }

        /// <summary>
        ///This method sets or retrieves any of the parameters currently availible
        ////in Normenex Speech Recognition Server: "MimicPreview", "NoDocumentsVisible"
        /// </summary>
        public virtual string get_RecogParam(string name)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_RecogParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval;
            retval =  this.ocx.get_RecogParam(name);
            return retval;
        }

        /// <summary>
        ///This method sets or retrieves any of the parameters currently availible
        ////in Normenex Speech Recognition Server: "MimicPreview", "NoDocumentsVisible"
        /// </summary>
        public virtual void set_RecogParam(string name, string value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_RecogParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_RecogParam(name, value);
        }

        /// <summary>
        ///This method is provided to allow applications to modify the audio being provided
        ////to an application during recognition. Once registered through a call to this
        ////method, the indicated Component Object Model (COM) callback will be provided
        ////audio prior to the DNSTools audio engine, and have an opportunity to attenuate,
        ////eliminate or otherwise modify any of those audio streams. In using this method care should
        ////be taken to properly handle audio stream formats, as any errors in API might cause
        ////recognition engine failure.
        /// </summary>
        public virtual void AudioPushCLSID(string clsid, bool autoPop, ref object ppIUnkAudioFile, ref int key)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AudioPushCLSID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both ppIUnkAudioFile and key are ref parameters filled in by the engine. Keep the
            // returned key, because AudioPop needs it to undo this registration.
            this.ocx.AudioPushCLSID(clsid, autoPop, ref ppIUnkAudioFile, ref key);
        }

        /// <summary>
        ///This method is paired with AudioPushCLSID in providing a mechanism for automatic
        ////callback or push of audio from DNSTools to an external audio handler (for example,
        ////DSIDataWriter).
        /// </summary>
        public virtual void AudioPop(int key)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AudioPop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The key must be the one AudioPushCLSID returned. Popping with any other value is
            // handled by the engine, not checked here.
            this.ocx.AudioPop(key);
        }

        /// <summary>
        ////The SpeakerTrained method returns TRUE, if the speaker was trained on main
        //// Speech Model or on Roaming User acoustic model, in any other case it returns
        //// FALSE.
        /// </summary>
        public virtual bool get_SpeakerTrained(object reserved)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_SpeakerTrained", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retval;
            retval =  this.ocx.get_SpeakerTrained(reserved);
            return retval;
        }

        /// <summary>
        ///This method enables a client to retrieve the status of a particular Dragon dialog box.
        ////The client can open only one dialog box at a time from the console. The client
        ////cannot show a dialog if NatSpeak UI is active.
        /// </summary>
        public virtual DNSTools.DgnDlgStatusConstants DlgStatusGet(DNSTools.DgnDialogConstants dialog)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DlgStatusGet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DNSTools.DgnDlgStatusConstants retval;
            retval =  this.ocx.DlgStatusGet(dialog);
            return retval;
        }

        /// <summary>
        ///This method enables a client to open a particular Dragon dialog box. The client
        ////can open only one dialog box at a time from the console. The client cannot open
        ////a dialog if NatSpeak UI is active.
        /// </summary>
        public virtual void DlgShow(DNSTools.DgnDialogConstants dialog, int hWndParent)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DlgShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The data and flags arguments both go as Type.Missing. The dialog and parent window
            // are passed positionally, and the parent is a 32-bit int handle.
            object[] paramsArray = new Object[] {
                    dialog,
                    hWndParent,
                    Type.Missing,
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("DlgShow");
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///This method enables a client to open a particular Dragon dialog box. The client
        ////can open only one dialog box at a time from the console. The client cannot open
        ////a dialog if NatSpeak UI is active.
        /// </summary>
        public virtual void DlgShow(DNSTools.DgnDialogConstants dialog, int hWndParent, object data, object flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DlgShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DlgShow(dialog, hWndParent, data, flags);
        }

        /// <summary>
        ///This method enables a client to retrieve the language constant of a specified
        ////speaker. 
        /// </summary>
        public virtual DNSTools.DgnLanguageConstants get_SpeakerLanguage(string speaker)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_SpeakerLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DNSTools.DgnLanguageConstants retval;
            retval =  this.ocx.get_SpeakerLanguage(speaker);
            return retval;
        }

        /// <summary>
        ///This method enables a client to retrieve the language constant of a specified
        ////speaker model. 
        /// </summary>
        public virtual DNSTools.DgnLanguageConstants get_BaseSpeakerModelLanguage(string baseSpeakerModel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_BaseSpeakerModelLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DNSTools.DgnLanguageConstants retval;
            retval =  this.ocx.get_BaseSpeakerModelLanguage(baseSpeakerModel);
            return retval;
        }

        /// <summary>
        ///This method enables a client to retrieve the language constant of a specified
        ////topic model. 
        /// </summary>
        public virtual DNSTools.DgnLanguageConstants get_BaseTopicModelLanguage(string baseTopicModel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_BaseTopicModelLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DNSTools.DgnLanguageConstants retval;
            retval =  this.ocx.get_BaseTopicModelLanguage(baseTopicModel);
            return retval;
        }

        /// <summary>
        ///This method enables a client to retrieve the active setting of a speech engine compatibility module.
        ////This call is not the same as DlgShow(DNSCompModuleGetActive...) which only determines whether
        ////something is present and enabled within the UI, not whether the compatibility module is actually
        ////active and running. Currently engines are largely totalitarian about compatibility modules and will
        ////always be running if they exist. This is being maintained only for backward compatibility.
        /// </summary>
        public virtual bool get_CompatibilityModule(DNSTools.DgnCompatibilityModuleConstants eModule, int hWndApp)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_CompatibilityModule", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retval;
            // The window handle is a 32-bit int here as well.
            retval =  this.ocx.get_CompatibilityModule(eModule, hWndApp);
            return retval;
        }

        /// <summary>
        ///This method enables a client to set the active setting of a speech engine compatibility module.
        /// </summary>
        public virtual void set_CompatibilityModule(DNSTools.DgnCompatibilityModuleConstants eModule, int hWndApp, bool enable)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_CompatibilityModule", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_CompatibilityModule(eModule, hWndApp, enable);
        }

        /// <summary>
        ///This method gets an engine option status.
        /// </summary>
        public virtual object get_Option(DNSTools.DgnEngineOptionConstants option)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_Option", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retval;
            retval =  this.ocx.get_Option(option);
            return retval;
        }

        /// <summary>
        ///This method sets an engine option status. Currently, only the Language Model Environment option can be set.
        /// </summary>
        public virtual void set_Option(DNSTools.DgnEngineOptionConstants option, object value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_Option", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Per the summary, only one option can currently be set. Other options are rejected or
            // ignored by the engine, not by this wrapper.
            this.ocx.set_Option(option, value);
        }

        /// <summary>
        ///This method gets the engine Inverse Text Normalization option status.
        /// </summary>
        public virtual bool get_ItnOption(DNSTools.DgnItnOptionConstants option)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ItnOption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retval;
            retval =  this.ocx.get_ItnOption(option);
            return retval;
        }

        /// <summary>
        ///This method sets the engine Inverse Text Normalization option status.
        /// </summary>
        public virtual void set_ItnOption(DNSTools.DgnItnOptionConstants option, bool enabled)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ItnOption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ItnOption(option, enabled);
        }

        /// <summary>
        ///This method exports a speaker. 
        /// </summary>
        public virtual void SpeakerExport(string speakerName, string destinationDirectory)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerExport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The optional flags argument is omitted through Type.Missing, so the export uses the
            // engine's default flags.
            object[] paramsArray = new Object[] {
                    speakerName,
                    destinationDirectory,
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("SpeakerExport");
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///This method exports a speaker. 
        /// </summary>
        public virtual void SpeakerExport(string speakerName, string destinationDirectory, object flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerExport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SpeakerExport(speakerName, destinationDirectory, flags);
        }

        /// <summary>
        ///This method returns the a string collection containing the
        ////available speaker names and their absolute paths
        /// </summary>
        public virtual DNSTools.DgnStrings get_SpeakersInDirectory(string speakerDirectoryPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_SpeakersInDirectory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DNSTools.DgnStrings retval;
            retval =  this.ocx.get_SpeakersInDirectory(speakerDirectoryPath);
            return retval;
        }

        /// <summary>
        ///This method closes the current speaker. 
        /// </summary>
        public virtual void SpeakerClose()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SpeakerClose();
        }

        /// <summary>
        /// This method returns a dictation source name for a dictation source constant. 
        /// </summary>
        public virtual string DictationSourceNameGet(DNSTools.DgnDictationSourceConstants dictationSource)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DictationSourceNameGet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval;
            retval =  this.ocx.DictationSourceNameGet(dictationSource);
            return retval;
        }

        /// <summary>
        ///This method creates a new speaker with the specified dictation source. This
        ////method is obsolete. Please use SpeakerCreateWithDictationSourceName instead.
        /// </summary>
        public virtual void SpeakerCreateWithDictationSource(string speakerName, DNSTools.DgnDictationSourceConstants dictationSource, string topicBasedOn)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerCreateWithDictationSource", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SpeakerCreateWithDictationSource(speakerName, dictationSource, topicBasedOn);
        }

        /// <summary>
        ///This method sets dictation source for a specified speaker and topic.
        ////This stores the dictation source in the User Rolaming profile if
        ////such a entry exists. Generally the utility UpdateUserProfile should
        ////not be needed, and in fact this function may not work properly if the
        ////stored values for language, version and year in the RUP are empty.
        /// </summary>
        public virtual void SpeakerTopicDictationSourceSelect(string speaker, string topic, DNSTools.DgnDictationSourceConstants dictationSource)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SpeakerTopicDictationSourceSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SpeakerTopicDictationSourceSelect(speaker, topic, dictationSource);
        }

        /// <summary>
        ///This method adds a dictation source to the speaker open. The microphone associated
        ////with the dictation source must be accessible to the client and the microphone
        ////must have already been acoustically tuned for the desired speech engine.
        ////For more information, see DictationSourcesByPriority.  This method is obsolete.
        ////It is highly recommended to use DictationSourceCreateWithDeviceName instead.
        /// </summary>
        public virtual void DictationSourceCreate(DNSTools.DgnDictationSourceConstants dictationSource)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DictationSourceCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The speaker is omitted through Type.Missing. The summary describes this form as
            // adding the source to the speaker that is open.
            object[] paramsArray = new Object[] {
                    dictationSource,
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("DictationSourceCreate");
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///This method adds a dictation source to the speaker open. The microphone associated
        ////with the dictation source must be accessible to the client and the microphone
        ////must have already been acoustically tuned for the desired speech engine.
        ////For more information, see DictationSourcesByPriority.  This method is obsolete.
        ////It is highly recommended to use DictationSourceCreateWithDeviceName instead.
        /// </summary>
        public virtual void DictationSourceCreate(DNSTools.DgnDictationSourceConstants dictationSource, object speaker)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DictationSourceCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DictationSourceCreate(dictationSource, speaker);
        }

        /// <summary>
        ///This method deletes the current speaker's dictation source.
        ////Do not call when the current speaker is not the same as the
        ////intended speaker, since possible data loss can occur.
        /// </summary>
        public virtual void DictationSourceDelete(DNSTools.DgnDictationSourceConstants dictationSource)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DictationSourceDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The speaker is omitted through Type.Missing. The summary warns this deletes from the
            // current speaker, so check Speaker first if another one is meant.
            object[] paramsArray = new Object[] {
                    dictationSource,
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("DictationSourceDelete");
            methInfo.Invoke(this.ocx, paramsArray);
        }

        /// <summary>
        ///This method deletes the current speaker's dictation source.
        ////Do not call when the current speaker is not the same as the
        ////intended speaker, since possible data loss can occur.
        /// </summary>
        public virtual void DictationSourceDelete(DNSTools.DgnDictationSourceConstants dictationSource, object speaker)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DictationSourceDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DictationSourceDelete(dictationSource, speaker);
        }

        /// <summary>
        ///This method returns the dictation source configured for the speaker and
        ////topic.  This function is being maintained for backward compatibility.
        ////New applications that require this functionality should use the
        ////DictationSourceGetEx function instead.
        /// </summary>
        public virtual DNSTools.IDgnDictationSourceConstantsCollection get_DictationSources()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_DictationSources", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The speaker is omitted through Type.Missing, so the engine chooses which speaker's
            // sources are returned.
            object[] paramsArray = new Object[] {
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("get_DictationSources");
            DNSTools.IDgnDictationSourceConstantsCollection retval;
            // A direct cast that throws InvalidCastException if the engine returns an object not
            // implementing the collection interface. A null result passes through as null.
            retval =  (DNSTools.IDgnDictationSourceConstantsCollection)(methInfo.Invoke(this.ocx, paramsArray));
            return retval;
        }

        /// <summary>
        ///This method returns the dictation source configured for the speaker and
        ////topic.  This function is being maintained for backward compatibility.
        ////New applications that require this functionality should use the
        ////DictationSourceGetEx function instead.
        /// </summary>
        public virtual DNSTools.IDgnDictationSourceConstantsCollection get_DictationSources(object speaker)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_DictationSources", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DNSTools.IDgnDictationSourceConstantsCollection retval;
            retval =  this.ocx.get_DictationSources(speaker);
            return retval;
        }

        /// <summary>
        ///This method enables a computer admin to retrieve a roaming user profile option.
        ////If the NUMS package is not installed the outputs are undefined but any function will
        ////return E_FAIL.
        /// </summary>
        public virtual object get_RoamingUserOption(DNSTools.DgnRoamingUserOptionConstants option)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_RoamingUserOption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retval;
            retval =  this.ocx.get_RoamingUserOption(option);
            return retval;
        }

        /// <summary>
        ///This method enables a computer admin to set a roaming user profile option to a different
        ////value. The user must check in the profile for the new setting to take effect on the server.
        ////If the NUMS package is not installed this function does nothing, but returns E_FAIL, otherwise
        ////it returns S_OK. This can be used to test if the users RUP or SUP is being modified.
        ////Note: OptionValue should be entered in the same type as the response returned by Get_Option,
        ////otherwise this function will do nothing and return E_INVALIDARG.
        /// </summary>
        public virtual void set_RoamingUserOption(DNSTools.DgnRoamingUserOptionConstants option, object value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_RoamingUserOption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The value must have the same type that get_RoamingUserOption returns for this
            // option, as the summary notes.
            this.ocx.set_RoamingUserOption(option, value);
        }

        /// <summary>
        ///This method prompts the client to select one from a list of values. 
        /// </summary>
        public virtual string PromptValue(ref System.Array values, string description)
        {
            // The values array is passed by ref, so the engine may replace the caller's array
            // reference.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PromptValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval;
            // Passes -1, -1 for x and y. This makes the shorthand equal to calling the
            // four-argument overload with those values. Whatever position the engine uses for them
            // is its own choice.
            retval =  this.ocx.PromptValue(ref values, description, -1, -1);
            return retval;
        }

        /// <summary>
        ///This method prompts the client to select one from a list of values. 
        /// </summary>
        public virtual string PromptValue(ref System.Array values, string description, int x, int y)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PromptValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval;
            retval =  this.ocx.PromptValue(ref values, description, x, y);
            return retval;
        }

        /// <summary>
        ///This method returns the base topic model for a particular speaker and
        ///topic. 
        /// </summary>
        public virtual string get_BaseTopicModel(string speaker, string topic)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_BaseTopicModel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval;
            retval =  this.ocx.get_BaseTopicModel(speaker, topic);
            return retval;
        }

        /// <summary>
        ///This method returns the base speaker model for a particular speaker and
        ////dictation source. 
        /// </summary>
        public virtual string get_BaseSpeakerModel(string speaker, DNSTools.DgnDictationSourceConstants dictationSource)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_BaseSpeakerModel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retval;
            retval =  this.ocx.get_BaseSpeakerModel(speaker, dictationSource);
            return retval;
        }

        /// <summary>
        ///This method returns a boolean indicated whether the base speaker model
        ////has been trained for a particular speaker and dictation source.
        /// </summary>
        public virtual bool get_SpeakerDictationSourceTrained()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_SpeakerDictationSourceTrained", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both speaker and dictation source are omitted through Type.Missing.
            object[] paramsArray = new Object[] {
                    Type.Missing,
                    Type.Missing};
            Type targ = typeof(DNSTools.IDgnEngine);
            System.Reflection.MethodInfo methInfo = targ.GetMethod("get_SpeakerDictationSourceTrained");
            bool retval;
            retval =  (bool)(methInfo.Invoke(this.ocx, paramsArray));
            return retval;
        }

        /// <summary>
        ///This method returns a boolean indicated whether the base speaker model
        ////has been trained for a particular speaker and dictation source.
        /// </summary>
        public virtual bool get_SpeakerDictationSourceTrained(object speaker, object dictationSource)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_SpeakerDictationSourceTrained", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retval;
            retval =  this.ocx.get_SpeakerDictationSourceTrained(speaker, dictationSource);
            return retval;
        }

        /// <summary>
        ///This method immediately breaks the association between the user and
        ////the current user profile settings. This makes it possible for other users
        ////able to open the associated user profile. This also sets the RUPAssociated
        ////and RUPAssociatedID registry values appropriately. This function also 
        ////uploads the current user/speaker's roaming profile to the current user/
        ////speaker user profile on the network and clears the roaming user cache
        ////for this user/speaker.
        /// </summary>
        public virtual void RoamingUserBreakLockNow()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RoamingUserBreakLockNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This call releases the profile association and uploads the roaming profile as one
            // engine action. Nothing here confirms success beyond the absence of an exception.
            this.ocx.RoamingUserBreakLockNow();
        }

        /// <summary>
        /// Builds the event bridge: the multicaster receives the control's COM events and forwards
        /// them to the Raise methods below. Any failure is swallowed, so a control that exposes no
        /// event source still loads, but then none of this class's events will ever fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxDgnEngineControlEventMulticaster(this);
                // The cookie ties the multicaster to the _DDgnEngineControlEvents connection point
                // of ocx. It must be kept so DetachSink can disconnect it. If ocx is still null
                // here, the constructor throws and the catch leaves cookie null.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DNSTools._DDgnEngineControlEvents));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Disconnects the event sink. If CreateSink failed, cookie is null and the resulting
        /// exception is swallowed, so detaching is always silent.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Fetches the engine interface that every member of this class goes through. If the cast
        /// fails, the exception is swallowed and ocx stays null. After that, every property and
        /// method throws InvalidActiveXStateException instead of reaching the engine.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((DNSTools.IDgnEngine)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        ///Raises the SpeakerChanged event.
        /// </summary>
        internal void RaiseOnSpeakerChanged(object sender, System.EventArgs e)
        {
            // These Raise methods are called by the event multicaster. Each forwards only when at
            // least one handler is attached, so with no subscribers an engine event is dropped.
            if ((this.SpeakerChanged != null))
            {
                // The event field is read twice. If another thread removes the last handler
                // between the check and the call, this throws NullReferenceException. Handlers are
                // normally attached on the UI thread.
                this.SpeakerChanged(sender, e);
            }
        }

        /// <summary>
        ///Raises the TopicChanged event.
        /// </summary>
        internal void RaiseOnTopicChanged(object sender, System.EventArgs e)
        {
            if ((this.TopicChanged != null))
            {
                this.TopicChanged(sender, e);
            }
        }

        /// <summary>
        /// Forwards the event object built by the multicaster as it is, without copying or checking
        /// it.
        /// </summary>
        internal void RaiseOnDialogClosed(object sender, _DDgnEngineControlEvents_DialogClosedEvent e)
        {
            if ((this.DialogClosed != null))
            {
                this.DialogClosed(sender, e);
            }
        }

        internal void RaiseOnRecognitionStarting(object sender, System.EventArgs e)
        {
            if ((this.RecognitionStarting != null))
            {
                this.RecognitionStarting(sender, e);
            }
        }

        internal void RaiseOnUtteranceBegin(object sender, System.EventArgs e)
        {
            if ((this.UtteranceBegin != null))
            {
                this.UtteranceBegin(sender, e);
            }
        }

        internal void RaiseOnUtteranceEnd(object sender, System.EventArgs e)
        {
            if ((this.UtteranceEnd != null))
            {
                this.UtteranceEnd(sender, e);
            }
        }

        internal void RaiseOnLanguageChanged(object sender, _DDgnEngineControlEvents_LanguageChangedEvent e)
        {
            if ((this.LanguageChanged != null))
            {
                this.LanguageChanged(sender, e);
            }
        }

        /// <summary>
        ///Raises the DragonBarStatusChanged event.
        /// </summary>
        internal void RaiseOnDragonBarStatusChanged(object sender, _DDgnEngineControlEvents_DragonBarStatusChangedEvent e)
        {
            if ((this.DragonBarStatusChanged != null))
            {
                this.DragonBarStatusChanged(sender, e);
            }
        }

        internal void RaiseOnDragonBarCommandTriggered(object sender, _DDgnEngineControlEvents_DragonBarCommandTriggeredEvent e)
        {
            if ((this.DragonBarCommandTriggered != null))
            {
                this.DragonBarCommandTriggered(sender, e);
            }
        }

        internal void RaiseOnSpeakerClosing(object sender, System.EventArgs e)
        {
            if ((this.SpeakerClosing != null))
            {
                this.SpeakerClosing(sender, e);
            }
        }

        internal void RaiseOnMimicDone(object sender, _DDgnEngineControlEvents_MimicDoneEvent e)
        {
            if ((this.MimicDone != null))
            {
                this.MimicDone(sender, e);
            }
        }

        /// <summary>
        /// Subscribers supplying external audio should respond by pushing more data through
        /// AudioSourcePushData or AudioSourcePushDataEx.
        /// </summary>
        internal void RaiseOnAudioSourceMoreDataRequired(object sender, System.EventArgs e)
        {
            if ((this.AudioSourceMoreDataRequired != null))
            {
                this.AudioSourceMoreDataRequired(sender, e);
            }
        }

        internal void RaiseOnAudioSourceEndOfData(object sender, System.EventArgs e)
        {
            if ((this.AudioSourceEndOfData != null))
            {
                this.AudioSourceEndOfData(sender, e);
            }
        }

        internal void RaiseOnTrainingStatusChanged(object sender, System.EventArgs e)
        {
            if ((this.TrainingStatusChanged != null))
            {
                this.TrainingStatusChanged(sender, e);
            }
        }

        internal void RaiseOnDragonBarMessageChanged(object sender, _DDgnEngineControlEvents_DragonBarMessageChangedEvent e)
        {
            if ((this.DragonBarMessageChanged != null))
            {
                this.DragonBarMessageChanged(sender, e);
            }
        }

        /// <summary>
        ///Raises the DragonBarCompatibilityStatusChanged event.
        /// </summary>
        internal void RaiseOnDragonBarCompatibilityStatusChanged(object sender, System.EventArgs e)
        {
            if ((this.DragonBarCompatibilityStatusChanged != null))
            {
                this.DragonBarCompatibilityStatusChanged(sender, e);
            }
        }

        /// <summary>
        ///Raises the RecognitionModeChanged event.
        /// </summary>
        internal void RaiseOnRecognitionModeChanged(object sender, System.EventArgs e)
        {
            if ((this.RecognitionModeChanged != null))
            {
                this.RecognitionModeChanged(sender, e);
            }
        }

        internal void RaiseOnDragonBarDisplayModeChanged(object sender, _DDgnEngineControlEvents_DragonBarDisplayModeChangedEvent e)
        {
            if ((this.DragonBarDisplayModeChanged != null))
            {
                this.DragonBarDisplayModeChanged(sender, e);
            }
        }

        internal void RaiseOnDragonBarStateChanged(object sender, _DDgnEngineControlEvents_DragonBarStateChangedEvent e)
        {
            if ((this.DragonBarStateChanged != null))
            {
                this.DragonBarStateChanged(sender, e);
            }
        }

        internal void RaiseOnSignalQuality(object sender, _DDgnEngineControlEvents_SignalQualityEvent e)
        {
            if ((this.SignalQuality != null))
            {
                this.SignalQuality(sender, e);
            }
        }

        /// <summary>
        /// Raised when a Login request finishes. Use CheckLoginLogoutRequestStatus to learn its
        /// outcome.
        /// </summary>
        internal void RaiseOnLoginRequestComplete(object sender, System.EventArgs e)
        {
            if ((this.LoginRequestComplete != null))
            {
                this.LoginRequestComplete(sender, e);
            }
        }

        internal void RaiseOnLogoutRequestComplete(object sender, System.EventArgs e)
        {
            if ((this.LogoutRequestComplete != null))
            {
                this.LogoutRequestComplete(sender, e);
            }
        }
    }
}
