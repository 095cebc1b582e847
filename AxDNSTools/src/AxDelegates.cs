namespace AxDNSTools
{
    // The .NET event delegates of the wrappers' events with data: each passes the wrapper as sender
    // and the event object its multicaster builds. Declared here so no wrapper binds to the
    // DNSTools delegate of the same name (that one has the engine's ref parameters).
    public delegate void _DDgnMicBtnEvents_MicStateEventHandler(object sender, _DDgnMicBtnEvents_MicStateEvent e);
    public delegate void _DDgnMicBtnEvents_VUMeterEventHandler(object sender, _DDgnMicBtnEvents_VUMeterEvent e);

    public delegate void _DDgnEngineControlEvents_DialogClosedEventHandler(object sender, _DDgnEngineControlEvents_DialogClosedEvent e);
    public delegate void _DDgnEngineControlEvents_LanguageChangedEventHandler(object sender, _DDgnEngineControlEvents_LanguageChangedEvent e);
    public delegate void _DDgnEngineControlEvents_DragonBarStatusChangedEventHandler(object sender, _DDgnEngineControlEvents_DragonBarStatusChangedEvent e);
    public delegate void _DDgnEngineControlEvents_DragonBarCommandTriggeredEventHandler(object sender, _DDgnEngineControlEvents_DragonBarCommandTriggeredEvent e);
    public delegate void _DDgnEngineControlEvents_MimicDoneEventHandler(object sender, _DDgnEngineControlEvents_MimicDoneEvent e);
    public delegate void _DDgnEngineControlEvents_DragonBarMessageChangedEventHandler(object sender, _DDgnEngineControlEvents_DragonBarMessageChangedEvent e);
    public delegate void _DDgnEngineControlEvents_DragonBarDisplayModeChangedEventHandler(object sender, _DDgnEngineControlEvents_DragonBarDisplayModeChangedEvent e);
    public delegate void _DDgnEngineControlEvents_DragonBarStateChangedEventHandler(object sender, _DDgnEngineControlEvents_DragonBarStateChangedEvent e);
    public delegate void _DDgnEngineControlEvents_SignalQualityEventHandler(object sender, _DDgnEngineControlEvents_SignalQualityEvent e);

    public delegate void _DDgnVCmdEvents_CommandRecognizeEventHandler(object sender, _DDgnVCmdEvents_CommandRecognizeEvent e);
    public delegate void _DDgnVCmdEvents_CommandOtherEventHandler(object sender, _DDgnVCmdEvents_CommandOtherEvent e);
    public delegate void _DDgnVCmdEvents_ActionCompleteEventHandler(object sender, _DDgnVCmdEvents_ActionCompleteEvent e);
    public delegate void _DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler(object sender, _DDgnVCmdEvents_CommandRecognizeOldStyleEvent e);
}
