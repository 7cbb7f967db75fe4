/*
 * Declares the control's outgoing events three times over: _DaCtlEvents is the dispatch interface
 * that the control calls on each advised sink, _DaCtlEvents_Event gives each of its methods a .NET
 * event of the same name, and one delegate per method gives that event its type. The three lists
 * must stay in step, with the delegate's parameters matching the method's in type and order, so
 * that a handler receives exactly the arguments the control passed. Adding or changing an event
 * therefore means changing all three.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DoubleAgentCtl
{
	/// <summary>
	/// The control's outgoing event interface. Its GUID is the IID that _DaCtlEvents_EventProvider
	/// asks the connection point container for. The control's DispIds are not known here, so the
	/// runtime assigns them.
	/// </summary>
	[ComImport, Guid("1147E54A-A208-11DE-ABF2-002421116FB2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DaCtlEvents
	{
		/// <summary>
		/// The interface is InterfaceIsIDispatch, so the control reaches these methods through
		/// IDispatch and the runtime converts each VARIANT argument: a BStr to string, a 16-bit
		/// integer to short. With no DispId attributes, the numbers the runtime assigns follow
		/// member order, so inserting or reordering members changes them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ActivateInput([In, MarshalAs(UnmanagedType.BStr)] string characterID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeactivateInput([In, MarshalAs(UnmanagedType.BStr)] string characterID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Click([In, MarshalAs(UnmanagedType.BStr)] string characterID, [In] short button, [In] short shift, [In] short x, [In] short y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DblClick([In, MarshalAs(UnmanagedType.BStr)] string characterID, [In] short button, [In] short shift, [In] short x, [In] short y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DragStart([In, MarshalAs(UnmanagedType.BStr)] string characterID, [In] short button, [In] short shift, [In] short x, [In] short y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DragComplete([In, MarshalAs(UnmanagedType.BStr)] string characterID, [In] short button, [In] short shift, [In] short x, [In] short y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Show([In, MarshalAs(UnmanagedType.BStr)] string characterID, [In] short cause);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Hide([In, MarshalAs(UnmanagedType.BStr)] string characterID, [In] short cause);
		/// <summary>
		/// The request comes as an interface pointer, so a handler can compare it by reference with
		/// the object that a call such as Speak returned, as Program does to tell its Speak request
		/// from others.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RequestStart([In, MarshalAs(UnmanagedType.Interface)] DaCtlRequest request);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RequestComplete([In, MarshalAs(UnmanagedType.Interface)] DaCtlRequest request);
		/// <summary>
		/// Carries no arguments; the AxDaControl wrapper raises it with a plain EventArgs, as
		/// AxDaControlTests checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Restart();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown();
		/// <summary>
		/// The only argument here that is a 32-bit int rather than a string or short.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Bookmark([In] int bookmarkID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Command([In, MarshalAs(UnmanagedType.Interface)] DaCtlUserInput userInput);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IdleStart([In, MarshalAs(UnmanagedType.BStr)] string characterID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IdleComplete([In, MarshalAs(UnmanagedType.BStr)] string characterID);
		/// <summary>
		/// The new position comes first and the cause last, unlike Size, which has no cause.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Move([In, MarshalAs(UnmanagedType.BStr)] string characterID, [In] short x, [In] short y, [In] short cause);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Size([In, MarshalAs(UnmanagedType.BStr)] string characterID, [In] short width, [In] short height);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BalloonShow([In, MarshalAs(UnmanagedType.BStr)] string characterID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BalloonHide([In, MarshalAs(UnmanagedType.BStr)] string characterID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HelpComplete([In, MarshalAs(UnmanagedType.BStr)] string characterID, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] short cause);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ListenStart([In, MarshalAs(UnmanagedType.BStr)] string characterID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ListenComplete([In, MarshalAs(UnmanagedType.BStr)] string characterID, [In] short cause);
		/// <summary>
		/// The parameter keeps the name gUID, and its delegate repeats it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DefaultCharacterChange([In, MarshalAs(UnmanagedType.BStr)] string gUID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AgentPropertyChange();
		/// <summary>
		/// active arrives as a VARIANT_BOOL, which the runtime turns into a .NET bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ActiveClientChange([In, MarshalAs(UnmanagedType.BStr)] string characterID, [In] bool active);
	}

	/// <summary>
	/// The .NET events of _DaCtlEvents. ComEventInterface hands the provider to the runtime, which
	/// creates it for the control object when a handler is first added.
	/// </summary>
	[ComEventInterface(typeof(_DaCtlEvents), typeof(_DaCtlEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DaCtlEvents_Event
	{
		/// <summary>
		/// The provider that ComEventInterface names implements each add and remove. The tests show
		/// that adding the first handler advises a sink on the control's connection point, and that
		/// removing the last handler releases it.
		/// </summary>
		event _DaCtlEvents_ActivateInputEventHandler ActivateInput;
		event _DaCtlEvents_DeactivateInputEventHandler DeactivateInput;
		event _DaCtlEvents_ClickEventHandler Click;
		event _DaCtlEvents_DblClickEventHandler DblClick;
		event _DaCtlEvents_DragStartEventHandler DragStart;
		event _DaCtlEvents_DragCompleteEventHandler DragComplete;
		event _DaCtlEvents_ShowEventHandler Show;
		event _DaCtlEvents_HideEventHandler Hide;
		event _DaCtlEvents_RequestStartEventHandler RequestStart;
		event _DaCtlEvents_RequestCompleteEventHandler RequestComplete;
		event _DaCtlEvents_RestartEventHandler Restart;
		event _DaCtlEvents_ShutdownEventHandler Shutdown;
		event _DaCtlEvents_BookmarkEventHandler Bookmark;
		event _DaCtlEvents_CommandEventHandler Command;
		event _DaCtlEvents_IdleStartEventHandler IdleStart;
		event _DaCtlEvents_IdleCompleteEventHandler IdleComplete;
		event _DaCtlEvents_MoveEventHandler Move;
		event _DaCtlEvents_SizeEventHandler Size;
		event _DaCtlEvents_BalloonShowEventHandler BalloonShow;
		event _DaCtlEvents_BalloonHideEventHandler BalloonHide;
		event _DaCtlEvents_HelpCompleteEventHandler HelpComplete;
		event _DaCtlEvents_ListenStartEventHandler ListenStart;
		event _DaCtlEvents_ListenCompleteEventHandler ListenComplete;
		event _DaCtlEvents_DefaultCharacterChangeEventHandler DefaultCharacterChange;
		event _DaCtlEvents_AgentPropertyChangeEventHandler AgentPropertyChange;
		event _DaCtlEvents_ActiveClientChangeEventHandler ActiveClientChange;
	}

	/// <summary>
	/// ComVisible(false) keeps each delegate out of what COM sees, since the delegates serve only
	/// .NET handlers. Each returns void, so the control gets no value back from a handler.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DaCtlEvents_ActivateInputEventHandler(string characterID);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_DeactivateInputEventHandler(string characterID);
	/// <summary>
	/// The parameter order is the same as in _DaCtlEvents.Click, which lets a raised event's
	/// arguments pass to the handler one for one.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DaCtlEvents_ClickEventHandler(string characterID, short button, short shift, short x, short y);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_DblClickEventHandler(string characterID, short button, short shift, short x, short y);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_DragStartEventHandler(string characterID, short button, short shift, short x, short y);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_DragCompleteEventHandler(string characterID, short button, short shift, short x, short y);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_ShowEventHandler(string characterID, short cause);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_HideEventHandler(string characterID, short cause);
	/// <summary>
	/// The request object is passed on to the handler as the control sent it.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DaCtlEvents_RequestStartEventHandler(DaCtlRequest request);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_RequestCompleteEventHandler(DaCtlRequest request);
	/// <summary>
	/// Restart and Shutdown take no parameters, matching their parameterless _DaCtlEvents methods.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DaCtlEvents_RestartEventHandler();
	[ComVisible(false)]
	public delegate void _DaCtlEvents_ShutdownEventHandler();
	/// <summary>
	/// int, not short, to match _DaCtlEvents.Bookmark.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DaCtlEvents_BookmarkEventHandler(int bookmarkID);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_CommandEventHandler(DaCtlUserInput userInput);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_IdleStartEventHandler(string characterID);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_IdleCompleteEventHandler(string characterID);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_MoveEventHandler(string characterID, short x, short y, short cause);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_SizeEventHandler(string characterID, short width, short height);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_BalloonShowEventHandler(string characterID);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_BalloonHideEventHandler(string characterID);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_HelpCompleteEventHandler(string characterID, string name, short cause);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_ListenStartEventHandler(string characterID);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_ListenCompleteEventHandler(string characterID, short cause);
	/// <summary>
	/// Keeps the gUID name of _DaCtlEvents.DefaultCharacterChange.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DaCtlEvents_DefaultCharacterChangeEventHandler(string gUID);
	[ComVisible(false)]
	public delegate void _DaCtlEvents_AgentPropertyChangeEventHandler();
	/// <summary>
	/// active is a bool here, as in _DaCtlEvents.ActiveClientChange.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DaCtlEvents_ActiveClientChangeEventHandler(string characterID, bool active);
}
