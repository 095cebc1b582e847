// Stands in for the dictation engine's COM type library (DNSTools), which can't be had here.
// Written from its callers: the sink helpers and event providers in DNSTools, which store,
// compare and call these delegates. Each has exactly the parameters of its event method.
namespace DNSTools
{
    public delegate void _DDgnMicBtnEvents_MicStateEventHandler(ref short newState);
    public delegate void _DDgnMicBtnEvents_VUMeterEventHandler(ref int level, ref DgnMicVUConstants vUState);

    public delegate void _DDgnVCmdEvents_CommandRecognizeEventHandler(ref string plainWords, ref int textID, ref string actionNames, ref DgnStrings parameters);
    public delegate void _DDgnVCmdEvents_CommandOtherEventHandler(ref string plainWords, ref string actionNames, ref string parameters);
    public delegate void _DDgnVCmdEvents_ActionCompleteEventHandler(ref int textID, ref bool recognized);
    public delegate void _DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler(ref string plainWords, ref int textID, ref string actionNames, ref string parameters, ref int cookie);

    public delegate void _DDgnEngineControlEvents_SpeakerChangedEventHandler();
    public delegate void _DDgnEngineControlEvents_TopicChangedEventHandler();
    public delegate void _DDgnEngineControlEvents_DialogClosedEventHandler(ref DgnDialogConstants wParam, ref int lParam);
    public delegate void _DDgnEngineControlEvents_RecognitionStartingEventHandler();
    public delegate void _DDgnEngineControlEvents_UtteranceBeginEventHandler();
    public delegate void _DDgnEngineControlEvents_UtteranceEndEventHandler();
    public delegate void _DDgnEngineControlEvents_LanguageChangedEventHandler(ref DgnLanguageConstants wParam);
    public delegate void _DDgnEngineControlEvents_DragonBarStatusChangedEventHandler(ref DragonBarStatusConstants wParam);
    public delegate void _DDgnEngineControlEvents_DragonBarCommandTriggeredEventHandler(ref DragonBarCommandConstants wParam);
    public delegate void _DDgnEngineControlEvents_SpeakerClosingEventHandler();
    public delegate void _DDgnEngineControlEvents_MimicDoneEventHandler(ref int lParam);
    public delegate void _DDgnEngineControlEvents_AudioSourceMoreDataRequiredEventHandler();
    public delegate void _DDgnEngineControlEvents_AudioSourceEndOfDataEventHandler();
    public delegate void _DDgnEngineControlEvents_TrainingStatusChangedEventHandler();
    public delegate void _DDgnEngineControlEvents_DragonBarMessageChangedEventHandler(uint eventID, string eventData);
    public delegate void _DDgnEngineControlEvents_DragonBarCompatibilityStatusChangedEventHandler();
    public delegate void _DDgnEngineControlEvents_RecognitionModeChangedEventHandler();
    public delegate void _DDgnEngineControlEvents_DragonBarDisplayModeChangedEventHandler(ref DgnDragonBarModeConstants newMode);
    public delegate void _DDgnEngineControlEvents_DragonBarStateChangedEventHandler(uint changedItem, object newState);
    public delegate void _DDgnEngineControlEvents_SignalQualityEventHandler(uint quality);
    public delegate void _DDgnEngineControlEvents_LoginRequestCompleteEventHandler();
    public delegate void _DDgnEngineControlEvents_LogoutRequestCompleteEventHandler();

    public delegate void _DDgnDictCustomEvents_GetChangesEventHandler(ref bool haveChanges, ref int start, ref int numChars, ref string text, ref int selStart, ref int selNumChars, ref int visibleStart, ref int visibleNumChars);
    public delegate void _DDgnDictCustomEvents_MakeChangesEventHandler(ref int start, ref int numChars, ref string text, ref int selStart, ref int selNumChars);
    public delegate void _DDgnDictCustomEvents_PlaybackBeginningEventHandler();
    public delegate void _DDgnDictCustomEvents_PlaybackStoppedEventHandler();
    public delegate void _DDgnDictCustomEvents_PlaybackNowPlayingEventHandler(ref DgnNowPlayingInfos playInfos);
    public delegate void _DDgnDictCustomEvents_PlaybackNoSpeechEventHandler(ref int start, ref int numChars);
    public delegate void _DDgnDictCustomEvents_TranscriptionStoppedEventHandler();
    public delegate void _DDgnDictCustomEvents_CorrectionStateChangedEventHandler(ref int flags);
    public delegate void _DDgnDictCustomEvents_DoCorrectionEventHandler(ref bool handledCorrection, ref DgnDictationCorrectionReasonConstants reason);
    public delegate void _DDgnDictCustomEvents_HotKeyHappenedEventHandler(DgnHotKeyHappenedConstants hotKey, ref bool handled);
    public delegate void _DDgnDictCustomEvents_PhraseHypothesisEventHandler(DgnStrings words);
    public delegate void _DDgnDictCustomEvents_PlaybackNowPlayingExEventHandler(int start, int numChars, int positionInWave);
    public delegate void _DDgnDictCustomEvents_HiddenBufferStateChangedEventHandler(ref DgnVDctHiddenBufferStateConstants flags);
    public delegate void _DDgnDictCustomEvents_AudioLengthChangedEventHandler(int length);
    public delegate void _DDgnDictCustomEvents_GetCharacterRectangleEventHandler(int position, out int left, out int top, out int right, out int bottom);
    public delegate void _DDgnDictCustomEvents_PhraseRejectedEventHandler(DgnRejectionConstants flags);
}
