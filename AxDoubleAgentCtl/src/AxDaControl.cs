/*
 * Wraps an ActiveX control in a Windows Forms AxHost so a form can host it, read its object-valued
 * properties, switch two Boolean settings, open a property sheet and handle its events as ordinary
 * .NET events. AxHost creates the control from the class identifier given to the base constructor.
 * It then calls AttachInterfaces, which stores the IDaControl pointer in ocx, and CreateSink,
 * which connects an AxDaControlEventMulticaster to the _DaCtlEvents connection point. Every
 * property and method checks ocx first and throws InvalidActiveXStateException while it is null.
 * Each event has its own delegate field, changed under a lock by its add and remove accessors and
 * invoked by a matching internal RaiseOn method. The small classes at the end hold each event's
 * arguments as public fields.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using DoubleAgentCtl;


namespace AxDoubleAgentCtl
{
	/// <summary>
	/// DefaultEvent makes ActivateInput the event the Windows Forms designer wires up when the
	/// control is double-clicked. The Clsid attribute and the string passed to the base constructor
	/// hold the same identifier, so they must be changed together.
	/// </summary>
	[DefaultEvent("ActivateInput")]
	[AxHost.ClsidAttribute("{1147e530-a208-11de-abf2-002421116fb2}")]
	[DesignTimeVisible(true)]
	public class AxDaControl : AxHost
	{
		/// <summary>
		/// Interface pointer to the live ActiveX object, set only by AttachInterfaces. It is null
		/// before the control is created or if that cast failed, and every member tests that before
		/// forwarding.
		/// </summary>
		IDaControl ocx;
        /// <summary>
        /// Sink object advised to the control's connection point in CreateSink; it is built with a
        /// reference to this host.
        /// </summary>
        AxDaControlEventMulticaster eventMulticaster;
        /// <summary>
        /// Records the connection-point advise made in CreateSink so DetachSink can undo it. It
        /// stays null if CreateSink threw before assigning it.
        /// </summary>
        ConnectionPointCookie cookie;

		/// <summary>
		/// Backing delegates for the custom event accessors below, one per event; null means no
		/// subscriber. Restart, Shutdown and AgentPropertyChange use plain EventHandler because
		/// those events carry nothing beyond EventArgs.
		/// </summary>
		_DaCtlEvents_ActivateInputEventHandler ActivateInputEventHandler;
		_DaCtlEvents_DeactivateInputEventHandler DeactivateInputEventHandler;
		_DaCtlEvents_ClickEventHandler ClickEventHandler;
		_DaCtlEvents_DblClickEventHandler DblClickEventHandler;
		_DaCtlEvents_DragStartEventHandler DragStartEventHandler;
		_DaCtlEvents_DragCompleteEventHandler DragCompleteEventHandler;
		_DaCtlEvents_ShowEventHandler ShowEventHandler;
		_DaCtlEvents_HideEventHandler HideEventHandler;
		_DaCtlEvents_RequestStartEventHandler RequestStartEventHandler;
		_DaCtlEvents_RequestCompleteEventHandler RequestCompleteEventHandler;
		EventHandler RestartEventHandler;
		EventHandler ShutdownEventHandler;
		_DaCtlEvents_BookmarkEventHandler BookmarkEventHandler;
		_DaCtlEvents_CommandEventHandler CommandEventHandler;
		_DaCtlEvents_IdleStartEventHandler IdleStartEventHandler;
		_DaCtlEvents_IdleCompleteEventHandler IdleCompleteEventHandler;
		_DaCtlEvents_MoveEventHandler MoveEventHandler;
		_DaCtlEvents_SizeEventHandler SizeEventHandler;
		_DaCtlEvents_BalloonShowEventHandler BalloonShowEventHandler;
		_DaCtlEvents_BalloonHideEventHandler BalloonHideEventHandler;
		_DaCtlEvents_HelpCompleteEventHandler HelpCompleteEventHandler;
		_DaCtlEvents_ListenStartEventHandler ListenStartEventHandler;
		_DaCtlEvents_ListenCompleteEventHandler ListenCompleteEventHandler;
		_DaCtlEvents_DefaultCharacterChangeEventHandler DefaultCharacterChangeEventHandler;
		EventHandler AgentPropertyChangeEventHandler;
		_DaCtlEvents_ActiveClientChangeEventHandler ActiveClientChangeEventHandler;

		/// <summary>
		/// AxHost creates the ActiveX object from this class identifier. The constructor does
		/// nothing else, so ocx is still null until AxHost calls AttachInterfaces.
		/// </summary>
		public AxDaControl() : base("1147e530-a208-11de-abf2-002421116fb2")
		{
		}

		/// <summary>
		/// Hidden stops the designer from writing the value into generated code, and
		/// Browsable(false) keeps it out of the property grid. DispId gives the dispatch ID under
		/// which the control exposes the member. The value is read from the live control on each
		/// access, so it is only available at run time once ocx is set.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(0x00000003)]
		[Browsable(false)]
		public virtual DoubleAgentCtl.DaCtlCharacters Characters
		{
			get
			{
				// Guard used by every member. Before AttachInterfaces has run, or if it failed,
				// the access is reported as an invalid ActiveX state that names the member and the
				// kind of access.
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Characters", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Nothing is cached on this side; each read goes to the control and returns
				// whatever object it hands back.
				return ocx.Characters;
			}
		}

        /// <summary>
        /// Same guard-then-forward pattern as Characters, hidden from both serialization and the
        /// property grid.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		[DispId(0x00000004)]
		public virtual DoubleAgentCtl.DaCtlAudioOutput AudioOutput
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AudioOutput", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AudioOutput;
			}
		}

        /// <summary>
        /// Read-only forwarder; there is no setter, so the speech input object can only be reached,
        /// not replaced, through this wrapper.
        /// </summary>
        [DispId(0x00000005)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual DoubleAgentCtl.DaCtlSpeechInput SpeechInput
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SpeechInput", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SpeechInput;
			}
		}

		/// <summary>
		/// Read-only forwarder to the control's property sheet object, guarded like the others.
		/// </summary>
		[DispId(0x00000008)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual DoubleAgentCtl.DaCtlPropertySheet PropertySheet
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PropertySheet", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PropertySheet;
			}
		}

		/// <summary>
		/// Read-only forwarder to the commands window object, guarded like the others.
		/// </summary>
		[DispId(0x0000000C)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual DoubleAgentCtl.DaCtlCommandsWindow CommandsWindow
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CommandsWindow", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CommandsWindow;
			}
		}

		/// <summary>
		/// Unlike the object properties, Connected has no Browsable(false), so it appears in the
		/// property grid. Hidden still keeps the designer from serializing it. Both accessors
		/// forward to the control.
		/// </summary>
		[DispId(0x00000009)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Connected
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Connected", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Connected;
			}
			set
			{
				// The setter has its own guard with PropertySet as the access kind, so the
				// exception distinguishes a failed write from a failed read.
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Connected", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Connected = value;
			}
		}

		/// <summary>
		/// Read-only view of the control's state; this wrapper offers no way to change it.
		/// </summary>
		[DispId(0x0000000E)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool Suspended
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Suspended", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Suspended;
			}
		}

		/// <summary>
		/// Like Connected, this property is browsable but not serialized. The value lives in the
		/// control, not in the wrapper.
		/// </summary>
		[DispId(0x00000015)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool RaiseRequestErrors
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RaiseRequestErrors", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RaiseRequestErrors;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RaiseRequestErrors", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.RaiseRequestErrors = value;
			}
		}

		/// <summary>
		/// Every event below follows one pattern: add and remove replace the backing field with the
		/// result of Delegate.Combine or Delegate.Remove. MethodImplOptions.Synchronized locks each
		/// accessor on this instance, so two threads subscribing at once cannot lose a handler. For
		/// example, adding A then B gives the list A,B. Removing A leaves B, removing B leaves
		/// null, and the raise method then does nothing.
		/// </summary>
		public event _DaCtlEvents_ActivateInputEventHandler ActivateInput
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Combine with a null field returns value itself. Adding the same handler twice
				// puts it in the list twice, so it then runs twice per event.
				ActivateInputEventHandler = (_DaCtlEvents_ActivateInputEventHandler)System.Delegate.Combine(ActivateInputEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Remove with a handler that is not in the list returns the list unchanged, so an
				// extra removal does no harm.
				ActivateInputEventHandler = (_DaCtlEvents_ActivateInputEventHandler)System.Delegate.Remove(ActivateInputEventHandler, value);
			}
		}

		public event _DaCtlEvents_DeactivateInputEventHandler DeactivateInput
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				DeactivateInputEventHandler = (_DaCtlEvents_DeactivateInputEventHandler)System.Delegate.Combine(DeactivateInputEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DeactivateInputEventHandler = (_DaCtlEvents_DeactivateInputEventHandler)System.Delegate.Remove(DeactivateInputEventHandler, value);
			}
		}

		/// <summary>
		/// The Event suffix on ClickEvent, ShowEvent, HideEvent, MoveEvent and SizeEvent keeps them
		/// apart from the inherited Control members named Click, Show, Hide, Move and Size.
		/// </summary>
		public event _DaCtlEvents_ClickEventHandler ClickEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ClickEventHandler = (_DaCtlEvents_ClickEventHandler)System.Delegate.Combine(ClickEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ClickEventHandler = (_DaCtlEvents_ClickEventHandler)System.Delegate.Remove(ClickEventHandler, value);
			}
		}

		public event _DaCtlEvents_DblClickEventHandler DblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				DblClickEventHandler = (_DaCtlEvents_DblClickEventHandler)System.Delegate.Combine(DblClickEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DblClickEventHandler = (_DaCtlEvents_DblClickEventHandler)System.Delegate.Remove(DblClickEventHandler, value);
			}
		}

		public event _DaCtlEvents_DragStartEventHandler DragStart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				DragStartEventHandler = (_DaCtlEvents_DragStartEventHandler)System.Delegate.Combine(DragStartEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DragStartEventHandler = (_DaCtlEvents_DragStartEventHandler)System.Delegate.Remove(DragStartEventHandler, value);
			}
		}

		public event _DaCtlEvents_DragCompleteEventHandler DragComplete
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				DragCompleteEventHandler = (_DaCtlEvents_DragCompleteEventHandler)System.Delegate.Combine(DragCompleteEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DragCompleteEventHandler = (_DaCtlEvents_DragCompleteEventHandler)System.Delegate.Remove(DragCompleteEventHandler, value);
			}
		}

		public event _DaCtlEvents_ShowEventHandler ShowEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ShowEventHandler = (_DaCtlEvents_ShowEventHandler)System.Delegate.Combine(ShowEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ShowEventHandler = (_DaCtlEvents_ShowEventHandler)System.Delegate.Remove(ShowEventHandler, value);
			}
		}

		public event _DaCtlEvents_HideEventHandler HideEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				HideEventHandler = (_DaCtlEvents_HideEventHandler)System.Delegate.Combine(HideEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				HideEventHandler = (_DaCtlEvents_HideEventHandler)System.Delegate.Remove(HideEventHandler, value);
			}
		}

		public event _DaCtlEvents_RequestStartEventHandler RequestStart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				RequestStartEventHandler = (_DaCtlEvents_RequestStartEventHandler)System.Delegate.Combine(RequestStartEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				RequestStartEventHandler = (_DaCtlEvents_RequestStartEventHandler)System.Delegate.Remove(RequestStartEventHandler, value);
			}
		}

		public event _DaCtlEvents_RequestCompleteEventHandler RequestComplete
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				RequestCompleteEventHandler = (_DaCtlEvents_RequestCompleteEventHandler)System.Delegate.Combine(RequestCompleteEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				RequestCompleteEventHandler = (_DaCtlEvents_RequestCompleteEventHandler)System.Delegate.Remove(RequestCompleteEventHandler, value);
			}
		}

		/// <summary>
		/// Restart and Shutdown use the standard EventHandler. Their raise methods pass plain
		/// EventArgs, and no argument class exists for them.
		/// </summary>
		public event EventHandler Restart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				RestartEventHandler = (EventHandler)System.Delegate.Combine(RestartEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				RestartEventHandler = (EventHandler)System.Delegate.Remove(RestartEventHandler, value);
			}
		}

		public event EventHandler Shutdown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ShutdownEventHandler = (EventHandler)System.Delegate.Combine(ShutdownEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ShutdownEventHandler = (EventHandler)System.Delegate.Remove(ShutdownEventHandler, value);
			}
		}

		public event _DaCtlEvents_BookmarkEventHandler Bookmark
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				BookmarkEventHandler = (_DaCtlEvents_BookmarkEventHandler)System.Delegate.Combine(BookmarkEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				BookmarkEventHandler = (_DaCtlEvents_BookmarkEventHandler)System.Delegate.Remove(BookmarkEventHandler, value);
			}
		}

		public event _DaCtlEvents_CommandEventHandler Command
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				CommandEventHandler = (_DaCtlEvents_CommandEventHandler)System.Delegate.Combine(CommandEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				CommandEventHandler = (_DaCtlEvents_CommandEventHandler)System.Delegate.Remove(CommandEventHandler, value);
			}
		}

		public event _DaCtlEvents_IdleStartEventHandler IdleStart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				IdleStartEventHandler = (_DaCtlEvents_IdleStartEventHandler)System.Delegate.Combine(IdleStartEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				IdleStartEventHandler = (_DaCtlEvents_IdleStartEventHandler)System.Delegate.Remove(IdleStartEventHandler, value);
			}
		}

		public event _DaCtlEvents_IdleCompleteEventHandler IdleComplete
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				IdleCompleteEventHandler = (_DaCtlEvents_IdleCompleteEventHandler)System.Delegate.Combine(IdleCompleteEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				IdleCompleteEventHandler = (_DaCtlEvents_IdleCompleteEventHandler)System.Delegate.Remove(IdleCompleteEventHandler, value);
			}
		}

		public event _DaCtlEvents_MoveEventHandler MoveEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MoveEventHandler = (_DaCtlEvents_MoveEventHandler)System.Delegate.Combine(MoveEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MoveEventHandler = (_DaCtlEvents_MoveEventHandler)System.Delegate.Remove(MoveEventHandler, value);
			}
		}

		public event _DaCtlEvents_SizeEventHandler SizeEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SizeEventHandler = (_DaCtlEvents_SizeEventHandler)System.Delegate.Combine(SizeEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				SizeEventHandler = (_DaCtlEvents_SizeEventHandler)System.Delegate.Remove(SizeEventHandler, value);
			}
		}

		public event _DaCtlEvents_BalloonShowEventHandler BalloonShow
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				BalloonShowEventHandler = (_DaCtlEvents_BalloonShowEventHandler)System.Delegate.Combine(BalloonShowEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				BalloonShowEventHandler = (_DaCtlEvents_BalloonShowEventHandler)System.Delegate.Remove(BalloonShowEventHandler, value);
			}
		}

		public event _DaCtlEvents_BalloonHideEventHandler BalloonHide
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				BalloonHideEventHandler = (_DaCtlEvents_BalloonHideEventHandler)System.Delegate.Combine(BalloonHideEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				BalloonHideEventHandler = (_DaCtlEvents_BalloonHideEventHandler)System.Delegate.Remove(BalloonHideEventHandler, value);
			}
		}

		public event _DaCtlEvents_HelpCompleteEventHandler HelpComplete
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				HelpCompleteEventHandler = (_DaCtlEvents_HelpCompleteEventHandler)System.Delegate.Combine(HelpCompleteEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				HelpCompleteEventHandler = (_DaCtlEvents_HelpCompleteEventHandler)System.Delegate.Remove(HelpCompleteEventHandler, value);
			}
		}

		public event _DaCtlEvents_ListenStartEventHandler ListenStart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ListenStartEventHandler = (_DaCtlEvents_ListenStartEventHandler)System.Delegate.Combine(ListenStartEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ListenStartEventHandler = (_DaCtlEvents_ListenStartEventHandler)System.Delegate.Remove(ListenStartEventHandler, value);
			}
		}

		public event _DaCtlEvents_ListenCompleteEventHandler ListenComplete
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ListenCompleteEventHandler = (_DaCtlEvents_ListenCompleteEventHandler)System.Delegate.Combine(ListenCompleteEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ListenCompleteEventHandler = (_DaCtlEvents_ListenCompleteEventHandler)System.Delegate.Remove(ListenCompleteEventHandler, value);
			}
		}

		public event _DaCtlEvents_DefaultCharacterChangeEventHandler DefaultCharacterChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				DefaultCharacterChangeEventHandler = (_DaCtlEvents_DefaultCharacterChangeEventHandler)System.Delegate.Combine(DefaultCharacterChangeEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DefaultCharacterChangeEventHandler = (_DaCtlEvents_DefaultCharacterChangeEventHandler)System.Delegate.Remove(DefaultCharacterChangeEventHandler, value);
			}
		}

		/// <summary>
		/// Also uses EventHandler, so subscribers get no details about which property changed.
		/// </summary>
		public event EventHandler AgentPropertyChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				AgentPropertyChangeEventHandler = (EventHandler)System.Delegate.Combine(AgentPropertyChangeEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				AgentPropertyChangeEventHandler = (EventHandler)System.Delegate.Remove(AgentPropertyChangeEventHandler, value);
			}
		}

		public event _DaCtlEvents_ActiveClientChangeEventHandler ActiveClientChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ActiveClientChangeEventHandler = (_DaCtlEvents_ActiveClientChangeEventHandler)System.Delegate.Combine(ActiveClientChangeEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ActiveClientChangeEventHandler = (_DaCtlEvents_ActiveClientChangeEventHandler)System.Delegate.Remove(ActiveClientChangeEventHandler, value);
			}
		}

		/// <summary>
		/// Calls the interface method through reflection instead of directly, so both arguments can
		/// be passed as Missing.Value. COM interop marshals that as an omitted optional parameter,
		/// which leaves the control to use its own defaults. The array length must match the
		/// method's parameter count, or Invoke throws. Any exception from the control reaches the
		/// caller wrapped in TargetInvocationException.
		/// </summary>
		public virtual void ShowDefaultCharacterProperties()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowDefaultCharacterProperties", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object[] args = new object[2];
			args[0] = Missing.Value;
			args[1] = Missing.Value;
			// The method is found by name on IDaControl and is dispatched on ocx, the live object.
			MethodInfo method = typeof(IDaControl).GetMethod("ShowDefaultCharacterProperties");
			method.Invoke(ocx, args);
		}

		/// <summary>
		/// Forwards both values unchanged to the interface method. Unlike the parameterless
		/// overload, any exception the control raises reaches the caller unwrapped.
		/// </summary>
		public virtual void ShowDefaultCharacterProperties(object x, object y)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowDefaultCharacterProperties", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowDefaultCharacterProperties(x, y);
		}

		/// <summary>
		/// AxHost calls this to hook up events once the interfaces are attached, and the code
		/// relies on ocx already being set. The multicaster is built first because
		/// ConnectionPointCookie advises it as the sink for _DaCtlEvents on ocx. Any exception is
		/// swallowed, for example one from a null ocx or a control without that connection point.
		/// The host then runs without the event connection and cookie stays null.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxDaControlEventMulticaster(this);
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(_DaCtlEvents));
			}
            catch (Exception)
			{
			}
		}

		/// <summary>
		/// Undoes the advise from CreateSink. If CreateSink failed, cookie is null and the
		/// resulting exception is caught here too, so detaching does not propagate it.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
                cookie.Disconnect();
			}
            catch (Exception)
			{
			}
		}

		/// <summary>
		/// GetOcx returns the underlying ActiveX object, and the cast to IDaControl gives typed
		/// access to it. If the cast throws, the exception is swallowed and ocx keeps its earlier
		/// value, null on first attach, so every member keeps throwing
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (IDaControl)GetOcx();
			}
            catch (Exception)
			{
			}
		}

		/// <summary>
		/// The RaiseOn methods are internal entry points that pass a sender and an argument object
		/// to the current subscribers; nothing in this class calls them. The null test skips the
		/// call when no handler is attached, because invoking a null delegate would throw
		/// NullReferenceException.
		/// </summary>
		internal void RaiseOnActivateInput(object sender, _DaCtlEvents_ActivateInputEvent e)
		{
			if (ActivateInputEventHandler != null)
			{
				// Handlers run in the order they were added, on whatever thread called this
				// method. An exception from one handler stops the rest and propagates to that
				// caller.
				ActivateInputEventHandler(sender, e);
			}
		}

		internal void RaiseOnDeactivateInput(object sender, _DaCtlEvents_DeactivateInputEvent e)
		{
			if (DeactivateInputEventHandler != null)
			{
				DeactivateInputEventHandler(sender, e);
			}
		}

		internal void RaiseOnClickEvent(object sender, _DaCtlEvents_ClickEvent e)
		{
			if (ClickEventHandler != null)
			{
				ClickEventHandler(sender, e);
			}
		}

		internal void RaiseOnDblClick(object sender, _DaCtlEvents_DblClickEvent e)
		{
			if (DblClickEventHandler != null)
			{
				DblClickEventHandler(sender, e);
			}
		}

		internal void RaiseOnDragStart(object sender, _DaCtlEvents_DragStartEvent e)
		{
			if (DragStartEventHandler != null)
			{
				DragStartEventHandler(sender, e);
			}
		}

		internal void RaiseOnDragComplete(object sender, _DaCtlEvents_DragCompleteEvent e)
		{
			if (DragCompleteEventHandler != null)
			{
				DragCompleteEventHandler(sender, e);
			}
		}

		internal void RaiseOnShowEvent(object sender, _DaCtlEvents_ShowEvent e)
		{
			if (ShowEventHandler != null)
			{
				ShowEventHandler(sender, e);
			}
		}

		internal void RaiseOnHideEvent(object sender, _DaCtlEvents_HideEvent e)
		{
			if (HideEventHandler != null)
			{
				HideEventHandler(sender, e);
			}
		}

		internal void RaiseOnRequestStart(object sender, _DaCtlEvents_RequestStartEvent e)
		{
			if (RequestStartEventHandler != null)
			{
				RequestStartEventHandler(sender, e);
			}
		}

		internal void RaiseOnRequestComplete(object sender, _DaCtlEvents_RequestCompleteEvent e)
		{
			if (RequestCompleteEventHandler != null)
			{
				RequestCompleteEventHandler(sender, e);
			}
		}

		/// <summary>
		/// The three data-free events receive EventArgs here, to match their EventHandler
		/// subscribers.
		/// </summary>
		internal void RaiseOnRestart(object sender, EventArgs e)
		{
			if (RestartEventHandler != null)
			{
				RestartEventHandler(sender, e);
			}
		}

		internal void RaiseOnShutdown(object sender, EventArgs e)
		{
			if (ShutdownEventHandler != null)
			{
				ShutdownEventHandler(sender, e);
			}
		}

		internal void RaiseOnBookmark(object sender, _DaCtlEvents_BookmarkEvent e)
		{
			if (BookmarkEventHandler != null)
			{
				BookmarkEventHandler(sender, e);
			}
		}

		internal void RaiseOnCommand(object sender, _DaCtlEvents_CommandEvent e)
		{
			if (CommandEventHandler != null)
			{
				CommandEventHandler(sender, e);
			}
		}

		internal void RaiseOnIdleStart(object sender, _DaCtlEvents_IdleStartEvent e)
		{
			if (IdleStartEventHandler != null)
			{
				IdleStartEventHandler(sender, e);
			}
		}

		internal void RaiseOnIdleComplete(object sender, _DaCtlEvents_IdleCompleteEvent e)
		{
			if (IdleCompleteEventHandler != null)
			{
				IdleCompleteEventHandler(sender, e);
			}
		}

		internal void RaiseOnMoveEvent(object sender, _DaCtlEvents_MoveEvent e)
		{
			if (MoveEventHandler != null)
			{
				MoveEventHandler(sender, e);
			}
		}

		internal void RaiseOnSizeEvent(object sender, _DaCtlEvents_SizeEvent e)
		{
			if (SizeEventHandler != null)
			{
				SizeEventHandler(sender, e);
			}
		}

		internal void RaiseOnBalloonShow(object sender, _DaCtlEvents_BalloonShowEvent e)
		{
			if (BalloonShowEventHandler != null)
			{
				BalloonShowEventHandler(sender, e);
			}
		}

		internal void RaiseOnBalloonHide(object sender, _DaCtlEvents_BalloonHideEvent e)
		{
			if (BalloonHideEventHandler != null)
			{
				BalloonHideEventHandler(sender, e);
			}
		}

		internal void RaiseOnHelpComplete(object sender, _DaCtlEvents_HelpCompleteEvent e)
		{
			if (HelpCompleteEventHandler != null)
			{
				HelpCompleteEventHandler(sender, e);
			}
		}

		internal void RaiseOnListenStart(object sender, _DaCtlEvents_ListenStartEvent e)
		{
			if (ListenStartEventHandler != null)
			{
				ListenStartEventHandler(sender, e);
			}
		}

		internal void RaiseOnListenComplete(object sender, _DaCtlEvents_ListenCompleteEvent e)
		{
			if (ListenCompleteEventHandler != null)
			{
				ListenCompleteEventHandler(sender, e);
			}
		}

		internal void RaiseOnDefaultCharacterChange(object sender, _DaCtlEvents_DefaultCharacterChangeEvent e)
		{
			if (DefaultCharacterChangeEventHandler != null)
			{
				DefaultCharacterChangeEventHandler(sender, e);
			}
		}

		internal void RaiseOnAgentPropertyChange(object sender, EventArgs e)
		{
			if (AgentPropertyChangeEventHandler != null)
			{
				AgentPropertyChangeEventHandler(sender, e);
			}
		}

		internal void RaiseOnActiveClientChange(object sender, _DaCtlEvents_ActiveClientChangeEvent e)
		{
			if (ActiveClientChangeEventHandler != null)
			{
				ActiveClientChangeEventHandler(sender, e);
			}
		}
	}

	/// <summary>
	/// Argument holders, one per event that carries data. Each stores its constructor parameters in
	/// public fields and has no other behavior, so subscribers read the fields directly and can
	/// also overwrite them.
	/// </summary>
	public class _DaCtlEvents_ActivateInputEvent
	{
		public string characterID;

		public _DaCtlEvents_ActivateInputEvent(string characterID)
		{
			this.characterID = characterID;
		}
	}

	public class _DaCtlEvents_DeactivateInputEvent
	{
		public string characterID;

		public _DaCtlEvents_DeactivateInputEvent(string characterID)
		{
			this.characterID = characterID;
		}
	}

	public class _DaCtlEvents_ClickEvent
	{
		public string characterID;
		/// <summary>
		/// button, shift, x and y are 16-bit values stored as received. No validation happens here,
		/// so any value from -32768 to 32767 can appear.
		/// </summary>
		public short button;
		public short shift;
		public short x;
		public short y;

		public _DaCtlEvents_ClickEvent(string characterID, short button, short shift, short x, short y)
		{
			this.characterID = characterID;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Same five fields and constructor order as the click arguments. Callers must keep that order,
	/// because the four shorts share a type and a swapped x and y would still compile.
	/// </summary>
	public class _DaCtlEvents_DblClickEvent
	{
		public string characterID;
		public short button;
		public short shift;
		public short x;
		public short y;

		public _DaCtlEvents_DblClickEvent(string characterID, short button, short shift, short x, short y)
		{
			this.characterID = characterID;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Same layout again; only the type differs, which ties it to the DragStart delegate.
	/// </summary>
	public class _DaCtlEvents_DragStartEvent
	{
		public string characterID;
		public short button;
		public short shift;
		public short x;
		public short y;

		public _DaCtlEvents_DragStartEvent(string characterID, short button, short shift, short x, short y)
		{
			this.characterID = characterID;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class _DaCtlEvents_DragCompleteEvent
	{
		public string characterID;
		public short button;
		public short shift;
		public short x;
		public short y;

		public _DaCtlEvents_DragCompleteEvent(string characterID, short button, short shift, short x, short y)
		{
			this.characterID = characterID;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class _DaCtlEvents_ShowEvent
	{
		public string characterID;
		/// <summary>
		/// cause is stored as given; this class attaches no meaning to its values.
		/// </summary>
		public short cause;

		public _DaCtlEvents_ShowEvent(string characterID, short cause)
		{
			this.characterID = characterID;
			this.cause = cause;
		}
	}

	public class _DaCtlEvents_HideEvent
	{
		public string characterID;
		public short cause;

		public _DaCtlEvents_HideEvent(string characterID, short cause)
		{
			this.characterID = characterID;
			this.cause = cause;
		}
	}

	public class _DaCtlEvents_RequestStartEvent
	{
		/// <summary>
		/// RequestStart and RequestComplete each carry only the request object. Nothing here links
		/// a start to its completion beyond the object passed with each.
		/// </summary>
		public DoubleAgentCtl.DaCtlRequest request;

		public _DaCtlEvents_RequestStartEvent(DoubleAgentCtl.DaCtlRequest request)
		{
			this.request = request;
		}
	}

	public class _DaCtlEvents_RequestCompleteEvent
	{
		public DoubleAgentCtl.DaCtlRequest request;

		public _DaCtlEvents_RequestCompleteEvent(DoubleAgentCtl.DaCtlRequest request)
		{
			this.request = request;
		}
	}

	public class _DaCtlEvents_BookmarkEvent
	{
		/// <summary>
		/// The only argument field typed int rather than short, so its range is the full 32-bit
		/// one.
		/// </summary>
		public int bookmarkID;

		public _DaCtlEvents_BookmarkEvent(int bookmarkID)
		{
			this.bookmarkID = bookmarkID;
		}
	}

	public class _DaCtlEvents_CommandEvent
	{
		/// <summary>
		/// Carries the user input object as received, with no character identifier alongside it.
		/// </summary>
		public DoubleAgentCtl.DaCtlUserInput userInput;

		public _DaCtlEvents_CommandEvent(DoubleAgentCtl.DaCtlUserInput userInput)
		{
			this.userInput = userInput;
		}
	}

	public class _DaCtlEvents_IdleStartEvent
	{
		public string characterID;

		public _DaCtlEvents_IdleStartEvent(string characterID)
		{
			this.characterID = characterID;
		}
	}

	public class _DaCtlEvents_IdleCompleteEvent
	{
		public string characterID;

		public _DaCtlEvents_IdleCompleteEvent(string characterID)
		{
			this.characterID = characterID;
		}
	}

	/// <summary>
	/// Here cause follows the coordinates, whereas in Show and Hide it follows characterID
	/// directly. x, y and cause are all short, so a wrong argument order is caught only by
	/// position, not by the compiler.
	/// </summary>
	public class _DaCtlEvents_MoveEvent
	{
		public string characterID;
		public short x;
		public short y;
		public short cause;

		public _DaCtlEvents_MoveEvent(string characterID, short x, short y, short cause)
		{
			this.characterID = characterID;
			this.x = x;
			this.y = y;
			this.cause = cause;
		}
	}

	/// <summary>
	/// width and height are shorts, so a size above 32767 in either dimension cannot be represented
	/// in this class.
	/// </summary>
	public class _DaCtlEvents_SizeEvent
	{
		public string characterID;
		public short width;
		public short height;

		public _DaCtlEvents_SizeEvent(string characterID, short width, short height)
		{
			this.characterID = characterID;
			this.width = width;
			this.height = height;
		}
	}

	public class _DaCtlEvents_BalloonShowEvent
	{
		public string characterID;

		public _DaCtlEvents_BalloonShowEvent(string characterID)
		{
			this.characterID = characterID;
		}
	}

	public class _DaCtlEvents_BalloonHideEvent
	{
		public string characterID;

		public _DaCtlEvents_BalloonHideEvent(string characterID)
		{
			this.characterID = characterID;
		}
	}

	/// <summary>
	/// The only argument class with two string fields. characterID comes before name in the
	/// constructor, and a swap between them would compile unnoticed.
	/// </summary>
	public class _DaCtlEvents_HelpCompleteEvent
	{
		public string characterID;
		public string name;
		public short cause;

		public _DaCtlEvents_HelpCompleteEvent(string characterID, string name, short cause)
		{
			this.characterID = characterID;
			this.name = name;
			this.cause = cause;
		}
	}

	public class _DaCtlEvents_ListenStartEvent
	{
		public string characterID;

		public _DaCtlEvents_ListenStartEvent(string characterID)
		{
			this.characterID = characterID;
		}
	}

	public class _DaCtlEvents_ListenCompleteEvent
	{
		public string characterID;
		public short cause;

		public _DaCtlEvents_ListenCompleteEvent(string characterID, short cause)
		{
			this.characterID = characterID;
			this.cause = cause;
		}
	}

	public class _DaCtlEvents_DefaultCharacterChangeEvent
	{
		/// <summary>
		/// Unlike the other per-character argument classes, this one has no characterID; its single
		/// field is an identifier stored as text, exactly as given.
		/// </summary>
		public string gUID;

		public _DaCtlEvents_DefaultCharacterChangeEvent(string gUID)
		{
			this.gUID = gUID;
		}
	}

	public class _DaCtlEvents_ActiveClientChangeEvent
	{
		public string characterID;
		/// <summary>
		/// Pairs a character identifier with a Boolean flag, stored as given; the constructor order
		/// is characterID then active.
		/// </summary>
		public bool active;

		public _DaCtlEvents_ActiveClientChangeEvent(string characterID, bool active)
		{
			this.characterID = characterID;
			this.active = active;
		}
	}
}
