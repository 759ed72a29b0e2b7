/*
 * Declares a managed view of a COM dual interface so that .NET code can call a project object
 * implemented in unmanaged code, either through its vtable or late-bound through IDispatch by the
 * dispatch ids given here. The interface adds members on top of VFProject_V7: reads of the
 * project's identity and location, collections returned as IDispatch objects, add and remove pairs
 * for platforms, configurations, files and filters, saving and dirty state, option persistence
 * through a stream, and source-control strings. No managed logic runs here; the runtime marshals
 * every call to the COM object, turning strings into BSTRs and objects into IDispatch or IUnknown
 * pointers.
 */
namespace Microsoft.VisualStudio.VFProject
{
    /// <summary>
    /// The Guid is the interface id the runtime passes to QueryInterface when a COM object is cast
    /// to this type, so it must equal the id the unmanaged server answers to; a mismatch makes the
    /// cast throw InvalidCastException. The flags mark the interface as dual, reachable both
    /// through the vtable and through IDispatch, and the vtable slots follow the order in which
    /// members are declared, so reordering them breaks early-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.Guid("BFDCBA3F-5D7F-4673-88EF-15C82AD73798")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface VFProject : VFProject_V7
    {

        /// <summary>
        /// The name travels in as a BSTR, and both bools cross as VARIANT_BOOL, the runtime's
        /// default for COM interface members, so callers see plain true or false; how the
        /// comparison is made and what FullOnly narrows is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(675)]
        bool MatchName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NameToMatch, [System.Runtime.InteropServices.In] bool FullOnly);
        /// <summary>
        /// Only a getter is declared, so assigning this property from managed code does not
        /// compile. Late-bound callers reach it by the DispId, which must stay equal to the number
        /// the server publishes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(676)]
        object Project
        {
            // The result arrives as an IDispatch pointer wrapped by the runtime and typed as
            // object; callers cast it to a known interface or use late binding to reach its
            // members.
            [System.Runtime.InteropServices.DispId(676)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// Same pattern as Project: an IDispatch result typed as object, with no concrete interface
        /// promised by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(677)]
        object Parent
        {
            [System.Runtime.InteropServices.DispId(677)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// Returned as a BSTR that the runtime copies into a managed string and frees, so the
        /// caller owns an ordinary string with no native memory to release.
        /// </summary>
        [System.Runtime.InteropServices.DispId(678)]
        string ItemName
        {
            [System.Runtime.InteropServices.DispId(678)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        [System.Runtime.InteropServices.DispId(679)]
        string Kind
        {
            [System.Runtime.InteropServices.DispId(679)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// FHidden sits on the getter, so type-library browsers omit this property while it stays
        /// fully callable from code that knows its name or DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(680)]
        object VFProjectEngine
        {
            [System.Runtime.InteropServices.DispId(680)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// Getter and setter share DispId 840; COM tells them apart as property-get and
        /// property-put under that one id, so both numbers must change together if ever changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(840)]
        string Name
        {
            [System.Runtime.InteropServices.DispId(840)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // On assignment the runtime allocates a BSTR copy of the managed string for the
            // duration of the call, and the [In] direction means no value is copied back.
            [System.Runtime.InteropServices.DispId(840)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Read-only, unlike ProjectFile below; the directory can only be read through this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(802)]
        string ProjectDirectory
        {
            [System.Runtime.InteropServices.DispId(802)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Writable, so the file path and the directory reported above are set through different
        /// members; how the two relate is up to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(816)]
        string ProjectFile
        {
            [System.Runtime.InteropServices.DispId(816)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(816)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The collection comes back as an IDispatch object; enumerating it goes through that
        /// object, not through a managed collection type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(822)]
        object Platforms
        {
            [System.Runtime.InteropServices.DispId(822)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// Platforms are added by name as a BSTR, and the method is hidden from browsers but still
        /// callable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(811)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void AddPlatform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PlatformName);
        /// <summary>
        /// Removal takes the platform object, not its name, so a caller must hold the IDispatch
        /// object itself; passing a name string here would be marshaled as a string, not as a
        /// platform.
        /// </summary>
        [System.Runtime.InteropServices.DispId(812)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void RemovePlatform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Platform);
        [System.Runtime.InteropServices.DispId(808)]
        object Configurations
        {
            [System.Runtime.InteropServices.DispId(808)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// The parameter lacks [In], but a by-value string is marshaled inbound only by default, so
        /// the call behaves the same as the members that state it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(805)]
        void AddConfiguration([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigurationName);
        /// <summary>
        /// As with platforms, configurations are added by name and removed by object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(823)]
        void RemoveConfiguration([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Config);
        [System.Runtime.InteropServices.DispId(807)]
        object Files
        {
            [System.Runtime.InteropServices.DispId(807)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// The check and the add are separate COM calls, so the answer can be stale if the project
        /// changes between CanAddFile and AddFile; callers still have to handle a failing AddFile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(804)]
        bool CanAddFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string File);
        /// <summary>
        /// Since the method is not marked PreserveSig, a failing HRESULT from the server is thrown
        /// as an exception, typically COMException, instead of being returned; on success the
        /// result is an IDispatch object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(803)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object AddFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        /// <summary>
        /// Takes the file object rather than a path, matching how the other Remove members work.
        /// </summary>
        [System.Runtime.InteropServices.DispId(806)]
        void RemoveFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object File);
        [System.Runtime.InteropServices.DispId(818)]
        object Filters
        {
            [System.Runtime.InteropServices.DispId(818)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// Mirrors CanAddFile for filters: a separate test by name, answered by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(815)]
        bool CanAddFilter([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filter);
        /// <summary>
        /// Like AddConfiguration, the name parameter has no [In] but still marshals inbound only;
        /// the created result is handed back as an IDispatch object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(814)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object AddFilter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilterName);
        [System.Runtime.InteropServices.DispId(813)]
        void RemoveFilter([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Filter);
        /// <summary>
        /// Another IDispatch collection, distinct from Files and Filters; what it contains is
        /// defined by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispId(825)]
        object Items
        {
            [System.Runtime.InteropServices.DispId(825)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// Hidden from browsers; takes a BSTR and returns an IDispatch result, with failures
        /// surfacing as exceptions like the other methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(826)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object AddWebReference([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string URL);
        /// <summary>
        /// No return value, so success is the absence of an exception; a failing HRESULT is thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(809)]
        void Save();
        /// <summary>
        /// Read-only and hidden on its getter; it is read after changes to decide whether Save is
        /// needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(819)]
        bool IsDirty
        {
            [System.Runtime.InteropServices.DispId(819)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            get;
        }
        /// <summary>
        /// ComAliasName only records the type-library alias name for tools; the enum itself is
        /// marshaled as its underlying integer, so values on both sides must agree numerically.
        /// </summary>
        [System.Runtime.InteropServices.DispId(824)]
        [System.Runtime.InteropServices.ComAliasName("Microsoft.VisualStudio.VFProject.enumFileFormat")]

        enumFileFormat FileFormat
        {
            [System.Runtime.InteropServices.DispId(824)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.ComAliasName("Microsoft.VisualStudio.VFProject.enumFileFormat")]
            get;
            // The attribute order differs from the getter's, which has no effect; the DispId is
            // what ties setter and getter together.
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.DispId(824)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("Microsoft.VisualStudio.VFProject.enumFileFormat")]
            set;
        }
        /// <summary>
        /// Encoding is exchanged as a string, not an enum or System.Text.Encoding, so its format is
        /// whatever the COM object accepts and returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(827)]
        string FileEncoding
        {
            [System.Runtime.InteropServices.DispId(827)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(827)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The stream is passed as a raw IUnknown rather than IDispatch, so the object given must
        /// be one the runtime can expose through COM, and the receiving side queries it for the
        /// interface it needs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(820)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SaveProjectOptions([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object StreamUnk);
        /// <summary>
        /// Takes a stream the same way as SaveProjectOptions; the two share one parameter shape so
        /// a stream written by one can be offered to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(821)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void LoadProjectOptions([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object StreamUnk);
        /// <summary>
        /// Four hidden read-write strings with consecutive DispIds 850 to 853 carry the
        /// source-control settings; each accessor repeats its property's DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(850)]
        string SccProjectName
        {
            [System.Runtime.InteropServices.DispId(850)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(850)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        [System.Runtime.InteropServices.DispId(851)]
        string SccAuxPath
        {
            [System.Runtime.InteropServices.DispId(851)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(851)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        [System.Runtime.InteropServices.DispId(852)]
        string SccLocalPath
        {
            [System.Runtime.InteropServices.DispId(852)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(852)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        [System.Runtime.InteropServices.DispId(853)]
        string SccProvider
        {
            [System.Runtime.InteropServices.DispId(853)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(853)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// This DispId is written in hexadecimal unlike most others; it is still just the number
        /// the server publishes and must match it exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xf041)]
        [System.Runtime.InteropServices.ComAliasName("Microsoft.VisualStudio.VFProject.ProjectTypes")]
        ProjectTypes ProjectType
        {
            [System.Runtime.InteropServices.DispId(0xf041)]
            [return: System.Runtime.InteropServices.ComAliasName("Microsoft.VisualStudio.VFProject.ProjectTypes")]
            get;
            [System.Runtime.InteropServices.DispId(0xf041)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("Microsoft.VisualStudio.VFProject.ProjectTypes")]
            set;
        }
        /// <summary>
        /// Unlike the neighbouring string properties, neither accessor is hidden, so Keyword
        /// appears in type-library browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(855)]
        string Keyword
        {
            [System.Runtime.InteropServices.DispId(855)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(855)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Hidden read-write string; any validation of the value happens in the COM object, not
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(866)]
        string OwnerKey
        {
            [System.Runtime.InteropServices.DispId(866)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(866)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Exposed as a string rather than System.Guid, so managed callers that need a Guid value
        /// must parse the returned text themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(867)]
        string ProjectGUID
        {
            [System.Runtime.InteropServices.DispId(867)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(867)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Returns another IDispatch object, typed as object like the other object-valued
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(864)]
        object Object
        {
            [System.Runtime.InteropServices.DispId(864)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// The extra flags argument is a plain 32-bit integer passed by value; which bits it
        /// accepts is defined by the COM object, and the result and errors behave as in AddFile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xf047)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object AddFileSilently([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, [System.Runtime.InteropServices.In] int flags);
    }
}
