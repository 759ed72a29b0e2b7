/*
 * Tests the COM event provider of the VFProject engine events interface, built over a
 * ProjectEngine that counts advised sinks and raises events by number. Each test creates the
 * provider as the runtime does, adds or removes handlers, raises events with _engine.Raise and
 * then checks SinkCount and the strings the handlers wrote to _received.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.VFProject;
using VFProjectEngineStandIn;
using Xunit;

public class VFProjectEventsTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own engine and list.
    /// </summary>
    readonly ProjectEngine _engine = new ProjectEngine();
    readonly List<string> _received = new List<string>();

    // The event provider constructed over the engine object, as the runtime does.
    _dispVFProjectEngineEvents_Event Events()
    {
        // The event interface names its provider type in ComEventInterfaceAttribute; the provider
        // is built with the engine as its source, and its constructor may be non-public.
        Type provider = ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_dispVFProjectEngineEvents_Event), typeof(ComEventInterfaceAttribute))).EventProvider;
        return (_dispVFProjectEngineEvents_Event)Activator.CreateInstance(provider,
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { _engine }, null);
    }

    [Fact]
    public void EveryEventReachesItsHandlerWithItsArguments()
    {
        _dispVFProjectEngineEvents_Event events = Events();
        events.ItemAdded += (i, p) => _received.Add("added " + i + " " + p);
        events.ItemRemoved += (i, p) => _received.Add("removed " + i + " " + p);
        events.ItemRenamed += (i, p, o) => _received.Add("renamed " + i + " " + p + " " + o);
        events.ItemMoved += (i, n, o) => _received.Add("moved " + i + " " + n + " " + o);
        events.ItemPropertyChange += (i, id) => _received.Add("property " + i + " " + id);
        events.SccEvent += (i, e) => _received.Add("scc " + i + " " + e);
        events.ReportError += (m, hr, k) => _received.Add("error " + m + " " + hr + " " + k);
        events.ProjectBuildStarted += c => _received.Add("started " + c);
        events.ProjectBuildFinished += (c, w, e, x) => _received.Add("finished " + c + " " + w + " " + e + " " + x);
        // Each event adds its own sink, nine in all.
        Assert.Equal(9, _engine.SinkCount);

        // Each number raises one event with the arguments after it; the handlers must run in the
        // order below with their arguments intact.
        _engine.Raise(275, "a.f90", "src");
        _engine.Raise(276, "a.f90", "src");
        _engine.Raise(277, "b.f90", "src", "a.f90");
        _engine.Raise(278, "b.f90", "new", "old");
        _engine.Raise(279, "b.f90", 7);
        _engine.Raise(280, "b.f90", enumSccEvent.eProjectInScc);
        _engine.Raise(281, "failed", -2147467259, "help");
        _engine.Raise(282, "Debug");
        _engine.Raise(283, "Debug", 2, 1, true);

        Assert.Equal(new[] {
            "added a.f90 src", "removed a.f90 src", "renamed b.f90 src a.f90", "moved b.f90 new old", "property b.f90 7",
            "scc b.f90 eProjectInScc", "error failed -2147467259 help", "started Debug", "finished Debug 2 1 True" }, _received);
    }

    [Fact]
    public void RemovingOneOfTwoHandlersUnadvisesOnlyItsOwnSink()
    {
        _dispVFProjectEngineEvents_Event events = Events();
        _dispVFProjectEngineEvents_ProjectBuildStartedEventHandler first = c => _received.Add("first " + c);
        events.ProjectBuildStarted += first;
        events.ProjectBuildStarted += c => _received.Add("second " + c);

        // Removing first unadvises only its sink; the second handler's sink stays and still gets
        // Release.
        events.ProjectBuildStarted -= first;
        _engine.Raise(282, "Release");

        Assert.Equal(1, _engine.SinkCount);
        Assert.Equal(new[] { "second Release" }, _received);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkAndLaterAddsAdviseAgain()
    {
        _dispVFProjectEngineEvents_Event events = Events();
        events.ItemAdded += (i, p) => _received.Add("old");
        events.ItemRemoved += (i, p) => _received.Add("old");

        ((IDisposable)events).Dispose();
        // Dispose removed both sinks.
        Assert.Equal(0, _engine.SinkCount);

        // Adding a handler after Dispose advises a new sink; the old handlers are not called.
        events.ItemAdded += (i, p) => _received.Add("new " + i);
        _engine.Raise(275, "c.f90", "src");
        Assert.Equal(new[] { "new c.f90" }, _received);
    }

    [Fact]
    public void CallingConventionCRefIsWrittenAndReadBackAsOne()
    {
        // The option enum and the second enum type must both name value 1 callConventionCRef, in
        // both directions.
        Assert.Equal(1, (int)callingConventionOption.callConventionCRef);
        Assert.Equal("callConventionCRef", ((callingConventionOption)1).ToString());
        Assert.Equal("callConventionCRef", ((__MIDL___MIDL_itf_VFProjectEngine_0000_0000_0004)1).ToString());
    }
}
