/*
 * Declares only public enumerations inside one region, with no methods, fields or shared state.
 * Most members take implicit values that count up from zero in declaration order, so the first
 * member of each enum is also its default value. A few enums set values explicitly: one skips a
 * number and another gives two names the same value. Because numbering is positional, inserting or
 * reordering a member changes the integer of every member after it.
 */
namespace Microsoft.VisualStudio.VFProject
{
	#region enums

	/// <summary>
	/// The Def member takes 0, so each numbered level sits one above its number:
	/// parallelizerDiagLevel0 is 1 and parallelizerDiagLevel3 is 4.
	/// </summary>
	public enum parallelizerDiagLevelOption
	{
		parallelizerDiagLevelDef,
		parallelizerDiagLevel0,
		parallelizerDiagLevel1,
		parallelizerDiagLevel2,
		parallelizerDiagLevel3
	}

	public enum openMPDiagLevelOption
	{
		openMPDiagLevelDef,
		openMPDiagLevel0,
		openMPDiagLevel1,
		openMPDiagLevel2
	}

	public enum vectorizerDiagLevelOption
	{
		vectorizerDiagLevelDef,
		vectorizerDiagLevel0,
		vectorizerDiagLevel1,
		vectorizerDiagLevel2,
		vectorizerDiagLevel3,
		vectorizerDiagLevel4,
		/// <summary>
		/// vectorizerDiagLevel5 holds 6, because vectorizerDiagLevelDef takes 0.
		/// </summary>
		vectorizerDiagLevel5
	}

	/// <summary>
	/// No Flags attribute is applied, so toolSetAll is the ordinary value 4, not a bitwise union of
	/// the members above it.
	/// </summary>
	public enum toolSetType
	{
		toolSetUtility,
		toolSetMakefile,
		toolSetLinker,
		toolSetLibrarian,
		toolSetAll
	}

	/// <summary>
	/// Values are positional, not the kind numbers: integerKIND2 is 0, integerKIND4 is 1 and
	/// integerKIND8 is 2.
	/// </summary>
	public enum integerKINDOption
	{
		integerKIND2,
		integerKIND4,
		integerKIND8
	}

	public enum realKINDOption
	{
		realKIND4,
		realKIND8,
		realKIND16
	}

	public enum inlineExpansionOption
	{
		expandDisable,
		expandOnlyInline,
		expandAnySuitable 
	}

	public enum subSystemOption
	{
		subSystemNotSet,
		subSystemConsole,
		subSystemWindows
	}

	public enum machineTypeOption
	{
		machineNotSet,
		machineX86
	}

	public enum linkProgressOption
	{
		linkProgressNotSet,
		linkProgressAll,
		linkProgressLibs
	}

	public enum pgoOption
	{
		pgoNone,
		pgoInstrument,
		pgoInstrumentEnhanced,
		pgoUse
	}

	public enum genAlternateCodePathsOption_old
	{
		codeForNone,
		codeForPentiumProAndII,
		codeForMMX,
		codeForStreamingSIMD,
		codeForStreamingSIMD2,
		codeForCodeNamedPrescott,
		codeForPentiumM,
		codeForPentium4,
		codeForCore2Duo,
		codeForCore2DuoSIMD4
	}

	/// <summary>
	/// These integers do not match genAlternateCodePathsOption_old by meaning: codeForSSE2 is 1
	/// here, while codeForStreamingSIMD2 is 4 there. A plain cast between the two types therefore
	/// maps by number, not by name.
	/// </summary>
	public enum genAlternateCodePathsOption
	{
		codeNone,
		codeForSSE2,
		codeForSSE3,
		codeForSSSE3,
		codeForSSE41,
		codeForSSE42
	}

	public enum useProcessorExtensionsOption_old
	{
		codeExclusivelyForNone,
		codeExclusivelyPentiumProAndII,
		codeExclusivelyMMX,
		codeExclusivelyStreamingSIMD,
		codeExclusivelyStreamingSIMD2,
		codeExclusivelyCodeNamedPrescott,
		codeExclusivelyPentiumM,
		codeExclusivelyPentium4,
		codeExclusivelyCore2Duo,
		codeExclusivelyCore2StreamingSIMD,
		codeExclusivelyCore2StreamingSIMD4
	}

	public enum useProcessorExtensionsOption
	{
		codeExclusivelyNone,
		codeExclusivelySSE2,
		codeExclusivelySSE3,
		codeExclusivelySSSE3,
		codeExclusivelySSE41,
		codeExclusivelyHost,
		codeExclusivelyAtom,
		/// <summary>
		/// codeExclusivelySSE42 follows Host and Atom, so it holds 7, not the value after
		/// codeExclusivelySSE41.
		/// </summary>
		codeExclusivelySSE42
	}

	public enum structMemberAlignOption
	{
		alignNotSet,
		alignSingleByte,
		alignTwoBytes,
		alignFourBytes,
		alignEightBytes,
		alignSixteenBytes
	}

	public enum mklType
	{
		mklNo,
		mklParallel,
		mklSequential,
		mklCluster
	}

	public enum svDiagLevelOption
	{
		svDiagLevelNone,
		/// <summary>
		/// svDiagLevelNone takes 0, so each numbered name here equals its integer, unlike the enums
		/// that start with a Def member.
		/// </summary>
		svDiagLevel1,
		svDiagLevel2,
		svDiagLevel3
	}

	public enum svDiagParLevelOption
	{
		svDiagParLevelNone,
		svDiagParLevel1,
		svDiagParLevel2,
		svDiagParLevel3
	}

	public enum favorSizeOrSpeedOption
	{
		favorNone,
		favorSpeed,
		favorSize
	}

	public enum termSvrAwarenessType
	{
		termSvrAwareDefault,
		termSvrAwareNo,
		termSvrAwareYes
	}

	public enum runtimeChecksOption
	{
		rtChecksNone,
		rtChecksAll,
		rtChecksCustom
	}

	public enum useOfMfc
	{
		useMfcStdWin,
		useMfcStatic,
		useMfcDynamic
	}

	public enum useOfATL
	{
		useATLNotSet,
		useATLStatic,
		useATLDynamic
	}

	public enum runtimeLibraryOption
	{
		/// <summary>
		/// rtMultiThreaded is 0 and is therefore the default value of this type.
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
		rtSingleThreadedDebugDLL
	}

	public enum prefetchOption
	{
		prefetchDisable,
		prefetchMinimum,
		prefetchMedium,
		prefetchAggressive
	}

	public enum optimizeOption
	{
		optimizeDisabled,
		optimizeMinSpace,
		optimizeMaxSpeed,
		optimizeFull,
		optimizeCustom,
		optimizeEntireProgram
	}

	public enum fpeOption
	{
		fpe0,
		fpe1,
		/// <summary>
		/// fpe3 is set to 3 explicitly, which leaves 2 unnamed; casting 2 to fpeOption still
		/// compiles and yields a value that matches no member.
		/// </summary>
		fpe3 = 3
	}

	public enum fpModelOption
	{
		fast1,
		fast2,
		strict,
		source,
		precise
	}

	public enum fpSignificandPrecisionOption
	{
		/// <summary>
		/// The digits are part of the names, not the values: fpSignificandPrecision24 is 0 and
		/// fpSignificandPrecision64 is 2.
		/// </summary>
		fpSignificandPrecision24,
		fpSignificandPrecision53,
		fpSignificandPrecision64
	}

	public enum fpExceptionsModelOption
	{
		none,
		enable,
		disable
	}

	public enum fpSpecOption
	{
		fpSpeculationFast,
		fpSpeculationSafe,
		fpSpeculationStrict,
		fpSpeculationOff
	}

	public enum ipoOption
	{
		ipoNone,
		ipoSingleFile,
		ipoMultiFile
	}

	public enum ipoInliningOption
	{
		ipoInliningDefault,
		ipoInliningPartial,
		ipoInliningNone
	}

	public enum reentrancyOption
	{
		reentrancyDefault,
		reentrancyNone,
		reentrancyAsync,
		reentrancyThreaded
	}

	public enum strLenArgsOption
	{
		strLenArgsMixed,
		strLenArgsAfterAll
	}

	public enum standardWarningsOption
	{
		standardWarningsNone,
		standardWarningsF90,
		standardWarningsF95,
		standardWarningsF03
	}

	public enum preprocessOption
	{
		preprocessNo,
		preprocessYes,
		preprocessNoLineNumbers,
		preprocessCVF,
		preprocessCStyle
	}

	public enum sourceFileFormatOption
	{
		/// <summary>
		/// The explicit 0 matches what the first member would get anyway, so fileFormatFree is 1
		/// and fileFormatFixed is 2.
		/// </summary>
		fileFormatDefault = 0,
		fileFormatFree,
		fileFormatFixed
	}

	public enum outputCCOption
	{
		outputCCDefault,
		outputCCFortran,
		outputCCList,
		outputCCNone
	}

	public enum linkIncrementalType
	{
		linkIncrementalDefault,
		linkIncrementalNo,
		linkIncrementalYes
	}

	public enum linkAssemblyDebug
	{
		linkAssemblyDebugDefault,
		linkAssemblyDebugFull,
		linkAssemblyDebugDisable
	}

	public enum linkFixedBaseAddress
	{
		linkFixedBaseAddressDefault,
		linkFixedBaseAddressNo,
		linkFixedBaseAddressYes
	}

	public enum optRefType
	{
		optReferencesDefault,
		optNoReferences,
		optReferences
	}

	public enum optFoldingType
	{
		optFoldingDefault,
		optNoFolding,
		optFolding
	}

	public enum optWin98Type
	{
		optWin98Default,
		optWin98No,
		optWin98Yes
	}

	public enum fileConversionOption
	{
		fileConversionNone,
		fileConversionBigEndian,
		fileConversionCray,
		fileConversionIBM,
		fileConversionLittleEndian,
		fileConversionNative,
		fileConversionVAXG,
		fileConversionVAXD
	}

	public enum midlStructMemberAlignOption
	{
		midlAlignNotSet,
		midlAlignSingleByte,
		midlAlignTwoBytes,
		midlAlignFourBytes,
		midlAlignEightBytes
	}

	public enum midlTargetEnvironment
	{
		midlTargetNotSet,
		midlTargetWin32,
		midlTargetWin64,
		// For backwards compatibility
		midlTargetIA64 = midlTargetWin64,
		/// <summary>
		/// midlTargetIA64 shares the value 2 with midlTargetWin64, so parsing either name gives 2,
		/// and formatting 2 may produce either name. The next implicit member counts on from that
		/// alias, which makes midlTargetAMD64 3.
		/// </summary>
		midlTargetAMD64
	}

	public enum midlErrorCheckOption
	{
		midlEnableCustom,
		midlDisableAll,
		midlEnableAll
	}

	public enum midlWarningLevelOption
	{
		/// <summary>
		/// Each level name equals its integer, from 0 to 4.
		/// </summary>
		midlWarningLevel_0,
		midlWarningLevel_1,
		midlWarningLevel_2,
		midlWarningLevel_3,
		midlWarningLevel_4
	}

	public enum midlCharOption
	{
		midlCharUnsigned,
		midlCharSigned,
		midlCharAscii7
	}

	public enum localStorageOption
	{
		/// <summary>
		/// localStorageDefault is 0, so it is the value a field of this type holds until it is
		/// assigned.
		/// </summary>
		localStorageDefault,
		localStorageSave,
		localStorageAutomatic,
		localStorageScalarAutomatic
	}

	#endregion
}	// end namespace
