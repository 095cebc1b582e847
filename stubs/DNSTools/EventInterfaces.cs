// Stands in for the dictation engine's COM type library (DNSTools), which can't be had here.
// Written from its callers: the sink helpers and event providers in DNSTools and the event
// multicasters in AxDNSTools. Interface IDs only where that code gives them.
namespace DNSTools
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The members carry no DispId attributes, unlike the interop assembly imported from the real
    /// type library, where every dispinterface member has its DISPID. The same holds for every
    /// event interface in this stub.
    /// </summary>
    [ComImport, Guid("F23FBF80-4B4A-11D1-A48F-00A024A3A678"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDgnMicBtnEvents
    {
        void MicState(ref short newState);
        void VUMeter(ref int level, ref DgnMicVUConstants vUState);
    }

    [ComImport, Guid("9FA21240-8C71-11D1-A4AF-00A024A3A678"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDgnVCmdEvents
    {
        void CommandRecognize(ref string plainWords, ref int textID, ref string actionNames, ref DgnStrings parameters);
        void CommandOther(ref string plainWords, ref string actionNames, ref string parameters);
        void ActionComplete(ref int textID, ref bool recognized);
        void CommandRecognizeOldStyle(ref string plainWords, ref int textID, ref string actionNames, ref string parameters, ref int cookie);
    }

    [ComImport, Guid("C2811DE0-BE97-11D1-A572-006008AAC4E2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDgnEngineControlEvents
    {
        void SpeakerChanged();
        void TopicChanged();
        void DialogClosed(ref DgnDialogConstants wParam, ref int lParam);
        void RecognitionStarting();
        void UtteranceBegin();
        void UtteranceEnd();
        void LanguageChanged(ref DgnLanguageConstants wParam);
        void DragonBarStatusChanged(ref DragonBarStatusConstants wParam);
        void DragonBarCommandTriggered(ref DragonBarCommandConstants wParam);
        void SpeakerClosing();
        void MimicDone(ref int lParam);
        void AudioSourceMoreDataRequired();
        void AudioSourceEndOfData();
        void TrainingStatusChanged();
        void DragonBarMessageChanged(uint eventID, string eventData);
        void DragonBarCompatibilityStatusChanged();
        void RecognitionModeChanged();
        void DragonBarDisplayModeChanged(ref DgnDragonBarModeConstants newMode);
        void DragonBarStateChanged(uint changedItem, object newState);
        void SignalQuality(uint quality);
        void LoginRequestComplete();
        void LogoutRequestComplete();
    }

    [ComImport, Guid("D51E41C0-91F5-11D1-96DC-0080C72FD13C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDgnDictCustomEvents
    {
        void GetChanges(ref bool haveChanges, ref int start, ref int numChars, ref string text, ref int selStart, ref int selNumChars, ref int visibleStart, ref int visibleNumChars);
        void MakeChanges(ref int start, ref int numChars, ref string text, ref int selStart, ref int selNumChars);
        void PlaybackBeginning();
        void PlaybackStopped();
        void PlaybackNowPlaying(ref DgnNowPlayingInfos playInfos);
        void PlaybackNoSpeech(ref int start, ref int numChars);
        void TranscriptionStopped();
        void CorrectionStateChanged(ref int flags);
        void DoCorrection(ref bool handledCorrection, ref DgnDictationCorrectionReasonConstants reason);
        void HotKeyHappened(DgnHotKeyHappenedConstants hotKey, ref bool handled);
        void PhraseHypothesis(DgnStrings words);
        void PlaybackNowPlayingEx(int start, int numChars, int positionInWave);
        void HiddenBufferStateChanged(ref DgnVDctHiddenBufferStateConstants flags);
        void AudioLengthChanged(int length);
        void GetCharacterRectangle(int position, out int left, out int top, out int right, out int bottom);
        void PhraseRejected(DgnRejectionConstants flags);
    }

    /// <summary>
    /// This interface has no ComImport or Guid attribute here, and neither have _DDgnEFTEvents and
    /// _DDgnVTxtEvents below. In the imported library each of them has a fixed interface ID, so in
    /// this stub the runtime gives them IDs of its own.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDgnDictEditEvents
    {
        void TextChanged();
        void TextSelChanged();
        void PlaybackBeginning();
        void PlaybackStopped();
        void PlaybackNowPlaying(ref DgnNowPlayingInfos playInfos);
        void PlaybackNoSpeech(ref int start, ref int numChars);
        void TranscriptionStopped();
        void RecognitionStarting();
        void CorrectionStateChanged(ref int flags);
        void DoCorrection(ref bool handledCorrection, ref DgnDictationCorrectionReasonConstants reason);
        void HotKeyHappened(DgnHotKeyHappenedConstants hotKey, ref bool handled);
        void PhraseHypothesis(DgnStrings words);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDgnEFTEvents
    {
        void Progress(short percent, string statusDescription);
        void ProcessingDone();
        void ProcessingFailed(int index, int hRes);
        void OnWarning(string warningDescription);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDgnVTxtEvents
    {
        void SpeakingStarted();
        void SpeakingDone();
    }

    /// <summary>
    /// The add_/remove_ pairs the providers implement; the runtime hands calls on this interface
    /// to the provider named here.
    /// </summary>
    [ComEventInterface(typeof(_DDgnMicBtnEvents), typeof(_DDgnMicBtnEvents_EventProvider))]
    public interface _DDgnMicBtnEvents_Event
    {
        void add_MicState(_DDgnMicBtnEvents_MicStateEventHandler newDelegate);
        void remove_MicState(_DDgnMicBtnEvents_MicStateEventHandler oldDelegate);
        void add_VUMeter(_DDgnMicBtnEvents_VUMeterEventHandler newDelegate);
        void remove_VUMeter(_DDgnMicBtnEvents_VUMeterEventHandler oldDelegate);
    }

    [ComEventInterface(typeof(_DDgnVCmdEvents), typeof(_DDgnVCmdEvents_EventProvider))]
    public interface _DDgnVCmdEvents_Event
    {
        void add_CommandRecognize(_DDgnVCmdEvents_CommandRecognizeEventHandler newDelegate);
        void remove_CommandRecognize(_DDgnVCmdEvents_CommandRecognizeEventHandler oldDelegate);
        void add_CommandOther(_DDgnVCmdEvents_CommandOtherEventHandler newDelegate);
        void remove_CommandOther(_DDgnVCmdEvents_CommandOtherEventHandler oldDelegate);
        void add_ActionComplete(_DDgnVCmdEvents_ActionCompleteEventHandler newDelegate);
        void remove_ActionComplete(_DDgnVCmdEvents_ActionCompleteEventHandler oldDelegate);
        void add_CommandRecognizeOldStyle(_DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler newDelegate);
        void remove_CommandRecognizeOldStyle(_DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler oldDelegate);
    }
}
