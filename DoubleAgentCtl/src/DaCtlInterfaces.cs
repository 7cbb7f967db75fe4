using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DoubleAgentCtl
{
	/// <summary>
	/// The coclass interfaces: each carries the IID of the interface it derives from, and CoClass
	/// names the class that creates it.
	/// </summary>
	[ComImport, Guid("1147E549-A208-11DE-ABF2-002421116FB2"), CoClass(typeof(DaControlClass))]
	public interface DaControl : IDaControl, _DaCtlEvents_Event
	{
	}

	[ComImport, Guid("1147E53C-A208-11DE-ABF2-002421116FB2"), CoClass(typeof(DaCtlCharactersClass))]
	public interface DaCtlCharacters : IDaCtlCharacters
	{
	}

	[ComImport, Guid("1147E53D-A208-11DE-ABF2-002421116FB2"), CoClass(typeof(DaCtlCharacterClass))]
	public interface DaCtlCharacter : IDaCtlCharacter
	{
	}

	[ComImport, Guid("1147E548-A208-11DE-ABF2-002421116FB2"), CoClass(typeof(DaCtlAnimationNamesClass))]
	public interface DaCtlAnimationNames : IDaCtlAnimationNames
	{
	}

	/// <summary>
	/// The control's IID for this interface is not known here; the GUID is a freshly generated one.
	/// </summary>
	[ComImport, Guid("2B97E52E-C3C2-46B7-8108-E2E8EED2DA54"), CoClass(typeof(DaCtlCommandsClass))]
	public interface DaCtlCommands : IDaCtlCommands
	{
	}

	/// <summary>
	/// Declared in the order of DaCtlCommandsClass, which fixes the vtable layout. The GUID is a
	/// freshly generated one, not the control's.
	/// </summary>
	[ComImport, Guid("2B97E52E-C3C2-46B7-8108-E2E8EED2DA54"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface IDaCtlCommands : IEnumerable
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlCommand Command(
			[In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlCommand Add(
			[In, MarshalAs(UnmanagedType.BStr)] string Name, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Caption, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Voice, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Enabled, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DaCtlCommand Insert(
			[In, MarshalAs(UnmanagedType.BStr)] string Name, 
			[In, MarshalAs(UnmanagedType.BStr)] string RefName, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Caption, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Voice, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Enabled, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		void RemoveAll();
	}

	/// <summary>
	/// Used only as parameter and return types, so they declare no members. The control's IIDs are
	/// not known here; each GUID is a freshly generated one.
	/// </summary>
	[ComImport, Guid("D09CF723-F5CF-471A-A6B4-9464A2D53A07"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface DaCtlCommand
	{
	}

	[ComImport, Guid("9286D601-D060-4CDD-9FBF-95605C9D8847"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface DaCtlRequest
	{
	}

	[ComImport, Guid("A3FEF397-E2E0-4F68-A820-D2442B17474F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface DaCtlUserInput
	{
	}

	[ComImport, Guid("1BE19A91-5BB7-4C9D-AB28-A7A7E3EC8A2B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface DaCtlAudioOutput
	{
	}

	[ComImport, Guid("155E8400-017F-4942-8231-8AC5E2DFE54D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface DaCtlSpeechInput
	{
	}

	[ComImport, Guid("50366180-7A22-4ABA-A4A2-3CC94C037384"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface DaCtlPropertySheet
	{
	}

	[ComImport, Guid("85F32092-983D-40C8-9F08-976AAE294441"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface DaCtlCommandsWindow
	{
	}
}
