using System;
using System.Collections.Generic;
using NorvoRa;
using Xunit;

public class NorvoRaTests
{
    [Fact]
    public void OnErrorReachesEachHandlerUntilRemovedAndDisposeUnadvisesAll()
    {
        ComServer server = new ComServer(typeof(__xnErrors));
        __xnErrors_Event events = server.Events<__xnErrors_Event>();
        List<string> first = new List<string>();
        List<string> second = new List<string>();
        __xnErrors_OnErrorEventHandler firstHandler = (n, d, s, f, c, l) => first.Add($"{n}|{d}|{s}|{f}|{c}|{l}");
        events.OnError += firstHandler;
        events.OnError += (n, d, s, f, c, l) => second.Add($"{n}|{d}|{s}|{f}|{c}|{l}");

        server.Raise(typeof(__xnErrors), 1, 91, "Object variable not set", "Module1", "help.chm", 1000, 5);
        events.OnError -= firstHandler;
        server.Raise(typeof(__xnErrors), 1, 13, "Type mismatch", "Module2", "", 0, 0);

        Assert.Equal(new[] { "91|Object variable not set|Module1|help.chm|1000|5" }, first);
        Assert.Equal(new[] { "91|Object variable not set|Module1|help.chm|1000|5", "13|Type mismatch|Module2||0|0" }, second);
        Assert.Equal(1, server.Sinks(typeof(__xnErrors)));
        ((IDisposable) events).Dispose();
        Assert.Equal(0, server.Sinks(typeof(__xnErrors)));
    }

    [Fact]
    public void RemoveTakesOneSubscriptionOfTheHandlerAndIgnoresUnknownHandlers()
    {
        ComServer server = new ComServer(typeof(__xnErrors));
        __xnErrors_Event events = server.Events<__xnErrors_Event>();
        int calls = 0;
        __xnErrors_OnErrorEventHandler handler = (n, d, s, f, c, l) => calls++;
        events.OnError += handler;
        events.OnError += handler;

        server.Raise(typeof(__xnErrors), 1, 1, "", "", "", 0, 0);
        Assert.Equal(2, calls);
        events.OnError -= handler;
        events.OnError -= (n, d, s, f, c, l) => calls += 100;
        server.Raise(typeof(__xnErrors), 1, 1, "", "", "", 0, 0);

        Assert.Equal(3, calls);
        Assert.Equal(1, server.Sinks(typeof(__xnErrors)));
        ((IDisposable) events).Dispose();
    }
}
