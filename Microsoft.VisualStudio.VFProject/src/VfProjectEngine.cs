/*
 * Declares the COM engine interface, whose members take names and objects and return IDispatch
 * results for projects and style sheets and evaluate a string, together with the creatable coclass
 * through which managed code obtains an engine. Constructing VFProjectEngineObjectClass with new
 * makes the runtime create the COM object from the class Guid; its extern members have no managed
 * bodies and are forwarded to that object. The class repeats the interface's DispIds so late-bound
 * and early-bound calls reach the same members, and it exposes the engine's notifications as
 * events.
 */
namespace Microsoft.VisualStudio.VFProject
{
    /// <summary>
    /// This Guid is the interface id used when casting an engine object to VFProjectEngine; it must
    /// match the id the COM server answers to.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1F02D71D-0FBF-412F-A56E-9FABE576A426")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface VFProjectEngine
    {

        /// <summary>
        /// The include text travels as a BSTR and the answer returns as VARIANT_BOOL, converted by
        /// the runtime to a plain bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        bool IsSystemInclude([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Include);
        /// <summary>
        /// Returns the created object as IDispatch typed as object; callers cast it to the
        /// interface they expect, and a failing HRESULT is thrown as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(213)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateProject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string projectName);
        [System.Runtime.InteropServices.DispId(214)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object LoadProject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string projectName);
        /// <summary>
        /// Removal takes the project object, so callers must keep the object returned by
        /// CreateProject or LoadProject rather than its name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(215)]
        void RemoveProject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Project);
        /// <summary>
        /// FHidden: the member stays callable but is hidden from type-library
        /// browsers; it must be kept with the same value on the coclass declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(217)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object LoadStyleSheet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// DispIds here run 217, 219, 218 out of declaration order; dispatch numbers are
        /// independent of vtable order, which follows the order of declaration, so moving these
        /// lines breaks early-bound calls even when the DispIds are left unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(219)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateStyleSheet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        [System.Runtime.InteropServices.DispId(218)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void RemoveStyleSheet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object StyleSheet);
        /// <summary>
        /// Both the input and the result are BSTRs; the parameter name In is just a name and
        /// unrelated to the [In] attribute in front of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(225)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Evaluate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string In);
    }

    /// <summary>
    /// ClassInterfaceType.None means no extra class interface is generated, so callers work through
    /// VFProjectEngine or VFProjectEngineObject. With ComImport and a Guid, new on this class asks
    /// COM to create the object whose class id is this Guid; if no such class is registered,
    /// construction throws COMException.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("9AADCECC-1147-4B97-9FFB-E0A310EAFB27")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class VFProjectEngineObjectClass : VFProjectEngine, VFProjectEngineObject
    {
        /// <summary>
        /// extern marks members whose bodies the runtime supplies by forwarding to the COM object;
        /// each DispId and marshaling attribute must match the interface declaration above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        public virtual extern bool IsSystemInclude([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Include);
        [System.Runtime.InteropServices.DispId(213)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateProject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string projectName);
        [System.Runtime.InteropServices.DispId(214)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object LoadProject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string projectName);
        [System.Runtime.InteropServices.DispId(215)]
        public virtual extern void RemoveProject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Project);
        [System.Runtime.InteropServices.DispId(217)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object LoadStyleSheet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        [System.Runtime.InteropServices.DispId(219)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateStyleSheet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        [System.Runtime.InteropServices.DispId(218)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void RemoveStyleSheet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object StyleSheet);
        [System.Runtime.InteropServices.DispId(225)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Evaluate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string In);
        /// <summary>
        /// Adding or removing a handler is forwarded by the runtime to the COM object's event
        /// source. A handler stays attached, and keeps its target alive, until it is removed.
        /// </summary>
        public virtual extern event _dispVFProjectEngineEvents_ItemAddedEventHandler ItemAdded;
        public virtual extern event _dispVFProjectEngineEvents_ItemRemovedEventHandler ItemRemoved;
        public virtual extern event _dispVFProjectEngineEvents_ItemRenamedEventHandler ItemRenamed;
        public virtual extern event _dispVFProjectEngineEvents_ItemMovedEventHandler ItemMoved;
        public virtual extern event _dispVFProjectEngineEvents_ItemPropertyChangeEventHandler ItemPropertyChange;
        public virtual extern event _dispVFProjectEngineEvents_SccEventEventHandler SccEvent;
        public virtual extern event _dispVFProjectEngineEvents_ReportErrorEventHandler ReportError;
        /// <summary>
        /// The build events follow the same subscription rules; each uses its own delegate type, so
        /// the handler must match that delegate's signature.
        /// </summary>
        public virtual extern event _dispVFProjectEngineEvents_ProjectBuildStartedEventHandler ProjectBuildStarted;
        public virtual extern event _dispVFProjectEngineEvents_ProjectBuildFinishedEventHandler ProjectBuildFinished;
    }

}
