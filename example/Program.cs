using System;
using System.Runtime.InteropServices.ComTypes;
using AxDoubleAgentCtl;
using DaControlStandIn;
using DoubleAgentCtl;

/// <summary>
/// Uses the two libraries as a program does, with the stand-in in the control's place.
/// </summary>
static class Program
{
	static void Main()
	{
		var standIn = new StandInControl();
		// On Windows: DaControl control = new DaControl();
		DaControl control = standIn.GetComObject();
		control.Characters.Load("Merlin", "Merlin.acs");
		DaCtlCharacter merlin = control.Characters.Character("Merlin");
		merlin.Show(false);
		DaCtlRequest speak = merlin.Speak("Hello", "");

		var ax = new AxDaControl();
		ax.ClickEvent += (sender, e) => Console.WriteLine("ClickEvent from {0}: {1}, button {2}, shift {3}, at {4},{5}",
			sender.GetType().Name, e.characterID, e.button, e.shift, e.x, e.y);
		ax.RequestComplete += (sender, e) => Console.WriteLine("RequestComplete from {0}: {1}",
			sender.GetType().Name, e.request == speak ? "the Speak request" : "another request");

		// What AxHost's CreateSink does on Windows, which Mono's AxHost cannot.
		Guid events = typeof(_DaCtlEvents).GUID;
		IConnectionPoint connectionPoint;
		((IConnectionPointContainer)control).FindConnectionPoint(ref events, out connectionPoint);
		int cookie;
		connectionPoint.Advise(new AxDaControlEventMulticaster(ax), out cookie);

		// The control raises these when a user clicks the character and when the speech ends.
		standIn.Raise(sink => sink.Click("Merlin", 1, 0, 120, 80));
		standIn.Raise(sink => sink.RequestComplete(speak));
		connectionPoint.Unadvise(cookie);
	}
}
