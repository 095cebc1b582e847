// Stands in for the dictation engine's COM type library (DNSTools), which can't be had here.
// Written from its callers: the AxHost wrappers in AxDNSTools (each interface holds only the
// members they call, with the types they pass and take) and Dictationspeech (DgnMicBtn).
// GUIDs only where that code gives them.
namespace DNSTools
{
    using System.Runtime.InteropServices;

    public interface IDgnMicBtnObsolete
    {
        [DispId(4)]
        bool AutoRegister { get; set; }
        [DispId(1)]
        bool Enabled { get; set; }
        [DispId(7)]
        bool Paused { get; }
        [DispId(3)]
        bool VUMeterNotify { get; set; }
        void WaveCaptureStart(string waveFilePath);
        void WaveCaptureStop();
        object get_Option(DgnMicOptionConstants option);
        void set_Option(DgnMicOptionConstants option, object value);
    }

    public interface IDgnEngine
    {
        int AudioQuery { get; }
        bool AudioSetupComplete { get; }
        DgnStrings BaseSpeakerModels { get; }
        DgnStrings BaseTopicModels { get; }
        DgnStrings DateFormatList { get; }
        string DefaultSpeakerDirectory { get; }
        DgnDictationSourceConstants DictationSource { get; set; }
        IDgnBar DragonBar { get; }
        bool EngineRunning { get; }
        DgnEngineUIConstants EngineUI { get; set; }
        object ISRCentral { get; }
        object IServiceProvider { get; }
        bool IsBusy { get; }
        bool IsLoggedIn { get; }
        IDgnLanguageConstantsCollection Languages { get; }
        int LocaleIdentifier { get; }
        string MostRecentlyUsedSpeaker { get; }
        string MyCommandsActiveState { get; set; }
        DgnRecognitionModeConstants RecognitionMode { get; set; }
        IDgnNetworkDirectories RoamingUserNetworkDirectories { get; }
        string Speaker { get; set; }
        bool SpeakerCalibrated { get; }
        string SpeakerDirectory { get; set; }
        bool SpeakerLMECompleted { get; }
        bool SpeakerModified { get; }
        int SpeakerTrainingTime { get; }
        DgnStrings Speakers { get; }
        IDgnSpeechEngine SpeechEngine { get; }
        IDgnSpeechEngines SpeechEngines { get; }
        string Topic { get; set; }
        void AudioPop(int key);
        void AudioPushCLSID(string clsid, bool autoPop, ref object ppIUnkAudioFile, ref int key);
        void AudioSetupWizard(string commandLine);
        void AudioSourceDisable();
        void AudioSourceEnable(int channels, int samplesPerSecond, int bitsPerSample);
        void AudioSourcePushData(ref byte buffer, uint bufferSize, bool endOfData);
        void AudioSourcePushDataEx(System.Array buffer, bool endOfData);
        DgnLoginLogoutRequestConstants CheckLoginLogoutRequestStatus(out bool validSession, out string statusString);
        void DictationSourceCreate(DgnDictationSourceConstants dictationSource, object speaker);
        void DictationSourceCreateEx(DgnDictationSourceConstants dictationSource, string baseSpeakerModel, object speakerName);
        void DictationSourceCreateWithDeviceName(string deviceName, string bstrBaseSpeakerModel, object varSpeaker);
        void DictationSourceDelete(DgnDictationSourceConstants dictationSource, object speaker);
        string DictationSourceMicrophoneNameGet(string speakerName, DgnDictationSourceConstants dictationSource);
        string DictationSourceNameGet(DgnDictationSourceConstants dictationSource);
        System.Array DictationSourcesByPriority();
        void DlgShow(DgnDialogConstants dialog, int hWndParent, object data, object flags);
        DgnDlgStatusConstants DlgStatusGet(DgnDialogConstants dialog);
        void EditCommandWizard(int hWndParent);
        void EngineSelect(IDgnSpeechEngine engine);
        void EnterAdministrationMode(int parentHWND);
        void ExportMyCommands(string fileName);
        void GeneralTraining(string commandLine);
        void GetEngineVersion(ref short majorNum, ref short minorNum, ref short buildNum);
        void GetToolsVersion(ref short majorNum, ref short minorNum, ref short buildNum);
        void GetToolsVersionEx(ref short majorNum, ref short minorNum, ref short buildNum, ref short internalBuildNum);
        double GetWaveFileSNR(string waveFile);
        string GetWindowModuleFileName(int hWnd);
        int ImportMyCommands(string fileName, bool vbValidateByDTD);
        void LeaveAdministrationMode();
        void LoadCompatibilityModules();
        void LogMessage(string messageString);
        void LogMsg(_FILETIME ftEventMomentUTC, long llCPUtimestamp, uint dwProcessID, uint dwThreadID, string messageString);
        void LogMsgFromCsharp(long i64EventMomentUTC, long llCPUtimestamp, uint dwProcessID, uint dwThreadID, string messageString);
        void Login(string userName, string pwd);
        void Logout();
        int MergeMyCommands(string dstFileName, string srcFileName);
        void NewCommandWizard(int hWndParent);
        string PromptValue(ref System.Array values, string description, int x, int y);
        void RecognitionMimic(string utterance, object parameter);
        void RecognitionMimicEx(DgnMimicTypeConstants type, DgnMimicFormatConstants format, string utterance, object parameter);
        void Register(object flags);
        void RoamingUserBreakLockNow();
        void SetDataLocationDirectory(object iUser, string dataPath);
        void SpeakerClose();
        void SpeakerCreate(string speakerName, object speakerBasedOn);
        void SpeakerCreateWithDictationSource(string speakerName, DgnDictationSourceConstants dictationSource, string topicBasedOn);
        void SpeakerCreateWithDictationSourceEx(string speakerName, DgnDictationSourceConstants dictationSource, string baseSpeakerModel);
        void SpeakerCreateWithDictationSourceName(string speakerName, string deviceName, string baseSpeakerModel);
        void SpeakerDelete(string speakerName);
        void SpeakerExport(string speakerName, string destinationDirectory, object flags);
        void SpeakerForceClose(object saveProfile);
        void SpeakerGetVersion(string speakerName, ref short majorNum, ref short minorNum, ref short reserved1, ref short reserved2);
        void SpeakerSave();
        void SpeakerTopicDictationSourceSelect(string speaker, string topic, DgnDictationSourceConstants dictationSource);
        void SpeakerTopicSelect(string speaker, string topic);
        void TopicCreate(string speaker, string topic, string topicBasedOn);
        void TopicDelete(string speaker, string topic);
        void TrainWordsFromFile(string wavFileName, string phraseWrittenForm);
        void UnRegister(bool lockServer);
        void UnloadCompatibilityModules();
        void UnpackDictationSourceConstant(DgnDictationSourceConstants packedDictationSource, out DgnDictationSourceConstants dictationSource, out int dictationSourceIndexNumber);
        void VocabularyBuilder(string commandLine);
        uint get_AcousticContainerSizeInMB(DgnDictationSourceConstants dictationSource, string speaker);
        object get_AdministrativeSetting(DgnAdminSettingsConstants option);
        string get_BaseSpeakerModel(string speaker, DgnDictationSourceConstants dictationSource);
        DgnLanguageConstants get_BaseSpeakerModelLanguage(string baseSpeakerModel);
        string get_BaseTopicModel(string speaker, string topic);
        DgnLanguageConstants get_BaseTopicModelLanguage(string baseTopicModel);
        string get_BestBaseSpeakerModel(DgnDictationSourceConstants dictationSource, string baseTopicModel);
        bool get_CompatibilityModule(DgnCompatibilityModuleConstants eModule, int hWndApp);
        IDgnDictationSourceConstantsCollection get_DictationSources(object speaker);
        string get_EngineParam(string regName, string userOrAppName, string valueName);
        bool get_GlobalDictation(object hWndApp);
        bool get_ItnOption(DgnItnOptionConstants option);
        object get_Option(DgnEngineOptionConstants option);
        string get_RecogParam(string name);
        object get_RoamingUserOption(DgnRoamingUserOptionConstants option);
        bool get_SpeakerDictationSourceTrained(object speaker, object dictationSource);
        bool get_SpeakerIsRoamingUserCache(object speaker);
        DgnLanguageConstants get_SpeakerLanguage(string speaker);
        bool get_SpeakerTrained(object reserved);
        DgnStrings get_SpeakersInDirectory(string speakerDirectoryPath);
        DgnTopicDomainConstants get_TopicDomain(string speaker, string topic);
        DgnStrings get_Topics(string speaker);
        void set_AdministrativeSetting(DgnAdminSettingsConstants option, object value);
        void set_CompatibilityModule(DgnCompatibilityModuleConstants eModule, int hWndApp, bool enable);
        void set_EngineParam(string regName, string userOrAppName, string valueName, string value);
        void set_GlobalDictation(object hWndApp, bool enable);
        void set_GlobalDictationWindowClassSet(string windowClass, bool param0);
        void set_ItnOption(DgnItnOptionConstants option, bool enabled);
        void set_Option(DgnEngineOptionConstants option, object value);
        void set_RecogParam(string name, string value);
        void set_RoamingUserOption(DgnRoamingUserOptionConstants option, object value);
    }

    public interface IDgnEFT
    {
        string Acoustics { get; }
        int FilePairsCount { get; }
        int IncludedFilePairsCount { get; }
        EFTPRIVATEFLAGS PrivateFlags { get; set; }
        string Speaker { get; }
        string Topic { get; }
        int AddFilePair(string recordingFileName, string transcriptFileName);
        void Cancel();
        int GetCounter(int index, EFTPrivateCounterType type);
        int GetProcessingResult(int index);
        int GetRecordingDuration(int index);
        string GetRecordingPath(int index);
        string GetText(int index, EFTPrivateTextType type);
        string GetTranscriptPath(int index);
        void Process(bool synchronousCall, int seconds, bool usePauseFillers);
        bool WasProcessed(int index);
    }

    public interface IDgnDictExtraction
    {
        void CloseSnapshot();
        void CreateSnapshotFromObject(object pUnk, uint dwFlags);
        void CreateSnapshotFromWindow(int hWnd, uint dwFlags);
        IDgnLongLong GetBeginningTime();
        IDgnLongLong GetEndingTime();
        void GetNext(out string documentText, out int lWordCount, out int iSpeakerIndex);
        string GetRecognizedWord(int iWordIndex);
        void GetSpeakerLanguage(int iIndex, out int lLanguageID);
        string GetSpeakerName(int iIndex);
        void GetWave(ref System.Array psabWave);
        void GetWordData(int iWordIndex, out int iStartOffsetInText, out int iLengthInText, out int iStartOffsetInWave, out int iEndOffsetInWave, out int iConfidence);
        void OpenSnapshot(out uint dwNumberOfBlocks, out uint dwNumberOfSpeakers);
    }

    public interface IDgnVoiceCommand
    {
        bool Awake { get; set; }
        int CommandSpoken { get; set; }
        object IVoiceCmd { get; }
        object LastResults { get; }
        bool UseAltListSeparator { get; set; }
        int CheckScript(string script, out string errString);
        void ExecuteScript(string script, int iD);
        IDgnVoiceMenu MenuCreate(string application, string state, DgnLanguageConstants langID, string dialect, CREATEFLAGS flags);
        void Register(string site, object flags);
        void UnRegister();
    }

    public interface IDgnVoiceTxt
    {
        bool Enabled { get; set; }
        bool IsSpeaking { get; }
        int Pitch { get; set; }
        int PitchMax { get; }
        int PitchMin { get; }
        int Speed { get; set; }
        int SpeedMax { get; }
        int SpeedMin { get; }
        int Volume { get; set; }
        int VolumeMax { get; }
        int VolumeMin { get; }
        void AudioFastForward();
        void AudioPause();
        void AudioResume();
        void AudioRewind();
        void Register(string site, string flags);
        void Speak(string text, object flags);
        void StopSpeaking();
        void UnRegister();
    }

    // Passed through by the wrappers and event arguments; no member of them is called.
    public interface DgnStrings { }
    public interface DgnNowPlayingInfos { }
    public interface IDgnSpeechEngines { }
    public interface IDgnSpeechEngine { }
    public interface IDgnDictationSourceConstantsCollection { }
    public interface IDgnLanguageConstantsCollection { }
    public interface IDgnNetworkDirectories { }
    public interface IDgnLongLong { }
    public interface IDgnVoiceMenu { }

    /// <summary>
    /// The microphone object Dictationspeech creates from CLSID 9A809F62-4A46-11D1-A48F-00A024A3A678 and casts
    /// to this interface; as a coclass interface it carries the IID of its default interface.
    /// </summary>
    [ComImport, Guid("12212BCA-F242-4168-A982-F083E4F94D86"), CoClass(typeof(DgnMicBtnClass))]
    public interface DgnMicBtn : IDgnMicBtn, _DDgnMicBtnEvents_Event
    {
    }

    /// <summary>
    /// Declares no members and implements no interface, unlike a coclass class imported from a type
    /// library, which implements the coclass's default and event interfaces; here the ComImport
    /// attribute and this CLSID are all it carries.
    /// </summary>
    [ComImport, Guid("9A809F62-4A46-11D1-A48F-00A024A3A678"), ClassInterface(ClassInterfaceType.None)]
    public class DgnMicBtnClass
    {
    }
}
