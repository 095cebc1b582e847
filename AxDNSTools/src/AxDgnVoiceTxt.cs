namespace AxDNSTools
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The CLSID here must match the one passed to the base constructor below.
    /// </summary>
    [AxHost.ClsidAttribute("{3538b8d4-924a-11d1-9b43-00609720ff2c}")]
[DesignTimeVisible(true)]
[DefaultEvent("SpeakingStarted")]
public class AxDgnVoiceTxt : AxHost
{
    // A reference to the control object - ocx - that is exposed by this instance.
    private DNSTools.IDgnVoiceTxt ocx;

    // An event multicaster for receiving and distributing events
    // from the control.
    private AxDgnVoiceTxtEventMulticaster eventMulticaster;
    
    // A helper object for managing IConnectionPoints.
    private ConnectionPointCookie cookie;

    private System.EventHandler SpeakingStartedEvent;

    private System.EventHandler SpeakingDoneEvent;

    /// <summary>
    /// The string must stay equal to the ClsidAttribute value above.
    /// </summary>
    public AxDgnVoiceTxt() : 
            base("3538b8d4-924a-11d1-9b43-00609720ff2c")
    {
    }
    
    /// <summary>
    /// The control reports the range through SpeedMin and SpeedMax. This wrapper does not check the
    /// value against that range.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1610743816)]
    public virtual int Speed
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Speed", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Speed;
        }
        set
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Speed", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.Speed = value;
        }
    }
    
    /// <summary>
    /// Named CtlEnabled so it does not clash with Control.Enabled inherited from AxHost. It reads
    /// and writes the control's own Enabled property.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1610743818)]
    public virtual bool CtlEnabled
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Enabled;
        }
        set
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.Enabled = value;
        }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1610743820)]
    public virtual bool IsSpeaking
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsSpeaking", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.IsSpeaking;
        }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(10)]
    public virtual int SpeedMin
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SpeedMin", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.SpeedMin;
        }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(11)]
    public virtual int SpeedMax
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SpeedMax", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.SpeedMax;
        }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(12)]
    public virtual int VolumeMin
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VolumeMin", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.VolumeMin;
        }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(13)]
    public virtual int VolumeMax
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VolumeMax", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.VolumeMax;
        }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [DispId(14)]
    public virtual int PitchMin
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PitchMin", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.PitchMin;
        }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [DispId(15)]
    public virtual int PitchMax
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PitchMax", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.PitchMax;
        }
    }
    
    /// <summary>
    /// Range comes from PitchMin and PitchMax. Like those two properties, it is hidden from the
    /// property browser.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [DispId(7)]
    public virtual int Pitch
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pitch", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Pitch;
        }
        set
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pitch", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.Pitch = value;
        }
    }
    
    /// <summary>
    /// Range comes from VolumeMin and VolumeMax. Values outside it go to the control unchecked.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(2)]
    public virtual int Volume
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Volume", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Volume;
        }
        set
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Volume", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.Volume = value;
        }
    }

    public event System.EventHandler SpeakingStarted
    {
        add
        {
            // Lock-free subscribe with the same CompareExchange retry loop used by the command
            // events.
            System.EventHandler handler = SpeakingStartedEvent;
            System.EventHandler prevHandler;
            do
            {
                prevHandler = handler;
                System.EventHandler newHandler = (System.EventHandler) System.Delegate.Combine(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref SpeakingStartedEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
        remove
        {
            System.EventHandler handler = SpeakingStartedEvent;
            System.EventHandler prevHandler;
            do
            {
                prevHandler = handler;
                System.EventHandler newHandler = (System.EventHandler) System.Delegate.Remove(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref SpeakingStartedEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
    }

    public event System.EventHandler SpeakingDone
    {
        add
        {
            System.EventHandler handler = SpeakingDoneEvent;
            System.EventHandler prevHandler;
            do
            {
                prevHandler = handler;
                System.EventHandler newHandler = (System.EventHandler) System.Delegate.Combine(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref SpeakingDoneEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
        remove
        {
            System.EventHandler handler = SpeakingDoneEvent;
            System.EventHandler prevHandler;
            do
            {
                prevHandler = handler;
                System.EventHandler newHandler = (System.EventHandler) System.Delegate.Remove(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref SpeakingDoneEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
    }

    public virtual void Register(string siteName, string appName)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("Register", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.Register(siteName, appName);
    }
    
    public virtual void Speak(string text)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("Speak", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // As in the voice command Register overload, Missing.Value marks the flags argument as
        // omitted so the control uses its default. Passing null here would send an explicit empty
        // variant instead.
        object[] args = new object[2] { text, System.Reflection.Missing.Value};
        System.Reflection.MethodInfo method = typeof(DNSTools.IDgnVoiceTxt).GetMethod("Speak");
        // Errors raised by the control reach the caller wrapped in TargetInvocationException,
        // unlike the Speak(text, flags) overload.
        method.Invoke(ocx, args);
    }
    
    public virtual void Speak(string text, object flags)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("Speak", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.Speak(text, flags);
    }
    
    /// <summary>
    /// Passes through to the control. Whether SpeakingDone then fires is up to the control.
    /// </summary>
    public virtual void StopSpeaking()
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("StopSpeaking", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.StopSpeaking();
    }
    
    public virtual void AudioFastForward()
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("AudioFastForward", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.AudioFastForward();
    }
    
    public virtual void AudioPause()
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("AudioPause", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.AudioPause();
    }
    
    public virtual void AudioResume()
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("AudioResume", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.AudioResume();
    }
    
    public virtual void AudioRewind()
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("AudioRewind", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.AudioRewind();
    }
    
    public virtual void UnRegister()
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("UnRegister", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.UnRegister();
    }

    // Create a sink to listen for events from the ActiveX control.
    protected override void CreateSink()
    {
        try 
        {
            eventMulticaster = new AxDgnVoiceTxtEventMulticaster(this);
            // Same pattern as the command control. Failures are ignored and leave the control
            // without events.
            cookie = new ConnectionPointCookie(this.ocx, eventMulticaster, typeof(DNSTools._DDgnVTxtEvents));
        }
        catch (System.Exception)
        {
        }
    }

    // Disconnect from the ActiveX control.
    protected override void DetachSink()
    {
        try 
        {
            cookie.Disconnect();
        }
        catch (System.Exception)
        {
        }
    }
    
    // Attach windows forms inteface to the ActiveX control.
    protected override void AttachInterfaces()
    {
        try 
        {
            // A failed cast leaves ocx null, so every member below throws
            // InvalidActiveXStateException.
            ocx = (DNSTools.IDgnVoiceTxt) GetOcx();
        }
        catch (System.Exception)
        {
        }   
    }
    
    // Call raiseOnEvent on the parent for each event.
    internal void RaiseOnSpeakingStarted(object sender, System.EventArgs e)
    {
        // With no subscribers nothing is raised. The control's events carry no data, so EventArgs
        // is always an empty instance.
        if (SpeakingStartedEvent != null)
        {
            SpeakingStartedEvent(sender, e);
        }
    }

    internal void RaiseOnSpeakingDone(object sender, System.EventArgs e)
    {
        if (SpeakingDoneEvent != null)
        {
            SpeakingDoneEvent(sender, e);
        }
    }
}


    // Handles the connection with the ActiveX control and writes the 
    //  ActiveX event methods.
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class AxDgnVoiceTxtEventMulticaster : DNSTools._DDgnVTxtEvents
{
    AxDgnVoiceTxt parent;

    public AxDgnVoiceTxtEventMulticaster(AxDgnVoiceTxt parent)
    {
        this.parent = parent;
    }
    /// <summary>
    /// The control's started and done events carry no arguments, so a fresh empty EventArgs is made
    /// for each call and the wrapper is passed as sender.
    /// </summary>
    public virtual void SpeakingStarted()
    {
        System.EventArgs e = new System.EventArgs();
        parent.RaiseOnSpeakingStarted(parent, e);
    }
    
    public virtual void SpeakingDone()
    {
        System.EventArgs e = new System.EventArgs();
        parent.RaiseOnSpeakingDone(parent, e);
    }
}
}
