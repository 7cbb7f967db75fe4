// Part of the stand-in for the character control: a loaded character. Each action gives a new
// request object and does nothing else, since nothing is drawn, spoken or animated here.
using DoubleAgentCtl;

namespace DaControlStandIn
{
	class StandInCharacter : DaCtlCharacter
	{
		public bool Activate(object State) { return true; }
		public DaCtlRequest Play(string Animation) { return new StandInObject(); }
		public DaCtlRequest Get(string Type, string Name, object Queue) { return new StandInObject(); }
		public void Stop(object Request) { }
		public DaCtlRequest Wait(DaCtlRequest WaitForRequest) { return new StandInObject(); }
		public DaCtlRequest Interrupt(DaCtlRequest InterruptRequest) { return new StandInObject(); }
		public DaCtlRequest Speak(object Text, object Url) { return new StandInObject(); }
		public DaCtlRequest GestureAt(short x, short y) { return new StandInObject(); }
		public DaCtlRequest MoveTo(short x, short y, object Speed) { return new StandInObject(); }
		public DaCtlRequest Hide(object Fast) { return new StandInObject(); }
		public DaCtlRequest Show(object Fast) { return new StandInObject(); }
		public void StopAll(object Types) { }
		public bool ShowPopupMenu(short x, short y) { return false; }
		public bool Listen(bool Listen) { return false; }
		public DaCtlRequest Think(string Text) { return new StandInObject(); }
	}
}
