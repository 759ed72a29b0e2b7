/*
 * Declares the managed view of a dual COM interface for a linker tool's settings, so .NET code can
 * read and change them on a COM object. Because the interface is ComImport and every accessor is
 * InternalCall with runtime code type, no member has a managed body; each call goes through the
 * runtime's COM interop to the object behind the reference. Strings cross the boundary as BSTRs,
 * enums as their integer values, and the engine reference as an IDispatch pointer. Most settings
 * are read/write pairs; ToolName, ToolPath and VFProjectEngine only have getters, and
 * get_PropertyOption is a plain method taking a name and an ID.
 */
namespace Microsoft.VisualStudio.VFProject
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a fixed Guid means instances come from casting a COM object, and the cast
    /// succeeds only if that object answers QueryInterface for this GUID. FDual marks the interface
    /// as callable both through its vtable and through IDispatch. For vtable calls the runtime maps
    /// members to slots by declaration order, so reordering, inserting or removing members here
    /// shifts every later slot and makes calls land on the wrong native function, even though the
    /// DispIds stay correct for late-bound callers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("82421556-94AC-41E7-A2A6-EAC7307B853C")]
    public interface VFLinkerTool_2002
    {
        /// <summary>
        /// Declared as an ordinary method rather than a property, so callers invoke
        /// get_PropertyOption(name, id) directly and receive a string. Both arguments are In only:
        /// the BSTR for PropName is built from the managed string for the call, and the returned
        /// BSTR is converted back to a managed string by the marshaler. FHidden keeps it out of
        /// type-library browsers without changing how it is called. Its DispId, 0xc31, is 3121 in
        /// decimal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xc31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        string get_PropertyOption([In, MarshalAs(UnmanagedType.BStr)] string PropName, [In] int PropID);

        /// <summary>
        /// Read-only: there is no setter, so the name can only be queried. The DispId 0xbb8 equals
        /// 3000 decimal; late-bound callers use that number, while early-bound callers use the
        /// member's vtable position.
        /// </summary>
        [DispId(0xbb8)]
        string ToolName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbb8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Read-only like ToolName; its DispId 0xc30 (3120) sits directly before
        /// get_PropertyOption's 0xc31 and VFProjectEngine's 0xc32, although the three are declared
        /// far apart.
        /// </summary>
        [DispId(0xc30)]
        string ToolPath { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xc30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// A read/write string whose DispId 0x7d1 (2001) lies in a lower range than the surrounding
        /// 0xbb8-based ids. Setting it passes the managed string as a BSTR; assigning null is
        /// handed to the marshaler as a null BSTR, and how the server reads that is up to the
        /// server.
        /// </summary>
        [DispId(0x7d1)]
        string AdditionalOptions { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x7d1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x7d1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Getter and setter share DispId 0xbba, which is how IDispatch distinguishes them: the
        /// same id is invoked with a property-get or property-put flag.
        /// </summary>
        [DispId(0xbba)]
        string OutputFile { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbba), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbba), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// ComAliasName only records the type-library alias of the enum; the value itself is
        /// marshaled as the enum's underlying integer. A C# cast can produce an integer that names
        /// no enum member, and such a value is passed through unchanged.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.linkProgressOption"), DispId(0xbbb)]
        Microsoft.VisualStudio.VFProject.linkProgressOption ShowProgress { [return: ComAliasName("Microsoft.VisualStudio.VFProject.linkProgressOption")] [DispId(0xbbb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbbb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.linkProgressOption")] set; }

        /// <summary>
        /// Typed as a string, not a number, so any text is accepted on the managed side and
        /// interpreted by the server.
        /// </summary>
        [DispId(0xbbc)]
        string Version { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbbc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbbc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Another enum-typed setting; the pattern is identical to ShowProgress, with a return
        /// alias on the getter and a parameter alias on the setter so both directions use the same
        /// integer mapping.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.linkIncrementalType"), DispId(0xbbd)]
        Microsoft.VisualStudio.VFProject.linkIncrementalType LinkIncremental { [return: ComAliasName("Microsoft.VisualStudio.VFProject.linkIncrementalType")] [DispId(0xbbd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbbd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.linkIncrementalType")] set; }

        /// <summary>
        /// bool members of a COM interface are marshaled by default as VARIANT_BOOL, a 16-bit value
        /// where true is all bits set, not as a 4-byte Win32 BOOL; adding a MarshalAs attribute
        /// here would change the native signature.
        /// </summary>
        [DispId(0xbbe)]
        bool SuppressStartupBanner { [DispId(0xbbe), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbbe), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xbbf)]
        bool IgnoreImportLibrary { [DispId(0xbbf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbbf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xbc0)]
        bool RegisterOutput { [DispId(0xbc0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbc0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// The string holds whatever list syntax the server expects; the interface does no
        /// splitting or validation of separators.
        /// </summary>
        [DispId(0xbc1)]
        string AdditionalLibraryDirectories { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbc1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbc1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// DispIds need not follow declaration order: this member carries 0xbf6 (3062) between
        /// 0xbc1 and 0xbd4 (3028). Only the vtable order is tied to declaration order, so the ids
        /// cannot be used to infer slot positions.
        /// </summary>
        [DispId(0xbf6)]
        bool LinkLibraryDependencies { [DispId(0xbf6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbf6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// A plain bool toggle; like the other bool setters it takes an In parameter, so no value
        /// is copied back to the caller after the call.
        /// </summary>
        [DispId(0xbd4)]
        bool LinkDLL { [DispId(0xbd4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbd4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Multiple entries, if any, are packed into the one BSTR; the server decides how the text
        /// is parsed.
        /// </summary>
        [DispId(0xbcc)]
        string AdditionalDependencies { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xbcd)]
        bool IgnoreAllDefaultLibraries { [DispId(0xbcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xbce)]
        string IgnoreDefaultLibraryNames { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xbcf)]
        string ModuleDefinitionFile { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xbd0)]
        string AddModuleNamesToAssembly { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xbd1)]
        string EmbedManagedResourceFile { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbd1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbd1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xbd2)]
        string ForceSymbolReferences { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbd2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbd2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xc37)]
        string DelayLoadDLLs { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xc37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xbe0)]
        string MidlCommandFile { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xbe1)]
        bool IgnoreEmbeddedIDL { [DispId(0xbe1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbe1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xbe2)]
        string MergedIDLBaseFileName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbe2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbe2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xbe3)]
        string TypeLibraryFile { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbe3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbe3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A 32-bit signed integer, so values are limited to the range int.MinValue to int.MaxValue
        /// and are passed by value without MarshalAs.
        /// </summary>
        [DispId(0xbe4)]
        int TypeLibraryResourceID { [DispId(0xbe4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbe4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Affects only what the server stores; no managed code runs on assignment, so any side
        /// effects of changing it happen inside the COM object.
        /// </summary>
        [DispId(0xbea)]
        bool GenerateDebugInformation { [DispId(0xbea), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbea), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xbeb)]
        string ProgramDatabaseFile { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbeb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbeb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xbec)]
        string StripPrivateSymbols { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbec), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbec), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xbed)]
        bool GenerateMapFile { [DispId(0xbed), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbed), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xbee)]
        string MapFileName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xbee), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbee), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xbef)]
        bool MapExports { [DispId(0xbef), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbef), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xbf0)]
        bool MapLines { [DispId(0xbf0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbf0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Enum values are written as the integer the caller supplies; reading it back returns
        /// whatever integer the server holds, cast to this enum type.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.subSystemOption"), DispId(0xbf9)]
        Microsoft.VisualStudio.VFProject.subSystemOption SubSystem { [return: ComAliasName("Microsoft.VisualStudio.VFProject.subSystemOption")] [DispId(0xbf9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbf9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.subSystemOption")] set; }

        /// <summary>
        /// int, so a size of 2,147,483,648 or more cannot be expressed through this property; the
        /// four heap and stack sizes share this limit.
        /// </summary>
        [DispId(0xbfa)]
        int HeapReserveSize { [DispId(0xbfa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbfa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xbfb)]
        int HeapCommitSize { [DispId(0xbfb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbfb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xbfc)]
        int StackReserveSize { [DispId(0xbfc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbfc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xbfd)]
        int StackCommitSize { [DispId(0xbfd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbfd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Enum-typed like SubSystem; the same integer marshaling and alias rules apply.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.addressAwarenessType"), DispId(0xbfe)]
        Microsoft.VisualStudio.VFProject.addressAwarenessType LargeAddressAware { [return: ComAliasName("Microsoft.VisualStudio.VFProject.addressAwarenessType")] [DispId(0xbfe), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbfe), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.addressAwarenessType")] set; }

        [ComAliasName("Microsoft.VisualStudio.VFProject.termSvrAwarenessType"), DispId(0xbff)]
        Microsoft.VisualStudio.VFProject.termSvrAwarenessType TerminalServerAware { [return: ComAliasName("Microsoft.VisualStudio.VFProject.termSvrAwarenessType")] [DispId(0xbff), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xbff), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.termSvrAwarenessType")] set; }

        [DispId(0xc00)]
        bool SwapRunFromCD { [DispId(0xc00), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc00), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xc01)]
        bool SwapRunFromNet { [DispId(0xc01), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc01), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// The ComAliasName and DispId appear in the opposite order from neighboring members, which
        /// has no effect: attribute order on a declaration is not significant.
        /// </summary>
        [DispId(0xc08), ComAliasName("Microsoft.VisualStudio.VFProject.optRefType")]
        Microsoft.VisualStudio.VFProject.optRefType OptimizeReferences { [return: ComAliasName("Microsoft.VisualStudio.VFProject.optRefType")] [DispId(0xc08), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc08), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.optRefType")] set; }

        [DispId(0xc09), ComAliasName("Microsoft.VisualStudio.VFProject.optFoldingType")]
        Microsoft.VisualStudio.VFProject.optFoldingType EnableCOMDATFolding { [return: ComAliasName("Microsoft.VisualStudio.VFProject.optFoldingType")] [DispId(0xc09), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc09), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.optFoldingType")] set; }

        [ComAliasName("Microsoft.VisualStudio.VFProject.optWin98Type"), DispId(0xc0a)]
        Microsoft.VisualStudio.VFProject.optWin98Type OptimizeForWindows98 { [return: ComAliasName("Microsoft.VisualStudio.VFProject.optWin98Type")] [DispId(0xc0a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc0a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.optWin98Type")] set; }

        [DispId(0xc0b)]
        string FunctionOrder { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xc0b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc0b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Stored as free text; an empty string and a null reference are distinct values on the
        /// managed side and reach the server as an empty BSTR and a null BSTR respectively.
        /// </summary>
        [DispId(0xc1c)]
        string EntryPointSymbol { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xc1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xc1d)]
        bool ResourceOnlyDLL { [DispId(0xc1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xc1e)]
        bool SetChecksum { [DispId(0xc1e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc1e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Kept as a string rather than an int, so the address is whatever text the caller provides
        /// and is not range-checked here.
        /// </summary>
        [DispId(0xc1f)]
        string BaseAddress { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xc1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xc20)]
        bool TurnOffAssemblyGeneration { [DispId(0xc20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xc21)]
        bool SupportUnloadOfDelayLoadedDLL { [DispId(0xc21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0xc22)]
        string ImportLibrary { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xc22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0xc23)]
        string MergeSections { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xc23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The last enum-typed setting; like the others, it is read and written as the enum's
        /// underlying integer through the same DispId for get and put.
        /// </summary>
        [DispId(0xc24), ComAliasName("Microsoft.VisualStudio.VFProject.machineTypeOption")]
        Microsoft.VisualStudio.VFProject.machineTypeOption TargetMachine { [return: ComAliasName("Microsoft.VisualStudio.VFProject.machineTypeOption")] [DispId(0xc24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0xc24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.machineTypeOption")] set; }

        /// <summary>
        /// Returns the engine as object marshaled from an IDispatch pointer, so callers get a
        /// runtime callable wrapper and must cast or use late binding to reach its members.
        /// Read-only and hidden from type-library browsers by FHidden; its DispId 0xc32 is 3122.
        /// </summary>
        [DispId(0xc32)]
        object VFProjectEngine { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0xc32), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }
    }
}
