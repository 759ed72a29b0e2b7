/*
 * Declares managed views of a COM component's option values and of two of its dual interfaces, so
 * .NET code can read and set tool and style-sheet settings on objects that the component creates.
 * The enums carry explicit integer values that cross the COM boundary as plain numbers, and
 * enum-typed properties on the interfaces, tagged with ComAliasName, pass those numbers through
 * unchanged. A managed caller gets an object from the component and casts it to one of these
 * interfaces, which makes the runtime query for the interface by its Guid; the runtime then routes
 * member calls to the COM object. Strings are marshalled as BSTRs, and object-typed results as
 * IDispatch pointers.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace Microsoft.VisualStudio.VFProject {
    /// <summary>
    /// Each member's number is what the component stores and receives, so renumbering or inserting
    /// a member changes the meaning of values already saved. The zero value is alignCommonNone, so
    /// default(...) and a freshly zeroed field both read as that member.
    /// </summary>
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0001 {
        alignCommonNone = 0,
        alignCommonFourBytes = 1,
        alignCommonEightBytes = 2,
    }
    
    
    /// <summary>
    /// The values run from 0 to 4 with no gaps. A cast still accepts a number outside that range
    /// but matches no member, so a switch over this type needs a default branch.
    /// </summary>
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0002 {
        asmListingNone = 0,
        asmListingAssemblyOnly = 1,
        asmListingAsmMachineSrc = 2,
        asmListingAsmMachine = 3,
        asmListingAsmSrc = 4,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0003 {
        brInfoNone = 0,
        brAllInfo = 1,
        brNoLocalSymbols = 2,
    }
    
    
    /// <summary>
    /// callConventionDefault is the highest value, 5, not zero. default(...) therefore yields
    /// callConventionCDecl, which is a different member from callConventionDefault.
    /// </summary>
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0004 {
        callConventionCDecl = 0,
        callConventionCRef = 1,
        callConventionStdCall = 2,
        callConventionStdRef = 3,
        callConventionCVF = 4,
        callConventionDefault = 5,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0005 {
        codeForNone = 0,
        codeForPentiumProAndII = 1,
        codeForMMX = 2,
        codeForStreamingSIMD = 3,
        codeForStreamingSIMD2 = 4,
        codeForCodeNamedPrescott = 5,
        codeForPentiumM = 6,
        codeForPentium4 = 7,
        codeForCore2Duo = 8,
        codeForCore2DuoSIMD4 = 9,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0006 {
        codeNone = 0,
        codeForSSE2 = 1,
        codeForSSE3 = 2,
        codeForSSSE3 = 3,
        codeForSSE41 = 4,
        codeForSSE42 = 5,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0007 {
        codeExclusivelyForNone = 0,
        codeExclusivelyPentiumProAndII = 1,
        codeExclusivelyMMX = 2,
        codeExclusivelyStreamingSIMD = 3,
        codeExclusivelyStreamingSIMD2 = 4,
        codeExclusivelyCodeNamedPrescott = 5,
        codeExclusivelyPentiumM = 6,
        codeExclusivelyPentium4 = 7,
        codeExclusivelyCore2Duo = 8,
        /// <summary>
        /// The extra member at 9 moves the SIMD4 variant to 10 here, while codeForCore2DuoSIMD4 in
        /// the 0005 enum is 9. The names line up by number only for 0 through 8, so converting
        /// between the two types by casting is correct only in that range.
        /// </summary>
        codeExclusivelyCore2StreamingSIMD = 9,
        codeExclusivelyCore2StreamingSIMD4 = 10,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0008 {
        codeExclusivelyNone = 0,
        codeExclusivelySSE2 = 1,
        codeExclusivelySSE3 = 2,
        codeExclusivelySSSE3 = 3,
        codeExclusivelySSE41 = 4,
        codeExclusivelyHost = 5,
        codeExclusivelyAtom = 6,
        /// <summary>
        /// SSE42 is 7, after Host and Atom, so numeric order does not follow the instruction-set
        /// names. A check such as value &gt;= codeExclusivelySSE41 also accepts Host (5) and Atom
        /// (6). In the 0006 enum, codeForSSE42 is 5, so the two types agree by number only for 1 to
        /// 4.
        /// </summary>
        codeExclusivelySSE42 = 7,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0009 {
        codeArchNone = 0,
        codeArchSSE2 = 1,
        codeArchSSE3 = 2,
        codeArchIA32 = 3,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0010 {
        /// <summary>
        /// contractNotSet takes 0, so an unassigned value is kept apart from an explicit
        /// contractNo, which is 2.
        /// </summary>
        contractNotSet = 0,
        contractYes = 1,
        contractNo = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0011 {
        debugDisabled = 0,
        debugOldStyleInfo = 1,
        debugLineInfoOnly = 2,
        debugEnabled = 3,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0012 {
        defaultIncludeSource = 0,
        defaultIncludeCurrent = 1,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0013 {
        diagnosticsDisableAll = 0,
        diagnosticsShowAll = 1,
        diagnosticsCustom = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0014 {
        odlDisable = 0,
        odlMinimum = 1,
        odlMedium = 2,
        odlMaximum = 3,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0015 {
        odpIPO = 0,
        odpHLO = 1,
        odpHPO = 2,
        odpILO = 3,
        odpECG = 4,
        odpSWP = 5,
        odpPGO = 6,
        /// <summary>
        /// The values are consecutive, not bit flags, and the type has no Flags attribute. odpAll
        /// is the single value 7, and OR-ing odpHLO (1) with odpHPO (2) gives 3, which is odpILO,
        /// so members must not be combined.
        /// </summary>
        odpAll = 7,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0016 {
        debugParameterNone = 0,
        debugParameterUsed = 1,
        debugParameterAll = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0017 {
        /// <summary>
        /// Numbering starts at 1, so default(...) or a zero received from the component is not a
        /// member. Enum.IsDefined returns false for it, and ToString() yields "0".
        /// </summary>
        doublePrecisionKIND8 = 1,
        doublePrecisionKIND16 = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0018 {
        extNameDefault = 0,
        extNameUpperCase = 1,
        extNameLowerCase = 2,
        extNameAsIs = 3,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0019 {
        fileConversionNone = 0,
        fileConversionBigEndian = 1,
        fileConversionCray = 2,
        fileConversionIBM = 3,
        fileConversionLittleEndian = 4,
        fileConversionNative = 5,
        fileConversionVAXG = 6,
        fileConversionVAXD = 7,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0020 {
        favorNone = 0,
        favorSpeed = 1,
        favorSize = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0021 {
        fixedLength72 = 0,
        fixedLength80 = 1,
        fixedLength132 = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0022 {
        fpSpeculationFast = 0,
        fpSpeculationSafe = 1,
        fpSpeculationStrict = 2,
        fpSpeculationOff = 3,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0023 {
        /// <summary>
        /// The values are positions, not precisions: fpSignificandPrecision53 is 1, not 53.
        /// </summary>
        fpSignificandPrecision24 = 0,
        fpSignificandPrecision53 = 1,
        fpSignificandPrecision64 = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0024 {
        /// <summary>
        /// The values skip 2. Casting 2 to this type compiles and runs but names no member, and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        fpe0 = 0,
        fpe1 = 1,
        fpe3 = 3,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0025 {
        fast1 = 0,
        fast2 = 1,
        strict = 2,
        source = 3,
        precise = 4,
    }

    /// <summary>
    /// These plain lowercase words are scoped to this enum type, so they do not clash with members
    /// of the same name elsewhere. Zero is none.
    /// </summary>
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0026 {
        none = 0,
        enable = 1,
        disable = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0027 {
        expandDisable = 0,
        expandOnlyInline = 1,
        expandAnySuitable = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0028 {
        /// <summary>
        /// The numbers are positions, not the kinds in the names: integerKIND2 is 0, integerKIND4
        /// is 1 and integerKIND8 is 2. The kind must not be computed from the value, and the value
        /// must not be passed where a kind is expected.
        /// </summary>
        integerKIND2 = 0,
        integerKIND4 = 1,
        integerKIND8 = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0029 {
        prefetchDisable = 0,
        prefetchMinimum = 1,
        prefetchMedium = 2,
        prefetchAggressive = 3,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0030 {
        ipoNone = 0,
        ipoSingleFile = 1,
        ipoMultiFile = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0031 {
        ipoInliningDefault = 0,
        ipoInliningPartial = 1,
        ipoInliningNone = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0032 {
        localStorageDefault = 0,
        localStorageSave = 1,
        localStorageAutomatic = 2,
        localStorageScalarAutomatic = 3,
    }
    
    
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0033 {
        /// <summary>
        /// These members begin with an uppercase letter, unlike most others here. This matters to
        /// code that looks them up by name, because Enum.Parse is case-sensitive by default.
        /// </summary>
        OpenMPDisabled = 0,
        OpenMPParallelCode = 1,
        OpenMPSequentialCode = 2,
    }
    
    
    /// <summary>
    /// openMPDiagLevelDef takes 0, so each numbered level sits one above its number; for example,
    /// openMPDiagLevel2 is 3.
    /// </summary>
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0034 {
        openMPDiagLevelDef = 0,
        openMPDiagLevel0 = 1,
        openMPDiagLevel1 = 2,
        openMPDiagLevel2 = 3,
    }

    /// <summary>
    /// ComImport with this Guid makes a cast of a COM object to VFResourceCompilerTool perform a
    /// QueryInterface for that IID. Changing the Guid makes the cast fail with
    /// InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1CE278B9-2673-4F66-AE84-DD27602EF1B5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface VFResourceCompilerTool {
        /// <summary>
        /// The interface is dual and dispatchable. Calls can bind through the vtable, which
        /// follows the order in which members are declared here, so adding, removing or reordering
        /// members shifts every later slot and calls land on the wrong method. DispIds matter only
        /// for late-bound calls. InternalCall means the runtime supplies the member bodies through
        /// COM, so there is no managed implementation.
        /// </summary>
        [IndexerName("PropertyOption")]
        [DispId(3920)]
        string this[[In, MarshalAs(UnmanagedType.BStr)] string Prop, [In] int dispidProp] {[DispId(3920), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        
        /// <summary>
        /// Only a getter is declared, so assigning ToolName does not compile. The returned BSTR is
        /// converted to a managed string, and the marshaller frees the native copy.
        /// </summary>
        [DispId(3900)]
        string ToolName {[DispId(3900), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        
        [DispId(3901)]
        string ToolPath {[DispId(3901), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        
        /// <summary>
        /// Both accessors share DispId 2001, so late-bound callers reach get and put through one
        /// id. The same holds for every get/set property in both interfaces.
        /// </summary>
        [DispId(2001)]
        string AdditionalOptions {[return: MarshalAs(UnmanagedType.BStr)] [DispId(2001), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(2001)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;}
        
        [DispId(3902)]
        string PreprocessorDefinitions {[return: MarshalAs(UnmanagedType.BStr)] [DispId(3902), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(3902)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;}
        
        /// <summary>
        /// ComAliasName records the type-library alias and does not change marshalling. The value
        /// travels as the enum's underlying integer, so a number that no member of
        /// enumResourceLangID names still arrives unchanged.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.enumResourceLangID")]
        [DispId(3903)]
        enumResourceLangID Culture {[return: ComAliasName("Microsoft.VisualStudio.VFProject.enumResourceLangID")] [DispId(3903), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(3903)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.enumResourceLangID")] [MethodImpl(MethodImplOptions.InternalCall)] set;}
        
        [DispId(3904)]
        string AdditionalIncludeDirectories {[DispId(3904)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(3904), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        
        /// <summary>
        /// A bool parameter or result without MarshalAs uses the COM interop default, VARIANT_BOOL,
        /// where true is -1 and false is 0.
        /// </summary>
        [DispId(3905)]
        bool IgnoreStandardIncludePath {[DispId(3905)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(3905), MethodImpl(MethodImplOptions.InternalCall)] get;}
        
        [DispId(3906)]
        bool ShowProgress {[DispId(3906)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(3906), MethodImpl(MethodImplOptions.InternalCall)] get;}
        
        [DispId(3907)]
        string ResourceOutputFileName {[DispId(3907)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(3907), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        
        [DispId(3922)]
        string FullIncludePath {[DispId(3922), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        
        /// <summary>
        /// The result is an IDispatch pointer wrapped in a managed object. Callers must cast it to
        /// a known interface or call it late-bound, since no managed type is declared for it here.
        /// </summary>
        [DispId(3923)]
        object VFProjectEngine {[DispId(3923), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get;}
        
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7C3B6B17-89A8-483A-AB1A-590C53964A85")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface VFStyleSheet {        
        /// <summary>
        /// Setting Name passes the string in as a BSTR, and a null managed string marshals as a
        /// null BSTR.
        /// </summary>
        [DispId(600)]
        string Name {[DispId(600)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(600), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        
        [DispId(601)]
        object Platform {[DispId(601), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get;}
        
        [DispId(602)]
        string PlatformName {
            // FHidden: the accessor is callable, but it is hidden from
            // type-library browsers.
            [DispId(602), TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] 
            set;
        // The getter carries the same DispId 602 and the same FHidden flag as the setter, so the
        // property is hidden for both reads and writes.
        [DispId(602), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] 
        get;
        }
        
        /// <summary>
        /// This is a method rather than a property: both arguments are in-only, and the bool result
        /// comes back through the COM return value. Because PreserveSig is not set, a failing
        /// HRESULT surfaces as a managed exception instead of a false result.
        /// </summary>
        [DispId(603), MethodImpl(MethodImplOptions.InternalCall)]
        bool MatchName([In, MarshalAs(UnmanagedType.BStr)] string NameToMatch, [In] bool FullOnly);
        
        [DispId(604)]
        string StyleSheetName {[DispId(604)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(604), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        
        [DispId(605)]
        string StyleSheetFile {[DispId(605)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(605), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        
        [DispId(607)]
        object Tools {[DispId(607), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get;}
        
        /// <summary>
        /// Tools and StyleSheets return IDispatch as object, but FileTools is marshalled as an
        /// interface pointer typed IVFCollection. The runtime queries for that interface, so
        /// callers get typed access without a cast.
        /// </summary>
        [DispId(608)]
        IVFCollection FileTools {[DispId(608), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;}
        
        /// <summary>
        /// IsDirty has DispId 606 but is declared after FileTools (608), and IntermediateDirectory
        /// (703) comes before OutputDirectory (702). DispId order and declaration order differ
        /// here, so sorting members by DispId would change the vtable layout.
        /// </summary>
        [DispId(606)]
        bool IsDirty {
            [DispId(606), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)] 
            get;
        }
        
        [ComAliasName("Microsoft.VisualStudio.VFProject.toolSetType")]
        [DispId(609)]
        toolSetType ToolSet {[DispId(609)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.toolSetType")] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(609), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.toolSetType")] get;}
        
        [DispId(610)]
        object StyleSheets {[DispId(610), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get;}
        
        [DispId(703)]
        string IntermediateDirectory {[return: MarshalAs(UnmanagedType.BStr)] [DispId(703), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(703)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;}
        
        [DispId(702)]
        string OutputDirectory {[return: MarshalAs(UnmanagedType.BStr)] [DispId(702), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(702)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;}
        
        [DispId(734)]
        string AppliedStyleSheets {[return: MarshalAs(UnmanagedType.BStr)] [DispId(734), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(734)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;}
        
        [DispId(735)]
        bool BuildBrowserInformation {[DispId(735)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(735), MethodImpl(MethodImplOptions.InternalCall)] get;}
        
        /// <summary>
        /// The property shares its type's name. C# resolves useOfMfc in the declaration as the type
        /// and in member access as the property, and useOfATL below follows the same pattern.
        /// </summary>
        [ComAliasName("Microsoft.VisualStudio.VFProject.useOfMfc")]
        [DispId(736)]
        useOfMfc useOfMfc {[DispId(736)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.useOfMfc")] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(736), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.useOfMfc")] get;}
        
        [ComAliasName("Microsoft.VisualStudio.VFProject.useOfATL")]
        [DispId(737)]
        useOfATL useOfATL {[DispId(737)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.useOfATL")] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(737), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.useOfATL")] get;}
        
        [DispId(738)]
        bool ATLMinimizesCRunTimeLibraryUsage {[DispId(738)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(738), MethodImpl(MethodImplOptions.InternalCall)] get;}
        
        [ComAliasName("Microsoft.VisualStudio.VFProject.charSet")]
        [DispId(739)]
        charSet CharacterSet {[DispId(739)] [param: In, ComAliasName("Microsoft.VisualStudio.VFProject.charSet")] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(739), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Microsoft.VisualStudio.VFProject.charSet")] get;}
        
        [DispId(740)]
        bool ManagedExtensions {[DispId(740)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(740), MethodImpl(MethodImplOptions.InternalCall)] get;}
        
        [DispId(704)]
        string DeleteExtensionsOnClean {[return: MarshalAs(UnmanagedType.BStr)] [DispId(704), MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(704)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;}
        
        [DispId(741)]
        bool WholeProgramOptimization {[DispId(741)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set;[DispId(741), MethodImpl(MethodImplOptions.InternalCall)] get;}
        
        /// <summary>
        /// This VFProjectEngine has DispId 710 and is hidden, while the property of the same name
        /// on VFResourceCompilerTool has DispId 3923. DispIds are per interface, so late-bound code
        /// must not reuse one interface's id on the other.
        /// </summary>
        [DispId(710)]
        object VFProjectEngine {[DispId(710), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get;}
    }
}
