/*
 * Declares integer-backed option enums, a dispatch-only event interface with nine events, and nine
 * delegates for a COM project engine. Many enums appear twice with the same members and values:
 * once under a numbered name and once under a plain name, for example the ...0056 enum and
 * addressAwarenessType. The two forms are separate types, so moving a value between them needs a
 * cast through int. The event interface takes enumSccEvent, not its numbered twin. Each delegate
 * copies the parameter list of one interface method. Nothing here holds state or depends on call
 * order, but every enum value is fixed by declaration order or an explicit initializer.
 */
namespace Microsoft.VisualStudio.VFProject {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members without initializers take consecutive ints from 0, so optimizeDisabled is 0 and
    /// optimizeEntireProgram is 5. Inserting or reordering a member renumbers every later member,
    /// and any int already stored or passed across COM then reads as a different option; the same
    /// holds for every implicitly numbered enum here.
    /// </summary>
    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0035
    {
        optimizeDisabled,
        optimizeMinSpace,
        optimizeMaxSpeed,
        optimizeFull,
        optimizeCustom,
        optimizeEntireProgram,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0036
    {
        outputCCDefault,
        outputCCFortran,
        outputCCList,
        outputCCNone,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0037
    {
        /// <summary>
        /// The Def member takes 0, so each numbered level sits one above its digit:
        /// parallelizerDiagLevel0 is 1 and parallelizerDiagLevel3 is 4.
        /// </summary>
        parallelizerDiagLevelDef,
        parallelizerDiagLevel0,
        parallelizerDiagLevel1,
        parallelizerDiagLevel2,
        parallelizerDiagLevel3,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0038
    {
        pgoNone,
        pgoInstrument,
        pgoInstrumentEnhanced,
        pgoUse,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0039
    {
        preprocessNo,
        preprocessYes,
        preprocessNoLineNumbers,
        preprocessCVF,
        preprocessCStyle,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0040
    {
        procOptimizeBlended,
        procOptimizePentium,
        procOptimizePentiumProThruIII,
        procOptimizePentium4,
        /// <summary>
        /// The values jump from 3 to 101, so an int from 4 through 100 cast to this type has no
        /// member name, and Enum.IsDefined returns false for it.
        /// </summary>
        procOptimizeItanium = 101,
        procOptimizeItanium2 = 102,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0041
    {
        /// <summary>
        /// Values are positions, not KIND numbers: realKIND8 is 1 and realKIND16 is 2.
        /// </summary>
        realKIND4,
        realKIND8,
        realKIND16,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0042
    {
        rtChecksNone,
        rtChecksAll,
        rtChecksCustom,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0043
    {
        /// <summary>
        /// rtMultiThreaded takes 0, so default(...) and an unset field of this type hold it rather
        /// than a single-threaded member; rtSingleThreadedDebugDLL ends the list at 11.
        /// </summary>
        rtMultiThreaded,
        rtMultiThreadedDebug,
        rtMultiThreadedDLL,
        rtMultiThreadedDebugDLL,
        rtSingleThreaded,
        rtSingleThreadedDebug,
        rtQuickWin,
        rtStandardGraphics,
        rtQuickWinDebug,
        rtStandardGraphicsDebug,
        rtSingleThreadedDLL,
        rtSingleThreadedDebugDLL,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0044
    {
        mklNo,
        mklParallel,
        mklSequential,
        mklCluster,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0045
    {
        reentrancyDefault,
        reentrancyNone,
        reentrancyAsync,
        reentrancyThreaded,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0046
    {
        fileFormatDefault,
        fileFormatFree,
        fileFormatFixed,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0047
    {
        standardWarningsNone,
        standardWarningsF90,
        standardWarningsF95,
        standardWarningsF03,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0048
    {
        strLenArgsMixed,
        strLenArgsAfterAll,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0049
    {
        /// <summary>
        /// The value is not the byte count: alignSingleByte is 1, alignEightBytes is 4 and
        /// alignSixteenBytes is 5, because alignNotSet takes 0.
        /// </summary>
        alignNotSet,
        alignSingleByte,
        alignTwoBytes,
        alignFourBytes,
        alignEightBytes,
        alignSixteenBytes,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0050
    {
        /// <summary>
        /// As with the parallelizer levels, Def is 0 and each numbered level is one above its
        /// digit, so vectorizerDiagLevel5 is 6.
        /// </summary>
        vectorizerDiagLevelDef,
        vectorizerDiagLevel0,
        vectorizerDiagLevel1,
        vectorizerDiagLevel2,
        vectorizerDiagLevel3,
        vectorizerDiagLevel4,
        vectorizerDiagLevel5,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0051
    {
        /// <summary>
        /// Here None is 0 and the digits match the values, so svDiagLevel3 is 3, unlike the
        /// vectorizer and parallelizer levels.
        /// </summary>
        svDiagLevelNone,
        svDiagLevel1,
        svDiagLevel2,
        svDiagLevel3,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0052
    {
        svDiagParLevelNone,
        svDiagParLevel1,
        svDiagParLevel2,
        svDiagParLevel3,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0053
    {
        linkProgressNotSet,
        linkProgressAll,
        linkProgressLibs,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0054
    {
        /// <summary>
        /// Default takes 0, so No is 1 and Yes is 2, and a bool-style 1 cast to this type means No.
        /// The same layout holds for the other Default/No/Yes enums that follow.
        /// </summary>
        linkIncrementalDefault,
        linkIncrementalNo,
        linkIncrementalYes,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0055
    {
        subSystemNotSet,
        subSystemConsole,
        subSystemWindows,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0056
    {
        /// <summary>
        /// Same names and values as addressAwarenessType, but a separate type.
        /// </summary>
        addrAwareDefault,
        addrAwareNoLarge,
        addrAwareLarge,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0057
    {
        termSvrAwareDefault,
        termSvrAwareNo,
        termSvrAwareYes,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0058
    {
        optReferencesDefault,
        optNoReferences,
        optReferences,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0059
    {
        optFoldingDefault,
        optNoFolding,
        optFolding,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0060
    {
        optWin98Default,
        optWin98No,
        optWin98Yes,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0061
    {
        machineNotSet,
        /// <summary>
        /// Only 0 and 1 are named, so any other machine value cast in has no name.
        /// </summary>
        machineX86 = 1,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0062
    {
        aoNoListing,
        aoAssemblyOnly,
        aoMachineCode,
        aoSourceCode,
        aoMachineAndSourceCode,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0063
    {
        linkFixedBaseAddressDefault,
        linkFixedBaseAddressNo,
        linkFixedBaseAddressYes,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0064
    {
        /// <summary>
        /// Full is 1 and Disable is 2, the reverse of the No/Yes enums above, where 1 is the
        /// negative choice.
        /// </summary>
        linkAssemblyDebugDefault,
        linkAssemblyDebugFull,
        linkAssemblyDebugDisable,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0065
    {
        rcUseDefault,
        /// <summary>
        /// Apart from rcUseDefault at 0, every member has an explicit value, and the list is not in
        /// numeric order. Variants of one language share their low bits and step by 0x400: the
        /// Arabic entries run 0x401, 0x801, 0xc01 up to 0x4001, and the English ones run from 0x409
        /// to 0x2409.
        /// </summary>
        rcAfrikaans = 0x436,
        rcAlbanian = 0x41c,
        rcArabicSaudi = 0x401,
        rcArabicIraq = 0x801,
        rcArabicEgypt = 0xc01,
        rcArabicLibya = 0x1001,
        rcArabicAlgeria = 0x1401,
        rcArabicMorocco = 0x1801,
        rcArabicTunisia = 0x1c01,
        rcArabicOman = 0x2001,
        rcArabicYemen = 0x2401,
        rcArabicSyria = 0x2801,
        rcArabicJordan = 0x2c01,
        rcArabicLebanon = 0x3001,
        rcArabicKuwait = 0x3401,
        rcArabicUnitedArabEmirates = 0x3801,
        rcArabicBahrain = 0x3c01,
        rcArabicQatar = 0x4001,
        rcBasque = 0x42d,
        rcBulgarian = 0x402,
        rcByelorussian = 0x423,
        rcCatalan = 0x403,
        rcChineseTaiwan = 0x404,
        rcChinesePRC = 0x804,
        rcChineseHongKong = 0xc04,
        rcChineseSingapore = 0x1004,
        rcCroatian = 0x41a,
        rcCzech = 0x405,
        rcDanish = 0x406,
        rcDutchStandard = 0x413,
        rcDutchBelgium = 0x813,
        rcEnglishUS = 0x409,
        rcEnglishBritain = 0x809,
        rcEnglishAustralia = 0xc09,
        rcEnglishCanada = 0x1009,
        rcEnglishNewZealand = 0x1409,
        rcEnglishIreland = 0x1809,
        rcEnglishSouthAfrica = 0x1c09,
        rcEnglishJamaica = 0x2009,
        rcEnglishCarribean = 0x2409,
        rcEstonian = 0x425,
        rcFarsi = 0x429,
        rcFinnish = 0x40b,
        rcFrenchStandard = 0x40c,
        rcFrenchBelgium = 0x80c,
        rcFrenchCanada = 0xc0c,
        rcFrenchSwitzerland = 0x100c,
        rcFrenchLuxembourg = 0x140c,
        rcGermanStandard = 0x407,
        rcGermanSwitzerland = 0x807,
        rcGermanAustria = 0xc07,
        rcGermanLuxembourg = 0x1007,
        rcGermanLichtenstein = 0x1407,
        rcGreek = 0x408,
        rcHebrew = 0x40d,
        rcHungarian = 0x40e,
        rcIcelandic = 0x40f,
        rcIndonesian = 0x421,
        rcItalianStandard = 0x410,
        rcItalianSwitzerland = 0x810,
        rcJapanese = 0x411,
        rcKorean = 0x412,
        rcKoreanJohab = 0x812,
        rcLatvian = 0x426,
        rcLithuanian = 0x427,
        rcNorwegianBokmal = 0x414,
        rcNorwegianNynorsk = 0x814,
        rcPolish = 0x415,
        rcPortugueseBrazilian = 0x416,
        rcPortugueseStandard = 0x816,
        rcRomanian = 0x418,
        rcRussian = 0x419,
        rcSlovak = 0x41b,
        rcSpanishTraditional = 0x40a,
        rcSpanishMexico = 0x80a,
        rcSpanishModern = 0xc0a,
        rcSpanishGuatemala = 0x100a,
        rcSpanishCostaRica = 0x140a,
        rcSpanishPanama = 0x180a,
        rcSpanishDominicanRepublic = 0x1c0a,
        rcSpanishVenezuela = 0x200a,
        rcSpanishColombia = 0x240a,
        rcSpanishPeru = 0x280a,
        rcSpanishArgentina = 0x2c0a,
        rcSpanishEcuador = 0x300a,
        rcSpanishChile = 0x340a,
        rcSpanishUruguay = 0x380a,
        rcSpanishParaguay = 0x3c0a,
        rcSpanishBolivia = 0x400a,
        rcSwedish = 0x41d,
        rcThai = 0x41e,
        rcTurkish = 0x41f,
        rcUkrainian = 0x422,
        rcSerbian = 0x81a,
        rcUrdu = 0x420,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0066
    {
        /// <summary>
        /// Values equal the level digits, so midlWarningLevel_4 is 4.
        /// </summary>
        midlWarningLevel_0,
        midlWarningLevel_1,
        midlWarningLevel_2,
        midlWarningLevel_3,
        midlWarningLevel_4,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0067
    {
        midlCharUnsigned,
        midlCharSigned,
        midlCharAscii7,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0068
    {
        midlTargetNotSet = 0,
        midlTargetWin32 = 1,
        midlTargetWin64 = 2,
        /// <summary>
        /// midlTargetWin64 and midlTargetIA64 are both 2, so they are one value. A switch cannot
        /// list both as case labels, and ToString or Enum.GetName on 2 may return either name.
        /// </summary>
        midlTargetIA64 = 2,
        midlTargetAMD64 = 3
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0069
    {
        midlEnableCustom,
        midlDisableAll,
        midlEnableAll,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0070
    {
        midlAlignNotSet,
        midlAlignSingleByte,
        midlAlignTwoBytes,
        midlAlignFourBytes,
        midlAlignEightBytes,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0071
    {
        /// <summary>
        /// Application, dynamic library and static library take 1, 2 and 4, but the enum has no
        /// Flags attribute. A combined value such as 3 therefore has no name, and ToString prints
        /// it as a number.
        /// </summary>
        typeUnknown,
        typeApplication = 1,
        typeDynamicLibrary = 2,
        typeStaticLibrary = 4,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0072
    {
        /// <summary>
        /// True is -1, not 1, so a cast of 1 or Convert.ToInt32(true) gives no named member; -2 is
        /// a third state apart from true and false.
        /// </summary>
        BOOL_FALSE,
        BOOL_TRUE = -1,
        BOOL_INHERIT = -2,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0073
    {
        DbgLocal,
        DbgRemoteViaDCOM = 1,
        DbgRemoteViaTCPIP = 2,
        DbgRemoteViaPipe = 3,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0000_0000_0074
    {
        DbgNativeOnly,
        DbgManagedOnly = 1,
        DbgMixed = 2,
        DbgAuto = 3,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0001_0016_0001
    {
        /// <summary>
        /// Same members and values as enumFileFormat, as a distinct type.
        /// </summary>
        eANSI,
        eUTF8,
        eUnicode,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0001_0019_0001
    {
        /// <summary>
        /// Same members and values as enumSourceFileFormat, as a distinct type.
        /// </summary>
        sffUseExt,
        sffFree,
        sffFixed72,
        sffFixed80,
        sffFixed132,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0001_0022_0001
    {
        useMfcStdWin,
        useMfcStatic,
        useMfcDynamic,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0001_0022_0002
    {
        useATLNotSet,
        useATLStatic,
        useATLDynamic,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0001_0022_0003
    {
        /// <summary>
        /// Same members and values as charSet, as a distinct type.
        /// </summary>
        charSetNotSet,
        charSetUnicode,
        charSetMBCS,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0001_0023_0001
    {
        toolSetUtility,
        toolSetMakefile,
        toolSetLinker,
        toolSetLibrarian,
        toolSetAll,
    }

    public enum __MIDL___MIDL_itf_VFProjectEngine_0001_0025_0001
    {
        /// <summary>
        /// Same members as enumSccEvent, but SccEvent on the event interface takes enumSccEvent,
        /// not this type.
        /// </summary>
        eProjectInScc,
        ePreDirtyNotification,
    }

    /// <summary>
    /// Event source interface raised by the project engine. InterfaceIsIDispatch makes it a
    /// pure IDispatch interface, and FDispatchable marks it dispatchable. Calls reach a sink by
    /// DispId, not by method order, so each DispId below must stay as it is, while reordering the
    /// methods changes nothing.
    /// </summary>
    [System.Runtime.InteropServices.Guid("013FFCA5-F15A-4C66-BF83-BA6B225AA479"), System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _dispVFProjectEngineEvents
    {
        /// <summary>
        /// DispIds run without gaps from 0x113 (275) for ItemAdded to 0x11b (283) for
        /// ProjectBuildFinished. SccEvent's 280 is written in decimal but equals 0x118, between
        /// 0x117 and 0x119. Each object argument is marshaled as an IDispatch pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x113), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ItemAdded([MarshalAs(UnmanagedType.IDispatch), In] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object ItemParent);
        [System.Runtime.InteropServices.DispId(0x114), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ItemRemoved([MarshalAs(UnmanagedType.IDispatch), In] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object ItemParent);
        /// <summary>
        /// Only the old name is passed, as a BSTR, beside the item and its parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x115), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ItemRenamed([MarshalAs(UnmanagedType.IDispatch), In] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object ItemParent, [MarshalAs(UnmanagedType.BStr), In] string OldName);
        /// <summary>
        /// The new parent comes before the old one, so a sink that swaps these parameters sees the
        /// move reversed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x116), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ItemMoved([MarshalAs(UnmanagedType.IDispatch), In] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object NewParent, [MarshalAs(UnmanagedType.IDispatch), In] object OldParent);
        /// <summary>
        /// propertyID arrives as a plain int rather than as an enum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x117), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ItemPropertyChange([MarshalAs(UnmanagedType.IDispatch), In] object Item, [In] int propertyID);
        /// <summary>
        /// The ComAliasName ties eventID to enumSccEvent, so 0 arrives as eProjectInScc and 1 as
        /// ePreDirtyNotification.
        /// </summary>
        [System.Runtime.InteropServices.DispId(280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SccEvent([MarshalAs(UnmanagedType.IDispatch), In] object Item, [ComAliasName("Microsoft.VisualStudio.VFProject.enumSccEvent"), In] Microsoft.VisualStudio.VFProject.enumSccEvent eventID);
        /// <summary>
        /// UnmanagedType.Error marshals errCode as an HRESULT-typed value rather than a plain
        /// integer, while the message and help keyword travel as BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x119), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReportError([MarshalAs(UnmanagedType.BStr), In] string ErrMsg, [MarshalAs(UnmanagedType.Error), In] int errCode, [MarshalAs(UnmanagedType.BStr), In] string HelpKeyword);
        [System.Runtime.InteropServices.DispId(0x11a), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ProjectBuildStarted([MarshalAs(UnmanagedType.IDispatch), In] object Cfg);
        [System.Runtime.InteropServices.DispId(0x11b), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ProjectBuildFinished([MarshalAs(UnmanagedType.IDispatch), In] object Cfg, [In] int Warnings, [In] int errors, [In] bool Cancelled);
    }

    /// <summary>
    /// Each delegate repeats the parameters and marshaling attributes of the interface method named
    /// in its suffix, so a handler receives the same arguments as the sink method.
    /// ComVisible(false) hides the delegate from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _dispVFProjectEngineEvents_ItemAddedEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object ItemParent);

    /// <summary>
    /// NewParent precedes OldParent here, as in ItemMoved.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _dispVFProjectEngineEvents_ItemMovedEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object NewParent, [MarshalAs(UnmanagedType.IDispatch), In] object OldParent);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _dispVFProjectEngineEvents_ItemPropertyChangeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object Item, [In] int propertyID);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _dispVFProjectEngineEvents_ItemRemovedEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object ItemParent);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _dispVFProjectEngineEvents_ItemRenamedEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object ItemParent, [MarshalAs(UnmanagedType.BStr), In] string OldName);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _dispVFProjectEngineEvents_ProjectBuildFinishedEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object Cfg, [In] int Warnings, [In] int errors, [In] bool Cancelled);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _dispVFProjectEngineEvents_ProjectBuildStartedEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object Cfg);

    /// <summary>
    /// errCode keeps UnmanagedType.Error, as in ReportError.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _dispVFProjectEngineEvents_ReportErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string ErrMsg, [MarshalAs(UnmanagedType.Error), In] int errCode, [MarshalAs(UnmanagedType.BStr), In] string HelpKeyword);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _dispVFProjectEngineEvents_SccEventEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object Item, [ComAliasName("Microsoft.VisualStudio.VFProject.enumSccEvent"), In] Microsoft.VisualStudio.VFProject.enumSccEvent eventID);

    /// <summary>
    /// default(addressAwarenessType) is addrAwareDefault, since that member takes 0.
    /// </summary>
    public enum addressAwarenessType
    {
        addrAwareDefault,
        addrAwareNoLarge,
        addrAwareLarge,
    }

    public enum alignCommonOption
    {
        alignCommonNone,
        alignCommonFourBytes,
        alignCommonEightBytes,
    }

    /// <summary>
    /// The order differs from the ao... listing enum above: asmListingAsmMachineSrc is 2 here,
    /// while aoMachineAndSourceCode is 4 there, so casting between the two by number mismatches
    /// options.
    /// </summary>
    public enum asmListingOption
    {
        asmListingNone,
        asmListingAssemblyOnly,
        asmListingAsmMachineSrc,
        asmListingAsmMachine,
        asmListingAsmSrc,
    }

    public enum browseInfoOption
    {
        brInfoNone,
        brAllInfo,
        brNoLocalSymbols,
    }

    public enum callingConventionOption
    {
        callConventionCDecl,
        /// <summary>
        /// callConventionDefault is 5 rather than 0, so default(callingConventionOption) is CDecl
        /// and not Default.
        /// </summary>
        callConventionCRef = 1,
        callConventionStdCall = 2,
        callConventionStdRef = 3,
        /// <summary>
        /// The explicit values 1 through 5 continue the implicit 0 of callConventionCDecl in
        /// declaration order.
        /// </summary>
        callConventionCVF = 4,
        callConventionDefault = 5
    }

    public enum charSet
    {
        charSetNotSet,
        charSetUnicode,
        charSetMBCS,
    }

    public enum contractOption
    {
        contractNotSet,
        contractYes,
        contractNo,
    }

    /// <summary>
    /// debugDisabled takes 0, so an unset field of this type holds it.
    /// </summary>
    public enum debugOption
    {
        debugDisabled,
        debugOldStyleInfo,
        debugLineInfoOnly,
        debugEnabled,
    }

    public enum debugParameterOption
    {
        debugParameterNone,
        debugParameterUsed,
        debugParameterAll,
    }

    public enum defaultIncludeOption
    {
        defaultIncludeSource,
        defaultIncludeCurrent,
    }

    /// <summary>
    /// Custom is 2 here, but midlEnableCustom is 0 in the enum above, so the two enums order the
    /// same three choices differently.
    /// </summary>
    public enum diagnosticsOption
    {
        diagnosticsDisableAll,
        diagnosticsShowAll,
        diagnosticsCustom,
    }

    public enum doublePrecisionKINDOption
    {
        /// <summary>
        /// No member has the value 0, so default(doublePrecisionKINDOption) and an unset field hold
        /// an unnamed value, and a switch on it needs a default branch to cover 0.
        /// </summary>
        doublePrecisionKIND8 = 1,
        doublePrecisionKIND16 = 2,
    }

    public enum enableEnhancedInstructionSetOption
    {
        codeArchNone,
        codeArchSSE2,
        codeArchSSE3,
        codeArchIA32,
    }

    public enum enumFileFormat
    {
        eANSI,
        eUTF8,
        eUnicode,
    }

    /// <summary>
    /// Same values as the numbered resource-language enum above, including the 0x400 step between
    /// variants of one language: the Spanish entries run from 0x40a to 0x400a.
    /// </summary>
    public enum enumResourceLangID
    {
        rcUseDefault,
        rcAfrikaans = 0x436,
        rcAlbanian = 0x41c,
        rcArabicSaudi = 0x401,
        rcArabicIraq = 0x801,
        rcArabicEgypt = 0xc01,
        rcArabicLibya = 0x1001,
        rcArabicAlgeria = 0x1401,
        rcArabicMorocco = 0x1801,
        rcArabicTunisia = 0x1c01,
        rcArabicOman = 0x2001,
        rcArabicYemen = 0x2401,
        rcArabicSyria = 0x2801,
        rcArabicJordan = 0x2c01,
        rcArabicLebanon = 0x3001,
        rcArabicKuwait = 0x3401,
        rcArabicUnitedArabEmirates = 0x3801,
        rcArabicBahrain = 0x3c01,
        rcArabicQatar = 0x4001,
        rcBasque = 0x42d,
        rcBulgarian = 0x402,
        rcByelorussian = 0x423,
        rcCatalan = 0x403,
        rcChineseTaiwan = 0x404,
        rcChinesePRC = 0x804,
        rcChineseHongKong = 0xc04,
        rcChineseSingapore = 0x1004,
        rcCroatian = 0x41a,
        rcCzech = 0x405,
        rcDanish = 0x406,
        rcDutchStandard = 0x413,
        rcDutchBelgium = 0x813,
        rcEnglishUS = 0x409,
        rcEnglishBritain = 0x809,
        rcEnglishAustralia = 0xc09,
        rcEnglishCanada = 0x1009,
        rcEnglishNewZealand = 0x1409,
        rcEnglishIreland = 0x1809,
        rcEnglishSouthAfrica = 0x1c09,
        rcEnglishJamaica = 0x2009,
        rcEnglishCarribean = 0x2409,
        rcEstonian = 0x425,
        rcFarsi = 0x429,
        rcFinnish = 0x40b,
        rcFrenchStandard = 0x40c,
        rcFrenchBelgium = 0x80c,
        rcFrenchCanada = 0xc0c,
        rcFrenchSwitzerland = 0x100c,
        rcFrenchLuxembourg = 0x140c,
        rcGermanStandard = 0x407,
        rcGermanSwitzerland = 0x807,
        rcGermanAustria = 0xc07,
        rcGermanLuxembourg = 0x1007,
        rcGermanLichtenstein = 0x1407,
        rcGreek = 0x408,
        rcHebrew = 0x40d,
        rcHungarian = 0x40e,
        rcIcelandic = 0x40f,
        rcIndonesian = 0x421,
        rcItalianStandard = 0x410,
        rcItalianSwitzerland = 0x810,
        rcJapanese = 0x411,
        rcKorean = 0x412,
        rcKoreanJohab = 0x812,
        rcLatvian = 0x426,
        rcLithuanian = 0x427,
        rcNorwegianBokmal = 0x414,
        rcNorwegianNynorsk = 0x814,
        rcPolish = 0x415,
        rcPortugueseBrazilian = 0x416,
        rcPortugueseStandard = 0x816,
        rcRomanian = 0x418,
        rcRussian = 0x419,
        rcSlovak = 0x41b,
        rcSpanishTraditional = 0x40a,
        rcSpanishMexico = 0x80a,
        rcSpanishModern = 0xc0a,
        rcSpanishGuatemala = 0x100a,
        rcSpanishCostaRica = 0x140a,
        rcSpanishPanama = 0x180a,
        rcSpanishDominicanRepublic = 0x1c0a,
        rcSpanishVenezuela = 0x200a,
        rcSpanishColombia = 0x240a,
        rcSpanishPeru = 0x280a,
        rcSpanishArgentina = 0x2c0a,
        rcSpanishEcuador = 0x300a,
        rcSpanishChile = 0x340a,
        rcSpanishUruguay = 0x380a,
        rcSpanishParaguay = 0x3c0a,
        rcSpanishBolivia = 0x400a,
        rcSwedish = 0x41d,
        rcThai = 0x41e,
        rcTurkish = 0x41f,
        rcUkrainian = 0x422,
        rcSerbian = 0x81a,
        rcUrdu = 0x420,
    }

    public enum enumSccEvent
    {
        /// <summary>
        /// This is the type SccEvent on the event interface takes; eProjectInScc is 0 and
        /// ePreDirtyNotification is 1.
        /// </summary>
        eProjectInScc,
        ePreDirtyNotification,
    }

    public enum enumSourceFileFormat
    {
        /// <summary>
        /// sffUseExt takes 0, so an unset value of this type holds it.
        /// </summary>
        sffUseExt,
        sffFree,
        sffFixed72,
        sffFixed80,
        sffFixed132,
    }

    public enum extNameInterpretationOption
    {
        /// <summary>
        /// Explicit values 0 to 3 follow declaration order, so extNameDefault is also the value of
        /// an unset field.
        /// </summary>
        extNameDefault = 0,
        extNameUpperCase = 1,
        extNameLowerCase = 2,
        extNameAsIs = 3
    }
}
