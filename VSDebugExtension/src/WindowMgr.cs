/*
 * Acts as the managed side of callbacks that the native OsgVs.dll invokes to register window
 * types, create, show and update windows, change menus, deliver notifications, and create, show,
 * update and close dialogs. The constructor wraps each handler in a delegate, stores it in a
 * static field and passes it to the matching SetCallBack export. Windows are looked up by id in
 * WindowRegistrar, and dialogs by id in DialogFactory. State arrives as XML strings that are
 * parsed and handed on as the root element. Each handler answers with an OPRESULT code, and
 * exceptions caught in its try block are reported through Main.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.ComponentModel.Design;
using System.Resources;
using EnvDTE;
using VSDebugExtension.Dialogs;
using VSDebugExtension.Windows;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio;

namespace VSDebugExtension
{
  internal class WindowMgr
  {
    //===============================================================================================================
    // Window notification managment side
    //===============================================================================================================
    // - notification types
    public enum NTFTYPE
    {
      // Notification types
      NTF_UNKNOWN = -1,
      /// <summary>
      /// Because NTF_UNKNOWN is -1, the following values count up from 0: NTF_ENGINE_TERMINATED is
      /// 0 and NTF_JUMP_TO_ASM is 4. These numbers cross the native boundary as they are.
      /// </summary>
      NTF_ENGINE_TERMINATED,
      NTF_WNDS_REGISTRATION_FINISHED,
      NTF_APPLY_CONFIGURATION,
      NTF_BUSY_STATE_UPDATE,
      NTF_JUMP_TO_ASM
    };

    public enum OPRESULT
    {
      /// <summary>
      /// Zero is success and one means the window already exists; every negative value is a failure
      /// kind.
      /// </summary>
      OPRES_OK = 0,
      OPRES_WINDOW_ALREADY_EXIST = 1,
      OPRES_FAIL = -1,
      OPRES_INVALID_ARG = -2,
      OPRES_INVALID_WINDOW_ID = -3,
      OPRES_INVALID_WINDOW_TYPE = -4,
      OPRES_INVALID_WINDOW_STATE = -5,
      OPRES_INVALID_DIALOG_ID = -6,
      OPRES_INVALID_DIALOG_TYPE = -7,
      OPRES_INVALID_DIALOG_STATE = -8
    }

    public enum SET_STATE_FLAG
    {
      SSFLG_SET = 0,
      SSFLG_UPDATE = 1
    }

    /// <summary>
    /// Used to find or create the tool window panes for table and tree windows.
    /// </summary>
    private Package _package = null;

    // callback registration entry points of the native side
    [DllImport( "OsgVs.dll", EntryPoint = "SetCallBackregisterWindowType", CallingConvention = CallingConvention.Cdecl )]
    private static extern void SetCallBackregisterWindowType( registerWindowTypeDelegate dele );

    /// <summary>
    /// Each export takes one delegate and stores it as a native callback; the Cdecl convention has
    /// to match the native declaration.
    /// </summary>
    [DllImport( "OsgVs.dll", EntryPoint = "SetCallBackcreateWindow", CallingConvention = CallingConvention.Cdecl )]
    private static extern void SetCallBackcreateWindow( createWindowDelegate dele );

    [DllImport( "OsgVs.dll", EntryPoint = "SetCallBackdestroyWindow", CallingConvention = CallingConvention.Cdecl )]
    private static extern void SetCallBackdestroyWindow( destroyWindowDelegate dele );

    [DllImport( "OsgVs.dll", EntryPoint = "SetCallBackshowWindow", CallingConvention = CallingConvention.Cdecl )]
    private static extern void SetCallBackshowWindow( showWindowDelegate dele );

    [DllImport( "OsgVs.dll", EntryPoint = "SetCallBacksetWindowState", CallingConvention = CallingConvention.Cdecl )]
    private static extern void SetCallBacksetWindowState( setWindowStateDelegate dele );

    [DllImport( "OsgVs.dll", EntryPoint = "SetCallBacksetMenu", CallingConvention = CallingConvention.Cdecl )]
    private static extern void SetCallBacksetMenu( setMenuDelegate dele );

    [DllImport( "OsgVs.dll", EntryPoint = "SetCallBackonNotification", CallingConvention = CallingConvention.Cdecl )]
    private static extern void SetCallBackonNotification( onNotificationDelegate dele );

    [DllImport( "OsgVs.dll", EntryPoint = "SetCallBackcreateDialog", CallingConvention = CallingConvention.Cdecl )]
    private static extern void SetCallBackcreateDialog( createDialogDelegate dele );

    [DllImport( "OsgVs.dll", EntryPoint = "SetCallBackshowDialog", CallingConvention = CallingConvention.Cdecl )]
    private static extern void SetCallBackshowDialog( showDialogDelegate dele );

    [DllImport( "OsgVs.dll", EntryPoint = "SetCallBackcloseDialog", CallingConvention = CallingConvention.Cdecl )]
    private static extern void SetCallBackcloseDialog( closeDialogDelegate dele );

    [DllImport( "OsgVs.dll", EntryPoint = "SetCallBacksetDialogState", CallingConvention = CallingConvention.Cdecl )]
    private static extern void SetCallBacksetDialogState( setDialogStateDelegate dele );

    public WindowMgr(Package package)
    {
      _package = package;

      // Delegates are created and then registered in the same order. The static fields keep each
      // delegate referenced while native code holds its function pointer; without them the garbage
      // collector could reclaim a delegate that native code still calls.
      try
      {
        theregisterWindowTypeDelegate = new registerWindowTypeDelegate( registerWindowType );
        thecreateWindowDelegate = new createWindowDelegate( createWindow );
        thedestroyWindowDelegate = new destroyWindowDelegate( destroyWindow );
        theshowWindowDelegate = new showWindowDelegate( showWindow );
        thesetWindowStateDelegate = new setWindowStateDelegate( setWindowState );
        thesetMenuDelegate = new setMenuDelegate( setMenu );
        theonNotificationDelegate = new onNotificationDelegate( onNotification );
        thecreateDialogDelegate = new createDialogDelegate( createDialog );
        theshowDialogDelegate = new showDialogDelegate( showDialog );
        thecloseDialogDelegate = new closeDialogDelegate( closeDialog );
        thesetDialogStateDelegate = new setDialogStateDelegate( setDialogState );

        SetCallBackregisterWindowType( theregisterWindowTypeDelegate );
        SetCallBackcreateWindow( thecreateWindowDelegate );
        SetCallBackdestroyWindow( thedestroyWindowDelegate );
        SetCallBackshowWindow( theshowWindowDelegate );
        SetCallBacksetWindowState( thesetWindowStateDelegate );
        SetCallBacksetMenu( thesetMenuDelegate );
        SetCallBackonNotification( theonNotificationDelegate );
        SetCallBackcreateDialog( thecreateDialogDelegate );
        SetCallBackshowDialog( theshowDialogDelegate );
        SetCallBackcloseDialog( thecloseDialogDelegate );
        SetCallBacksetDialogState( thesetDialogStateDelegate );
      }
      catch( Exception e )
      {
        // If any export fails (for example the DLL cannot be loaded), the callbacks after it stay
        // unregistered. The exception is reported and not rethrown, so construction still
        // completes.
        Main.reportInternalException( e, "Exception in setting callbacks for WindowMgr" );
      }
    }

    // Methods which should be implemented by "Presentation" module
    // (imported from IPhyswndSite)
    // duplication is needed for support count of invokation and delegate creation (for C++ side purposes)
    public delegate OPRESULT registerWindowTypeDelegate(
      string szLogicWndTypeId,
      string szText,
      string szIcon,
      string szPhysicWndTypeId );

    /// <summary>
    /// Each static the…Delegate field is assigned once in the constructor and holds the instance
    /// handed to native code.
    /// </summary>
    public static registerWindowTypeDelegate theregisterWindowTypeDelegate;

    /// <summary>
    /// Records the logical-to-physical pair that createWindow later uses to translate a logical
    /// type and to find its index. The result is always OPRES_OK.
    /// </summary>
    public OPRESULT registerWindowType(
      string szLogicWndTypeId,
      string szText,
      string szIcon,
      string szPhysicWndTypeId )
    {
      // for now don't use text and icon 
      VSDebugExtension.Windows.WindowRegistrar.addLogicalWindowType( szLogicWndTypeId, szPhysicWndTypeId );
      return OPRESULT.OPRES_OK;
    }
    //
    public delegate OPRESULT createWindowDelegate(
      string szLogicWndTypeId,
      string szXmlInitData,
      out string psWindowId
    );
    public static createWindowDelegate thecreateWindowDelegate;
    /// <summary>
    /// Translates the logical type, builds a window of the matching physical kind and returns its
    /// id through psWindowId. Console, main frame and source windows are constructed directly and
    /// initialized with the logical type's index. Table and tree windows are tool window panes that
    /// the package finds or creates under that index and then shows.
    /// </summary>
    public OPRESULT createWindow(
      string szLogicWndTypeId,
      string szXmlInitData,
      out string psWindowId )
    {
      // Set first so the out parameter holds an empty string on every early return.
      psWindowId = "";
      string physicalWndType;

      // translate logical to physical window type
      VSDebugExtension.Windows.WindowRegistrar.getPhysicalWndType( szLogicWndTypeId, out physicalWndType );
      if( physicalWndType == null )
      {
        // logical window type don't registered
        return OPRESULT.OPRES_INVALID_WINDOW_TYPE;
      }

      // The logical type's index is used as the tool window instance id for table and tree panes.
      // It is passed to initialize for the other kinds, so each logical type maps to its own pane
      // instance.
      int index = VSDebugExtension.Windows.WindowRegistrar.getIndexByLogicalType( szLogicWndTypeId );
      try
      {
        IWindow window;
        switch( physicalWndType )
        {
        case "com.intel.debugger.ui.physwnd.Console":
          window = new ConsoleWindow();
          ( window as WindowBasePseudo ).initialize( index );
          break;
        case "com.intel.debugger.ui.physwnd.MainFrm":
          window = new MainFrameWindow();
          ( window as WindowBasePseudo ).initialize( index );
          break;
        case "com.intel.debugger.ui.physwnd.Table":
          {
            // With create set to true, FindToolWindow creates the pane for this instance id if it
            // does not exist yet.
            ToolWindowPane tableViewWindowPane = _package.FindToolWindow( typeof( TableViewWindow ), index, true );

            if( tableViewWindowPane == null || null == tableViewWindowPane.Frame )
            {
              // The catch below reports this exception and returns OPRES_FAIL to the native
              // caller.
              throw new COMException( Resources.CanNotCreateWindow );
            }

            IVsWindowFrame windowFrame = tableViewWindowPane.Frame as IVsWindowFrame;
            // ThrowOnFailure turns a failing HRESULT from Show into an exception, which the catch
            // reports as OPRES_FAIL.
            ErrorHandler.ThrowOnFailure( windowFrame.Show() );

            // If the pane class does not implement IWindow, window is null and reading WindowID
            // below throws, which also ends in OPRES_FAIL.
            window = tableViewWindowPane as IWindow;
          }

          break;
        case "com.intel.debugger.ui.physwnd.Tree":
          {
            ToolWindowPane treeViewWindowPane = _package.FindToolWindow( typeof( TreeViewWindow ), index, true );

            if( treeViewWindowPane == null || null == treeViewWindowPane.Frame )
            {
              throw new COMException( Resources.CanNotCreateWindow );
            }

            IVsWindowFrame windowFrame = treeViewWindowPane.Frame as IVsWindowFrame;
            ErrorHandler.ThrowOnFailure( windowFrame.Show() );

            window = treeViewWindowPane as IWindow;
          }

          break;
        case "com.intel.debugger.ui.physwnd.Source":
          {
            // parse szXmlInitData to get the initial source file name
            XmlDocument doc = new XmlDocument();
            // The init XML must have an "Input" attribute on its root element. If the XML is null
            // or malformed, or the attribute is missing, this throws and the catch below returns
            // OPRES_FAIL.
            doc.LoadXml( szXmlInitData );
            XmlAttribute attrInitialSourceFile = doc.DocumentElement.Attributes[ "Input" ];

            string filename = DOMHelper.getStrAttr( attrInitialSourceFile.Value );
            window = new SourceWindow( filename );
            ( window as WindowBasePseudo ).initialize( index );
          }

          break;
        default:
          //error. physical window type don't supported
          Main.reportInternalWarning(
            "Unknown physical window type \"" + physicalWndType + "\" for \"" + szLogicWndTypeId + "\"" );
          // An unknown physical type is reported as a warning, not as an exception. It gives the
          // same code as an unregistered logical type.
          return OPRESULT.OPRES_INVALID_WINDOW_TYPE;
        }

        // get id of created window and return it to caller
        psWindowId = window.WindowID;
      }
      catch( Exception e )
      {
        Main.reportInternalException( e, "Exception in createWindow for " + szLogicWndTypeId );
        // psWindowId still holds the empty string here, because it is assigned only after a window
        // was built.
        return OPRESULT.OPRES_FAIL;
      }
      return OPRESULT.OPRES_OK;
    }
    //
    public delegate OPRESULT destroyWindowDelegate(
      string szWindowId );
    public static destroyWindowDelegate thedestroyWindowDelegate;
    public OPRESULT destroyWindow(
      string szWindowId )
    {
      return OPRESULT.OPRES_OK;
    }
    //
    public delegate OPRESULT showWindowDelegate(
      string szWindowId,
      bool bShow,
      bool activate
    );
    public static showWindowDelegate theshowWindowDelegate;
    public OPRESULT showWindow(
      string szWindowId,
      bool bShow,
      bool activate )
    {
      IWindow window = WindowRegistrar.getWindow( szWindowId );
      if( null == window )
      {
        return OPRESULT.OPRES_INVALID_WINDOW_ID;
      }
      // Showing with activate set calls activate() and leaves Visible untouched. Showing without
      // activation sets Visible to true. Hiding sets Visible to false whatever activate says.
      // Example: bShow=false and activate=true gives Visible=false with no activation.
      if( bShow )
      {
        if( activate != false )
        {
          window.activate();
        }
        else
        {
          window.Visible = bShow;
        }
      }
      else
      {
        window.Visible = bShow;
      }
      return OPRESULT.OPRES_OK;
    }
    //
    public delegate OPRESULT setWindowStateDelegate(
      string szWindowId,
      string szXmlState,
      SET_STATE_FLAG eFlag
    );
    public static setWindowStateDelegate thesetWindowStateDelegate;
    public OPRESULT setWindowState(
      string szWindowId,
      string szXmlState,
      SET_STATE_FLAG eFlag )
    {
      // A null string is rejected before parsing. Malformed XML throws inside the try and ends as
      // OPRES_INVALID_WINDOW_STATE, the same code a window gives when it refuses the state.
      // Parsing comes before the lookup, so bad XML for an unknown id yields a state error, not an
      // id error.
      if( null == szXmlState )
      {
        return OPRESULT.OPRES_INVALID_ARG;
      }
      try
      {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml( szXmlState );
        // get window
        IWindow window = WindowRegistrar.getWindow( szWindowId );
        if( null == window )
        {
          return OPRESULT.OPRES_INVALID_WINDOW_ID;
        }
        //
        return ( window.setState( doc.DocumentElement ) == true ) ? OPRESULT.OPRES_OK : OPRESULT.OPRES_INVALID_WINDOW_STATE;
      }
      catch( Exception e )
      {
        Main.reportInternalException( e, "Exception in setWindowState for " + szWindowId );
        return OPRESULT.OPRES_INVALID_WINDOW_STATE;
      }
    }
    //
    public delegate OPRESULT setMenuDelegate(
      string szWindowId,
      string szXmlState
    );
    public static setMenuDelegate thesetMenuDelegate;
    public OPRESULT setMenu(
      string szWindowId,
      string szXmlState )
    {
      // Same flow as setWindowState, but the root element goes to setContextMenu. A false result
      // or an exception also gives OPRES_INVALID_WINDOW_STATE.
      if( null == szXmlState )
      {
        return OPRESULT.OPRES_INVALID_ARG;
      }
      try
      {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml( szXmlState );
        // get window
        IWindow window = WindowRegistrar.getWindow( szWindowId );
        if( null == window )
        {
          return OPRESULT.OPRES_INVALID_WINDOW_ID;
        }
        //
        return ( window.setContextMenu( doc.DocumentElement ) == true ) ? OPRESULT.OPRES_OK : OPRESULT.OPRES_INVALID_WINDOW_STATE;
      }
      catch( Exception e )
      {
        Main.reportInternalException( e, "Exception in setWindowState for " + szWindowId );
        return OPRESULT.OPRES_INVALID_WINDOW_STATE;
      }
    }
    //
    public OPRESULT setDragDropData(
string szWindowId,
string szDndXmlData )
    {
      return OPRESULT.OPRES_OK;
    }
    //
    public OPRESULT setClipboardData(
      string szXmlData )
    {
      return OPRESULT.OPRES_OK;
    }
    //
    public string getClipboardData(
      string szDataType )
    {
      return "";
    }
    //
    public delegate OPRESULT onNotificationDelegate(
      NTFTYPE eNtfType,
      string szXmlData
    );
    public static onNotificationDelegate theonNotificationDelegate;
    /// <summary>
    /// A null payload leaves doc without a root, so a type that reads DocumentElement then throws
    /// and the exception is reported. Types other than apply-configuration and jump-to-assembler
    /// are accepted and ignored. The result is OPRES_OK in every case, including after an
    /// exception.
    /// </summary>
    public OPRESULT onNotification(
      NTFTYPE eNtfType,
      string szXmlData )
    {
      try
      {
        XmlDocument doc = new XmlDocument();
        if( szXmlData != null )
        {
          doc.LoadXml( szXmlData );
        }

        // massage it according type of notification
        switch( eNtfType )
        {
        case NTFTYPE.NTF_APPLY_CONFIGURATION:
          {
            // The root must carry Type and Mode attributes. If one is missing, its XmlAttribute is
            // null and reading Value throws into the catch.
            XmlAttribute attrType = doc.DocumentElement.Attributes[ "Type" ];
            XmlAttribute attrMode = doc.DocumentElement.Attributes[ "Mode" ];
            String strTypeID = DOMHelper.getStrAttr( attrType.Value );
            String strMode = DOMHelper.getStrAttr( attrMode.Value );
            AppearanceMgr.getInstance().applyAppearance( strTypeID, strMode );
          }
          break;
        case NTFTYPE.NTF_JUMP_TO_ASM:
          {
            // The whole root element is handed to Address, which builds the jump target from it.
            JumpToAssembler.performJump( new Address( doc.DocumentElement ) );
          }
          break;
        }
      }
      catch( Exception e )
      {
        Main.reportInternalException( e, "Exception in onNotification for notification " + eNtfType );
      }
      return OPRESULT.OPRES_OK;
    }

    // functions that create, show and set state of property pages and dialogs
    public delegate OPRESULT createDialogDelegate(
      string szDlgTypeId,
      string szDlgId,
      string szParentDlgId,
      string szInitialState );
    public static createDialogDelegate thecreateDialogDelegate;
    /// <summary>
    /// showDialog, closeDialog and setDialogState later find the dialog by szDlgId through
    /// DialogFactory.getDialog.
    /// </summary>
    public OPRESULT createDialog(
      string szDlgTypeId,
      string szDlgId,
      string szParentDlgId,
      string szInitialState )
    {
      try
      {
        //create dialog via DialogMananger
        IDialog dlg = DialogFactory.createDialog( szDlgTypeId, szDlgId );
        if( null != dlg )
        {
          // A null or empty initial state skips parsing, leaving the dialog in its constructed
          // state.
          if( szInitialState != null && szInitialState != "" )
          {
            //set initial state
            XmlDocument doc = new XmlDocument();
            doc.LoadXml( szInitialState );
            dlg.setState( doc.DocumentElement );
          }
          // state it's optional for now (and dialog state trasfer isn't impl in GUI currently)
        }
        else
        {
          Main.reportInternalWarning( "Could not create dialog " + szDlgTypeId );
          // A null dialog from the factory is the only path that returns a failure code here. An
          // exception, including one from malformed initial state, is reported and the call still
          // returns OPRES_OK.
          return OPRESULT.OPRES_INVALID_DIALOG_TYPE;
        }
      }
      catch( Exception e )
      {
        Main.reportInternalException( e, "Exception in setDialogState for " + szDlgId );
        // state it's optional for now (and dialog state trasfer isn't impl in GUI currently)
      }
      return OPRESULT.OPRES_OK;
    }
    //
    public delegate OPRESULT showDialogDelegate(
      string szDlgId,
      bool bModal );
    public static showDialogDelegate theshowDialogDelegate;
    public OPRESULT showDialog(
      string szDlgId,
      bool bModal )
    {
      try
      {
        // get dialog by dialog id
        IDialog dlg = DialogFactory.getDialog( szDlgId );
        // An unknown id gives OPRES_INVALID_DIALOG_ID. If show throws, the exception is reported
        // and OPRES_OK is still returned.
        if( null == dlg )
        {
          return OPRESULT.OPRES_INVALID_DIALOG_ID;
        }
        // call dialog's show with bModal parameter
        dlg.show( bModal );
      }
      catch( Exception e )
      {
        Main.reportInternalException( e, "Exception in setDialogState for " + szDlgId );
        // state it's optional for now (and dialog state trasfer isn't impl in GUI currently)
      }
      return OPRESULT.OPRES_OK;
    }
    //
    public OPRESULT showPropertyPage(
      string szPageKey,
      string szPageId,
      string szParentId,
      string szControlID,
      int iPosition,
      string szInitialState )
    {
      return OPRESULT.OPRES_OK;
    }
    //
    public delegate OPRESULT closeDialogDelegate(
      string szDlgId
    );
    public static closeDialogDelegate thecloseDialogDelegate;
    public OPRESULT closeDialog(
      string szDlgId )
    {
      try
      {
        // get dialog by dialog id
        IDialog dlg = DialogFactory.getDialog( szDlgId );
        // The dialog is closed before it is removed from the factory. If close throws,
        // removeDialog is skipped and the id stays registered.
        if( null == dlg )
        {
          return OPRESULT.OPRES_INVALID_DIALOG_ID;
        }
        // close the dialog
        dlg.close();
        // remove dialog from the dialog list
        DialogFactory.removeDialog( szDlgId );
      }
      catch( Exception e )
      {
        Main.reportInternalException( e, "Exception in closeDialog for " + szDlgId );
        // state it's optional for now (and dialog state trasfer isn't impl in GUI currently)
      }
      return OPRESULT.OPRES_OK;
    }
    //
    public OPRESULT hidePropertyPage(
      string szPageId )
    {
      return OPRESULT.OPRES_OK;
    }
    //
    public delegate OPRESULT setDialogStateDelegate(
      string szDlgId,
      string szXmlState
    );
    public static setDialogStateDelegate thesetDialogStateDelegate;
    public OPRESULT setDialogState(
      string szDlgId,
      string szXmlState
    )
    {
      try
      {
        // get dialog by dialog id
        IDialog dlg = DialogFactory.getDialog( szDlgId );
        // The lookup comes before parsing, so an unknown id gives OPRES_INVALID_DIALOG_ID even
        // when the XML is bad. A null or malformed szXmlState makes LoadXml throw; that exception
        // is reported and OPRES_OK is returned.
        if( null == dlg )
        {
          return OPRESULT.OPRES_INVALID_DIALOG_ID;
        }
        // parse ixml data
        XmlDocument doc = new XmlDocument();
        doc.LoadXml( szXmlState );
        // call dialog's setDialogState
        dlg.setState( doc.DocumentElement );
      }
      catch( Exception e )
      {
        Main.reportInternalException( e, "Exception in setDialogState for " + szDlgId );
        // state it's optional for now (and dialog state trasfer isn't impl in GUI currently)
      }
      return OPRESULT.OPRES_OK;
    }
  }
}
