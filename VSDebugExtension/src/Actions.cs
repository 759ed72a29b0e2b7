/*
 * Defines the concrete menu command actions and a manager that finds them. Each action type
 * overrides run. CallbackAction invokes a delegate. OpenWindowAction and OpenDialogAction build a
 * one-element XML message and pass it to OSGEventsListener.onUserAction. UserAction sends its
 * action ID to the main frame window's ID. ActionMgr holds no actions of its own: every lookup and
 * bulk operation walks the shared ActionList._actionList, matching by numeric command ID or string
 * key. The copy constructors back clone and carry over each subclass's single field.
 */
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Debugger.Interop;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.TextManager.Interop;
using System;
using System.Windows.Forms;

using IAsyncResult = System.IAsyncResult;
using VSComCast = Microsoft.VisualStudio.Shell.ServiceProvider;
using VSDebugExtension.Windows;

using System.Xml;
using VSAccess;
using VSDebugExtension;

namespace VSDebugExtension {
    #region -- CallbackAction  ----------------------------------------------
    /// <summary>
    /// Action whose behaviour is supplied at runtime as a delegate, so a command can exist before
    /// its handler and be wired later through setCallback or ActionMgr.registerActionCallback.
    /// </summary>
    public class CallbackAction : Action {
        #region -- types  -------------------------------------------------------
        public delegate void Callback(object sender, EventArgs e);
        #endregion -- types  ----------------------------------------------
        #region -- data members  ------------------------------------------------
        /// <summary>
        /// Null until set; run does nothing while it stays null, so the command can fire harmlessly
        /// before a handler is registered.
        /// </summary>
        private Callback _callback = null;
        #endregion -- data members  ---------------------------------------------
        #region -- constructors  ------------------------------------------------
        /// <summary>
        /// The short form passes visible=true, enabled=false, check=false, so this command starts
        /// disabled, unlike the short forms of the other action types, which start enabled.
        /// </summary>
        public CallbackAction(int cmdId, string cmdKey, string displayText, string tooltipText, uint iconId, Callback callback) : base(cmdId, cmdKey, displayText, tooltipText, iconId, true, false, false) {
            _callback = callback;
        }
        public CallbackAction(int cmdId, string cmdKey, string displayText, string tooltipText, uint iconId, Callback callback, bool visible, bool enabled, bool check)
            : base(cmdId, cmdKey, displayText, tooltipText, iconId, visible, enabled, check) {
            _callback = callback;
        }
        public CallbackAction(CallbackAction action) : base(action) {
            _callback = action._callback;
        }
        /// <summary>
        /// The clone shares the same delegate reference, so a clone and its source invoke the same
        /// handler until either one calls setCallback.
        /// </summary>
        public override IAction clone() {
            return new CallbackAction(this);
        }
        #endregion -- constructors  ------------------------------------------------

        public override void run(object sender, EventArgs e) {
            if (_callback != null) _callback(sender, e);
        }
        /// <summary>
        /// Replaces any earlier handler; passing null turns run into a no-op.
        /// </summary>
        public void setCallback(Callback callback) {
            _callback = callback;
        }
    }
    #endregion -- CallbackAction  ------------------------------------------------

    #region -- OpenWindowAction  ----------------------------------------------
    /// <summary>
    /// Asks the window manager, through OSGEventsListener, to open the logical window whose type ID
    /// is held in _windowId.
    /// </summary>
    public class OpenWindowAction : Action {
        #region -- data members  ------------------------------------------------
        public string _windowId = "";
        #endregion -- data members  ------------------------------------------------
        #region -- constructors  ------------------------------------------------
        /// <summary>
        /// The short form starts visible, enabled and unchecked.
        /// </summary>
        public OpenWindowAction(int cmdId, string cmdKey, string displayText, string tooltipText, uint iconId, string windowId)
            : base(cmdId, cmdKey, displayText, tooltipText, iconId, true, true, false) {
            _windowId = windowId;
        }

        public OpenWindowAction(int cmdId, string cmdKey, string displayText, string tooltipText, uint iconId, string windowId, bool visible, bool enabled, bool check)
            : base(cmdId, cmdKey, displayText, tooltipText, iconId, visible, enabled, check) {
            _windowId = windowId;
        }

        public OpenWindowAction(OpenWindowAction action) : base(action) {
            _windowId = action._windowId;
        }

        public override IAction clone() {
            return new OpenWindowAction(this);
        }
        #endregion -- constructors  -------------------------------------  

        /// <summary>
        /// Builds a message whose root element is named after the window ID and carries it again as
        /// WndTypeID; for a window ID W the payload is &lt;W WndTypeID="W" /&gt;.
        /// </summary>
        public override void run(object sender, EventArgs e) {
            XmlDocument   msg    = new XmlDocument();
            // CreateElement needs _windowId to be a valid XML name, so the empty default would be
            // rejected; a constructor must set the ID before run is called.
            XmlElement    wndCmd = msg.CreateElement(_windowId);
            msg.AppendChild(wndCmd);
            wndCmd.SetAttribute("WndTypeID", _windowId);

            // Nothing but the root element was appended, so InnerXml yields just that element with
            // no XML declaration.
            OSGEventsListener.onUserAction("com.intel.debugger.ui.WindowManager", "OpenWindowAction", msg.InnerXml);
        }
    }
    #endregion -- OpenWindowAction  ------------------------------------------------

    #region --OpenDialogAction -------------------------------------------------
    /// <summary>
    /// Follows the same message pattern as OpenWindowAction, but uses the attribute DialogID and
    /// sends the action name OpenDialogAction, so the receiver can tell dialogs from windows.
    /// </summary>
    public class OpenDialogAction : Action {
        #region -- data members  ------------------------------------------------
        public string _dialogId = "";
        #endregion -- data members  ------------------------------------------------
        #region -- constructors  ------------------------------------------------
        public OpenDialogAction(int cmdId, string cmdKey, string displayText, string tooltipText, uint iconId, string dialogId)
            : base(cmdId, cmdKey, displayText, tooltipText, iconId, true, true, false) {
            _dialogId = dialogId;
        }

        public OpenDialogAction(int cmdId, string cmdKey, string displayText, string tooltipText, uint iconId, string dialogId, bool visible, bool enabled, bool check)
            : base(cmdId, cmdKey, displayText, tooltipText, iconId, visible, enabled, check) {
            _dialogId = dialogId;
        }

        public OpenDialogAction(OpenDialogAction action) : base(action) {
            _dialogId = action._dialogId;
        }

        public override IAction clone() {
            return new OpenDialogAction(this);
        }
        #endregion -- constructors  -------------------------------------  

        public override void run(object sender, EventArgs e) {
            XmlDocument msg = new XmlDocument();
            // As with windows, _dialogId becomes the element name and must therefore be a valid
            // XML name.
            XmlElement dlgCmd = msg.CreateElement(_dialogId);
            msg.AppendChild(dlgCmd);
            dlgCmd.SetAttribute("DialogID", _dialogId);

            OSGEventsListener.onUserAction("com.intel.debugger.ui.WindowManager", "OpenDialogAction", msg.InnerXml);
        }
    }
    #endregion -- OpenDialogAction  ------------------------------------------------

    #region -- UserAction  ------------------------------------------------
    /// <summary>
    /// Sends a bare action ID, with no payload, addressed to the main frame window.
    /// </summary>
    public class UserAction : Action {
        #region -- data members  ------------------------------------------------
        public string _actionId = "";
        #endregion -- data members  ------------------------------------------------
        #region -- constructors  ------------------------------------------------
        public UserAction(int cmdId, string cmdKey, string displayText, string tooltipText, uint iconId, string actionId) : base(cmdId, cmdKey, displayText, tooltipText, iconId, true, true, false) {
            _actionId = actionId;
        }

        public UserAction(int cmdId, string cmdKey, string displayText, string tooltipText, uint iconId, string actionId, bool visible, bool enabled, bool check)
            : base(cmdId, cmdKey, displayText, tooltipText, iconId, visible, enabled, check) {
            _actionId = actionId;
        }

        public UserAction(UserAction action) : base(action) {
            _actionId = action._actionId;
        }

        public override IAction clone() {
            return new UserAction(this);
        }
        #endregion -- constructors  ------------------------------------------------

        public override void run(object sender, EventArgs e) {
            // The main frame is looked up on every run rather than cached, so it must be
            // registered with WindowRegistrar by the time the command fires.
            IWindow mainFrmWnd = WindowRegistrar.getWindow("com.intel.debugger.ui.logicwnd.MainFrmWnd");
            // The target is the registered window's WindowID, and the payload is null, unlike the
            // XML sent by the window and dialog actions.
            OSGEventsListener.onUserAction(mainFrmWnd.WindowID, _actionId, null);
        }
    }
    #endregion -- UserAction  ------------------------------------------------

    /// <summary>
    /// Front end over ActionList._actionList; apart from the static self-reference, it keeps no
    /// state of its own.
    /// </summary>
    internal class ActionMgr {
        private static ActionMgr _self = null;
        public ActionMgr() {
            // Each construction overwrites _self, so the last ActionMgr built is the one
            // getInstance returns.
            _self = this;
        }
        /// <summary>
        /// Returns null until an ActionMgr has been constructed.
        /// </summary>
        public static ActionMgr getInstance() {
            return _self;
        }
        public void disableAll() {
            foreach (IAction action in ActionList._actionList)
                action.setEnabled(false);
        }
        public void hideAll() {
            foreach (IAction action in ActionList._actionList)
                action.setVisible(false);
        }
        /// <summary>
        /// A linear scan that returns the first match. getCmdId returns int and cmdId is uint, so
        /// both widen to long for the compare, and a negative command ID can never match.
        /// </summary>
        public IAction find(uint cmdId) {
            foreach (IAction action in ActionList._actionList) {
                if (action.getCmdId() == cmdId)
                    return action;
            }
            return null;
        }
        /// <summary>
        /// Uses ordinal, case-sensitive string equality and returns the first action with that key,
        /// or null.
        /// </summary>
        public IAction find(string key) {
            foreach (IAction action in ActionList._actionList) {
                if (action.getCmdKey() == key)
                    return action;
            }
            return null;
        }
        /// <summary>
        /// Returns an empty string, not null, when no action has this ID.
        /// </summary>
        public string idToKey(uint cmdId) {
            IAction action = find(cmdId);
            if (action != null) {
                return action.getCmdKey();
            }
            return "";
        }
        /// <summary>
        /// This and the next two setters share one shape: a false result means no action has the
        /// key and nothing changed.
        /// </summary>
        public bool setVisible(string cmdKey, bool show) {
            bool success = false;
            IAction a = find(cmdKey);
            if (a != null) {
                a.setVisible(show);
                success = true;
            }
            return success;
        }
        public bool setEnabled(string cmdKey, bool enable) {
            bool success = false;
            IAction a = find(cmdKey);
            if (a != null) {
                a.setEnabled(enable);
                success = true;
            }
            return success;
        }
        public bool setChecked(string cmdKey, bool set) {
            bool success = false;
            IAction a = find(cmdKey);
            if (a != null) {
                a.setChecked(set);
                success = true;
            }
            return success;
        }
        /// <summary>
        /// Runs the action with a null sender and null event args, so handlers reached this way
        /// must not rely on either.
        /// </summary>
        public bool run(string cmdKey) {
            bool success = false;
            IAction a = find(cmdKey);
            if (a != null) {
                a.run(null, null);
                success = true;
            }
            return success;
        }
        public void updateBars() {
        }
        /// <summary>
        /// The &amp;&amp; short-circuits: after the first create returns false, later actions are
        /// never created and the result stays false.
        /// </summary>
        public bool initActions(OleMenuCommandService mcs) {
            bool success = true;
            foreach (IAction action in ActionList._actionList)
                success = success && action.create(mcs);
            return success;
        }
        public bool registerActionCallback(uint cmdId, CallbackAction.Callback callback)
        {
            // The action with this ID must be a CallbackAction, or the cast throws
            // InvalidCastException; an unknown ID yields null, which passes through the cast, and
            // the method returns false.
            CallbackAction action = (CallbackAction)ActionMgr.getInstance().find(cmdId);
            if (action != null)
            {
                action.setCallback(callback);
                return true;
            }
            return false;
        }
    }


}
