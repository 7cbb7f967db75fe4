/*
 * Drives _DaCtlEvents_EventProvider directly against a StandInControl and records each handler
 * call as text in calls, so that tests can compare both the order and the arguments of calls. The
 * private m_ConnectionPoint field, read by reflection, shows whether the provider holds the
 * control's connection point at that moment: adding the first handler sets it, and removing the
 * last handler or calling Dispose clears it.
 */
using System.Collections.Generic;
using System.Reflection;
using DaControlStandIn;
using DoubleAgentCtl;
using Xunit;

// The provider is created as the runtime creates it for `control.Click += ...`, with the control as
// its container: on Mono, `+=` on the COM object itself crashes.
public class EventProviderTests
{
	readonly StandInControl control = new StandInControl();
	readonly _DaCtlEvents_Event events;
	readonly List<string> calls = new List<string>();
	/// <summary>
	/// Null while no handler is attached, for example after the last one is removed.
	/// </summary>
	static readonly FieldInfo connectionPoint = typeof(_DaCtlEvents_EventProvider).GetField("m_ConnectionPoint", BindingFlags.NonPublic | BindingFlags.Instance);

	public EventProviderTests()
	{
		events = new _DaCtlEvents_EventProvider(control);
	}

	void OnClick(string characterID, short button, short shift, short x, short y)
	{
		calls.Add("Click " + characterID + " " + button + " " + shift + " " + x + " " + y);
	}

	void OnShow(string characterID, short cause)
	{
		calls.Add("Show " + characterID + " " + cause);
	}

	void RaiseClickAndShow()
	{
		control.Raise(sink => sink.Click("Merlin", 1, 2, 30, 40));
		control.Raise(sink => sink.Show("Merlin", 3));
	}

	[Fact]
	public void HandlerGetsTheArgumentsOfTheRaisedEvent()
	{
		events.Click += OnClick;
		control.Raise(sink => sink.Click("Merlin", 1, 2, 30, 40));
		Assert.Equal(new[] { "Click Merlin 1 2 30 40" }, calls);
	}

	[Fact]
	public void AddingAndRemovingHandlersAdvisesAndUnadvisesTheirSinks()
	{
		// A raised event with no handler of its kind is dropped without error.
		events.Click += OnClick;
		// Only Click has a handler, so this Show is dropped and calls stays empty.
		control.Raise(sink => sink.Show("Merlin", 3));
		Assert.Empty(calls);

		events.Show += OnShow;
		RaiseClickAndShow();
		Assert.Equal(new[] { "Click Merlin 1 2 30 40", "Show Merlin 3" }, calls);

		// Removing a handler that was never added changes nothing.
		events.Hide += (id, cause) => calls.Add("Hide");
		// This lambda is a different delegate from the one added above, so the Hide handler stays.
		// Nothing raises Hide here, so it never runs.
		events.Hide -= (id, cause) => calls.Add("Hide");
		events.DblClick -= (id, b, s, x, y) => { };
		calls.Clear();
		RaiseClickAndShow();
		Assert.Equal(new[] { "Click Merlin 1 2 30 40", "Show Merlin 3" }, calls);

		events.Click -= OnClick;
		calls.Clear();
		RaiseClickAndShow();
		Assert.Equal(new[] { "Show Merlin 3" }, calls);
	}

	[Fact]
	public void RemovingTheLastHandlerReleasesTheConnectionPoint()
	{
		events.Click += OnClick;
		events.Show += OnShow;
		events.Click -= OnClick;
		// Show still has a handler, so the connection point is kept.
		Assert.NotNull(connectionPoint.GetValue(events));
		events.Show -= OnShow;
		Assert.Null(connectionPoint.GetValue(events));

		// Adding a handler after the release finds the connection point again, and only the new
		// handler fires.
		events.Show += OnShow;
		RaiseClickAndShow();
		Assert.Equal(new[] { "Show Merlin 3" }, calls);
	}

	[Fact]
	public void DisposingUnadvisesEverySinkAndReleasesTheConnectionPoint()
	{
		events.Click += OnClick;
		events.Show += OnShow;
		((System.IDisposable)events).Dispose();
		Assert.Null(connectionPoint.GetValue(events));
		RaiseClickAndShow();
		Assert.Empty(calls);
	}
}
