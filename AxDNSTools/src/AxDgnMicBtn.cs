/*
 * Wraps the ActiveX control with the given CLSID as a Windows Forms control, so that .NET code can
 * read and write its properties, call its methods and receive its events. AxHost calls
 * AttachInterfaces, which stores the created COM object in ocx; CreateSink then connects an
 * AxDgnMicBtnEventMulticaster to the control's event interface, and DetachSink disconnects it. The
 * properties and methods forward to ocx and throw InvalidActiveXStateException while it is null.
 * Incoming COM events are wrapped in argument objects and raised as .NET events on the host.
 * Afterwards, the argument fields are copied back into the COM call's ref parameters, so handlers
 * can change the values that go back to the control.
 */
using System;
using System.ComponentModel; 
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Reflection;
using AxDNSTools;

namespace AxDNSTools 
{
	[System.ComponentModel.DesignTimeVisible(true), DefaultEvent("MicStateEvent")]
	[System.Windows.Forms.AxHost.Clsid("{9a809f62-4a46-11d1-a48f-00a024a3a678}")]
	public class AxDgnMicBtn: System.Windows.Forms.AxHost
	 {
	  /// <summary>
	  /// Stays null until AttachInterfaces succeeds; if the cast there fails, the exception is
	  /// swallowed and it remains null, so every forwarding member below throws
	  /// InvalidActiveXStateException.
	  /// </summary>
	  private DNSTools.IDgnMicBtn ocx = null;
	 
  	  /// <summary>
  	  /// Created in CreateSink; it keeps a reference back to this host so COM events can be raised
  	  /// as this object's .NET events.
  	  /// </summary>
  	  private   AxDgnMicBtnEventMulticaster eventMulticaster = null;
	  /// <summary>
	  /// Set only if the connection point is made in CreateSink; if it stays null, the Disconnect
	  /// call in DetachSink throws and its catch block absorbs the exception.
	  /// </summary>
	  private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;
	  /// <summary>
	  /// The CLSID string passed to AxHost must match the Clsid attribute above, because AxHost
	  /// uses it to create the COM object.
	  /// </summary>
	  public AxDgnMicBtn() : 
    	    base("9a809f62-4a46-11d1-a48f-00a024a3a678") {
  		}

	/// <summary>
	///  Enabled -
	/// </summary>


	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispId(1)] 
	public virtual bool CtlEnabled {
		// The getter checks ocx first so a use before the control is created fails with an
		// AxHost-specific exception naming the property and access kind, rather than a
		// NullReferenceException.
		get {
			if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.Enabled ;
		}
		set {
			if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			ocx.Enabled = value;

		}
	}

	/// <summary>
	///  MicState -
	/// </summary>


	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispId(2)] 
	public virtual DNSTools.DgnMicStateConstants MicState {
		get {
			if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MicState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.MicState ;
		}
		set {
			if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MicState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			ocx.MicState = value;

		}
	}

	/// <summary>
	///  VUMeterNotify -
	/// </summary>


	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispId(3)] 
	public virtual bool VUMeterNotify {
		get {
			if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VUMeterNotify", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.VUMeterNotify ;
		}
		set {
			if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VUMeterNotify", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			ocx.VUMeterNotify = value;

		}
	}

	/// <summary>
	///  AutoRegister -
	/// </summary>


	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispId(4)] 
	public virtual bool AutoRegister {
		get {
			if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoRegister", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.AutoRegister ;
		}
		set {
			if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoRegister", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			ocx.AutoRegister = value;

		}
	}

	/// <summary>
	///  Paused -
	/// </summary>


	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.DispId(7)] 
	public virtual bool Paused {
		// Only a getter is exposed, so Paused is read-only from .NET.
		get {
			if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Paused", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			return ocx.Paused ;
		}
	}


	// Handler for the MicStateEvent event
	public event _DDgnMicBtnEvents_MicStateEventHandler MicStateEvent;
	/// <summary>
	/// The null check skips raising when nobody is subscribed; the multicaster passes this host as
	/// sender, not the COM object.
	/// </summary>
	internal void RaiseOnMicStateEvent(System.Object sender, _DDgnMicBtnEvents_MicStateEvent e){
		if (MicStateEvent != null)
		MicStateEvent(sender, e);
	}
	// Handler for the VUMeter event
	public event _DDgnMicBtnEvents_VUMeterEventHandler VUMeter;
	internal void RaiseOnVUMeter(System.Object sender, _DDgnMicBtnEvents_VUMeterEvent e){
		if (VUMeter != null)
		VUMeter(sender, e);
	}



	/// <summary>
	///  Register -
	/// </summary>
	/// <param name='flags'> IN: -  </param>
	public virtual void Register(System.Object flags)
		{
		if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Register", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.Register(flags);
		}


	/// <summary>
	/// The COM method takes an optional argument; invoking it through reflection with Missing.Value
	/// makes the interop layer send that argument as omitted, which a direct call with a plain
	/// object would not do.
	/// </summary>
	public virtual void Register()
	{
		if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Register", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
	object[] args = new object[1];
	args[0]= System.Reflection.Missing.Value;
	// Because this goes through MethodInfo.Invoke, an exception from the control arrives wrapped
	// in a TargetInvocationException, unlike in the other Register overload.
	typeof(DNSTools.IDgnMicBtn).GetMethod("Register").Invoke(ocx, args);
	}


	/// <summary>
	///  UnRegister -
	/// </summary>

	public virtual void UnRegister()
	{
		if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnRegister", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.UnRegister();
	}


	/// <summary>
	///  WaveCaptureStart -
	/// </summary>
	/// <param name='waveFilePath'> IN: -  </param>

	public virtual void WaveCaptureStart( string waveFilePath)
	{
		if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaveCaptureStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.WaveCaptureStart(waveFilePath);
	}


	/// <summary>
	///  WaveCaptureStop -
	/// </summary>

	public virtual void WaveCaptureStop()
	{
		if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaveCaptureStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.WaveCaptureStop();
	}


	/// <summary>
	///  Option -
	/// </summary>
	/// <param name='option'> IN: -  </param>

	public virtual object get_Option(DNSTools.DgnMicOptionConstants option)
	{
		if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Option", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		return ocx.get_Option(option);
	}


	/// <summary>
	///  Option -
	/// </summary>
	/// <param name='option'> IN: -  </param>
	/// <param name='value'> IN: -  </param>

	public virtual void set_Option(DNSTools.DgnMicOptionConstants option, object value)
	{
		if (ocx==null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_Option", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		ocx.set_Option(option, value);
	}

	/// <summary>
	/// This depends on AttachInterfaces having set ocx first; if ocx is null, the cookie
	/// constructor throws, the catch absorbs it, and no events are delivered.
	/// </summary>
	protected  override void CreateSink ()
	{
		try {
			// Create the event manager
			// ---------------------------------
			eventMulticaster = new AxDgnMicBtnEventMulticaster(this);

			// Create a connection point
			// ---------------------------------
			cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(DNSTools._DDgnMicBtnEvents));
		}
		catch (System.Exception)
		{ 
			//If anything goes wrong here, we need to protect
			//here because we don't want to crash the page
		}
	}

	/// <summary>
	/// Undoes CreateSink by breaking the connection point, so the control stops calling into the
	/// multicaster.
	/// </summary>
	protected  override void DetachSink ()
	{
		try {
			cookie.Disconnect();
		}
		catch (System.Exception)
		{
			//If anything goes wrong here, we need to protect
			//here because we don't want to crash the page
		}
	}

	protected  override void AttachInterfaces ()
	{
		try {
			// GetOcx returns the underlying COM object; the cast to the dispatch interface is what
			// every forwarding member relies on.
			ocx=(DNSTools.IDgnMicBtn)GetOcx();
			}
		catch (System.Exception)
		{
			//If anything goes wrong here, we need to protect here
			//because we don't want to crash the page
		}
	}

	}

	//*********************************************************
	//IDgnMicBtn Event Interface
	//*********************************************************

	public class _DDgnMicBtnEvents_MicStateEvent{
		#region Constructors
		public _DDgnMicBtnEvents_MicStateEvent( short newState){
			this.newState = newState;
		}
		#endregion Constructors

		#region Event Arguments Properties

		/// <summary>
		/// This is a public field rather than a read-only value, so a handler can overwrite it;
		/// MicState in the multicaster copies it back to the control.
		/// </summary>
		public short newState;
		#endregion Event Arguments Properties

	} //end of _DDgnMicBtnEvents_MicStateEvent
	public class _DDgnMicBtnEvents_VUMeterEvent{
		#region Constructors
		public _DDgnMicBtnEvents_VUMeterEvent( int level, DNSTools.DgnMicVUConstants vUState){
			this.level = level;
			this.vUState = vUState;
		}
		#endregion Constructors

		#region Event Arguments Properties

		/// <summary>
		/// Handlers may change level and vUState, and VUMeter in the multicaster copies both back
		/// into the COM ref parameters.
		/// </summary>
		public int level;
		public DNSTools.DgnMicVUConstants vUState;
		#endregion Event Arguments Properties

	} //end of _DDgnMicBtnEvents_VUMeterEvent

	//*********************************************************
	//IDgnMicBtnEvents Multicast Event Delegate
	//*********************************************************

	[ClassInterface(ClassInterfaceType.None)]
	public class AxDgnMicBtnEventMulticaster: DNSTools._DDgnMicBtnEvents
{
	/// <summary>
	/// The host whose Raise methods receive every event; it is set once in the constructor and
	/// never replaced.
	/// </summary>
	AxDgnMicBtn parent = null;
	public AxDgnMicBtnEventMulticaster (AxDgnMicBtn parent)
	{
		this.parent= parent;
	}

	/// <summary>
	/// The order matters: wrap the ref value, raise the .NET event, then write e.newState back, so
	/// a handler's change reaches the control. For example, if the control passes 1 and a handler
	/// sets newState to 0, the control sees 0 when this call returns.
	/// </summary>
	public virtual void MicState( ref short newState)
	{
		_DDgnMicBtnEvents_MicStateEvent e = new _DDgnMicBtnEvents_MicStateEvent(newState);
		parent.RaiseOnMicStateEvent(parent, e);
		newState = e.newState;
	}

	/// <summary>
	/// This works the same way as MicState, but for two values: both level and vUState are copied
	/// back after the handlers run, so changes made by any handler are returned to the control.
	/// </summary>
	public virtual void VUMeter( ref int level, ref DNSTools.DgnMicVUConstants vUState)
	{
		_DDgnMicBtnEvents_VUMeterEvent e = new _DDgnMicBtnEvents_VUMeterEvent(level, vUState);
		parent.RaiseOnVUMeter(parent, e);
		level = e.level;
		vUState = e.vUState;
	}

} //end of DNSTools._DDgnMicBtnEvents event multicaster class
}
