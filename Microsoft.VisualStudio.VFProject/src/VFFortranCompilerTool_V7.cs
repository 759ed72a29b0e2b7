/*
 * Gives managed code a typed handle on an existing COM object that holds one compiler tool's
 * settings. A caller obtains that object, casts it to this interface, and the runtime turns each
 * property get or set into a call on the COM side. No state lives in managed code: every value is
 * read from or written to the COM object, so two reads can return different values if the object
 * changed between them. Strings cross the boundary as BSTRs, booleans in the COM default form and
 * option enums by integer value. The member order, the interface GUID and the dispatch IDs must
 * all match the COM definition, or calls reach the wrong entry.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject
{
    /// <summary>
    /// ComImport means the runtime supplies no implementation and only wraps a COM object. The GUID
    /// is the interface ID the runtime passes to QueryInterface when such an object is cast to this
    /// type, so changing it makes the cast throw InvalidCastException. With no InterfaceType
    /// attribute the interface is treated as dual. Early-bound calls go through the vtable in
    /// declaration order, after the seven IUnknown and IDispatch slots. Late-bound calls go through
    /// IDispatch using the DispId values. FHidden keeps the type out of type-library browsers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("B129F596-A8B0-415F-991B-36B7C30FB7B5")]
    public interface VFFortranCompilerTool_V7
    {
        /// <summary>
        /// First declared member, so its method takes vtable slot 7, right after IUnknown's three
        /// and IDispatch's four. Following the accessors in order, each getter before its setter as
        /// written: ToolName's getter is slot 8, ToolPath's is 9, FullIncludePath's is 10, and
        /// AdditionalOptions takes 11 and 12. Moving this method shifts every slot after it. Both
        /// arguments are input only: the name as a BSTR and the dispatch ID as a plain int. The
        /// returned BSTR comes back as a managed string. It is an ordinary method with parameters,
        /// not a property, and FHidden keeps it out of browsing.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2221)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string get_PropertyOption([In, MarshalAs(UnmanagedType.BStr)] string Prop, [In] int dispidProp);
        /// <summary>
        /// Getter only, so it uses one vtable slot and assigning to it does not compile. DispId
        /// 2000 is the lowest ID in the interface, but IDs need not follow declaration order.
        /// </summary>
        [DispId(2000)]
        string ToolName { [return: MarshalAs(UnmanagedType.BStr)][DispId(2000)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Read-only like ToolName. Its DispId 2220 sits far from its neighbours' IDs. Only
        /// late-bound callers use that number; early-bound callers use the slot position.
        /// </summary>
        [DispId(2220)]
        string ToolPath { [DispId(2220)][return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Last of the three read-only members. Every member declared after it has both a getter
        /// and a setter, and so uses two slots.
        /// </summary>
        [DispId(2222)]
        string FullIncludePath { [DispId(2222)][return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// First read-write property. The getter and setter share DispId 2001, so over IDispatch
        /// they are one property, with get and put told apart by the invoke kind. The setter's
        /// value is marked In and marshaled as a BSTR, so nothing comes back through it.
        /// </summary>
        [DispId(2001)]
        string AdditionalOptions { [return: MarshalAs(UnmanagedType.BStr)][DispId(2001)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(2001)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A single BSTR in each direction. The interface sets no separator or list format; any
        /// splitting of the text happens on the COM side.
        /// </summary>
        [DispId(2010)]
        string AdditionalIncludeDirectories { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2010)] get; [DispId(2010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The enum travels as its integer value. ComAliasName only records the type-library alias
        /// name for tools. A C# cast can produce a value outside the enum's named members, and the
        /// interface passes it through unchanged.
        /// </summary>
        [DispId(2012), ComAliasName("Microsoft.VisualStudio.VFProject.debugOption")]
        debugOption DebugInformationFormat { [DispId(2012)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Microsoft.VisualStudio.VFProject.debugOption")] get; [DispId(2012)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.debugOption")] set; }
        /// <summary>
        /// The bool is marshaled as the COM default VARIANT_BOOL, so true crosses as -1 and false
        /// as 0. Setter and getter share DispId 2014.
        /// </summary>
        [DispId(2014)]
        bool SuppressStartupBanner { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2014)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2014)][param: In] set; }
        /// <summary>
        /// Boolean flag with the same marshaling as SuppressStartupBanner. Its DispId 2018 leaves
        /// gaps before and after, so IDs cannot be derived from position.
        /// </summary>
        [DispId(2018)]
        bool CompileOnly { [DispId(2018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2018)][param: In] set; }
        /// <summary>
        /// Enum-typed option. The getter's return and the setter's parameter both carry the same
        /// alias, so the type-library signatures match.
        /// </summary>
        [DispId(2030), ComAliasName("Microsoft.VisualStudio.VFProject.optimizeOption")]
        optimizeOption Optimization { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2030)][return: ComAliasName("Microsoft.VisualStudio.VFProject.optimizeOption")] get; [DispId(2030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.optimizeOption")] set; }
        /// <summary>
        /// The ComAliasName appears three times: on the property, on the getter's return and on the
        /// setter's parameter. All three should stay the same if the enum is renamed.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.inlineExpansionOption"), DispId(2032)]
        inlineExpansionOption InlineFunctionExpansion { [return: ComAliasName("Microsoft.VisualStudio.VFProject.inlineExpansionOption")][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2032)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2032)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.inlineExpansionOption")] set; }
        /// <summary>
        /// Enum option passed by integer value. The interface does no range check, so any
        /// validation is left to the COM object.
        /// </summary>
        [DispId(2035), ComAliasName("Microsoft.VisualStudio.VFProject.favorSizeOrSpeedOption")]
        favorSizeOrSpeedOption FavorSizeOrSpeed { [return: ComAliasName("Microsoft.VisualStudio.VFProject.favorSizeOrSpeedOption")][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2035)] get; [DispId(2035), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.favorSizeOrSpeedOption")] set; }
        /// <summary>
        /// Boolean flag read and written through DispId 2036 for late binding, or through its two
        /// vtable slots for early binding.
        /// </summary>
        [DispId(2036)]
        bool OmitFramePointers { [DispId(2036), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(2036), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Enum option whose type name begins with a capital letter, unlike most enums here. The
        /// alias string must spell it exactly that way.
        /// </summary>
        [DispId(2039), ComAliasName("Microsoft.VisualStudio.VFProject.ProcessorOptimizeOption")]
        ProcessorOptimizeOption OptimizeForProcessor { [return: ComAliasName("Microsoft.VisualStudio.VFProject.ProcessorOptimizeOption")][DispId(2039), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2039)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.ProcessorOptimizeOption")] set; }
        /// <summary>
        /// String property with DispId 6011, placed between IDs 2039 and 2060. This shows that a
        /// member's position in the vtable and its dispatch ID are independent. The value is plain
        /// text, so the managed side does not parse or check it.
        /// </summary>
        [DispId(6011)]
        string HeapArrays { [return: MarshalAs(UnmanagedType.BStr)][DispId(6011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6011)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// One BSTR in each direction. Any list format inside the text is not defined by the
        /// interface.
        /// </summary>
        [DispId(2060)]
        string PreprocessorDefinitions { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2060)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2060)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Boolean flag. The setter's value is input only, like every setter in this interface.
        /// </summary>
        [DispId(2061)]
        bool IgnoreStandardIncludePath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2061)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2061)][param: In] set; }
        /// <summary>
        /// Enum option with its alias on the property, the return value and the parameter. Reading
        /// right after a write returns whatever the COM object then reports.
        /// </summary>
        [DispId(2080), ComAliasName("Microsoft.VisualStudio.VFProject.callingConventionOption")]
        callingConventionOption CallingConvention { [DispId(2080), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Microsoft.VisualStudio.VFProject.callingConventionOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2080)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.callingConventionOption")] set; }
        /// <summary>
        /// Text property next to PreprocessorDefinitions, with its own DispId 2087. The two strings
        /// are separate values on the COM object.
        /// </summary>
        [DispId(2087)]
        string UndefinePreprocessorDefinitions { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2087)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2087)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Boolean with DispId 2088. Its relation to UndefinePreprocessorDefinitions is not
        /// expressed in this interface; each is read and written on its own.
        /// </summary>
        [DispId(2088)]
        bool UndefineAllPreprocessorDefinitions { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2088)] get; [DispId(2088), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Enum option at DispId 2125. Changing the declared enum type changes what early-bound
        /// callers think the slot carries, so it must stay in step with the COM definition.
        /// </summary>
        [DispId(2125), ComAliasName("Microsoft.VisualStudio.VFProject.runtimeLibraryOption")]
        runtimeLibraryOption RuntimeLibrary { [DispId(2125), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Microsoft.VisualStudio.VFProject.runtimeLibraryOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2125)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.runtimeLibraryOption")] set; }
        /// <summary>
        /// Enum option, marshaled by value like the others.
        /// </summary>
        [DispId(2126), ComAliasName("Microsoft.VisualStudio.VFProject.structMemberAlignOption")]
        structMemberAlignOption StructMemberAlignment { [DispId(2126), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Microsoft.VisualStudio.VFProject.structMemberAlignOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2126)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.structMemberAlignOption")] set; }
        /// <summary>
        /// Enum option paired in naming with the string AssemblerListingLocation below. The
        /// interface does not tie the two together.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.asmListingOption"), DispId(2171)]
        asmListingOption AssemblerOutput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2171)][return: ComAliasName("Microsoft.VisualStudio.VFProject.asmListingOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2171)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.asmListingOption")] set; }
        /// <summary>
        /// Path-like text passed as a BSTR. Relative or absolute handling is not decided here.
        /// </summary>
        [DispId(2172)]
        string AssemblerListingLocation { [return: MarshalAs(UnmanagedType.BStr)][DispId(2172), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2172)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Text property at DispId 2173. Setting it replaces the whole string on the COM object.
        /// </summary>
        [DispId(2173)]
        string ObjectFile { [return: MarshalAs(UnmanagedType.BStr)][DispId(2173), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(2173), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Text property at DispId 2174, the last of a run of consecutive IDs that starts at
        /// AssemblerOutput's 2171.
        /// </summary>
        [DispId(2174)]
        string ProgramDataBaseFileName { [return: MarshalAs(UnmanagedType.BStr)][DispId(2174), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2174)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Enum option at DispId 2181, followed by its text companion at 2182.
        /// </summary>
        [DispId(2181), ComAliasName("Microsoft.VisualStudio.VFProject.browseInfoOption")]
        browseInfoOption BrowseInformation { [return: ComAliasName("Microsoft.VisualStudio.VFProject.browseInfoOption")][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2181)] get; [DispId(2181), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.browseInfoOption")] set; }
        /// <summary>
        /// The getter's attribute order differs from its neighbours. Attribute order has no effect
        /// on marshaling or dispatch.
        /// </summary>
        [DispId(2182)]
        string BrowseInformationFile { [DispId(2182)][return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2182)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Enum option at DispId 5889, which starts the 5889–5927 range used by most of the
        /// remaining members.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.diagnosticsOption"), DispId(5889)]
        diagnosticsOption Diagnostics { [DispId(5889), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Microsoft.VisualStudio.VFProject.diagnosticsOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5889)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.diagnosticsOption")] set; }
        /// <summary>
        /// Enum option with DispId 6009. The ID is out of sequence with its neighbours, which is
        /// legal because dispatch IDs are lookup keys, not positions.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.debugParameterOption"), DispId(6009)]
        debugParameterOption DebugParameter { [return: ComAliasName("Microsoft.VisualStudio.VFProject.debugParameterOption")][DispId(6009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(6009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.debugParameterOption")] set; }
        /// <summary>
        /// Text property. The setter's value is input-only BSTR.
        /// </summary>
        [DispId(5890)]
        string ModulePath { [return: MarshalAs(UnmanagedType.BStr)][DispId(5890), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5890)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Enum option. As with every enum here, the value crosses as an integer with no mapping
        /// done in managed code.
        /// </summary>
        [DispId(5892), ComAliasName("Microsoft.VisualStudio.VFProject.sourceFileFormatOption")]
        sourceFileFormatOption SourceFileFormat { [DispId(5892), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Microsoft.VisualStudio.VFProject.sourceFileFormatOption")] get; [DispId(5892), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.sourceFileFormatOption")] set; }
        /// <summary>
        /// Enum option passed by value, with the alias matching the enum's exact capitalisation.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.FixedFormLineLengthOption"), DispId(5893)]
        FixedFormLineLengthOption FixedFormLineLength { [DispId(5893), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Microsoft.VisualStudio.VFProject.FixedFormLineLengthOption")] get; [DispId(5893), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.FixedFormLineLengthOption")] set; }
        /// <summary>
        /// Boolean flag marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(5894)]
        bool FixedFormPadSource { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5894)] get; [DispId(5894), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Boolean flag at DispId 5895.
        /// </summary>
        [DispId(5895)]
        bool AlternateParameterSyntax { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5895)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5895)][param: In] set; }
        /// <summary>
        /// Declared as a string, not a number, so any count is passed as text and any parsing
        /// happens on the COM side.
        /// </summary>
        [DispId(5896)]
        string LoopUnrolling { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5896)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5896), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This property and GenAlternateCodePaths below use different enum types and different
        /// IDs: 5901 here and 6144 there. Each is its own pair of vtable slots. A caller must use
        /// the enum type that belongs to the property it targets, because the types are not
        /// interchangeable at compile time.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption_old"), DispId(5901)]
        genAlternateCodePathsOption_old GenAlternateCodePaths_old { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5901)][return: ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption_old")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5901)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption_old")] set; }
        /// <summary>
        /// Declared after the _old member, so it follows it in the vtable even though its DispId
        /// 6144 is higher than any neighbour's.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption"), DispId(6144)]
        genAlternateCodePathsOption GenAlternateCodePaths { [DispId(6144), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption")] get; [DispId(6144), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption")] set; }
        /// <summary>
        /// Same pattern as the GenAlternateCodePaths pair. This _old member, at DispId 5922, has
        /// its own enum type and its own slots, separate from the member below.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption_old"), DispId(5922)]
        useProcessorExtensionsOption_old UseProcessorExtensions_old { [DispId(5922), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption_old")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5922)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption_old")] set; }
        /// <summary>
        /// DispId 6145 is one above GenAlternateCodePaths' 6144. The two newer members share that
        /// small range of IDs.
        /// </summary>
        [DispId(6145), ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption")]
        useProcessorExtensionsOption UseProcessorExtensions { [return: ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption")][DispId(6145), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(6145), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption")] set; }
        /// <summary>
        /// Enum option at DispId 5902.
        /// </summary>
        [DispId(5902), ComAliasName("Microsoft.VisualStudio.VFProject.localStorageOption")]
        localStorageOption LocalVariableStorage { [DispId(5902), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Microsoft.VisualStudio.VFProject.localStorageOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5902)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.localStorageOption")] set; }
        /// <summary>
        /// Enum option. The getter and setter share DispId 5903 for late binding.
        /// </summary>
        [DispId(5903), ComAliasName("Microsoft.VisualStudio.VFProject.integerKINDOption")]
        integerKINDOption IntegerKIND { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5903)][return: ComAliasName("Microsoft.VisualStudio.VFProject.integerKINDOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5903)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.integerKINDOption")] set; }
        /// <summary>
        /// Enum option at DispId 5904. ID 5905 is skipped, so nothing here answers to it.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.realKINDOption"), DispId(5904)]
        realKINDOption RealKIND { [DispId(5904), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: ComAliasName("Microsoft.VisualStudio.VFProject.realKINDOption")] get; [DispId(5904), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.realKINDOption")] set; }
        /// <summary>
        /// Boolean flag at DispId 5906.
        /// </summary>
        [DispId(5906)]
        bool SuppressUsageMessages { [DispId(5906), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5906)][param: In] set; }
        /// <summary>
        /// Boolean flag marshaled as VARIANT_BOOL, where true crosses as -1 and false as 0.
        /// </summary>
        [DispId(5907)]
        bool DisableBoundsCheckError { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5907)] get; [DispId(5907), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Boolean flag at DispId 5909. The interface does not link it to any other flag.
        /// </summary>
        [DispId(5909)]
        bool StandardWarningsAsErrors { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5909)] get; [DispId(5909), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Enum option at DispId 5910. The boolean checks that follow each have their own IDs from
        /// 5911 to 5915. The interface does not express how they relate to this enum.
        /// </summary>
        [DispId(5910), ComAliasName("Microsoft.VisualStudio.VFProject.runtimeChecksOption")]
        runtimeChecksOption RuntimeChecks { [return: ComAliasName("Microsoft.VisualStudio.VFProject.runtimeChecksOption")][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5910)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5910)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.runtimeChecksOption")] set; }
        /// <summary>
        /// Boolean flag at DispId 5911, first of five consecutive check flags.
        /// </summary>
        [DispId(5911)]
        bool NullPointerCheck { [DispId(5911), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(5911), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Boolean flag at DispId 5912.
        /// </summary>
        [DispId(5912)]
        bool BoundsCheck { [DispId(5912), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(5912), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Boolean flag at DispId 5913.
        /// </summary>
        [DispId(5913)]
        bool ArrayShapeCheck { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5913)] get; [DispId(5913), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Boolean flag at DispId 5914.
        /// </summary>
        [DispId(5914)]
        bool UninitializedVariablesCheck { [DispId(5914), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5914)][param: In] set; }
        /// <summary>
        /// Boolean flag at DispId 5915, last of the consecutive run that starts at 5911.
        /// </summary>
        [DispId(5915)]
        bool ArgumentCorrespondenceCheck { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5915)] get; [DispId(5915), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Enum option, followed by a separate boolean at the next DispId, 5917.
        /// </summary>
        [DispId(5916), ComAliasName("Microsoft.VisualStudio.VFProject.extNameInterpretationOption")]
        extNameInterpretationOption ExternalNameInterpretation { [return: ComAliasName("Microsoft.VisualStudio.VFProject.extNameInterpretationOption")][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5916)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5916)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.extNameInterpretationOption")] set; }
        /// <summary>
        /// Boolean flag at DispId 5917. Reading it does not consult ExternalNameInterpretation on
        /// the managed side.
        /// </summary>
        [DispId(5917)]
        bool ExternalNameUnderscore { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5917)] get; [DispId(5917), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Boolean flag at DispId 5924.
        /// </summary>
        [DispId(5924)]
        bool Parallelization { [DispId(5924), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5924)][param: In] set; }
        /// <summary>
        /// Enum option at DispId 5925. Its alias string must match the enum's capitalisation
        /// exactly.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.OpenMPOption"), DispId(5925)]
        OpenMPOption OpenMP { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5925)][return: ComAliasName("Microsoft.VisualStudio.VFProject.OpenMPOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5925)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.OpenMPOption")] set; }
        /// <summary>
        /// Boolean flag at DispId 5926.
        /// </summary>
        [DispId(5926)]
        bool RoundFloatingPointResults { [DispId(5926), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(5926), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Last named option, at DispId 5927. New named members added before the reserved block
        /// would shift the reserved slots.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.preprocessOption"), DispId(5927)]
        preprocessOption Preprocess { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5927)][return: ComAliasName("Microsoft.VisualStudio.VFProject.preprocessOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5927)][param: In, ComAliasName("Microsoft.VisualStudio.VFProject.preprocessOption")] set; }
        /// <summary>
        /// First of twelve hidden boolean members with consecutive IDs from 7937 to 7948. FHidden
        /// is set on both the getter and the setter. Each still takes two vtable slots, so the
        /// declared slot count matches the COM definition.
        /// </summary>
        [DispId(7937)]
        bool Reserved1_V7 { [DispId(7937), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7937)][param: In] set; }
        /// <summary>
        /// Hidden boolean at 7938. Keeping every reserved member in place keeps the vtable the same
        /// length as on the COM side.
        /// </summary>
        [DispId(7938)]
        bool Reserved2_V7 { [DispId(7938), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(7938), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)][param: In] set; }
        /// <summary>
        /// Hidden boolean at 7939.
        /// </summary>
        [DispId(7939)]
        bool Reserved3_V7 { [DispId(7939), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7939), TypeLibFunc(TypeLibFuncFlags.FHidden)][param: In] set; }
        /// <summary>
        /// Hidden boolean at 7940.
        /// </summary>
        [DispId(7940)]
        bool Reserved4_V7 { [DispId(7940), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7940)][param: In] set; }
        /// <summary>
        /// Hidden boolean at 7941.
        /// </summary>
        [DispId(7941)]
        bool Reserved5_V7 { [DispId(7941), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7941)][param: In] set; }
        /// <summary>
        /// Hidden boolean at 7942.
        /// </summary>
        [DispId(7942)]
        bool Reserved6_V7 { [DispId(7942), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7942), TypeLibFunc(TypeLibFuncFlags.FHidden)][param: In] set; }
        /// <summary>
        /// Hidden boolean at 7943.
        /// </summary>
        [DispId(7943)]
        bool Reserved7_V7 { [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7943), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7943), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][param: In] set; }
        /// <summary>
        /// Hidden boolean at 7944.
        /// </summary>
        [DispId(7944)]
        bool Reserved8_V7 { [DispId(7944), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7944)][param: In] set; }
        /// <summary>
        /// Hidden boolean at 7945.
        /// </summary>
        [DispId(7945)]
        bool Reserved9_V7 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7945), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7945)][param: In] set; }
        /// <summary>
        /// Hidden boolean at 7946.
        /// </summary>
        [DispId(7946)]
        bool Reserved10_V7 { [DispId(7946), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7946), TypeLibFunc(TypeLibFuncFlags.FHidden)][param: In] set; }
        /// <summary>
        /// Hidden boolean at 7947.
        /// </summary>
        [DispId(7947)]
        bool Reserved11_V7 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7947), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7947)][param: In] set; }
        /// <summary>
        /// Last member, with DispId 7948 = 7937 + 11 for the twelfth reserved flag. Its getter and
        /// setter are the final two vtable slots, so a new member declared here would go after
        /// them.
        /// </summary>
        [DispId(7948)]
        bool Reserved12_V7 { [DispId(7948), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(7948), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)][param: In] set; }
    }
}
