/*
 * Hosts a COM voice-command control inside Windows Forms through AxHost, so a form can read and
 * set its properties, call its methods and receive its callbacks as ordinary .NET events.
 * AttachInterfaces stores the control's interface in ocx, and every property and method then
 * forwards to it. CreateSink connects an AxDgnVoiceCmdEventMulticaster to the control's event
 * interface. When the control fires a callback, the multicaster packs the ref arguments into an
 * event-argument object, calls the matching RaiseOn method on the host, and copies the object's
 * fields back into the ref arguments. The four handler fields are shared between the event
 * accessors, which update them, and the RaiseOn methods, which invoke them.
 */
namespace AxDNSTools
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The class id here must match the string passed to the base constructor, because AxHost
    /// creates the COM object from it; DefaultEvent makes CommandRecognize the event the designer
    /// wires up by default.
    /// </summary>
    [AxHost.ClsidAttribute("{607fc1b2-70ae-11d1-a49f-00a024a3a678}")]
[DesignTimeVisible(true)]
[DefaultEvent("CommandRecognize")]
public class AxDgnVoiceCmd : AxHost
{
    // A reference to the control object - ocx - that is exposed by this instance.
    private DNSTools.IDgnVoiceCommand ocx;

    // An event multicaster for receiving and distributing events
    // from the control.
    private AxDgnVoiceCmdEventMulticaster eventMulticaster;
    
    // A helper object for managing IConnectionPoints.
    private ConnectionPointCookie cookie;

    /// <summary>
    /// Backing delegate list for the CommandRecognize event; it stays null while nobody is
    /// subscribed, and RaiseOnCommandRecognize reads it.
    /// </summary>
    private _DDgnVCmdEvents_CommandRecognizeEventHandler CommandRecognizeEvent;

    /// <summary>
    /// Backing delegate list for CommandOther; it is null when there are no subscribers.
    /// </summary>
    private _DDgnVCmdEvents_CommandOtherEventHandler CommandOtherEvent;

    /// <summary>
    /// Backing delegate list for ActionComplete; it is null when there are no subscribers.
    /// </summary>
    private _DDgnVCmdEvents_ActionCompleteEventHandler ActionCompleteEvent;

    /// <summary>
    /// Backing delegate list for CommandRecognizeOldStyle; it is null when there are no
    /// subscribers.
    /// </summary>
    private _DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler CommandRecognizeOldStyleEvent;

    /// <summary>
    /// AxHost receives the class id without braces and uses it to instantiate the control; ocx is
    /// not set here but later, in AttachInterfaces.
    /// </summary>
    public AxDgnVoiceCmd() : 
            base("607fc1b2-70ae-11d1-a49f-00a024a3a678")
    {
    }
    
    /// <summary>
    /// Hidden serialization and Browsable(false) keep this property out of the property grid and
    /// out of designer-written code, so it is only read or set at run time; the DispId matches the
    /// control's dispatch id for the member.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [DispId(1610743810)]
    public virtual bool Awake
    {
        get
        {
            // ocx is null until AttachInterfaces succeeds, so any earlier use, or use after a
            // failed cast, raises InvalidActiveXStateException naming the member and access kind
            // instead of a NullReferenceException.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Awake", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Awake;
        }
        set
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Awake", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.Awake = value;
        }
    }
    
    /// <summary>
    /// Same run-time-only forwarding as Awake; the integer is passed through unchanged in both
    /// directions.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [DispId(1610743812)]
    public virtual int CommandSpoken
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CommandSpoken", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.CommandSpoken;
        }
        set
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CommandSpoken", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.CommandSpoken = value;
        }
    }
    
    /// <summary>
    /// Forwards a boolean flag to the control in both directions, guarded by the same null check on
    /// ocx.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [DispId(8)]
    public virtual bool UseAltListSeparator
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UseAltListSeparator", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.UseAltListSeparator;
        }
        set
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UseAltListSeparator", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.UseAltListSeparator = value;
        }
    }
    
    /// <summary>
    /// Read-only: there is no setter, and the control's object is handed back as a plain object
    /// with no cast or wrapping.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [DispId(1000)]
    public virtual object IVoiceCmd
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVoiceCmd", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.IVoiceCmd;
        }
    }
    
    /// <summary>
    /// Read-only, like IVoiceCmd; the value comes straight from the control on each get, with
    /// nothing cached here.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [DispId(1001)]
    public virtual object LastResults
    {
        get
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LastResults", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.LastResults;
        }
    }

    public event _DDgnVCmdEvents_CommandRecognizeEventHandler CommandRecognize
    {
        add
        {
            // Lock-free subscribe: combine the handler into a snapshot, then CompareExchange
            // stores the new list only if the field still holds that snapshot. For example, if
            // another thread adds a handler between the read and the swap, CompareExchange returns
            // that thread's list, which differs from prevHandler, so the loop retries on top of it
            // and neither addition is lost.
            _DDgnVCmdEvents_CommandRecognizeEventHandler handler = CommandRecognizeEvent;
            _DDgnVCmdEvents_CommandRecognizeEventHandler prevHandler;
            do
            {
                prevHandler = handler;
                _DDgnVCmdEvents_CommandRecognizeEventHandler newHandler = (_DDgnVCmdEvents_CommandRecognizeEventHandler) System.Delegate.Combine(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref CommandRecognizeEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
        remove
        {
            // Same retry loop for unsubscribing; Delegate.Remove leaves the list unchanged when
            // the handler is not in it, and returns null when the last handler is removed.
            _DDgnVCmdEvents_CommandRecognizeEventHandler handler = CommandRecognizeEvent;
            _DDgnVCmdEvents_CommandRecognizeEventHandler prevHandler;
            do
            {
                prevHandler = handler;
                _DDgnVCmdEvents_CommandRecognizeEventHandler newHandler = (_DDgnVCmdEvents_CommandRecognizeEventHandler) System.Delegate.Remove(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref CommandRecognizeEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
    }

    /// <summary>
    /// Uses the same compare-and-swap add and remove pattern as CommandRecognize, on
    /// CommandOtherEvent.
    /// </summary>
    public event _DDgnVCmdEvents_CommandOtherEventHandler CommandOther
    {
        add
        {
            _DDgnVCmdEvents_CommandOtherEventHandler handler = CommandOtherEvent;
            _DDgnVCmdEvents_CommandOtherEventHandler prevHandler;
            do
            {
                prevHandler = handler;
                _DDgnVCmdEvents_CommandOtherEventHandler newHandler = (_DDgnVCmdEvents_CommandOtherEventHandler) System.Delegate.Combine(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref CommandOtherEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
        remove
        {
            _DDgnVCmdEvents_CommandOtherEventHandler handler = CommandOtherEvent;
            _DDgnVCmdEvents_CommandOtherEventHandler prevHandler;
            do
            {
                prevHandler = handler;
                _DDgnVCmdEvents_CommandOtherEventHandler newHandler = (_DDgnVCmdEvents_CommandOtherEventHandler) System.Delegate.Remove(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref CommandOtherEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
    }

    /// <summary>
    /// Uses the same compare-and-swap add and remove pattern, on ActionCompleteEvent.
    /// </summary>
    public event _DDgnVCmdEvents_ActionCompleteEventHandler ActionComplete
    {
        add
        {
            _DDgnVCmdEvents_ActionCompleteEventHandler handler = ActionCompleteEvent;
            _DDgnVCmdEvents_ActionCompleteEventHandler prevHandler;
            do
            {
                prevHandler = handler;
                _DDgnVCmdEvents_ActionCompleteEventHandler newHandler = (_DDgnVCmdEvents_ActionCompleteEventHandler) System.Delegate.Combine(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref ActionCompleteEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
        remove
        {
            _DDgnVCmdEvents_ActionCompleteEventHandler handler = ActionCompleteEvent;
            _DDgnVCmdEvents_ActionCompleteEventHandler prevHandler;
            do
            {
                prevHandler = handler;
                _DDgnVCmdEvents_ActionCompleteEventHandler newHandler = (_DDgnVCmdEvents_ActionCompleteEventHandler) System.Delegate.Remove(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref ActionCompleteEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
    }

    /// <summary>
    /// Uses the same compare-and-swap add and remove pattern, on CommandRecognizeOldStyleEvent.
    /// </summary>
    public event _DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler CommandRecognizeOldStyle
    {
        add
        {
            _DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler handler = CommandRecognizeOldStyleEvent;
            _DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler prevHandler;
            do
            {
                prevHandler = handler;
                _DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler newHandler = (_DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler) System.Delegate.Combine(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref CommandRecognizeOldStyleEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
        remove
        {
            _DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler handler = CommandRecognizeOldStyleEvent;
            _DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler prevHandler;
            do
            {
                prevHandler = handler;
                _DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler newHandler = (_DDgnVCmdEvents_CommandRecognizeOldStyleEventHandler) System.Delegate.Remove(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref CommandRecognizeOldStyleEvent, newHandler, prevHandler);
            } 
            while (handler != prevHandler);
        }
    }

    /// <summary>
    /// Calls the control's two-argument Register through reflection so that Missing.Value can be
    /// passed as flags, which COM treats as an omitted optional argument; errors from the control
    /// therefore arrive wrapped in a TargetInvocationException.
    /// </summary>
    public virtual void Register(string site)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("Register", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        object[] args = new object[2] { site, System.Reflection.Missing.Value};
        System.Reflection.MethodInfo method = typeof(DNSTools.IDgnVoiceCommand).GetMethod("Register");
        method.Invoke(ocx, args);
    }
    
    /// <summary>
    /// Passes flags to the control exactly as given, without checking its type or value.
    /// </summary>
    public virtual void Register(string site, object flags)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("Register", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.Register(site, flags);
    }
    
    /// <summary>
    /// Returns the menu interface the control creates; nothing is cached or tracked here, so the
    /// caller holds the only reference this class hands out.
    /// </summary>
    public virtual DNSTools.IDgnVoiceMenu MenuCreate(string application, string state, DNSTools.DgnLanguageConstants langID, string dialect, DNSTools.CREATEFLAGS flags)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("MenuCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.MenuCreate(application, state, langID, dialect, flags);
    }
    
    /// <summary>
    /// Both the integer result and errString come straight from the control; this wrapper does not
    /// interpret either one.
    /// </summary>
    public virtual int CheckScript(string script, out string errString)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CheckScript", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.CheckScript(script, out errString);
    }
    
    /// <summary>
    /// The script text and iD are forwarded unchanged; iD is an integer of the same kind that the
    /// CommandRecognize and ActionComplete callbacks carry.
    /// </summary>
    public virtual void ExecuteScript(string script, int iD)
    {
        if (ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("ExecuteScript", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.ExecuteScript(script, iD);
    }
    
    /// <summary>
    /// Forwards to the control with the same ocx guard as the other methods.
    /// </summary>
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
            // The multicaster must exist before the cookie, because the cookie subscribes that
            // object to the control's _DDgnVCmdEvents connection point. Any exception is
            // swallowed, so a failed connection shows up only as events that never fire, with
            // cookie left null.
            eventMulticaster = new AxDgnVoiceCmdEventMulticaster(this);
            cookie = new ConnectionPointCookie(this.ocx, eventMulticaster, typeof(DNSTools._DDgnVCmdEvents));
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
            // If CreateSink failed, cookie is null here; the resulting exception is caught, so
            // detaching never throws.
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
            // If the control does not support IDgnVoiceCommand, the cast exception is swallowed
            // and ocx stays null, so every property and method then throws
            // InvalidActiveXStateException.
            ocx = (DNSTools.IDgnVoiceCommand) GetOcx();
        }
        catch (System.Exception)
        {
        }   
    }
    
    // Call raiseOnEvent on the parent for each event.
    internal void RaiseOnCommandRecognize(object sender, _DDgnVCmdEvents_CommandRecognizeEvent e)
    {
        // Called by the multicaster with the host as sender; when no handler is subscribed the
        // event is dropped, and the argument object comes back with its fields unchanged.
        if (CommandRecognizeEvent != null)
        {
            CommandRecognizeEvent(sender, e);
        }
    }

    /// <summary>
    /// Same dispatch as RaiseOnCommandRecognize, for CommandOther.
    /// </summary>
    internal void RaiseOnCommandOther(object sender, _DDgnVCmdEvents_CommandOtherEvent e)
    {
        if (CommandOtherEvent != null)
        {
            CommandOtherEvent(sender, e);
        }
    }

    /// <summary>
    /// Same dispatch, for ActionComplete.
    /// </summary>
    internal void RaiseOnActionComplete(object sender, _DDgnVCmdEvents_ActionCompleteEvent e)
    {
        if (ActionCompleteEvent != null)
        {
            ActionCompleteEvent(sender, e);
        }
    }

    /// <summary>
    /// Same dispatch, for CommandRecognizeOldStyle.
    /// </summary>
    internal void RaiseOnCommandRecognizeOldStyle(object sender, _DDgnVCmdEvents_CommandRecognizeOldStyleEvent e)
    {
        if (CommandRecognizeOldStyleEvent != null)
        {
            CommandRecognizeOldStyleEvent(sender, e);
        }
    }
}


    // EventArgs for each event that takes arguments.

    public class _DDgnVCmdEvents_CommandRecognizeEvent
    {
        /// <summary>
        /// These fields are public and writable on purpose: after the handlers run, the multicaster
        /// copies them back into the control's ref arguments, so a handler's edits reach the
        /// control.
        /// </summary>
        public string command;
        public int iD;
        public string action;
        public DNSTools.DgnStrings listResults;

        public _DDgnVCmdEvents_CommandRecognizeEvent(string command, int iD, string action, DNSTools.DgnStrings listResults)
        {
            this.command = command;
            this.iD = iD;
            this.action = action;
            this.listResults = listResults;
        }
     }

    /// <summary>
    /// Carries the command, app and state of a CommandOther callback; edits made by handlers are
    /// copied back to the control the same way.
    /// </summary>
    public class _DDgnVCmdEvents_CommandOtherEvent
    {
        public string command;
        public string app;
        public string state;

        public _DDgnVCmdEvents_CommandOtherEvent(string command, string app, string state)
        {
            this.command = command;
            this.app = app;
            this.state = state;
        }
     }

    /// <summary>
    /// Carries the iD and aborted flag of an ActionComplete callback, and both are written back
    /// after the handlers run.
    /// </summary>
    public class _DDgnVCmdEvents_ActionCompleteEvent
    {
        public int iD;
        public bool aborted;

        public _DDgnVCmdEvents_ActionCompleteEvent(int iD, bool aborted)
        {
            this.iD = iD;
            this.aborted = aborted;
        }
     }

    /// <summary>
    /// Carries the old-style recognition callback, where the list results arrive as a single string
    /// together with a separate integer size rather than as a DgnStrings object.
    /// </summary>
    public class _DDgnVCmdEvents_CommandRecognizeOldStyleEvent
    {
        public string bstrCommand;
        public int iD;
        public string bstrAction;
        public string pListResults;
        public int dwListSize;

        public _DDgnVCmdEvents_CommandRecognizeOldStyleEvent(string bstrCommand, int iD, string bstrAction, string pListResults, int dwListSize)
        {
            this.bstrCommand = bstrCommand;
            this.iD = iD;
            this.bstrAction = bstrAction;
            this.pListResults = pListResults;
            this.dwListSize = dwListSize;
        }
     }

    // Handles the connection with the ActiveX control and writes the 
    //  ActiveX event methods.
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class AxDgnVoiceCmdEventMulticaster : DNSTools._DDgnVCmdEvents
{
    /// <summary>
    /// Back-reference to the host control, whose RaiseOn methods each callback goes through; it is
    /// set once in the constructor.
    /// </summary>
    AxDgnVoiceCmd parent;

    public AxDgnVoiceCmdEventMulticaster(AxDgnVoiceCmd parent)
    {
        this.parent = parent;
    }
    /// <summary>
    /// Round trip for one callback: wrap the four ref values, let every CommandRecognize handler
    /// see and possibly change them, then write them back. For example, if a handler sets e.action
    /// to another string, the control receives that string in action when this method returns.
    /// </summary>
    public virtual void CommandRecognize(ref string command, ref int iD, ref string action, ref DNSTools.DgnStrings listResults)
    {
        _DDgnVCmdEvents_CommandRecognizeEvent e = new _DDgnVCmdEvents_CommandRecognizeEvent(command, iD, action, listResults);
        parent.RaiseOnCommandRecognize(parent, e);
        command = e.command;
        iD = e.iD;
        action = e.action;
        listResults = e.listResults;
    }
    
    /// <summary>
    /// Same wrap, raise and copy-back round trip for the three CommandOther values.
    /// </summary>
    public virtual void CommandOther(ref string command, ref string app, ref string state)
    {
        _DDgnVCmdEvents_CommandOtherEvent e = new _DDgnVCmdEvents_CommandOtherEvent(command, app, state);
        parent.RaiseOnCommandOther(parent, e);
        command = e.command;
        app = e.app;
        state = e.state;
    }
    
    /// <summary>
    /// Same round trip for the two ActionComplete values, so a handler can change aborted before
    /// the control reads it back.
    /// </summary>
    public virtual void ActionComplete(ref int iD, ref bool aborted)
    {
        _DDgnVCmdEvents_ActionCompleteEvent e = new _DDgnVCmdEvents_ActionCompleteEvent(iD, aborted);
        parent.RaiseOnActionComplete(parent, e);
        iD = e.iD;
        aborted = e.aborted;
    }
    
    /// <summary>
    /// Same round trip for the five old-style values; dwListSize is copied back as the handler
    /// leaves it, with no check against the length of pListResults.
    /// </summary>
    public virtual void CommandRecognizeOldStyle(ref string bstrCommand, ref int iD, ref string bstrAction, ref string pListResults, ref int dwListSize)
    {
        _DDgnVCmdEvents_CommandRecognizeOldStyleEvent e = new _DDgnVCmdEvents_CommandRecognizeOldStyleEvent(bstrCommand, iD, bstrAction, pListResults, dwListSize);
        parent.RaiseOnCommandRecognizeOldStyle(parent, e);
        bstrCommand = e.bstrCommand;
        iD = e.iD;
        bstrAction = e.bstrAction;
        pListResults = e.pListResults;
        dwListSize = e.dwListSize;
    }
}
}
