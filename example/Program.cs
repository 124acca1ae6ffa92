// The library's start: a program subscribes to the control's events, as the library's callers do,
// with the stand-in in stubs/ in place of the native control.
using System;
using DataMatrixAxLib;
using DataMatrixAxLib.Stubs;

static class Program
{
    static void Main()
    {
        DataMatrixControl control = new DataMatrixControl();
        _IDataMatrixCtrlEvents_Event events = control.Events;
        _IDataMatrixCtrlEvents_ClickEventHandler onClick = () => Console.WriteLine("Click");
        events.Click += onClick;
        events.LButtonDown += (nFlags, x, y) => Console.WriteLine("LButtonDown nFlags={0} x={1} y={2}", nFlags, x, y);
        events.InvalidDraw += () => Console.WriteLine("InvalidDraw");

        control.Fire(sink => sink.Click());
        control.Fire(sink => sink.LButtonDown(1, 40, 25));
        control.Fire(sink => sink.InvalidDraw());

        events.Click -= onClick;
        Console.WriteLine("Click handler removed; the control fires Click again.");
        control.Fire(sink => sink.Click());

        // The runtime disposes the provider when the control is released.
        ((IDisposable) events).Dispose();
        Console.WriteLine("Provider disposed; the control fires LButtonDown and InvalidDraw again.");
        control.Fire(sink => sink.LButtonDown(1, 40, 25));
        control.Fire(sink => sink.InvalidDraw());
        Console.WriteLine("Done.");
    }
}
