/*
 * Bridges callbacks from the engine control's COM event interface to the managed control that
 * hosts it. The multicaster implements that interface. Each callback builds an argument object and
 * hands it to the parent control's matching RaiseOn method, with the parent as sender. The
 * argument object is either a plain EventArgs or one of the small classes here, which hold the
 * callback's parameters in public fields. Where a callback takes ref parameters, those fields are
 * read back after the RaiseOn call returns and written to the parameters, so a handler's changes
 * reach the COM caller.
 */
namespace AxDNSTools
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Both fields are public and writable because DialogClosed copies them back into its ref
    /// parameters after the parent has handled the event. A handler that assigns dialog or exitCode
    /// changes what the caller receives.
    /// </summary>
    public class _DDgnEngineControlEvents_DialogClosedEvent
    {
        public DNSTools.DgnDialogConstants dialog;

        public int exitCode;

        public _DDgnEngineControlEvents_DialogClosedEvent(DNSTools.DgnDialogConstants dialog, int exitCode)
        {
            this.dialog = dialog;
            this.exitCode = exitCode;
        }
    }

    public class _DDgnEngineControlEvents_LanguageChangedEvent
    {
        public DNSTools.DgnLanguageConstants langID;

        public _DDgnEngineControlEvents_LanguageChangedEvent(DNSTools.DgnLanguageConstants langID)
        {
            this.langID = langID;
        }
    }

    public class _DDgnEngineControlEvents_DragonBarStatusChangedEvent
    {
        public DNSTools.DragonBarStatusConstants status;

        public _DDgnEngineControlEvents_DragonBarStatusChangedEvent(DNSTools.DragonBarStatusConstants status)
        {
            this.status = status;
        }
    }

    public class _DDgnEngineControlEvents_DragonBarCommandTriggeredEvent
    {
        public DNSTools.DragonBarCommandConstants commandId;

        public _DDgnEngineControlEvents_DragonBarCommandTriggeredEvent(DNSTools.DragonBarCommandConstants commandId)
        {
            this.commandId = commandId;
        }
    }

    public class _DDgnEngineControlEvents_MimicDoneEvent
    {
        public int parameter;

        public _DDgnEngineControlEvents_MimicDoneEvent(int parameter)
        {
            this.parameter = parameter;
        }
    }

    /// <summary>
    /// These fields are not copied back, because DragonBarMessageChanged takes dwFlags and
    /// bstrMessage by value, so edits stay inside the event object.
    /// </summary>
    public class _DDgnEngineControlEvents_DragonBarMessageChangedEvent
    {
        public uint dwFlags;
        public string bstrMessage;

        public _DDgnEngineControlEvents_DragonBarMessageChangedEvent(uint dwFlags, string bstrMessage)
        {
            this.dwFlags = dwFlags;
            this.bstrMessage = bstrMessage;
        }
    }

    public class _DDgnEngineControlEvents_DragonBarDisplayModeChangedEvent
    {
        public DNSTools.DgnDragonBarModeConstants dgnbarDisplayMode;

        public _DDgnEngineControlEvents_DragonBarDisplayModeChangedEvent(DNSTools.DgnDragonBarModeConstants dgnbarDisplayMode)
        {
            this.dgnbarDisplayMode = dgnbarDisplayMode;
        }
    }

    /// <summary>
    /// vDgnbarState is held as object, so handlers must cast or inspect it themselves. As with the
    /// message event, changes to these fields are not returned to the caller.
    /// </summary>
    public class _DDgnEngineControlEvents_DragonBarStateChangedEvent
    {
        public uint dragonbarStateID;
        public object vDgnbarState;

        public _DDgnEngineControlEvents_DragonBarStateChangedEvent(uint dragonbarStateID, object vDgnbarState)
        {
            this.dragonbarStateID = dragonbarStateID;
            this.vDgnbarState = vDgnbarState;
        }
    }

    public class _DDgnEngineControlEvents_SignalQualityEvent
    {
        public uint dwSignalToNoiseRatio;

        public _DDgnEngineControlEvents_SignalQualityEvent(uint dwSignalToNoiseRatio)
        {
            this.dwSignalToNoiseRatio = dwSignalToNoiseRatio;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDgnEngineControlEventMulticaster : DNSTools._DDgnEngineControlEvents
    {
        /// <summary>
        /// Receives every forwarded event and is also passed as sender. It is set once in the
        /// constructor and never replaced, so a null value would make each callback throw
        /// NullReferenceException.
        /// </summary>
        private AxDgnEngineControl parent;

        public AxDgnEngineControlEventMulticaster(AxDgnEngineControl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Callbacks without parameters pass a new EventArgs, so handlers get nothing beyond the
        /// notification and the sender.
        /// </summary>
        public virtual void SpeakerChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSpeakerChanged(parent, e);
        }

        public virtual void TopicChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnTopicChanged(parent, e);
        }

        /// <summary>
        /// Example: if the engine reports exitCode 1 and a handler sets e.exitCode to 0, the
        /// assignment below changes the caller's exitCode to 0. If no handler touches e, the
        /// original values are written back unchanged.
        /// </summary>
        public virtual void DialogClosed(ref DNSTools.DgnDialogConstants dialog, ref int exitCode)
        {
            _DDgnEngineControlEvents_DialogClosedEvent e = new _DDgnEngineControlEvents_DialogClosedEvent(dialog, exitCode);
            parent.RaiseOnDialogClosed(parent, e);
            dialog = e.dialog;
            exitCode = e.exitCode;
        }

        public virtual void RecognitionStarting()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnRecognitionStarting(parent, e);
        }

        public virtual void UtteranceBegin()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnUtteranceBegin(parent, e);
        }

        public virtual void UtteranceEnd()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnUtteranceEnd(parent, e);
        }

        /// <summary>
        /// Uses the same copy-in, copy-back pattern as DialogClosed. langID is read from e only
        /// after RaiseOnLanguageChanged returns; reading it before the raise would drop a handler's
        /// change.
        /// </summary>
        public virtual void LanguageChanged(ref DNSTools.DgnLanguageConstants langID)
        {
            _DDgnEngineControlEvents_LanguageChangedEvent e = new _DDgnEngineControlEvents_LanguageChangedEvent(langID);
            parent.RaiseOnLanguageChanged(parent, e);
            langID = e.langID;
        }

        public virtual void DragonBarStatusChanged(ref DNSTools.DragonBarStatusConstants status)
        {
            _DDgnEngineControlEvents_DragonBarStatusChangedEvent e = new _DDgnEngineControlEvents_DragonBarStatusChangedEvent(status);
            parent.RaiseOnDragonBarStatusChanged(parent, e);
            status = e.status;
        }

        public virtual void DragonBarCommandTriggered(ref DNSTools.DragonBarCommandConstants commandId)
        {
            _DDgnEngineControlEvents_DragonBarCommandTriggeredEvent e = new _DDgnEngineControlEvents_DragonBarCommandTriggeredEvent(commandId);
            parent.RaiseOnDragonBarCommandTriggered(parent, e);
            commandId = e.commandId;
        }

        public virtual void SpeakerClosing()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSpeakerClosing(parent, e);
        }

        /// <summary>
        /// The parameter round-trips through e in the same way, and the int is passed as is, with
        /// no range check here.
        /// </summary>
        public virtual void MimicDone(ref int parameter)
        {
            _DDgnEngineControlEvents_MimicDoneEvent e = new _DDgnEngineControlEvents_MimicDoneEvent(parameter);
            parent.RaiseOnMimicDone(parent, e);
            parameter = e.parameter;
        }

        public virtual void AudioSourceMoreDataRequired()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAudioSourceMoreDataRequired(parent, e);
        }

        public virtual void AudioSourceEndOfData()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAudioSourceEndOfData(parent, e);
        }

        public virtual void TrainingStatusChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnTrainingStatusChanged(parent, e);
        }

        /// <summary>
        /// Both arguments arrive by value, so nothing is written back after the handler runs.
        /// bstrMessage is passed on as given, null included.
        /// </summary>
        public virtual void DragonBarMessageChanged(uint dwFlags, string bstrMessage)
        {
            _DDgnEngineControlEvents_DragonBarMessageChangedEvent e = new _DDgnEngineControlEvents_DragonBarMessageChangedEvent(dwFlags, bstrMessage);
            parent.RaiseOnDragonBarMessageChanged(parent, e);
        }

        public virtual void DragonBarCompatibilityStatusChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDragonBarCompatibilityStatusChanged(parent, e);
        }

        public virtual void RecognitionModeChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnRecognitionModeChanged(parent, e);
        }

        public virtual void DragonBarDisplayModeChanged(ref DNSTools.DgnDragonBarModeConstants dgnbarDisplayMode)
        {
            _DDgnEngineControlEvents_DragonBarDisplayModeChangedEvent e = new _DDgnEngineControlEvents_DragonBarDisplayModeChangedEvent(dgnbarDisplayMode);
            parent.RaiseOnDragonBarDisplayModeChanged(parent, e);
            dgnbarDisplayMode = e.dgnbarDisplayMode;
        }

        /// <summary>
        /// The handler receives vDgnbarState as the same object reference the callback received,
        /// unconverted.
        /// </summary>
        public virtual void DragonBarStateChanged(uint dragonbarStateID, object vDgnbarState)
        {
            _DDgnEngineControlEvents_DragonBarStateChangedEvent e = new _DDgnEngineControlEvents_DragonBarStateChangedEvent(dragonbarStateID, vDgnbarState);
            parent.RaiseOnDragonBarStateChanged(parent, e);
        }

        /// <summary>
        /// The ratio is forwarded unchanged as a uint, with no scaling or bounds check here.
        /// </summary>
        public virtual void SignalQuality(uint dwSignalToNoiseRatio)
        {
            _DDgnEngineControlEvents_SignalQualityEvent e = new _DDgnEngineControlEvents_SignalQualityEvent(dwSignalToNoiseRatio);
            parent.RaiseOnSignalQuality(parent, e);
        }

        /// <summary>
        /// Login and logout completion carry no data, so handlers see only the sender and an empty
        /// EventArgs.
        /// </summary>
        public virtual void LoginRequestComplete()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnLoginRequestComplete(parent, e);
        }

        public virtual void LogoutRequestComplete()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnLogoutRequestComplete(parent, e);
        }
    }
}
