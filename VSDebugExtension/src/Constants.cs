/*
 * Groups the extension's shared string constants into nested abstract classes, so callers name a
 * value as Constants.Group.Name, as MessageBoxDialog does for its OK and Cancel button names and
 * the package attribute does for the package name. Every member is a compile-time const string
 * except in HelpMappings, a static class whose Hashtable is built once by a static field
 * initializer and afterwards only read through getMappedHelpId. Several constants in different
 * groups hold identical text, so a comparison by value cannot tell them apart.
 */
using System;
using System.Collections;

namespace VSDebugExtension
{
	/// <summary>
	/// Being abstract, it cannot be instantiated; it has no instance members of its own, only the
	/// nested groups.
	/// </summary>
	abstract class Constants
	{
    #region Product info
    /// <summary>
    /// Product identity strings; PackageName is passed to the ProvideLoadKey attribute on
    /// VSDebugExtensionPackage, and attribute arguments must be constant expressions, so these have
    /// to stay const.
    /// </summary>
    public abstract class ProductInfo {
      public const string Changeset = "1.1759.2.290";
      public const string PackageName = "Intel Parallel Debugger Extension";
      public const string Version = "1.0.0.0";
      public const string ComponentName = "Intel(R) Parallel Debugger Extension";
      public const string ProductName = "Intel(R) Parallel Debugger Extension";
      public const string Copyright = "Copyright(C) 2007 - 2010 Intel Corporation";
      public const string Description = ComponentName + ", " + ProductName + ", " + Copyright;
    }
    #endregion

		/// <summary>
		/// Contains string constants for Control
		/// </summary>
		public abstract class Control
		{
			/// <summary>
			/// Keys for dialog control properties and states. CONTROL_ID holds the same text as
			/// Actions.ActionId and Node.ID, and SELECTED the same text as Actions.SELECTED.
			/// </summary>
			public const string DIALOG = "DIALOG";
			public const string CONTROL_NAME = "CONTROL";
			public const string CONTROL_ID = "ID";
			public const string SHELL = "SHELL";
			public const string VISIBLE = "VISIBLE";
			public const string TEXT = "TEXT";
			public const string CHECKED = "CHECKED";
			public const string ENABLED = "ENABLED";
			public const string ACTIVE = "ACTIVE";
			public const string SHOW = "SHOW";
			public const string HIDE = "HIDE";
			public const string VALUE = "VALUE";
			public const string CNTXTSENSEHELP = "HELPTEXT";
			public const string ACTION = "ACTION";
			public const string COUNT = "COUNT";
			public const string ITEM = "ITEM";
			public const string SELECTED = "SELECTED";
			public const string DISPOSE = "DISPOSE";
			public const string HEADER = "HEADER";
			public const string COLUMNCOUNT = "COLUMNCOUNT";
			public const string COLUMN = "COLUMN";
			public const string ROW = "ROW";
			public const string EBIT = "EBIT";
			public const string SBIT = "SBIT";
			public const string GROUPTYPE = "GROUPTYPE";
			public const string BITFIELDRANGE = "BITFIELDRANGE";
			public const string BITFIELDSTYLE = "BITFIELDSTYLE";
			public const string RESETGROUPS = "RESETGROUPS";
			public const string FIRSTBIT = "FIRSTBIT";
			public const string LASTBIT = "LASTBIT";
			public const string EDITABLE = "EDITABLE";
			/// <summary>
			/// These three are mixed case, unlike the keys above; MessageBoxDialog registers its OK
			/// and Cancel buttons under OKBUTTON and CANCELBUTTON, so changing these values changes
			/// the names those buttons are registered with.
			/// </summary>
			public const string OKBUTTON = "OkButton";
			public const string CANCELBUTTON = "CancelButton";
			public const string HELPBUTTON = "HelpButton";
			public const string HASFOCUS = "HASFOCUS";
			public const string INACTIVE = "INACTIVE";
			public const string MINIMUM = "MINIMUM";
			public const string MAXIMUM = "MAXIMUM";
			public const string CURRENT = "CURRENT";
			public const string CLEAR = "CLEAR";
			/// <summary>
			/// Names of controls inside particular dialogs. REENTRANT_LANGUAGE_COMBOBOX,
			/// DATA_RANGE_LANGUAGE_COMBOBOX and CODE_RANGE_LANGUAGE_COMBOBOX all hold the same
			/// value, so any one of them yields the same control name.
			/// </summary>
			public const string REENTRANT_LANGUAGE_COMBOBOX = "LanguageDropDown";
			public const string ENABLE_DETECTION_AT_ADDRESS_CHECKBOX = "EnableCheckBox";
			public const string DETECTION_ADDRESS_COMBOBOX = "AddressComboBox";
			public const string DATA_ITEM_COMBOBOX = "DataItem";
            public const string BYTE_COUNT_TEXT = "ByteCount";
			public const string USE_SIZE_OF_CHECKBOX = "UseSizeOf";
			public const string DATA_RANGE_LANGUAGE_COMBOBOX = "LanguageDropDown";
			public const string CODE_RANGE_GROUP = "CodeRangeGroup";
			public const string ADDRESS_RANGE_RADIO = "UseAddressRange";
			public const string ENTIRE_SOURCE_FILE_RADIO = "UseEntireSourceFile";
			public const string ENTIRE_FUNCTION_RADIO = "UseEntireFunction";
			public const string ADDRESS_RANGE_FROM_COMBOBOX = "AddressRangeFrom";
			public const string ADDRESS_RANGE_TO_COMBOBOX = "AddressRangeTo";
			public const string ENTIRE_SOURCE_FILE_COMBOBOX = "EntireSourceFile";
			public const string ENTIRE_FUNCTION_COMBOBOX = "EntireFuntion";
			public const string CODE_RANGE_LANGUAGE_COMBOBOX = "LanguageDropDown";
		}

		/// <summary>
		/// Contains string constants for Actions
		/// </summary>
		public abstract class Actions
		{
			// Action attributes names
			public const string ActionState = "ActionState";
            /// <summary>
            /// The attribute names here are mixed case except ActionId, whose upper-case value
            /// matches Control.CONTROL_ID and Node.ID.
            /// </summary>
            public const string ActionId = "ID";
			public const string ActionEnabled = "Enabled";
			public const string ActionVisible = "Visible";
			public const string ActionChecked = "Checked";


			// Action/Event attributes values
			public const string PRESSED = "PRESSED";			 
			/// <summary>
			/// Event values are upper case; SELECTED repeats Control.SELECTED exactly.
			/// </summary>
			public const string CHANGED = "CHANGED";			 
			public const string SELECTED = "SELECTED";			 
			public const string EXPANDED = "EXPANDED";			 
			public const string COLLAPSED = "COLLAPSED";		 
			public const string CLOSED = "CLOSED";				 
			public const string FOCUS_IN = "FOCUS_IN";			
			public const string FOCUS_OUT = "FOCUS_OUT";		 
			public const string MOUSEDOUBLECLICK = "MOUSEDOUBLECLICK"; 
			// Action elements value
			public const string OpenContextMenu = "OpenCtxMenu";	 
			/// <summary>
			/// Element values are mixed case, unlike the upper-case event values above.
			/// </summary>
			public const string SelectionChanged = "SelectionChanged";
			public const string OpenWindowAction = "OpenWindowAction";
			public const string OpenDialogAction = "OpenDialogAction";

			public const string KeyPress = "KeyPress";

		}

		/// <summary>
		/// Contains string constants for keywords
		/// </summary>
		public abstract class Keywords
		{
			/// <summary>
			/// Both are lower case, whereas bool.ToString() yields True and False, so a
			/// case-sensitive comparison against these needs lower-case input; bool.Parse accepts
			/// either case.
			/// </summary>
			public const string TRUE = "true";
			public const string FALSE = "false";
		}

		/// <summary>
		/// Contains string constants for node elements and attributes
		/// </summary>
		public abstract class Node
		{
			// Elements
			public const string ContextMenu = "CtxMenu";
			/// <summary>
			/// Element names. ContextNodeId holds NodeID, which differs from the Id and ID
			/// attribute values below.
			/// </summary>
			public const string Menu = "Menu";
			public const string Item = "Item";
			public const string Separator = "Separator";
			public const string WindowData = "WindowData";
			public const string TreeWndContext = "TreeWndContext";
			public const string ContextNodeId = "NodeID";

			// Node attributes
			public const string Id = "Id";
			/// <summary>
			/// Id and ID are separate constants whose values differ only in case, so they are not
			/// interchangeable under case-sensitive comparison; ID has the same text as
			/// Control.CONTROL_ID and Actions.ActionId.
			/// </summary>
			public const string ID = "ID";
			public const string Type = "Type";
			public const string Mode = "Mode";
			public const string Index = "Index";
			public const string ChildCount = "ChildCount";
			public const string Text = "Text";
			public const string IconEnabled = "IconEnabled";
			public const string IconDisabled = "IconDisabled";
			public const string Enabled = "Enabled";
			public const string Checked = "Checked";
			public const string WndId = "WndID";
			public const string Title = "Title";
			public const string TitleIcon = "TitleIcon";
			public const string ColumnHeaderVisible = "ColumnHeaderVisible";
			public const string Tree = "Tree";
			public const string TreeNode = "TreeNode";
			public const string Column = "Column";
			public const string Icon = "Icon";
			public const string Selection = "Selection";
			public const string Selected = "Selected";
			public const string Unselected = "Unselected";
			public const string ScrollToLine = "ScrollToLine";
			public const string ScrollToNode = "ScrollToNode";
			public const string Editor = "Editor";
			public const string Input = "Input";
			public const string Output = "Output";
			public const string Beep = "Beep";

			// Memory Window
			public const string Size = "Size";
			/// <summary>
			/// Size, Segment and Offset form the group of names listed under the memory window.
			/// </summary>
			public const string Segment = "Segment";
			public const string Offset = "Offset";

			public const string UpdateMode = "UpdateMode";
			/// <summary>
			/// Update, Rebuild and Remove, like Normal through Default further down, are lower
			/// case, unlike the capitalized names around them.
			/// </summary>
			public const string Update = "update";
			public const string Rebuild = "rebuild";
			public const string Remove = "remove";

			// Application Events
			public const string Expanded = "Expanded";
			public const string Collapsed = "Collapsed";
			public const string PlusChanged = "PlusChanged";

			public const string WndTypeID = "WndTypeID";
			public const string DialogID = "DialogID";

			public const string DoubleClick = "DoubleClick";
			public const string CellEditFinished = "CellEditFinished";

			public const string FullColWidth = "FullColWidth";
			public const string SmallColWidth = "SmallColWidth";
			public const string MinColWidth = "MinColWidth";
			public const string AutoResize = "AutoResize";

			public const string ColorStyle = "ColorStyle";
			public const string BackgroundStyle = "BackgroundStyle";
			public const string Normal = "normal";
			public const string Enhanced = "enhanced";
			public const string Disabled = "disabled";
			public const string Default = "default";

			/// <summary>
			/// The constant is named Position, but its text is the short form Pos.
			/// </summary>
			public const string Position = "Pos";

			// ControlValueChanged
			public const string EditCell = "EditCell";

			// Set Control
			public const string WatermarkText = "WatermarkText";
			public const string ContextHelp = "ContextHelp";

			public const string Delete = "Delete";

			/// <summary>
			/// The modifier constants are named AltKey, CtrlKey and ShiftKey, but their values are
			/// just Alt, Ctrl and Shift.
			/// </summary>
			public const string KeyName = "KeyName";
			public const string Char = "Char";
			public const string KeyData = "KeyData";
			public const string AltKey = "Alt";
			public const string CtrlKey = "Ctrl";
			public const string ShiftKey = "Shift";
		}

		#region Configuration stings
		public abstract class Configuration
		{
			/// <summary>
			/// The two mode values differ only by the trailing HE, so a prefix or StartsWith test
			/// for the shorter one also matches the longer.
			/// </summary>
			public const string TypeVSDebugExtension = "com.ms.vstudio";
			public const string ModeVSDebugExtensionEM = "DBGEXTEM";
			public const string ModeVSDebugExtensionEMHE = "DBGEXTEMHE";
		}
		#endregion

		#region Logical Window Type Strings
        /// <summary>
        /// Contains string constants for logical types of debugger extension windows
        /// </summary>
		public abstract class WindowTypes
		{
			/// <summary>
			/// Logical window type ids. WindowRegistrar.makeWindowId turns a type such as
			/// ThreadWindow plus instance 2 into its value followed by ##2, and
			/// getIndexByLogicalType uses a logical type string as a registry value name.
			/// </summary>
			public const string WindowManager = "com.intel.debugger.ui.WindowManager";
			public const string MainFrameWindow = "com.intel.debugger.ui.logicwnd.MainFrmWnd";
            public const string ConsoleWindow = "com.intel.debugger.ui.logicwnd.ConsoleIOWnd";
			public const string DataSharingEventsWindow = "com.intel.debugger.ui.logicwnd.DataSharingEventsWnd";
			public const string DataSharingFiltersWindow = "com.intel.debugger.ui.logicwnd.DataSharingFiltersWnd";
			public const string OpenMPTasks = "com.intel.debugger.ui.logicwnd.OpenMPTaskWnd";
			public const string OpenMPSpawnTree = "com.intel.debugger.ui.logicwnd.OpenMPSpawnWnd";
			public const string OpenMPLocks = "com.intel.debugger.ui.logicwnd.OpenMPLockWnd";
			public const string OpenMPBarriers = "com.intel.debugger.ui.logicwnd.OpenMPBarrierWnd";
			public const string OpenMPTeams = "com.intel.debugger.ui.logicwnd.OpenMPTeamWnd";
			public const string OpenMPTaskwaits = "com.intel.debugger.ui.logicwnd.OpenMPTaskwaitWnd";
			public const string ThreadWindow = "com.intel.debugger.ui.logicwnd.ThreadWnd";
            public const string SIMDWindow = "com.intel.debugger.ui.logicwnd.SIMDWnd";
		}
        /// <summary>
        /// Contains string constants for icon identifiers.
        /// </summary>
        public abstract class WindowIcons
        {
            /// <summary>
            /// Most values end in WndImage, but SIMDWindowIcons uses a different suffix, so icon
            /// ids cannot be derived from window names by one fixed rule.
            /// </summary>
            public const string DataSharingEventsWindowIcon = "DataSharingEventsWndImage";
            public const string DataSharingFiltersWindowIcon= "DataSharingFiltersWndImage";
            public const string ThreadWindowIcon = "ThreadWndImage";
            public const string OpenMPBarrierWindowIcon = "OpenMPBarrierWndImage";
            public const string OpenMPLockWindowIcon = "OpenMPLockWndImage";
            public const string OpenMPSpawnTreeWindowIcon = "OpenMPSpawnWndImage";
            public const string OpenMPTaskwaitWindowIcon = "OpenMPTaskwaitWndImage";
            public const string OpenMPTaskWindowIcon = "OpenMPTaskWndImage";
            public const string OpenMPTeamWindowIcon = "OpenMPTeamWndImage";
            public const string SIMDWindowIcons = "SIMDRegistersWndIcon";
        }

		#endregion

		#region Physical Window Type Strings

        /// <summary>
        /// Contains string contants for identifiers of GUI types.
        /// </summary>
		public abstract class PhysicalWindowTypes
		{
			/// <summary>
			/// Physical window kinds. WindowRegistrar.getPhysicalWndType reads its
			/// logical-to-physical dictionary with the indexer, which throws KeyNotFoundException
			/// for a logical type never passed to addLogicalWindowType.
			/// </summary>
			public const string Console = "com.intel.debugger.ui.physwnd.Console";
			public const string MainFrame = "com.intel.debugger.ui.physwnd.MainFrm";
			public const string Table = "com.intel.debugger.ui.physwnd.Table";
			public const string Tree = "com.intel.debugger.ui.physwnd.Tree";
			public const string Source = "com.intel.debugger.ui.physwnd.Source";
		}
		#endregion

		#region Dialog Types
        /// <summary>
        /// Contains string constants for dialog id's.
        /// </summary>
		public abstract class DialogTypes
		{
			/// <summary>
			/// Dialog ids, all lower case under one shared prefix; standard and custom dialogs sit
			/// under different sub-paths, and OpenMPInfoDialog one level deeper.
			/// </summary>
			public const string MessageBoxDialog = "com.intel.debugger.ui.dialogs.standarddialogs.messageboxdialog";
			public const string AboutDialog = "com.intel.debugger.ui.dialogs.customdialogs.aboutdialog";
			public const string OpenFileDialog = "com.intel.debugger.ui.dialogs.standarddialogs.openfiledialog";
			public const string SaveAsDialog = "com.intel.debugger.ui.dialogs.standarddialogs.saveasdialog";
			public const string DataSharingFiltersDialog = "com.intel.debugger.ui.dialogs.customdialogs.datasharingfiltersdialog";
			public const string DataRangeFilterDialog = "com.intel.debugger.ui.dialogs.customdialogs.datarangefilterdialog";
			public const string CodeRangeFilterDialog = "com.intel.debugger.ui.dialogs.customdialogs.coderangefilterdialog";
			public const string ReentrantFunctionDialog = "com.intel.debugger.ui.dialogs.customdialogs.reentrantfunctiondialog";
			public const string OpenMPInfoDialog = "com.intel.debugger.ui.dialogs.customdialogs.idb.openmpinfodialog";
        }
        #endregion

		#region Help Mappings

        /// <summary>
        /// Contains string constants for help ids for dialog and windows.
        /// </summary>
		public static class HelpMappings
		{
			/// <summary>
			/// Returned for any key not in the table. The table also maps the full key ending in
			/// CORE_STARTPAGE to this same text, so that key and an unknown key give the same
			/// result.
			/// </summary>
			private static string _defaultHelpId = "CORE_STARTPAGE";

			/// <summary>
			/// Looks the key up in _helpMappings and returns the stored id as a string. For
			/// example, the full key ending in CORE_WINLOCKS returns CORE_WINLOCKS, while the bare
			/// text CORE_WINLOCKS is not a key and returns the default. Hashtable compares keys
			/// case-sensitively by default, and a null key makes ContainsKey throw
			/// ArgumentNullException.
			/// </summary>
			public static string getMappedHelpId(string key)
			{
				if (_helpMappings.ContainsKey(key))
					return _helpMappings[key].ToString();

				return _defaultHelpId;
			}

			/// <summary>
			/// Turns an n-by-2 array into a Hashtable, with column 0 as key and column 1 as value.
			/// </summary>
			private static Hashtable fillHelpMappings(string[,] mappings)
			{
				Hashtable result = new Hashtable();
				// GetLength(0) is the number of rows, so the 14 rows below give 14 entries.
				for (int i = 0; i < mappings.GetLength(0); i++)
				{
					// Hashtable.Add throws ArgumentException on a repeated key, so a duplicated
					// first column would make the static initializer fail, and every later use of
					// the class would throw TypeInitializationException.
					result.Add(mappings[i, 0], mappings[i, 1]);
				}
				return result;
			}

			/// <summary>
			/// Built once, when the class is initialized. Nothing writes to it afterwards, so
			/// lookups only ever read it.
			/// </summary>
			private static Hashtable _helpMappings = fillHelpMappings(
						new string[,]
                        {
                            { "com.intel.debugger.help.CORE_DLG_FILTER_CODERANGE", "CORE_DLG_FILTER_CODERANGE"},
                            { "com.intel.debugger.help.CORE_DLG_FILTER_DATARANGE", "CORE_DLG_FILTER_DATARANGE"},
                            { "com.intel.debugger.help.CORE_DLG_REENTRANT_CALL", "CORE_DLG_REENTRANT_CALL" },
                            { "com.intel.debugger.help.CORE_DLG_FILTER_PARALLEL", "CORE_DLG_FILTER_PARALLEL" },
                            { "com.intel.debugger.help.CORE_WINTASKS", "CORE_WINTASKS" },
                            { "com.intel.debugger.help.CORE_WINBARRIERS", "CORE_WINBARRIERS" },
                            { "com.intel.debugger.help.CORE_WINTASKWAITS", "CORE_WINTASKWAITS" },
                            { "com.intel.debugger.help.CORE_WINLOCKS", "CORE_WINLOCKS" },
                            { "com.intel.debugger.help.CORE_WINTEAMS", "CORE_WINTEAMS" },
                            { "com.intel.debugger.help.CORE_WINSPAWNTREE", "CORE_WINSPAWNTREE" },
                            { "com.intel.debugger.help.CORE_WINSSEREG", "CORE_WINSSEREG" },
                            { "com.intel.debugger.help.CORE_WINDATASHARE_EVENT", "CORE_WINDATASHARE_EVENT" },
                            { "com.intel.debugger.help.CORE_WINDATASHARE_FILTER", "CORE_WINDATASHARE_FILTER" },
                            { "com.intel.debugger.help.CORE_STARTPAGE", "CORE_STARTPAGE" }
                        }
				);
		}
		#endregion
	}
}
