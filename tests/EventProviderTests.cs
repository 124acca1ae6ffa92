/*
 * Tests the event provider that the control's Events property creates by adding and removing
 * handlers, then firing events through DataMatrixControl.Fire, which calls each advised sink. Each
 * handler records a string in heard, and every assertion compares that list, in order, with what
 * the fired events should have reached. xUnit builds a new instance for each test, so each test
 * gets its own control, provider and empty list.
 */
using System;
using System.Collections.Generic;
using DataMatrixAxLib;
using DataMatrixAxLib.Stubs;
using Xunit;

public class EventProviderTests
{
    private readonly DataMatrixControl control = new DataMatrixControl();
    private readonly _IDataMatrixCtrlEvents_Event events;
    private readonly List<string> heard = new List<string>();

    public EventProviderTests()
    {
        // Events creates the provider on its first read and returns that same object on every
        // later read.
        this.events = this.control.Events;
    }

    [Fact]
    public void EachEventReachesOnlyItsOwnHandlerWithItsArguments()
    {
        events.LButtonDown += (f, x, y) => heard.Add($"LButtonDown {f} {x} {y}");
        events.LButtonUp += (f, x, y) => heard.Add($"LButtonUp {f} {x} {y}");
        events.MouseMove += (f, x, y) => heard.Add($"MouseMove {f} {x} {y}");
        events.LButtonDblClk += (f, x, y) => heard.Add($"LButtonDblClk {f} {x} {y}");
        events.RButtonDblClk += (f, x, y) => heard.Add($"RButtonDblClk {f} {x} {y}");
        events.RButtonDown += (f, x, y) => heard.Add($"RButtonDown {f} {x} {y}");
        events.RButtonUp += (f, x, y) => heard.Add($"RButtonUp {f} {x} {y}");
        events.Click += () => heard.Add("Click");
        events.DblClick += () => heard.Add("DblClick");
        events.InvalidDraw += () => heard.Add("InvalidDraw");

        control.Fire(s => s.LButtonDown(1, 2, 3));
        control.Fire(s => s.LButtonUp(4, 5, 6));
        control.Fire(s => s.MouseMove(7, 8, 9));
        control.Fire(s => s.LButtonDblClk(10, 11, 12));
        control.Fire(s => s.RButtonDblClk(13, 14, 15));
        control.Fire(s => s.RButtonDown(16, 17, 18));
        // The negative y checks that a signed coordinate reaches the handler unchanged.
        control.Fire(s => s.RButtonUp(19, -20, 21));
        control.Fire(s => s.Click());
        control.Fire(s => s.DblClick());
        control.Fire(s => s.InvalidDraw());

        Assert.Equal(new[]
        {
            "LButtonDown 1 2 3", "LButtonUp 4 5 6", "MouseMove 7 8 9", "LButtonDblClk 10 11 12",
            "RButtonDblClk 13 14 15", "RButtonDown 16 17 18", "RButtonUp 19 -20 21",
            "Click", "DblClick", "InvalidDraw",
        }, heard);
    }

    [Fact]
    public void RemovingTakesOneHandlerAtATimeAndTheLastReleasesTheConnection()
    {
        _IDataMatrixCtrlEvents_ClickEventHandler onClick = () => heard.Add("Click");
        _IDataMatrixCtrlEvents_LButtonUpEventHandler onUp = (f, x, y) => heard.Add("LButtonUp");
        // Removing a handler that was never added leaves nothing behind, since the first firing
        // below still hears Click only twice.
        events.Click -= onClick;
        events.Click += onClick;
        events.Click += onClick;
        events.LButtonUp += onUp;
        // A new lambda is a different delegate from onClick, so this removal matches no handler
        // and both Click entries stay.
        events.Click -= () => heard.Add("never added");
        Fire();
        Assert.Equal(new[] { "Click", "Click", "LButtonUp" }, heard);

        heard.Clear();
        // One removal drops only one of the two onClick entries.
        events.Click -= onClick;
        Fire();
        Assert.Equal(new[] { "Click", "LButtonUp" }, heard);

        heard.Clear();
        events.Click -= onClick;
        events.LButtonUp -= onUp;
        // This second removal finds no onUp left, so after it neither event reaches any handler.
        events.LButtonUp -= onUp;
        Fire();
        Assert.Empty(heard);

        // Adding again after every handler was removed makes the event reach a handler again.
        events.LButtonUp += onUp;
        Fire();
        Assert.Equal(new[] { "LButtonUp" }, heard);
    }

    [Fact]
    public void DisposeUnadvisesEveryHandler()
    {
        ((IDisposable) events).Dispose();
        // These handlers are added after a Dispose made with no handlers yet; the Dispose below
        // must leave neither of them heard.
        events.Click += () => heard.Add("Click");
        events.LButtonUp += (f, x, y) => heard.Add("LButtonUp");

        ((IDisposable) events).Dispose();
        Fire();

        Assert.Empty(heard);
    }

    /// <summary>
    /// Fires Click before LButtonUp, which is the order the expected lists above follow.
    /// </summary>
    private void Fire()
    {
        control.Fire(s => s.Click());
        control.Fire(s => s.LButtonUp(0, 0, 0));
    }
}
