/*
 * Declares a managed view of a native linker tool object, so that code can read and write that
 * object's link settings through COM. The file holds no managed logic or state. Every accessor is
 * a runtime-supplied stub, so each get or set crosses into the native object and returns whatever
 * it currently holds. The members are a hidden option lookup that takes a name plus an ID, three
 * read-only properties, and a long run of read/write settings typed as string, bool, int or enum.
 * The run ends with four hidden boolean slots. Callers may use the members in any order; none of
 * them requires another to be called first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject
{
    /// <summary>
    /// COM interop view of the linker tool object. The runtime builds this interface's vtable only
    /// from the members declared here, in declaration order. Members of the base interface are not
    /// laid into it. Inserting, removing or reordering any member or accessor shifts every later
    /// slot, and calls then land on the wrong native method. The interface is FDual and
    /// FDispatchable. The object is therefore reached both through this
    /// vtable and late-bound through IDispatch by the DispIds below.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("29441F2D-BD21-4E3F-9426-8FF57646111B")]
    public interface VFLinkerTool : VFLinkerTool_2002
    {
        /// <summary>
        /// Hidden member, marked FHidden. It takes both a property name
        /// and a numeric ID and returns the option as a BSTR. No member here sets PreserveSig, so a
        /// failing HRESULT from the object is thrown as an exception instead of being returned, and
        /// the declared return value is the out/retval result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3121)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PropertyOption([In] [MarshalAs(UnmanagedType.BStr)] string PropName, [In] int PropID);

        /// <summary>
        /// Read-only, so this property takes a single slot. Counting from this interface's own
        /// first slot, get_PropertyOption is slot 1, this getter is slot 2 and ToolPath is slot 3.
        /// Adding a setter here would push every later accessor down by one.
        /// </summary>
        [DispId(3000)]
        string ToolName { [DispId(3000)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Read-only like ToolName. Its DispId of 3120 sits far from its neighbours, because
        /// late-bound callers find a member by ID and not by position.
        /// </summary>
        [DispId(3120)]
        string ToolPath { [DispId(3120)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// This is the first read/write property, so it takes two slots: the getter, then the
        /// setter. A null managed string crosses as a null BSTR, and the object decides how to
        /// treat it.
        /// </summary>
        [DispId(2001)]
        string AdditionalOptions { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(2001)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(2001)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The same DispId is on the property and on both accessors. Through IDispatch, reads and
        /// writes share one ID and are told apart only by the invoke flags.
        /// </summary>
        [DispId(3002)]
        string OutputFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3002)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3002)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Enum-typed property; the value crosses as a 32-bit integer. ComAliasName only records
        /// the type-library alias name and does not change marshaling, so any integer cast to the
        /// enum reaches the object unchecked.
        /// </summary>
        [DispId(3003)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.linkProgressOption")]
        linkProgressOption ShowProgress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3003)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.linkProgressOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3003)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.linkProgressOption")] set; }

        /// <summary>
        /// Plain string setting, passed as a BSTR in and out. The managed side does no format
        /// check, so whatever text is assigned is handed to the object as is.
        /// </summary>
        [DispId(3004)]
        string Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3004)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3004)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Another enum alias. A value the object rejects comes back as a failing HRESULT, which
        /// the runtime raises as an exception at the assignment.
        /// </summary>
        [DispId(3005)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.linkIncrementalType")]
        linkIncrementalType LinkIncremental { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3005)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.linkIncrementalType")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3005)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.linkIncrementalType")] set; }

        /// <summary>
        /// Boolean properties on a COM interface default to VARIANT_BOOL marshaling. The value
        /// crosses as a 16-bit value, with true sent as -1 and false as 0.
        /// </summary>
        [DispId(3006)]
        bool SuppressStartupBanner { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3006)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3006)] [param: In] set; }

        /// <summary>
        /// Boolean setting with the same layout as SuppressStartupBanner: two slots, getter before
        /// setter.
        /// </summary>
        [DispId(3007)]
        bool IgnoreImportLibrary { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3007)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3007)] [param: In] set; }

        /// <summary>
        /// Boolean setting; [param: In] on the setter means the value is marshaled only into the
        /// call and nothing is copied back.
        /// </summary>
        [DispId(3008)]
        bool RegisterOutput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3008)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3008)] [param: In] set; }

        /// <summary>
        /// A single BSTR holds this setting. Any splitting of several entries inside the string is
        /// left to the object, since the managed side passes one opaque string.
        /// </summary>
        [DispId(3009)]
        string AdditionalLibraryDirectories { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3009)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3009)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// DispId 3062 is declared between 3009 and 3028. The vtable follows declaration order and
        /// the IDs do not, so a new member must take both a fresh slot position and a fresh ID.
        /// </summary>
        [DispId(3062)]
        bool LinkLibraryDependencies { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3062)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3062)] [param: In] set; }

        /// <summary>
        /// Boolean setting, two slots, marshaled as VARIANT_BOOL like the other bool members.
        /// </summary>
        [DispId(3028)]
        bool LinkDLL { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3028)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3028)] [param: In] set; }

        /// <summary>
        /// String setting carried as one BSTR; an empty string and a null string reach the object
        /// as different values.
        /// </summary>
        [DispId(3020)]
        string AdditionalDependencies { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3020)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3020)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Boolean setting. Reading it always asks the object, so a value set elsewhere shows up on
        /// the next get without any caching here.
        /// </summary>
        [DispId(3021)]
        bool IgnoreAllDefaultLibraries { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3021)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3021)] [param: In] set; }

        /// <summary>
        /// String setting passed through unchanged as a BSTR.
        /// </summary>
        [DispId(3022)]
        string IgnoreDefaultLibraryNames { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3022)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3022)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// String setting; the getter returns a new managed string on each call, built from the
        /// BSTR the object hands back.
        /// </summary>
        [DispId(3023)]
        string ModuleDefinitionFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3023)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3023)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// String setting, BSTR in and out, two slots.
        /// </summary>
        [DispId(3024)]
        string AddModuleNamesToAssembly { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3024)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3024)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// String setting, BSTR in and out, two slots.
        /// </summary>
        [DispId(3025)]
        string EmbedManagedResourceFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3025)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3025)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// String setting, BSTR in and out. The managed side does not parse the text into separate
        /// entries.
        /// </summary>
        [DispId(3026)]
        string ForceSymbolReferences { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3026)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3026)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// DispId 3127 falls in the 3100s while its neighbours are in the 3020s and 3040s. This is
        /// another case where the ID order differs from the slot order.
        /// </summary>
        [DispId(3127)]
        string DelayLoadDLLs { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3127)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3127)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3040)]
        string MidlCommandFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3040)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3040)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3041)]
        bool IgnoreEmbeddedIDL { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3041)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3041)] [param: In] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3042)]
        string MergedIDLBaseFileName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3042)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3042)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3043)]
        string TypeLibraryFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3043)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3043)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Plain 32-bit int with no MarshalAs, so it crosses unchanged. Any range check on the
        /// number happens in the object, and a rejected value surfaces as an exception.
        /// </summary>
        [DispId(3044)]
        int TypeLibraryResourceID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3044)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3044)] [param: In] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3050)]
        bool GenerateDebugInformation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3050)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3050)] [param: In] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3051)]
        string ProgramDatabaseFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3051)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3051)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This setting is typed as a string, not a bool, so it carries text and not an on/off
        /// flag.
        /// </summary>
        [DispId(3052)]
        string StripPrivateSymbols { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3052)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3052)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3053)]
        bool GenerateMapFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3053)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3053)] [param: In] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3054)]
        string MapFileName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3054)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3054)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3055)]
        bool MapExports { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3055)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3055)] [param: In] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3056)]
        bool MapLines { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3056)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3056)] [param: In] set; }

        /// <summary>
        /// Enum setting crossing as a 32-bit integer under the subSystemOption alias.
        /// </summary>
        [DispId(3065)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.subSystemOption")]
        subSystemOption SubSystem { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3065)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.subSystemOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3065)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.subSystemOption")] set; }

        /// <summary>
        /// The size settings here and below are signed 32-bit ints, so the largest value
        /// expressible from managed code is 2147483647. A negative value is passed through as is,
        /// and the object decides how to treat it.
        /// </summary>
        [DispId(3066)]
        int HeapReserveSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3066)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3066)] [param: In] set; }

        /// <summary>
        /// Signed 32-bit size, same range as HeapReserveSize.
        /// </summary>
        [DispId(3067)]
        int HeapCommitSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3067)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3067)] [param: In] set; }

        /// <summary>
        /// Signed 32-bit size, same range as HeapReserveSize.
        /// </summary>
        [DispId(3068)]
        int StackReserveSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3068)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3068)] [param: In] set; }

        /// <summary>
        /// Signed 32-bit size. It is the last of four consecutive int pairs, which together take
        /// eight slots.
        /// </summary>
        [DispId(3069)]
        int StackCommitSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3069)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3069)] [param: In] set; }

        /// <summary>
        /// Enum setting under the addressAwarenessType alias, marshaled as a 32-bit integer.
        /// </summary>
        [DispId(3070)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.addressAwarenessType")]
        addressAwarenessType LargeAddressAware { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3070)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.addressAwarenessType")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3070)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.addressAwarenessType")] set; }

        /// <summary>
        /// Enum setting under the termSvrAwarenessType alias, marshaled as a 32-bit integer.
        /// </summary>
        [DispId(3071)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.termSvrAwarenessType")]
        termSvrAwarenessType TerminalServerAware { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3071)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.termSvrAwarenessType")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3071)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.termSvrAwarenessType")] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3072)]
        bool SwapRunFromCD { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3072)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3072)] [param: In] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3073)]
        bool SwapRunFromNet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3073)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3073)] [param: In] set; }

        /// <summary>
        /// Enum setting under the optRefType alias, marshaled as a 32-bit integer.
        /// </summary>
        [DispId(3080)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.optRefType")]
        optRefType OptimizeReferences { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3080)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.optRefType")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3080)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.optRefType")] set; }

        /// <summary>
        /// Enum setting under the optFoldingType alias, marshaled as a 32-bit integer.
        /// </summary>
        [DispId(3081)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.optFoldingType")]
        optFoldingType EnableCOMDATFolding { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3081)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.optFoldingType")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3081)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.optFoldingType")] set; }

        /// <summary>
        /// Enum setting under the optWin98Type alias, marshaled as a 32-bit integer.
        /// </summary>
        [DispId(3082)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.optWin98Type")]
        optWin98Type OptimizeForWindows98 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3082)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.optWin98Type")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3082)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.optWin98Type")] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3083)]
        string FunctionOrder { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3083)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3083)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// String setting carried as a BSTR; the managed side does not check that it names
        /// anything.
        /// </summary>
        [DispId(3100)]
        string EntryPointSymbol { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3100)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3100)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3101)]
        bool ResourceOnlyDLL { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3101)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3101)] [param: In] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3102)]
        bool SetChecksum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3102)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3102)] [param: In] set; }

        /// <summary>
        /// Unlike the int size settings, this one is a BSTR string, so the managed side does no
        /// numeric parsing or range check on it.
        /// </summary>
        [DispId(3103)]
        string BaseAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3103)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3103)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3104)]
        bool TurnOffAssemblyGeneration { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3104)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3104)] [param: In] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3105)]
        bool SupportUnloadOfDelayLoadedDLL { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3105)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3105)] [param: In] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3106)]
        string ImportLibrary { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3106)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3106)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3107)]
        string MergeSections { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3107)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3107)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Enum setting under the machineTypeOption alias, marshaled as a 32-bit integer.
        /// </summary>
        [DispId(3108)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.machineTypeOption")]
        machineTypeOption TargetMachine { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3108)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.machineTypeOption")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3108)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.machineTypeOption")] set; }

        /// <summary>
        /// This read-only getter is hidden and takes one slot. It returns the object as an
        /// IDispatch pointer typed as object, so callers reach its members late-bound. Its DispId
        /// 3122 sits between 3108 and 3109, unlike the slot order.
        /// </summary>
        [DispId(3122)]
        object VFProjectEngine { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(3122)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Enum setting under the linkFixedBaseAddress alias. It is declared after VFProjectEngine,
        /// so its getter slot depends on that property staying read-only.
        /// </summary>
        [DispId(3109)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.linkFixedBaseAddress")]
        linkFixedBaseAddress FixedBaseAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3109)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.linkFixedBaseAddress")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3109)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.linkFixedBaseAddress")] set; }

        /// <summary>
        /// DispId 3057 is declared after 3109, which again shows that IDs and slot positions are
        /// independent.
        /// </summary>
        [DispId(3057)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.linkAssemblyDebug")]
        linkAssemblyDebug AssemblyDebug { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3057)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.linkAssemblyDebug")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3057)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.linkAssemblyDebug")] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3058)]
        bool GenerateManifest { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3058)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3058)] [param: In] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3059)]
        string ManifestFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3059)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3059)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3060)]
        string ManifestDependencies { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3060)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3060)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3061)]
        bool AllowIsolation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3061)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3061)] [param: In] set; }

        /// <summary>
        /// Boolean setting marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(3063)]
        bool InterproceduralOptimizations { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3063)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3063)] [param: In] set; }

        /// <summary>
        /// Enum setting under the AssemblerOutputTypes alias, marshaled as a 32-bit integer.
        /// </summary>
        [DispId(3136)]
        [ComAliasName("Microsoft.VisualStudio.VFProject.AssemblerOutputTypes")]
        AssemblerOutputTypes AssemblerOutput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3136)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.AssemblerOutputTypes")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3136)] [param: In] [param: ComAliasName("Microsoft.VisualStudio.VFProject.AssemblerOutputTypes")] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3137)]
        string AssemblerOutputName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3137)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3137)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// String setting carried as a BSTR.
        /// </summary>
        [DispId(3138)]
        string ObjectFileName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3138)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(3138)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Both accessors are marked FHidden, so type-library browsers do not list them. They still
        /// take two slots, and their DispIds begin a separate 7953 to 7956 range.
        /// </summary>
        [DispId(7953)]
        bool Reserved1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(7953)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(7953)] [param: In] set; }

        /// <summary>
        /// Hidden boolean pair like Reserved1, taking two more slots.
        /// </summary>
        [DispId(7954)]
        bool Reserved2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(7954)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(7954)] [param: In] set; }

        /// <summary>
        /// Hidden boolean pair like Reserved1.
        /// </summary>
        [DispId(7955)]
        bool Reserved3 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(7955)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(7955)] [param: In] set; }

        /// <summary>
        /// Last declared property. The four Reserved pairs together take the final eight slots of
        /// this interface.
        /// </summary>
        [DispId(7956)]
        bool Reserved4 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(7956)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(7956)] [param: In] set; }
    }
}
