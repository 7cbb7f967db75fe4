/*
 * Declares managed views of COM classes and interfaces so .NET code can create the control, reach
 * its character and command collections, call character actions and receive the control's events.
 * Every member is extern with InternalCall, so no managed body runs. The runtime routes each call
 * to the COM object through the interfaces listed on each class, and the DispId picks the member
 * for late-bound calls. Strings cross as BSTRs, optional arguments as VARIANTs, and returned
 * objects as interface pointers wrapped in runtime callable wrappers. Collections expose an
 * enumerator under DispId -4, so they work with foreach.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DoubleAgentCtl
{
	/// <summary>
	/// Using new on this class makes the runtime create the COM object whose CLSID is the Guid.
	/// ClassInterfaceType.None means no class interface is generated, so members are reached only
	/// through the interfaces it implements. ComSourceInterfaces holds a null-separated list of
	/// outgoing interfaces ended by a double null, and the runtime uses it to connect the events
	/// declared below.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DoubleAgentCtl._DaCtlEvents\0\0"), Guid("1147E530-A208-11DE-ABF2-002421116FB2")]
	public class DaControlClass : IDaControl, DaControl, _DaCtlEvents_Event
	{
		/// <summary>
		/// Each property on the class carries the same DispId as the matching IDaControl member, so
		/// late-bound and interface calls reach the same COM member; the two must be kept equal
		/// when either is edited.
		/// </summary>
		[DispId(3)]
		public virtual extern DaCtlCharacters Characters
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(4)]
		public virtual extern DaCtlAudioOutput AudioOutput
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(5)]
		public virtual extern DaCtlSpeechInput SpeechInput
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(8)]
		public virtual extern DaCtlPropertySheet PropertySheet
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The setter uses the same DispId 9 as the getter. The bool crosses as a COM VARIANT_BOOL,
		/// which is the default for bool in COM interop.
		/// </summary>
		[DispId(9)]
		public virtual extern bool Connected
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
			set;
		}
		[DispId(12)]
		public virtual extern DaCtlCommandsWindow CommandsWindow
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Only a getter is declared, so managed code can read this flag but has no way to set it
		/// through the wrapper.
		/// </summary>
		[DispId(14)]
		public virtual extern bool Suspended
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
			get;
		}
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
		public virtual extern void ShowDefaultCharacterProperties(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object x, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object y);
		/// <summary>
		/// Read-write like Connected, with getter and setter sharing DispId 21; what the flag
		/// changes is decided by the COM object, not by this code.
		/// </summary>
		[DispId(21)]
		public virtual extern bool RaiseRequestErrors
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
			set;
		}
		// Events
		public virtual extern event _DaCtlEvents_ActivateInputEventHandler ActivateInput;
		/// <summary>
		/// These events, like ActivateInput above, have no managed storage. Adding or removing a
		/// handler is forwarded by the runtime through _DaCtlEvents_Event, which subscribes to the
		/// COM connection point for the source interface named on the class. Handlers run only
		/// while that subscription is in place.
		/// </summary>
		public virtual extern event _DaCtlEvents_DeactivateInputEventHandler DeactivateInput;
		public virtual extern event _DaCtlEvents_ClickEventHandler Click;
		public virtual extern event _DaCtlEvents_DblClickEventHandler DblClick;
		public virtual extern event _DaCtlEvents_DragStartEventHandler DragStart;
		public virtual extern event _DaCtlEvents_DragCompleteEventHandler DragComplete;
		public virtual extern event _DaCtlEvents_ShowEventHandler Show;
		public virtual extern event _DaCtlEvents_HideEventHandler Hide;
		public virtual extern event _DaCtlEvents_RequestStartEventHandler RequestStart;
		public virtual extern event _DaCtlEvents_RequestCompleteEventHandler RequestComplete;
		public virtual extern event _DaCtlEvents_RestartEventHandler Restart;
		public virtual extern event _DaCtlEvents_ShutdownEventHandler Shutdown;
		public virtual extern event _DaCtlEvents_BookmarkEventHandler Bookmark;
		public virtual extern event _DaCtlEvents_CommandEventHandler Command;
		public virtual extern event _DaCtlEvents_IdleStartEventHandler IdleStart;
		public virtual extern event _DaCtlEvents_IdleCompleteEventHandler IdleComplete;
		public virtual extern event _DaCtlEvents_MoveEventHandler Move;
		public virtual extern event _DaCtlEvents_SizeEventHandler Size;
		public virtual extern event _DaCtlEvents_BalloonShowEventHandler BalloonShow;
		public virtual extern event _DaCtlEvents_BalloonHideEventHandler BalloonHide;
		public virtual extern event _DaCtlEvents_HelpCompleteEventHandler HelpComplete;
		public virtual extern event _DaCtlEvents_ListenStartEventHandler ListenStart;
		public virtual extern event _DaCtlEvents_ListenCompleteEventHandler ListenComplete;
		public virtual extern event _DaCtlEvents_DefaultCharacterChangeEventHandler DefaultCharacterChange;
		public virtual extern event _DaCtlEvents_AgentPropertyChangeEventHandler AgentPropertyChange;
		public virtual extern event _DaCtlEvents_ActiveClientChangeEventHandler ActiveClientChange;
	}

	/// <summary>
	/// Has no members except enumeration, so callers can read its items only by iterating it.
	/// </summary>
	[ComImport, Guid("1147E54B-A208-11DE-ABF2-002421116FB2"), ClassInterface(ClassInterfaceType.None)]
	public class DaCtlAnimationNamesClass : IDaCtlAnimationNames, DaCtlAnimationNames, IEnumerable
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Most actions here return a DaCtlRequest wrapper, and Wait and Interrupt take such a wrapper
	/// as their argument, so requests returned by one call can be passed to another.
	/// </summary>
	[ComImport, Guid("1147E532-A208-11DE-ABF2-002421116FB2"), ClassInterface(ClassInterfaceType.None)]
	public class DaCtlCharacterClass : IDaCtlCharacter, DaCtlCharacter
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
		public virtual extern bool Activate(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object State);
		/// <summary>
		/// Animation is sent as a BSTR; a null string reaches COM as a null BSTR, not an empty one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlRequest Play(
			[In, MarshalAs(UnmanagedType.BStr)] string Animation);
		/// <summary>
		/// Type and Name are required BSTRs, while Queue is an optional VARIANT. A C# caller that
		/// omits Queue gets Type.Missing passed for it, which COM receives as a missing-parameter
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlRequest Get(
			[In, MarshalAs(UnmanagedType.BStr)] string Type, 
			[In, MarshalAs(UnmanagedType.BStr)] string Name, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Queue);
		/// <summary>
		/// Request is an untyped VARIANT rather than a DaCtlRequest, so callers may pass a request
		/// wrapper or omit it entirely. What an omitted value means is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		public virtual extern void Stop(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Request);
		/// <summary>
		/// The argument is marshaled as an interface pointer, so it must be a DaCtlRequest wrapper
		/// or null; the result is another request wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlRequest Wait(
			[In, MarshalAs(UnmanagedType.Interface)] DaCtlRequest WaitForRequest);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlRequest Interrupt(
			[In, MarshalAs(UnmanagedType.Interface)] DaCtlRequest InterruptRequest);
		/// <summary>
		/// Both Text and Url are optional VARIANTs, so the call compiles with either one, both or
		/// neither; Think, by contrast, requires its text.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlRequest Speak(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Text, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Url);
		/// <summary>
		/// Coordinates are 16-bit, limited to -32768 through 32767. An unchecked cast from a larger
		/// int wraps: 40000 becomes 40000 - 65536 = -25536.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlRequest GestureAt(
			[In] short x, 
			[In] short y);
		/// <summary>
		/// Shares the 16-bit coordinate range of GestureAt; Speed is an optional VARIANT and may be
		/// left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlRequest MoveTo(
			[In] short x, 
			[In] short y, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Speed);
		/// <summary>
		/// Fast is optional; an omitted value reaches COM as a missing-parameter VARIANT, the same
		/// as for Show.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlRequest Hide(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Fast);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlRequest Show(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Fast);
		/// <summary>
		/// Unlike most actions here, this returns nothing, so there is no request wrapper to wait
		/// on or interrupt.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
		public virtual extern void StopAll(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Types);
		/// <summary>
		/// The COM VARIANT_BOOL result is converted to a managed bool. Coordinates are shorts, with
		/// the same range as GestureAt.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
		public virtual extern bool ShowPopupMenu([In] short x, [In] short y);
		/// <summary>
		/// The parameter shares the method's name, which C# allows. The bool crosses as
		/// VARIANT_BOOL in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
		public virtual extern bool Listen([In] bool Listen);
		/// <summary>
		/// Text is a required BSTR, unlike the optional VARIANT text taken by Speak.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlRequest Think([In, MarshalAs(UnmanagedType.BStr)] string Text);
	}

	/// <summary>
	/// Character looks up one item by its ID, Load returns a request wrapper, and Unload takes the
	/// same kind of ID but returns nothing.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("1147E531-A208-11DE-ABF2-002421116FB2")]
	public class DaCtlCharactersClass : IDaCtlCharacters, DaCtlCharacters, IEnumerable
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlCharacter Character(
			[In, MarshalAs(UnmanagedType.BStr)] string CharacterID);
		/// <summary>
		/// DispId -4 is the standard COM id for a new enumerator. The COM side returns
		/// IEnumVARIANT, and EnumeratorToEnumVariantMarshaler wraps it as an IEnumerator for
		/// foreach. FRestricted marks the member as not for direct use from macro languages.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// Returns void, so the caller gets no request wrapper back for an unload, unlike Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Unload([In, MarshalAs(UnmanagedType.BStr)] string CharacterID);
		/// <summary>
		/// LoadKey is optional; omitting it in C# passes Type.Missing, which COM sees as a
		/// missing-parameter VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlRequest Load(
			[In, MarshalAs(UnmanagedType.BStr)] string CharacterID, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object LoadKey);
	}

	/// <summary>
	/// Command looks up one entry by name, and GetEnumerator iterates the entries. Add, Insert,
	/// Remove and RemoveAll change the collection's contents.
	/// </summary>
	[ComImport, Guid("1147E534-A208-11DE-ABF2-002421116FB2"), ClassInterface(ClassInterfaceType.None)]
	public class DaCtlCommandsClass : IDaCtlCommands, DaCtlCommands, IEnumerable
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlCommand Command(
			[In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// Only Name is required. The four trailing VARIANTs can be skipped one by one with named
		/// arguments, for example Add("Open", Visible: false), and each skipped one is sent as
		/// missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlCommand Add(
			[In, MarshalAs(UnmanagedType.BStr)] string Name, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Caption, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Voice, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Enabled, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible);
		/// <summary>
		/// Name and RefName are required BSTRs, and Before is an optional VARIANT. How these three
		/// place the new entry is decided by the COM object; this wrapper passes them through
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DaCtlCommand Insert(
			[In, MarshalAs(UnmanagedType.BStr)] string Name, 
			[In, MarshalAs(UnmanagedType.BStr)] string RefName, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Caption, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Voice, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Enabled, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible);
		/// <summary>
		/// Removal is by the same Name string used with Add and Command; RemoveAll below takes no
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		public virtual extern void RemoveAll();
	}

	/// <summary>
	/// For a ComImport interface the vtable slots follow declaration order, and TypeLibType marks
	/// it dual. Reordering, inserting or removing members shifts the slots and makes early-bound
	/// calls reach the wrong COM method.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("1147E549-A208-11DE-ABF2-002421116FB2")]
	public interface IDaControl
	{
		/// <summary>
		/// The DispIds of the properties are not consecutive (3, 4, 5, 8, 9, 12, 14), so vtable
		/// position comes from declaration order, not from the DispId.
		/// </summary>
		[DispId(3)]
		DaCtlCharacters Characters
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(4)]
		DaCtlAudioOutput AudioOutput
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(5)]
		DaCtlSpeechInput SpeechInput
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(8)]
		DaCtlPropertySheet PropertySheet
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The getter and setter each take a vtable slot, in the order they are declared.
		/// </summary>
		[DispId(9)]
		bool Connected
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
			set;
		}
		[DispId(12)]
		DaCtlCommandsWindow CommandsWindow
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(14)]
		bool Suspended
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
			get;
		}
		/// <summary>
		/// Here both coordinates are optional VARIANTs, unlike the required short coordinates of
		/// the character methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
		void ShowDefaultCharacterProperties(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object x, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object y);
		[DispId(21)]
		bool RaiseRequestErrors
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
			set;
		}
	}

	/// <summary>
	/// new hides IEnumerable.GetEnumerator so this method takes its own slot in the interface's
	/// vtable with DispId -4. Without it, the enumerator would be reachable only through
	/// IEnumerable.
	/// </summary>
	[ComImport, Guid("1147E548-A208-11DE-ABF2-002421116FB2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface IDaCtlAnimationNames : IEnumerable
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Declaration order sets the vtable layout here too. The DispIds (26, 13, 27, 14, and so on)
	/// are out of sequence on purpose to match the COM member ids, and must not be sorted.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("1147E53D-A208-11DE-ABF2-002421116FB2")]
	public interface IDaCtlCharacter
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
		bool Activate(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object State);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlRequest Play(
			[In, MarshalAs(UnmanagedType.BStr)] string Animation);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlRequest Get(
			[In, MarshalAs(UnmanagedType.BStr)] string Type, 
			[In, MarshalAs(UnmanagedType.BStr)] string Name, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Queue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		void Stop(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Request);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlRequest Wait(
			[In, MarshalAs(UnmanagedType.Interface)] DaCtlRequest WaitForRequest);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlRequest Interrupt(
			[In, MarshalAs(UnmanagedType.Interface)] DaCtlRequest InterruptRequest);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlRequest Speak(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Text, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Url);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlRequest GestureAt(
			[In] short x, 
			[In] short y);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlRequest MoveTo(
			[In] short x, 
			[In] short y, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Speed);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlRequest Hide(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Fast);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlRequest Show(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Fast);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
		void StopAll(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Types);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
		bool ShowPopupMenu([In] short x, [In] short y);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
		bool Listen([In] bool Listen);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlRequest Think(
			[In, MarshalAs(UnmanagedType.BStr)] string Text);
	}

	/// <summary>
	/// Extends IEnumerable but redeclares GetEnumerator with new, so the enumerator occupies a slot
	/// between Character and Unload in this interface's vtable.
	/// </summary>
	[ComImport, Guid("1147E53C-A208-11DE-ABF2-002421116FB2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface IDaCtlCharacters : IEnumerable
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlCharacter Character(
			[In, MarshalAs(UnmanagedType.BStr)] string CharacterID);
		/// <summary>
		/// As on the other collections, the marshaler converts the returned IEnumVARIANT to
		/// IEnumerator, so a caller can write foreach over the characters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		void Unload([In, MarshalAs(UnmanagedType.BStr)] string CharacterID);
		/// <summary>
		/// Load is declared last, so it sits in the final vtable slot even though its DispId is 1;
		/// it must stay after Unload.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlRequest Load(
			[In, MarshalAs(UnmanagedType.BStr)] string CharacterID, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object LoadKey);
	}
}
