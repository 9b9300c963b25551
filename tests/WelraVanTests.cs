using System;
using System.Collections.Generic;
using WelraVan;
using Xunit;

public class WelraVanTests
{
    [Fact]
    public void EachDialogEventReachesItsOwnHandlerAndByRefValuesComeBack()
    {
        ComServer server = new ComServer(typeof(__xnDialogs));
        __xnDialogs_Event events = server.Events<__xnDialogs_Event>();
        List<string> log = new List<string>();
        events.WMCommand += (int hDlg, ref int wParam, ref int lParam) => { log.Add($"WMCommand {hDlg}"); wParam += 1; lParam = -lParam; };
        events.InitDialog += hDlg => log.Add($"InitDialog {hDlg}");
        events.FileChange += hDlg => log.Add($"FileChange {hDlg}");
        events.FolderChange += hDlg => log.Add($"FolderChange {hDlg}");
        events.DialogOK += (ref bool bCancel) => { log.Add("DialogOK"); bCancel = true; };
        events.TypeChange += hDlg => log.Add($"TypeChange {hDlg}");
        events.DialogClose += () => log.Add("DialogClose");

        object[] command = { 101, 40001, 7 };
        server.Raise(typeof(__xnDialogs), 1, command);
        server.Raise(typeof(__xnDialogs), 2, 102);
        server.Raise(typeof(__xnDialogs), 3, 103);
        server.Raise(typeof(__xnDialogs), 4, 104);
        object[] ok = { false };
        server.Raise(typeof(__xnDialogs), 5, ok);
        server.Raise(typeof(__xnDialogs), 6, 106);
        server.Raise(typeof(__xnDialogs), 7);

        Assert.Equal(new[] { "WMCommand 101", "InitDialog 102", "FileChange 103", "FolderChange 104", "DialogOK", "TypeChange 106", "DialogClose" }, log);
        Assert.Equal(new object[] { 101, 40002, -7 }, command);
        Assert.Equal(true, ok[0]);
        Assert.Equal(7, server.Sinks(typeof(__xnDialogs)));
        ((IDisposable) events).Dispose();
        Assert.Equal(0, server.Sinks(typeof(__xnDialogs)));
    }

    [Fact]
    public void TimerTicksReachTheHandlerUntilDispose()
    {
        ComServer server = new ComServer(typeof(__xnTimer));
        __xnTimer_Event events = server.Events<__xnTimer_Event>();
        int ticks = 0;
        events.OnTimer += () => ticks++;

        server.Raise(typeof(__xnTimer), 1);
        server.Raise(typeof(__xnTimer), 1);

        Assert.Equal(2, ticks);
        ((IDisposable) events).Dispose();
        Assert.Equal(0, server.Sinks(typeof(__xnTimer)));
    }
}
