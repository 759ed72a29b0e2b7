/*
 * Declares how managed code reaches an unmanaged build-configuration object through COM interop.
 * The runtime supplies the implementation, so every member is a call-through whose real behaviour
 * lives on the COM side. Each member's dispatch ID identifies it for late-bound IDispatch callers.
 * The declaration order defines the vtable slots for early-bound callers, so IDs and order must
 * both keep matching the COM type library. Strings cross as BSTRs, and related objects come back
 * as plain IDispatch references typed object, except FileTools, which is typed as IVFCollection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject {
    /// <summary>
    /// With ComImport and this Guid the type is never implemented in managed code: casting a COM
    /// object to it queries for this interface ID. With no InterfaceType attribute, the runtime
    /// treats the interface as dual, which is why member order matters.
    /// </summary>
    [ComImport]
    [Guid("C9A43358-4DEA-4A44-9E5D-2192F21EE7F0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface VFConfiguration {
        /// <summary>
        /// Both accessors share DispId 705, as COM properties do. The setter's In attribute means
        /// the string is only marshalled into the call and never copied back.
        /// </summary>
        [DispId(705)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(705)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)][param: In] [DispId(705)] set; }
        /// <summary>
        /// Read-only. The IDispatch return arrives as an untyped object, so callers must cast it to
        /// a known interface or use late binding to reach its members.
        /// </summary>
        [DispId(706)]
        object Platform { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(706)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(702)]
        string OutputDirectory { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(702)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)][param: In] [DispId(702)] set; }
        [DispId(703)]
        string IntermediateDirectory { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(703)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)][param: In] [DispId(703)] set; }
        /// <summary>
        /// The hidden flag only keeps the method out of type-library browsers; it stays fully
        /// callable through this interface.
        /// </summary>
        [DispId(724)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Build, Rebuild and Clean take no arguments and return nothing. A failure HRESULT from
        /// the COM object surfaces as an exception from the interop layer, not as a return value.
        /// </summary>
        [DispId(725)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Build();
        [DispId(726)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rebuild();
        [DispId(727)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clean();
        /// <summary>
        /// Like Platform and Project, returned as an untyped IDispatch object that needs a cast or
        /// late binding before use.
        /// </summary>
        [DispId(728)]
        object DebugSettings { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(728)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(721)]
        string PrimaryOutput { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(721)] get; }
        [DispId(722)]
        string ImportLibrary { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(722)] get; }
        [DispId(723)]
        string ProgramDatabase { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(723)] get; }
        [DispId(701)]
        object Project { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(701)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Both parameters are in-only. How the name is compared, and what FullOnly changes, is
        /// decided entirely by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(729)]
        bool MatchName([In][MarshalAs(UnmanagedType.BStr)] string NameToMatch, [In] bool FullOnly);
        [DispId(707)]
        object Tools { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(707)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Unlike the other related objects, this one is marshalled as an interface pointer typed
        /// IVFCollection, so callers get early-bound access without a cast.
        /// </summary>
        [DispId(708)]
        IVFCollection FileTools { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(708)] get; }
        /// <summary>
        /// Read/write and hidden from browsers. Its DispId 700 is separate from Name's 705, so the
        /// two are distinct properties on the COM side.
        /// </summary>
        [DispId(700)]
        string ConfigurationName { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(700)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)][param: In] [DispId(700)] set; }
        [DispId(731)]
        bool UpToDate { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(731)] get; }
        /// <summary>
        /// ComAliasName only records the type-library alias for the enum; the value itself crosses
        /// as the enum's underlying integer. This property has a getter only.
        /// </summary>
        [DispId(732)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.ProjectTypes")]
        ProjectTypes ConfigurationType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.ProjectTypes")] [DispId(732)] get; }
        /// <summary>
        /// The target configuration is passed as an IDispatch, so any COM object reference is
        /// accepted here. Any check on what it must be is left to the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(733)]
        void CopyTo([MarshalAs(UnmanagedType.IDispatch)] object Config);
        [DispId(734)]
        string AppliedStyleSheets { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(734)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)][param: In] [DispId(734)] set; }
        [DispId(735)]
        bool BuildBrowserInformation { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(735)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(735)] set; }
        [DispId(736)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.useOfMfc")]
        useOfMfc useOfMfc { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.useOfMfc")] [DispId(736)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("Microsoft.VisualStudio.VFProject.useOfMfc")][param: In] [DispId(736)] set; }
        [DispId(737)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.useOfATL")]
        useOfATL useOfATL { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.useOfATL")] [DispId(737)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("Microsoft.VisualStudio.VFProject.useOfATL")][param: In] [DispId(737)] set; }
        [DispId(738)]
        bool ATLMinimizesCRunTimeLibraryUsage { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(738)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(738)] set; }
        [DispId(739)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.charSet")]
        charSet CharacterSet { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.charSet")] [DispId(739)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("Microsoft.VisualStudio.VFProject.charSet")][param: In] [DispId(739)] set; }
        [DispId(740)]
        bool ManagedExtensions { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(740)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(740)] set; }
        [DispId(704)]
        string DeleteExtensionsOnClean { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(704)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)][param: In] [DispId(704)] set; }
        [DispId(711)]
        string BuildLogFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(711)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)][param: In] [DispId(711)] set; }
        [DispId(741)]
        bool WholeProgramOptimization { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(741)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(741)] set; }
        [DispId(742)]
        bool RegisterOutput { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(742)] get; }
        /// <summary>
        /// The parameter is named In, a legal C# identifier unrelated to the In attribute before
        /// it. The string goes in and a newly marshalled BSTR comes back as the result.
        /// </summary>
        [DispId(709)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Evaluate([In][MarshalAs(UnmanagedType.BStr)] string In);
        [DispId(743)]
        object StyleSheets { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(743)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(710)]
        object VFProjectEngine { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(710)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Link's DispId 61445 lies far outside the 700–743 block the other members use. It must
        /// still match the type library exactly, because late-bound callers find the method by this
        /// number.
        /// </summary>
        [DispId(61445)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Link();
    }
}
