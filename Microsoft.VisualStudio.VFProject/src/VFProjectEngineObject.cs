namespace Microsoft.VisualStudio.VFProject
{
    /// <summary>
    /// Coclass interface of the project engine: the engine interface together with its events, so
    /// that a handler can be added to an engine object directly.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1F02D71D-0FBF-412F-A56E-9FABE576A426")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.CoClass(typeof(VFProjectEngineObjectClass))]
    public interface VFProjectEngineObject : VFProjectEngine, _dispVFProjectEngineEvents_Event
    {
    }

    /// <summary>
    /// The events of _dispVFProjectEngineEvents as .NET events; the runtime adds and removes
    /// handlers through the event provider named here.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.ComEventInterface(typeof(_dispVFProjectEngineEvents), typeof(_dispVFProjectEngineEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _dispVFProjectEngineEvents_Event
    {
        event _dispVFProjectEngineEvents_ItemAddedEventHandler ItemAdded;
        event _dispVFProjectEngineEvents_ItemRemovedEventHandler ItemRemoved;
        event _dispVFProjectEngineEvents_ItemRenamedEventHandler ItemRenamed;
        event _dispVFProjectEngineEvents_ItemMovedEventHandler ItemMoved;
        event _dispVFProjectEngineEvents_ItemPropertyChangeEventHandler ItemPropertyChange;
        event _dispVFProjectEngineEvents_SccEventEventHandler SccEvent;
        event _dispVFProjectEngineEvents_ReportErrorEventHandler ReportError;
        event _dispVFProjectEngineEvents_ProjectBuildStartedEventHandler ProjectBuildStarted;
        event _dispVFProjectEngineEvents_ProjectBuildFinishedEventHandler ProjectBuildFinished;
    }
}
