using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxDoubleAgentCtl;
using DaControlStandIn;
using DoubleAgentCtl;
using Xunit;

public class AxDaControlTests
{
	static AxDaControl CreateAsFormDoes()
	{
		var ax = new AxDaControl();
		((ISupportInitialize)ax).BeginInit();
		((ISupportInitialize)ax).EndInit();
		return ax;
	}

	// Attaches the control as AttachInterfaces does on Windows, where Mono's AxHost cannot.
	static AxDaControl AttachedTo(StandInControl control)
	{
		AxDaControl ax = CreateAsFormDoes();
		// ocx is the field that the wrapper's members forward through; while it is null they
		// throw, as the first test shows.
		typeof(AxDaControl).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ax, control.GetComObject());
		return ax;
	}

	static void AssertInvalidState(string member, AxHost.ActiveXInvokeKind kind, Action access)
	{
		// The exception is compared through ToString because the member name and the access kind
		// show up there.
		var e = Assert.Throws<AxHost.InvalidActiveXStateException>(access);
		// ToString names the member and the kind of access.
		Assert.Equal(new AxHost.InvalidActiveXStateException(member, kind).ToString(), e.ToString());
	}

	[Fact]
	public void MembersThrowWhileNoControlIsAttached()
	{
		AxDaControl ax = CreateAsFormDoes();
		// One case for each kind of access: a property get, a property set and a method call.
		AssertInvalidState("Characters", AxHost.ActiveXInvokeKind.PropertyGet, () => { var c = ax.Characters; });
		AssertInvalidState("Connected", AxHost.ActiveXInvokeKind.PropertySet, () => ax.Connected = true);
		AssertInvalidState("ShowDefaultCharacterProperties", AxHost.ActiveXInvokeKind.MethodInvoke, () => ax.ShowDefaultCharacterProperties());
	}

	[Fact]
	public void MembersForwardToTheAttachedControl()
	{
		var control = new StandInControl();
		AxDaControl ax = AttachedTo(control);

		Assert.Same(control.Characters, ax.Characters);
		ax.Connected = true;
		Assert.True(control.Connected);

		// Arguments left out reach the control as Missing.Value, not null.
		ax.ShowDefaultCharacterProperties();
		Assert.Same(Missing.Value, control.PropertiesX);
		Assert.Same(Missing.Value, control.PropertiesY);
		// The ints arrive boxed, so the control receives 10 and 20 as objects equal to them.
		ax.ShowDefaultCharacterProperties(10, 20);
		Assert.Equal(10, control.PropertiesX);
		Assert.Equal(20, control.PropertiesY);
	}

	[Fact]
	public void ControlEventsArriveAsAxDaControlEvents()
	{
		var control = new StandInControl();
		AxDaControl ax = CreateAsFormDoes();
		// What CreateSink's ConnectionPointCookie does on Windows.
		var container = (IConnectionPointContainer)control.GetComObject();
		Guid iid = typeof(_DaCtlEvents).GUID;
		IConnectionPoint connectionPoint;
		container.FindConnectionPoint(ref iid, out connectionPoint);
		int cookie;
		connectionPoint.Advise(new AxDaControlEventMulticaster(ax), out cookie);

		object sender = null;
		_DaCtlEvents_ClickEvent click = null;
		AxDoubleAgentCtl._DaCtlEvents_ClickEventHandler onClick = (s, e) => { sender = s; click = e; };
		ax.ClickEvent += onClick;
		control.Raise(sink => sink.Click("Merlin", 1, 2, 30, 40));
		Assert.Same(ax, sender);
		Assert.Equal("Merlin", click.characterID);
		Assert.Equal(new short[] { 1, 2, 30, 40 }, new[] { click.button, click.shift, click.x, click.y });

		EventArgs restart = null;
		ax.Restart += (s, e) => restart = e;
		control.Raise(sink => sink.Restart());
		// Restart has no arguments of its own, so the handler gets a plain EventArgs.
		Assert.IsType<EventArgs>(restart);

		click = null;
		// The sink stays advised; only the handler is gone, so the next click reaches no one.
		ax.ClickEvent -= onClick;
		control.Raise(sink => sink.Click("Merlin", 1, 2, 30, 40));
		Assert.Null(click);
	}
}
