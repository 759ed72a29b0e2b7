// Example for the Microsoft.VisualStudio.VFProject library: subscribes handlers to the project
// engine's events through _dispVFProjectEngineEvents_Event, has the engine stand-in raise two
// events, and prints what the handlers received.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.VFProject;
using VFProjectEngineStandIn;

class Program
{
    static void Main()
    {
        ProjectEngine engine = new ProjectEngine();

        // As the runtime does for an engine object cast to its events interface: the provider
        // that ComEventInterface names is constructed over the engine object.
        Type provider = ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_dispVFProjectEngineEvents_Event), typeof(ComEventInterfaceAttribute))).EventProvider;
        _dispVFProjectEngineEvents_Event events = (_dispVFProjectEngineEvents_Event)Activator.CreateInstance(provider,
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { engine }, null);

        events.ItemAdded += (item, parent) => Console.WriteLine("ItemAdded: " + item + " to " + parent);
        events.ProjectBuildFinished += (cfg, warnings, errors, cancelled) =>
            Console.WriteLine("ProjectBuildFinished: " + cfg + ", " + warnings + " warnings, " + errors + " errors, cancelled " + cancelled);

        engine.Raise(275, "hello.f90", "Source Files");
        engine.Raise(283, "Debug|x64", 2, 0, false);

        ((IDisposable)events).Dispose();
        Console.WriteLine("Sinks advised after Dispose: " + engine.SinkCount);
    }
}
