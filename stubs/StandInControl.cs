// A stand-in for the character control (CLSID 1147E530-A208-11DE-ABF2-002421116FB2), a host
// program that is not rebuilt here. It keeps the state that callers set, loads characters by ID and
// raises events on the sinks advised on its connection point; nothing is drawn, spoken or animated.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using DoubleAgentCtl;

namespace DaControlStandIn
{
	/// <summary>
	/// The class that the connection point is handed out as: Mono makes a COM object only as a
	/// ComImport class, and this one names no interface that the object would have to support.
	/// </summary>
	[ComImport, Guid("24F1B81F-7E22-4BA0-A1C3-178036E5988D")]
	class ComObject
	{
	}

	public class StandInControl : IDaControl, IConnectionPointContainer
	{
		readonly StandInCharacters characters = new StandInCharacters();
		readonly StandInObject audioOutput = new StandInObject();
		readonly StandInObject speechInput = new StandInObject();
		readonly StandInObject propertySheet = new StandInObject();
		readonly StandInObject commandsWindow = new StandInObject();
		readonly StandInConnectionPoint connectionPoint;

		public StandInControl()
		{
			connectionPoint = new StandInConnectionPoint(this);
		}

		/// <summary>
		/// The control as a COM object, as new DaControl() gives it on Windows: calls on it go
		/// through COM interop into this object.
		/// </summary>
		public DaControl GetComObject()
		{
			return (DaControl)ToComObject(this, typeof(DaControlClass));
		}

		/// <summary>
		/// The values that the last ShowDefaultCharacterProperties call was given.
		/// </summary>
		public object PropertiesX { get; private set; }
		public object PropertiesY { get; private set; }

		public DaCtlCharacters Characters { get { return characters; } }
		public DaCtlAudioOutput AudioOutput { get { return audioOutput; } }
		public DaCtlSpeechInput SpeechInput { get { return speechInput; } }
		public DaCtlPropertySheet PropertySheet { get { return propertySheet; } }
		public DaCtlCommandsWindow CommandsWindow { get { return commandsWindow; } }
		public bool Connected { get; set; }
		public bool Suspended { get { return false; } }
		public bool RaiseRequestErrors { get; set; }

		public void ShowDefaultCharacterProperties(object x, object y)
		{
			PropertiesX = x;
			PropertiesY = y;
		}

		/// <summary>
		/// Raises an event on every sink advised at this moment, as the control does when a user
		/// clicks a character, a request ends and so on.
		/// </summary>
		public void Raise(Action<_DaCtlEvents> raise)
		{
			connectionPoint.Raise(raise);
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(_DaCtlEvents).GUID)
			{
				// CONNECT_E_NOCONNECTION: this container has no connection point for that IID.
				throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
			}
			// Handed out as a COM object, which the event provider releases with ReleaseComObject.
			ppCP = (IConnectionPoint)ToComObject(connectionPoint, typeof(ComObject));
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		static object ToComObject(object o, Type type)
		{
			return Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(o), type);
		}
	}
}
