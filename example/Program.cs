using System;
using NorvoRa;
using WelraVan;

// The stand-in COM object; a caller takes each event interface from it as from the real object.
ComServer server = new ComServer(typeof(__xnErrors), typeof(__xnDialogs), typeof(__xnTimer));
__xnErrors_Event errors = server.Events<__xnErrors_Event>();
__xnDialogs_Event dialogs = server.Events<__xnDialogs_Event>();
__xnTimer_Event timer = server.Events<__xnTimer_Event>();

errors.OnError += (number, description, source, helpFile, helpContext, lastDllError) =>
    Console.WriteLine($"OnError: {number} '{description}' in {source} (help {helpFile}#{helpContext}, last DLL error {lastDllError})");
dialogs.InitDialog += hDlg => Console.WriteLine($"InitDialog: hDlg {hDlg}");
dialogs.FileChange += hDlg => Console.WriteLine($"FileChange: hDlg {hDlg}");
dialogs.DialogOK += (ref bool bCancel) => { Console.WriteLine("DialogOK: vetoed"); bCancel = true; };
dialogs.DialogClose += () => Console.WriteLine("DialogClose");
int ticks = 0;
timer.OnTimer += () => Console.WriteLine($"OnTimer: tick {++ticks}");

server.Raise(typeof(__xnErrors), 1, 91, "Object variable not set", "Module1", "errors.chm", 1000, 0);
server.Raise(typeof(__xnErrors), 1, 53, "File not found", "Import", "", 0, 2);
server.Raise(typeof(__xnDialogs), 2, 4242);
server.Raise(typeof(__xnDialogs), 3, 4242);
object[] ok = { false };
server.Raise(typeof(__xnDialogs), 5, ok);
Console.WriteLine($"bCancel came back as {ok[0]}");
server.Raise(typeof(__xnDialogs), 7);
server.Raise(typeof(__xnTimer), 1);
server.Raise(typeof(__xnTimer), 1);

((IDisposable) errors).Dispose();
((IDisposable) dialogs).Dispose();
((IDisposable) timer).Dispose();
foreach (Type source in new[] { typeof(__xnErrors), typeof(__xnDialogs), typeof(__xnTimer) })
{
    Console.WriteLine($"{source.Name}: {server.Sinks(source)} sinks left");
}
