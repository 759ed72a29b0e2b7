/*
 * Exposes a COM object's compiler build settings to managed code as one dual interface of
 * accessors. Clients read settings through getters and change them through setters, and every call
 * goes straight to the COM object. Each accessor is marked InternalCall and has no managed body,
 * so the runtime forwards it to the object and nothing is cached on the managed side. Strings
 * cross as BSTRs, bools as VARIANT_BOOLs, and enums as their underlying integers, with
 * ComAliasName keeping their type-library names. Vtable slots follow the order in which members
 * and accessors are declared, while late binding uses the DispId numbers. The two therefore change
 * independently, and reordering members breaks early-bound clients even when every DispId stays
 * the same.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject
{
	/// <summary>
	/// The dual and dispatchable flags mean that clients can bind either
	/// through the vtable or late through IDispatch by the DispId values below. Both paths must
	/// stay in step.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("4D416912-1B9F-411F-8B34-AF7EB14CD5B6")]
	[ComImport]
	public interface VFFortranCompilerTool : VFFortranCompilerTool_V7
	{
		/// <summary>
		/// This is the first declared member, so after the three IUnknown and four IDispatch slots
		/// of a dual interface it occupies vtable index 7. FHidden only hides it from type-library
		/// browsers, so it can still be called. It takes a name string and an int dispatch
		/// identifier, both input-only. The marshaler turns the returned BSTR into a managed string
		/// and frees the BSTR. Moving this declaration would shift the slot of every member below
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(2221)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		string get_PropertyOption([In][MarshalAs(UnmanagedType.BStr)] string Prop, [In] int dispidProp);

		/// <summary>
		/// This property is read-only: it has no setter, so assigning it from C# does not compile.
		/// Its getter takes vtable index 8. The DispId on the property and the one on its getter
		/// are both 2000, and they must stay equal for late-bound reads to reach the same value.
		/// </summary>
		[DispId(2000)]
		string ToolName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2000)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// This property is read-only, and its getter takes index 9. Its DispId 2220 sits beside
		/// 2221 on get_PropertyOption and 2222 below, although the three are declared in a
		/// different order. This shows that DispIds are not assigned by position, so renumbering
		/// one member leaves every slot unchanged.
		/// </summary>
		[DispId(2220)]
		string ToolPath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2220)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// This property is read-only, with its getter at index 10 and DispId 2222. After it, every
		/// read-write property takes two consecutive slots, getter first and then setter, in the
		/// order the accessors are written.
		/// </summary>
		[DispId(2222)]
		string FullIncludePath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2222)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// This is the first read-write property: its getter takes index 11 and its setter 12. Both
		/// accessors share DispId 2001, because IDispatch tells a get from a put by its invoke
		/// flags and not by id.
		/// </summary>
		[DispId(2001)]
		string AdditionalOptions
		{
			// The BSTR the COM object returns is converted to a managed string and then released
			// by the marshaler, so callers never free it.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2001)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// For an [In] BSTR, the marshaler allocates a BSTR for the call and releases it when
			// the call returns, so the COM object has to copy the text if it keeps it. A null
			// managed string is passed as a null BSTR.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2001)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This string setting occupies slots 13 and 14. The managed side neither splits nor
		/// validates the text, so whatever the caller passes reaches the COM object verbatim.
		/// </summary>
		[DispId(2010)]
		string AdditionalIncludeDirectories
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2010)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2010)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This enum property occupies slots 15 and 16. ComAliasName records the enum's
		/// type-library name for tools, but at call time only the underlying integer travels. C#
		/// lets any integer be cast to an enum, so values outside its defined members are passed on
		/// without a check here.
		/// </summary>
		[DispId(2012)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.debugOption")]
		debugOption DebugInformationFormat
		{
			// The value the getter returns is cast to the enum without a range check, so an
			// undefined number from the COM object comes back as an unnamed enum value rather than
			// an error.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2012)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.debugOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2012)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.debugOption")]
			set;
		}

		/// <summary>
		/// By default, COM interop marshals a bool in an interface method as a VARIANT_BOOL, with
		/// false as 0 and true as -1. On return, any nonzero value becomes true.
		/// </summary>
		[DispId(2014)]
		bool SuppressStartupBanner
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2014)]
			get;
			// The setter sends true as -1, not 1. A COM object that compares the value against 1
			// would therefore see a set flag as false.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2014)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is another VARIANT_BOOL flag, occupying the two slots that follow
		/// SuppressStartupBanner. It has its own DispId, and no code here ties it to any other
		/// setting.
		/// </summary>
		[DispId(2018)]
		bool CompileOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2018)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2018)]
			[param: In]
			set;
		}

		/// <summary>
		/// Here ComAliasName comes before DispId, while neighbouring properties list them the other
		/// way round. C# attribute order has no effect, and only the order of member declarations
		/// decides slots.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.optimizeOption")]
		[DispId(2030)]
		optimizeOption Optimization
		{
			// A getter's return alias and a setter's parameter alias name the same enum. The
			// aliases must stay paired so that type-library tools describe both directions alike.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2030)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.optimizeOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2030)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.optimizeOption")]
			set;
		}

		/// <summary>
		/// This is an enum-valued option and follows the same rules as the properties above it:
		/// integer on the wire, no managed range check, and one getter slot followed by one setter
		/// slot.
		/// </summary>
		[DispId(2032)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.inlineExpansionOption")]
		inlineExpansionOption InlineFunctionExpansion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2032)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.inlineExpansionOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2032)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.inlineExpansionOption")]
			set;
		}

		/// <summary>
		/// This is an enum-valued option. Its DispId 2035 fits the ascending 2000-range run that
		/// begins at AdditionalOptions.
		/// </summary>
		[DispId(2035)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.favorSizeOrSpeedOption")]
		favorSizeOrSpeedOption FavorSizeOrSpeed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2035)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.favorSizeOrSpeedOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2035)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.favorSizeOrSpeedOption")]
			set;
		}

		/// <summary>
		/// This flag is stored as a VARIANT_BOOL. Its DispId 2036 directly follows that of
		/// FavorSizeOrSpeed.
		/// </summary>
		[DispId(2036)]
		bool OmitFramePointers
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2036)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2036)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option closes the first run of ascending 2000-range DispIds. The next member
		/// breaks that pattern.
		/// </summary>
		[DispId(2039)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.ProcessorOptimizeOption")]
		ProcessorOptimizeOption OptimizeForProcessor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2039)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.ProcessorOptimizeOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2039)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.ProcessorOptimizeOption")]
			set;
		}

		/// <summary>
		/// Its DispId 6011 interrupts the 2000-range run between 2039 and 2060, yet the member sits
		/// here in slot order. Inserting a new member at this point would shift the slots of
		/// everything below while leaving all DispIds as they are.
		/// </summary>
		[DispId(6011)]
		string HeapArrays
		{
			// Although the property looks numeric by name, it is exchanged as a BSTR, so callers
			// pass and receive text, and the managed side performs no parsing.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6011)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6011)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This is free text passed straight through as a BSTR. The managed code imposes no
		/// separator or quoting rules.
		/// </summary>
		[DispId(2060)]
		string PreprocessorDefinitions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2060)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2060)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag. Its DispId 2061 follows PreprocessorDefinitions, so the
		/// pair is adjacent both in slot order and in number.
		/// </summary>
		[DispId(2061)]
		bool IgnoreStandardIncludePath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2061)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2061)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum-valued option travels as an integer. Any value cast to the enum, defined or
		/// not, is forwarded unchanged.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.callingConventionOption")]
		[DispId(2080)]
		callingConventionOption CallingConvention
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2080)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.callingConventionOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2080)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.callingConventionOption")]
			set;
		}

		/// <summary>
		/// This string list is declared separately from the flag below. Nothing in this interface
		/// links the two, so any interplay between them lives in the COM object.
		/// </summary>
		[DispId(2087)]
		string UndefinePreprocessorDefinitions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2087)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2087)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL whose DispId 2088 is next to the 2087 of
		/// UndefinePreprocessorDefinitions. Setting it does not clear or alter the string property
		/// from the managed side.
		/// </summary>
		[DispId(2088)]
		bool UndefineAllPreprocessorDefinitions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2088)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2088)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 2125. Its neighbours by number are StructMemberAlignment at
		/// 2126 and UseMkl at 2127, which is declared much further down.
		/// </summary>
		[DispId(2125)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.runtimeLibraryOption")]
		runtimeLibraryOption RuntimeLibrary
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2125)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.runtimeLibraryOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2125)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.runtimeLibraryOption")]
			set;
		}

		/// <summary>
		/// This enum option has DispId 2126, which is adjacent in number to RuntimeLibrary just
		/// above it.
		/// </summary>
		[DispId(2126)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.structMemberAlignOption")]
		structMemberAlignOption StructMemberAlignment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2126)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.structMemberAlignOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2126)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.structMemberAlignOption")]
			set;
		}

		/// <summary>
		/// This enum option is paired by number with the string property below, 2171 and 2172. The
		/// two remain independent members, each with its own pair of slots.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.asmListingOption")]
		[DispId(2171)]
		asmListingOption AssemblerOutput
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2171)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.asmListingOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2171)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.asmListingOption")]
			set;
		}

		/// <summary>
		/// This path is stored as text. The managed side does not check whether the path exists or
		/// is well formed.
		/// </summary>
		[DispId(2172)]
		string AssemblerListingLocation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2172)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2172)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This is a BSTR path setting that keeps the ascending 2170s numbering running from
		/// AssemblerOutput.
		/// </summary>
		[DispId(2173)]
		string ObjectFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2173)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2173)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This is a BSTR setting with DispId 2174, the last of the 2170s group.
		/// </summary>
		[DispId(2174)]
		string ProgramDataBaseFileName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2174)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2174)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This enum option's DispId 2181 pairs with 2182 on the file-name property that follows.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.browseInfoOption")]
		[DispId(2181)]
		browseInfoOption BrowseInformation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2181)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.browseInfoOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2181)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.browseInfoOption")]
			set;
		}

		/// <summary>
		/// This is a string path kept apart from BrowseInformation. Changing one does not change
		/// the other through this interface.
		/// </summary>
		[DispId(2182)]
		string BrowseInformationFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2182)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2182)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Its DispId 5889 opens the 5800–6000 range that most later members use, but declaration
		/// order, not this number, fixes its slots.
		/// </summary>
		[DispId(5889)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.diagnosticsOption")]
		diagnosticsOption Diagnostics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5889)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.diagnosticsOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5889)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.diagnosticsOption")]
			set;
		}

		/// <summary>
		/// This enum option has DispId 6009, which lies outside the 5890s group around it. This
		/// again shows that numbers and slot order are independent.
		/// </summary>
		[DispId(6009)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.debugParameterOption")]
		debugParameterOption DebugParameter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6009)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.debugParameterOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6009)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.debugParameterOption")]
			set;
		}

		/// <summary>
		/// This is a text setting exchanged as a BSTR. A null managed string goes over as a null
		/// BSTR.
		/// </summary>
		[DispId(5890)]
		string ModulePath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5890)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5890)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5892. The number 5891 is skipped, which is allowed, since
		/// dispatch ids need not be contiguous.
		/// </summary>
		[DispId(5892)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.sourceFileFormatOption")]
		sourceFileFormatOption SourceFileFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5892)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.sourceFileFormatOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5892)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.sourceFileFormatOption")]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5893. The three properties that follow continue the
		/// numbering.
		/// </summary>
		[DispId(5893)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.FixedFormLineLengthOption")]
		FixedFormLineLengthOption FixedFormLineLength
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5893)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.FixedFormLineLengthOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5893)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.FixedFormLineLengthOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5894.
		/// </summary>
		[DispId(5894)]
		bool FixedFormPadSource
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5894)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5894)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5895.
		/// </summary>
		[DispId(5895)]
		bool AlternateParameterSyntax
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5895)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5895)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a string-typed setting, so any numeric meaning is decided by the COM object and
		/// not checked here.
		/// </summary>
		[DispId(5896)]
		string LoopUnrolling
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5896)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5896)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This member is paired with GenAlternateCodePaths below. They use different enum types
		/// and DispIds, 5901 and 6144, so they are separate properties, and setting one does
		/// nothing to the other on the managed side.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption_old")]
		[DispId(5901)]
		genAlternateCodePathsOption_old GenAlternateCodePaths_old
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5901)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption_old")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5901)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption_old")]
			set;
		}

		/// <summary>
		/// Its DispId 6144 is far from the 5901 of its neighbour, but the member is declared right
		/// after it. Clients binding by vtable reach it by position and late-bound clients reach it
		/// by 6144.
		/// </summary>
		[DispId(6144)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption")]
		genAlternateCodePathsOption GenAlternateCodePaths
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6144)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6144)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.genAlternateCodePathsOption")]
			set;
		}

		/// <summary>
		/// This member is paired with UseProcessorExtensions below under a separate enum type and
		/// DispId 5922. Each keeps its own two slots.
		/// </summary>
		[DispId(5922)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption_old")]
		useProcessorExtensionsOption_old UseProcessorExtensions_old
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5922)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption_old")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5922)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption_old")]
			set;
		}

		/// <summary>
		/// Its DispId 6145 follows 6144 on GenAlternateCodePaths, although a 5922 member sits
		/// between them in slot order.
		/// </summary>
		[DispId(6145)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption")]
		useProcessorExtensionsOption UseProcessorExtensions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6145)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6145)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.useProcessorExtensionsOption")]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5902, which resumes the 5900s sequence broken by the two
		/// members above.
		/// </summary>
		[DispId(5902)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.localStorageOption")]
		localStorageOption LocalVariableStorage
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5902)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.localStorageOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5902)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.localStorageOption")]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5903. The value travels as its underlying integer.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.integerKINDOption")]
		[DispId(5903)]
		integerKINDOption IntegerKIND
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5903)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.integerKINDOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5903)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.integerKINDOption")]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5904. The number 5905 is not used by any member declared
		/// here.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.realKINDOption")]
		[DispId(5904)]
		realKINDOption RealKIND
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5904)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.realKINDOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5904)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.realKINDOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5906.
		/// </summary>
		[DispId(5906)]
		bool SuppressUsageMessages
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5906)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5906)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag. Its DispId 5907 is followed by 5909 on the next member, so
		/// 5908 is skipped.
		/// </summary>
		[DispId(5907)]
		bool DisableBoundsCheckError
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5907)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5907)]
			[param: In]
			set;
		}

		/// <summary>
		/// This flag is distinct from warningsAsErrors, which uses DispId 5954, so the two are read
		/// and written independently.
		/// </summary>
		[DispId(5909)]
		bool StandardWarningsAsErrors
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5909)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5909)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option precedes the run of individual check flags below, with DispIds 5911 to
		/// 5915. Nothing on the managed side keeps the enum and the flags consistent with each
		/// other.
		/// </summary>
		[DispId(5910)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.runtimeChecksOption")]
		runtimeChecksOption RuntimeChecks
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5910)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.runtimeChecksOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5910)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.runtimeChecksOption")]
			set;
		}

		/// <summary>
		/// This is the first of five consecutive check flags. Each is a separate VARIANT_BOOL with
		/// its own two slots.
		/// </summary>
		[DispId(5911)]
		bool NullPointerCheck
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5911)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5911)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a check flag with DispId 5912. It is distinct from DisableBoundsCheckError at
		/// 5907.
		/// </summary>
		[DispId(5912)]
		bool BoundsCheck
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5912)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5912)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a check flag with DispId 5913.
		/// </summary>
		[DispId(5913)]
		bool ArrayShapeCheck
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5913)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5913)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a check flag with DispId 5914.
		/// </summary>
		[DispId(5914)]
		bool UninitializedVariablesCheck
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5914)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5914)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is the last check flag of the run, with DispId 5915.
		/// </summary>
		[DispId(5915)]
		bool ArgumentCorrespondenceCheck
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5915)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5915)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option's DispId 5916 is paired by number with the flag that follows.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.extNameInterpretationOption")]
		[DispId(5916)]
		extNameInterpretationOption ExternalNameInterpretation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5916)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.extNameInterpretationOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5916)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.extNameInterpretationOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL with DispId 5917, independent of ExternalNameInterpretation.
		/// </summary>
		[DispId(5917)]
		bool ExternalNameUnderscore
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5917)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5917)]
			[param: In]
			set;
		}

		/// <summary>
		/// This flag has DispId 5924. Its threshold, AutoParallelThreshold, is declared much later
		/// and does not depend on this flag on the managed side.
		/// </summary>
		[DispId(5924)]
		bool Parallelization
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5924)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5924)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5925. It is separate from the OpenMPConditionalCompilation
		/// flag further down.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.OpenMPOption")]
		[DispId(5925)]
		OpenMPOption OpenMP
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5925)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.OpenMPOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5925)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.OpenMPOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5926.
		/// </summary>
		[DispId(5926)]
		bool RoundFloatingPointResults
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5926)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5926)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5927. After it come twelve hidden reserved properties before
		/// the settings resume at 5928.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.preprocessOption")]
		[DispId(5927)]
		preprocessOption Preprocess
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5927)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.preprocessOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5927)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.preprocessOption")]
			set;
		}

		/// <summary>
		/// This is the first of twelve hidden reserved properties, Reserved1_V7 to Reserved12_V7,
		/// with DispIds 7937 to 7948. Together they hold 24 vtable slots, two per property.
		/// Removing any of them would shift every later slot, from AutoParallelThreshold on, and
		/// break early-bound callers.
		/// </summary>
		[DispId(7937)]
		bool Reserved1_V7
		{
			// FHidden is placed on each accessor and not on the property, so browsers hide the get
			// and put entries themselves. The order of attributes varies between accessors and has
			// no effect.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7937)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7937)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7938, occupying two slots like the others.
		/// </summary>
		[DispId(7938)]
		bool Reserved2_V7
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7938)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7938)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7939.
		/// </summary>
		[DispId(7939)]
		bool Reserved3_V7
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7939)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7939)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7940.
		/// </summary>
		[DispId(7940)]
		bool Reserved4_V7
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7940)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7940)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7941.
		/// </summary>
		[DispId(7941)]
		bool Reserved5_V7
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7941)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7941)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7942.
		/// </summary>
		[DispId(7942)]
		bool Reserved6_V7
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7942)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7942)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7943.
		/// </summary>
		[DispId(7943)]
		bool Reserved7_V7
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7943)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7943)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7944.
		/// </summary>
		[DispId(7944)]
		bool Reserved8_V7
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7944)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7944)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7945.
		/// </summary>
		[DispId(7945)]
		bool Reserved9_V7
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7945)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7945)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7946.
		/// </summary>
		[DispId(7946)]
		bool Reserved10_V7
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7946)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7946)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7947.
		/// </summary>
		[DispId(7947)]
		bool Reserved11_V7
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7947)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7947)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is the last of the twelve reserved flags, with DispId 7948. Ordinary settings
		/// resume immediately after it.
		/// </summary>
		[DispId(7948)]
		bool Reserved12_V7
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7948)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7948)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a 32-bit signed int passed by value. No range is enforced here, so a negative or
		/// very large number reaches the COM object unchanged.
		/// </summary>
		[DispId(5928)]
		int AutoParallelThreshold
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5928)]
			get;
			// The setter forwards the integer as is. Any rejection of an out-of-range value would
			// have to come from the COM object as a failed HRESULT, which interop turns into an
			// exception.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5928)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is an int threshold. Its DispId 6147 joins 6144 to 6146 on other members, although
		/// it is declared here.
		/// </summary>
		[DispId(6147)]
		int VectorizationThreshold
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6147)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6147)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL switch, separate from PrefetchInsertionOpt, which follows. The
		/// managed side does not couple the two.
		/// </summary>
		[DispId(5930)]
		bool PrefetchInsertion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5930)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5930)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5933, which is out of numeric order with BufferedIO at 5931
		/// and DefaultIncAndUsePath at 5932, both declared after it.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.prefetchOption")]
		[DispId(5933)]
		prefetchOption PrefetchInsertionOpt
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5933)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.prefetchOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5933)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.prefetchOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5931.
		/// </summary>
		[DispId(5931)]
		bool BufferedIO
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5931)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5931)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5932 and sits between 5933 and 5934 in declaration order.
		/// </summary>
		[DispId(5932)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.defaultIncludeOption")]
		defaultIncludeOption DefaultIncAndUsePath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5932)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.defaultIncludeOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5932)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.defaultIncludeOption")]
			set;
		}

		/// <summary>
		/// This is a flag with DispId 5934. It is independent of the OpenMP enum at 5925.
		/// </summary>
		[DispId(5934)]
		bool OpenMPConditionalCompilation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5934)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5934)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5935.
		/// </summary>
		[DispId(5935)]
		bool FPPDefinesOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5935)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5935)]
			[param: In]
			set;
		}

		/// <summary>
		/// This flag has DispId 5936. It is separate from ReentrantCode just below, which uses its
		/// own enum.
		/// </summary>
		[DispId(5936)]
		bool EnableRecursion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5936)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5936)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5937.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.reentrancyOption")]
		[DispId(5937)]
		reentrancyOption ReentrantCode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5937)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.reentrancyOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5937)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.reentrancyOption")]
			set;
		}

		/// <summary>
		/// This is a flag with DispId 6006, which breaks the 5930s run. Its partner by number,
		/// WarnInterfaces at 6005, is declared much later.
		/// </summary>
		[DispId(6006)]
		bool Interfaces
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6006)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6006)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a free-text setting exchanged as a BSTR.
		/// </summary>
		[DispId(5938)]
		string ObjectText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5938)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5938)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This enum option has DispId 6146, which falls in the same 6144-plus group as
		/// GenAlternateCodePaths and UseProcessorExtensions.
		/// </summary>
		[DispId(6146)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.enableEnhancedInstructionSetOption")]
		enableEnhancedInstructionSetOption EnableEnhancedInstructionSet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6146)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.enableEnhancedInstructionSetOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6146)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.enableEnhancedInstructionSetOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5939.
		/// </summary>
		[DispId(5939)]
		bool F66Semantics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5939)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5939)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5940.
		/// </summary>
		[DispId(5940)]
		bool DLines
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5940)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5940)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5941.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.fileConversionOption")]
		[DispId(5941)]
		fileConversionOption UnformattedFileConversion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5941)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.fileConversionOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5941)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.fileConversionOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5942.
		/// </summary>
		[DispId(5942)]
		bool VMSCompatibility
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5942)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5942)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5943.
		/// </summary>
		[DispId(5943)]
		bool F77RuntimeCompatibility
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5943)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5943)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5944.
		/// </summary>
		[DispId(5944)]
		bool F77IntegerConstants
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5944)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5944)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5945.
		/// </summary>
		[DispId(5945)]
		bool BackslashAsNormalCharacter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5945)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5945)]
			[param: In]
			set;
		}

		/// <summary>
		/// This opens six consecutive flags, FPS4Filenames to FPS4General, with DispIds 5946 to
		/// 5951. Each is set on its own, and nothing here sets them as a group.
		/// </summary>
		[DispId(5946)]
		bool FPS4Filenames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5946)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5946)]
			[param: In]
			set;
		}

		[DispId(5947)]
		bool FPS4IOFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5947)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5947)]
			[param: In]
			set;
		}

		[DispId(5948)]
		bool FPS4Libs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5948)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5948)]
			[param: In]
			set;
		}

		[DispId(5949)]
		bool FPS4LDIOSpacing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5949)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5949)]
			[param: In]
			set;
		}

		[DispId(5950)]
		bool FPS4Logicals
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5950)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5950)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is the last of the six-flag group, with DispId 5951. The number 5952 is not used by
		/// any member declared here.
		/// </summary>
		[DispId(5951)]
		bool FPS4General
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5951)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5951)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a 32-bit int limit with no managed range check. Zero or negative values pass
		/// through to the COM object.
		/// </summary>
		[DispId(5953)]
		int ErrorLimit
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5953)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5953)]
			[param: In]
			set;
		}

		/// <summary>
		/// The name starts with a lower-case letter and must be used as written, since C# member
		/// names are case-sensitive. It is a separate member from StandardWarningsAsErrors.
		/// </summary>
		[DispId(5954)]
		bool warningsAsErrors
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5954)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5954)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5955.
		/// </summary>
		[DispId(5955)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.standardWarningsOption")]
		standardWarningsOption StandardWarnings
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5955)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.standardWarningsOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5955)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.standardWarningsOption")]
			set;
		}

		/// <summary>
		/// This opens three diagnostic-level enums with DispIds 5956 to 5958. Each has its own enum
		/// type, so a value of one type cannot be assigned to another without a cast.
		/// </summary>
		[DispId(5956)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.openMPDiagLevelOption")]
		openMPDiagLevelOption OpenMPDiagLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5956)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.openMPDiagLevelOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5956)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.openMPDiagLevelOption")]
			set;
		}

		/// <summary>
		/// This is a diagnostic-level enum with DispId 5957.
		/// </summary>
		[DispId(5957)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.parallelizerDiagLevelOption")]
		parallelizerDiagLevelOption ParallelizerDiagLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5957)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.parallelizerDiagLevelOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5957)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.parallelizerDiagLevelOption")]
			set;
		}

		/// <summary>
		/// This is a diagnostic-level enum with DispId 5958.
		/// </summary>
		[DispId(5958)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.vectorizerDiagLevelOption")]
		vectorizerDiagLevelOption VectorizerDiagLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5958)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.vectorizerDiagLevelOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5958)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.vectorizerDiagLevelOption")]
			set;
		}

		/// <summary>
		/// This enum option has DispId 6012, while the next member uses 6010. The numbers run
		/// backwards here, with no effect on slots.
		/// </summary>
		[DispId(6012)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.svDiagLevelOption")]
		svDiagLevelOption SV_DiagLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6012)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.svDiagLevelOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6012)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.svDiagLevelOption")]
			set;
		}

		/// <summary>
		/// This is an enum with DispId 6010.
		/// </summary>
		[DispId(6010)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.svDiagParLevelOption")]
		svDiagParLevelOption SV_DiagParLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6010)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.svDiagParLevelOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6010)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.svDiagParLevelOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 6013.
		/// </summary>
		[DispId(6013)]
		bool SV_Includes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6013)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6013)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a text setting passed verbatim as a BSTR, with no parsing of its contents on the
		/// managed side.
		/// </summary>
		[DispId(6014)]
		string DisableSpecificDiagnostics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6014)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6014)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This flag is separate from DiagnosticsFile below. Setting one does not set the other
		/// through this interface.
		/// </summary>
		[DispId(6015)]
		bool EmitDiagnosticsToFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6015)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6015)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a string path with DispId 6016, next in number to EmitDiagnosticsToFile.
		/// </summary>
		[DispId(6016)]
		string DiagnosticsFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6016)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6016)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This opens a run of warning flags. Their DispIds skip 5961 and 5966, which is allowed.
		/// </summary>
		[DispId(5959)]
		bool WarnDeclarations
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5959)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5959)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a warning flag with DispId 5960.
		/// </summary>
		[DispId(5960)]
		bool WarnUnusedVariables
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5960)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5960)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a warning flag with DispId 5962.
		/// </summary>
		[DispId(5962)]
		bool WarnIgnoreLOC
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5962)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5962)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a warning flag with DispId 5963.
		/// </summary>
		[DispId(5963)]
		bool WarnTruncateSource
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5963)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5963)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a warning flag with DispId 5964.
		/// </summary>
		[DispId(5964)]
		bool WarnUnalignedData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5964)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5964)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a warning flag with DispId 5965.
		/// </summary>
		[DispId(5965)]
		bool WarnUncalled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5965)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5965)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5967. It is independent of the RealKIND enum at 5904.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.doublePrecisionKINDOption")]
		[DispId(5967)]
		doublePrecisionKINDOption DoublePrecisionKIND
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5967)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.doublePrecisionKINDOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5967)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.doublePrecisionKINDOption")]
			set;
		}

		/// <summary>
		/// This flag has DispId 6005, one below Interfaces at 6006. Both are VARIANT_BOOLs and are
		/// changed separately.
		/// </summary>
		[DispId(6005)]
		bool WarnInterfaces
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6005)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6005)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5970.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.alignCommonOption")]
		[DispId(5970)]
		alignCommonOption CommonElementAlignment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5970)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.alignCommonOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5970)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.alignCommonOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5971.
		/// </summary>
		[DispId(5971)]
		bool AlignSEQUENCE
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5971)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5971)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5972.
		/// </summary>
		[DispId(5972)]
		bool DummyAliases
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5972)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5972)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5973.
		/// </summary>
		[DispId(5973)]
		bool SafeCRAYPointers
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5973)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5973)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5974.
		/// </summary>
		[DispId(5974)]
		bool ConstantArgsModifiable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5974)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5974)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5975.
		/// </summary>
		[DispId(5975)]
		bool ByteRECL
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5975)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5975)]
			[param: In]
			set;
		}

		/// <summary>
		/// This flag has DispId 6008, which lies outside the 5970s run around it.
		/// </summary>
		[DispId(6008)]
		bool InitLocalVarToNAN
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6008)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6008)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5976. It is separate from the two floating-point model enums
		/// that follow.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.fpeOption")]
		[DispId(5976)]
		fpeOption FloatingPointExceptionHandling
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5976)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.fpeOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5976)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.fpeOption")]
			set;
		}

		/// <summary>
		/// This is an enum with DispId 6017.
		/// </summary>
		[DispId(6017)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.fpModelOption")]
		fpModelOption FloatingPointModel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6017)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.fpModelOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6017)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.fpModelOption")]
			set;
		}

		/// <summary>
		/// This is an enum with DispId 6018.
		/// </summary>
		[DispId(6018)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.fpExceptionsModelOption")]
		fpExceptionsModelOption FloatingPointExceptionsModel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6018)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.fpExceptionsModelOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6018)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.fpExceptionsModelOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5977.
		/// </summary>
		[DispId(5977)]
		bool ExtendSinglePrecisionConstants
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5977)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5977)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5978.
		/// </summary>
		[DispId(5978)]
		bool IEEEMinusZero
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5978)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5978)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5979. The next member jumps to 5984.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.strLenArgsOption")]
		[DispId(5979)]
		strLenArgsOption StringLengthArgPassing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5979)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.strLenArgsOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5979)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.strLenArgsOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5984.
		/// </summary>
		[DispId(5984)]
		bool Traceback
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5984)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5984)]
			[param: In]
			set;
		}

		/// <summary>
		/// This enum option has DispId 5985.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.outputCCOption")]
		[DispId(5985)]
		outputCCOption OutputCarriageControl
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5985)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.outputCCOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5985)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.outputCCOption")]
			set;
		}

		/// <summary>
		/// This opens three check flags with DispIds 5986 to 5988, each set on its own.
		/// </summary>
		[DispId(5986)]
		bool DescriptorDataTypeCheck
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5986)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5986)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a check flag with DispId 5987.
		/// </summary>
		[DispId(5987)]
		bool DescriptorDataSizeCheck
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5987)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5987)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a check flag with DispId 5988.
		/// </summary>
		[DispId(5988)]
		bool ArgTempCreatedCheck
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5988)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5988)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5989.
		/// </summary>
		[DispId(5989)]
		bool UseWindowsLibs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5989)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5989)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a flag with DispId 5991. The number 5990 is skipped.
		/// </summary>
		[DispId(5991)]
		bool UsePortlib
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5991)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5991)]
			[param: In]
			set;
		}

		/// <summary>
		/// Its DispId 2127 belongs with the 2125 and 2126 of RuntimeLibrary and
		/// StructMemberAlignment, yet the member is declared here. Late-bound callers use 2127, and
		/// vtable callers use this position.
		/// </summary>
		[ComAliasName("Microsoft.VisualStudio.VFProject.mklType")]
		[DispId(2127)]
		mklType UseMkl
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2127)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.mklType")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2127)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.mklType")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5993.
		/// </summary>
		[DispId(5993)]
		bool DisableDefaultLibSearch
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5993)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5993)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 5994.
		/// </summary>
		[DispId(5994)]
		bool DisableOBJCOMMENTLibNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5994)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5994)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a text setting with DispId 5968, which is out of numeric order with its
		/// neighbours.
		/// </summary>
		[DispId(5968)]
		string DynamicCommonBlocks
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5968)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5968)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This flag has DispId 5996, and the next member has 5995. The descending order has no
		/// effect on binding.
		/// </summary>
		[DispId(5996)]
		bool LocalSavedScalarsZero
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5996)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5996)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a flag with DispId 5995.
		/// </summary>
		[DispId(5995)]
		bool FlushDenormalResultsToZero
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5995)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5995)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a flag with DispId 5997.
		/// </summary>
		[DispId(5997)]
		bool ComplexLimitedRange
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5997)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5997)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a flag with DispId 5998.
		/// </summary>
		[DispId(5998)]
		bool FloatingPointStackCheck
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5998)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5998)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a flag with DispId 5999.
		/// </summary>
		[DispId(5999)]
		bool IVDEPMemoryDependency
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5999)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5999)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a flag with DispId 6000.
		/// </summary>
		[DispId(6000)]
		bool DisableHighRegisters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6000)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6000)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is an enum with DispId 6001.
		/// </summary>
		[DispId(6001)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.contractOption")]
		contractOption ContractFloatingPointOperations
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6001)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.contractOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6001)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.contractOption")]
			set;
		}

		/// <summary>
		/// This is an enum with DispId 6002.
		/// </summary>
		[DispId(6002)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.fpSpecOption")]
		fpSpecOption FloatingPointSpeculation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6002)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.fpSpecOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6002)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.fpSpecOption")]
			set;
		}

		/// <summary>
		/// This is a VARIANT_BOOL flag with DispId 6003. It is separate from the floating-point
		/// enums above.
		/// </summary>
		[DispId(6003)]
		bool FloatingPointAccuracy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6003)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6003)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a flag with DispId 6004.
		/// </summary>
		[DispId(6004)]
		bool StackCheck
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6004)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6004)]
			[param: In]
			set;
		}

		/// <summary>
		/// This opens five consecutive members, with DispIds 6019 to 6023, for a level, an output
		/// flag, a file, a phase and a routine. Each is set separately, with no ordering enforced
		/// among them.
		/// </summary>
		[DispId(6019)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.OptDiagLevelTypes")]
		OptDiagLevelTypes OptDiagLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6019)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.OptDiagLevelTypes")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6019)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.OptDiagLevelTypes")]
			set;
		}

		/// <summary>
		/// This flag is independent of OptDiagFile. Setting it does not supply or check a file
		/// name.
		/// </summary>
		[DispId(6020)]
		bool EmitOptDiagToFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6020)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6020)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a string path passed verbatim as a BSTR.
		/// </summary>
		[DispId(6021)]
		string OptDiagFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6021)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6021)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This is an enum with DispId 6022.
		/// </summary>
		[DispId(6022)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.OptDiagPhaseTypes")]
		OptDiagPhaseTypes OptDiagPhase
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6022)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.OptDiagPhaseTypes")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6022)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.OptDiagPhaseTypes")]
			set;
		}

		/// <summary>
		/// This is a text setting with DispId 6023.
		/// </summary>
		[DispId(6023)]
		string OptDiagRoutine
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6023)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6023)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This enum option has DispId 6024, the highest in the 6000s group declared here.
		/// </summary>
		[DispId(6024)]
		[ComAliasName("Microsoft.VisualStudio.VFProject.ipoOption")]
		ipoOption InterproceduralOptimizations
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6024)]
			[return: ComAliasName("Microsoft.VisualStudio.VFProject.ipoOption")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6024)]
			[param: In]
			[param: ComAliasName("Microsoft.VisualStudio.VFProject.ipoOption")]
			set;
		}

		/// <summary>
		/// This is a flag with DispId 6007, declared after 6024 but numbered lower.
		/// </summary>
		[DispId(6007)]
		bool ParallelDebugChecks
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6007)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6007)]
			[param: In]
			set;
		}

		/// <summary>
		/// This opens four hidden reserved properties, Reserved1 to Reserved4, with DispIds 7953 to
		/// 7956. They hold the last eight vtable slots. Any new member added after them would take
		/// the slots that follow.
		/// </summary>
		[DispId(7953)]
		bool Reserved1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7953)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7953)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7954, occupying two slots.
		/// </summary>
		[DispId(7954)]
		bool Reserved2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7954)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7954)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is a hidden reserved flag with DispId 7955.
		/// </summary>
		[DispId(7955)]
		bool Reserved3
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7955)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7955)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is the final hidden reserved flag, with DispId 7956. Its setter holds the last
		/// vtable slot of the interface.
		/// </summary>
		[DispId(7956)]
		bool Reserved4
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7956)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(7956)]
			[param: In]
			set;
		}
	}
}
