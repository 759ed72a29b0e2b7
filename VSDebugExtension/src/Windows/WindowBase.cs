/*
 * Base of the extension's tool windows. It hosts a UserControlBase, registers each frame under a
 * window id derived from its instance number, and forwards control actions, context-menu events
 * and window lifetime changes to OSGEventsListener. Frame notifications in OnShow and
 * OnDockableChange drive OnToolWindowCreated and OnToolWindowDestroyed, and the _created flag
 * keeps either from running twice in a row. Outside state arrives as WindowData XML through
 * setState and setContextMenu, which update the title, icon, watermark, F1 help and menu.
 */
namespace VSDebugExtension.Windows {
    using Microsoft.VisualStudio;
    using Microsoft.VisualStudio.OLE.Interop;
    using Microsoft.VisualStudio.Shell;
    using Microsoft.VisualStudio.Shell.Interop;
    using EnvDTE80;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    using System.ComponentModel.Design;
    using VSDebugExtension.Windows.Controls;
    using System.Runtime.CompilerServices;

    public abstract class WindowBase : ToolWindowPane, IVsWindowFrameNotify3, IWindow {
        protected string _windowID;
        protected string _contextHelpId;
        protected UserControlBase _toolWindowControl;
        /// <summary>
        /// Shared by the constructor and setContextMenu: its popup and click events are wired once,
        /// and its menu is rebuilt from XML.
        /// </summary>
        protected MenuContext _menuContext = new MenuContext();
        /// <summary>
        /// True between a handled creation and the next destruction; it guards both handlers
        /// against repeated frame notifications.
        /// </summary>
        private bool _created = false;

        public string WindowID {
            get {
                return _windowID;
            }
        }

        public string WatermarkText {
            get {
                // Before a control exists, the watermark reads as an empty string and writes are
                // dropped.
                if (_toolWindowControl != null) {
                    return _toolWindowControl.getWatermarkText();
                }
                else {
                    return "";
                }
            }

            set {
                if (_toolWindowControl != null) {
                    _toolWindowControl.setWatermarkText(value);
                }
            }
        }

        public string ContextHelpId {
            get {
                return _contextHelpId;
            }

            set {
                // The id is stored even when there is no frame or the user context cannot be read.
                // It is applied to F1 help only when both succeed.
                _contextHelpId = value;
                IVsWindowFrame wndFrame = (IVsWindowFrame)Frame;
                if (wndFrame != null) {
                    object context;
                    int getContextResult = wndFrame.GetProperty((int)__VSFPROPID.VSFPROPID_UserContext,
                        out context);
                    if (getContextResult == VSConstants.S_OK) {
                        IVsUserContext userCtx = (IVsUserContext)context;
                        //NOTE: We are mapping F1Help names to Keyword names
                        string mapped = VSDebugExtension.Constants.HelpMappings.getMappedHelpId(_contextHelpId);
                        userCtx.AddAttribute(VSUSERCONTEXTATTRIBUTEUSAGE.VSUC_Usage_LookupF1,
                           "keyword", mapped);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the visibility of the window.
        /// </summary>
        public bool Visible {
            set {
                IVsWindowFrame windowFrame = (IVsWindowFrame)Frame;
                if (value) {
                    // ShowNoActivate displays the frame without moving focus to it, unlike
                    // activate. A failing HRESULT throws through ThrowOnFailure.
                    ErrorHandler.ThrowOnFailure(windowFrame.ShowNoActivate());
                } else {
                    ErrorHandler.ThrowOnFailure(windowFrame.Hide());
                }
            }
        }

        public void activate() {
            IVsWindowFrame windowFrame = (IVsWindowFrame)Frame;
            ErrorHandler.ThrowOnFailure(windowFrame.Show());
        }

        public override System.Windows.Forms.IWin32Window Window {
            get {
                // The pane shows the hosted control itself as its content.
                return _toolWindowControl;
            }
        }

        /// <summary>
        /// Passes null as the pane's service provider. The menu handlers are attached even when the
        /// control is null, but the context menu and action forwarding are hooked only to a
        /// non-null control. Failures are reported, not thrown.
        /// </summary>
        public WindowBase(UserControlBase control) : base(null) {
            _toolWindowControl = control;

            _menuContext.PopupEvent += this.onContextMenuPopup;
            _menuContext.ClickActionEvent += this.onContextMenuClick;

            if (_toolWindowControl != null) {
                try {
                    _toolWindowControl.ContextMenuStrip = _menuContext.impl;
                    _toolWindowControl.UserActionEvent += this.onControlAction;
                } catch (Exception e) {
                    Main.reportInternalException(e, "Exception while creating the ToolWindow");
                }
            }
        }

        /// <summary>
        /// Dereferences the control, so it requires a non-null one.
        /// </summary>
        public virtual void setPhysicalWindowId(string id) {
            _windowID = id;
            _toolWindowControl.WindowID = id;
        }

        public override void OnToolWindowCreated() {
            // Returning before _created is set lets a later notification retry once the frame
            // exists.
            if (Frame == null) {
                return;
            }

            if (_created) {
                return;
            }

            try {
                // Set before any other work, so a failure partway through still counts as created.
                // It is not retried until a destruction clears the flag.
                _created = true;

                base.OnToolWindowCreated();

                IVsWindowFrame wndFrame = (IVsWindowFrame)Frame;
                object val;
                // The tool window instance id given to FindToolWindow serves as the index of the
                // logical window type and may come back boxed as uint or int, so both are unboxed.
                wndFrame.GetProperty((int)__VSFPROPID.VSFPROPID_MultiInstanceToolNum, out val);
                int instanceNumber = 0;

                // Unboxing must match the boxed type. A boxed uint 3 cast straight to int would
                // throw InvalidCastException, so it is unboxed as uint and then converted, giving
                // 3.
                if (val.GetType().Equals(typeof(uint))) {
                    instanceNumber = (int)(uint)val;
                } else {
                    instanceNumber = (int)val;
                }

                string logicalType = WindowRegistrar.getLogicalTypeByIndex(instanceNumber);
                // The id is made and the window registered only the first time. After a hide and
                // show, the same id is reused and only the native notification repeats.
                if (_windowID == null || _windowID.Length == 0) {
                    //Initialize window id
                    setPhysicalWindowId(WindowRegistrar.makeWindowId(logicalType, instanceNumber));

                    //Register the window
                    WindowRegistrar.addWindow(_windowID, this);
                }

                // These three logical types are not announced to the native side; every other type
                // is.
                switch (logicalType) {
                    case "com.intel.debugger.ui.logicwnd.MainFrmWnd":
                    case "com.intel.debugger.ui.logicwnd.ConsoleIOWnd":
                    case "com.intel.debugger.ui.WindowManager":
                        {
                            break;
                        }

                    default: {
                            OSGEventsListener.onWindowCreated(logicalType, _windowID);
                            break;
                        }
                }

            }
            catch (Exception e)
            {
                Main.reportInternalException(e, "Exception while creating the ToolWindow");
            }

        }

        public void OnToolWindowDestroyed() {
            // Skips destruction for a window that was never created or was already destroyed, so
            // Hidden followed by Closed notifies only once.
            if (!_created) {
                return;
            }

            try {
                _created = false;

                IVsWindowFrame wndFrame = (IVsWindowFrame)Frame;
                object val;
                wndFrame.GetProperty((int)__VSFPROPID.VSFPROPID_MultiInstanceToolNum, out val);
                int instanceNumber = 0;

                if (val.GetType().Equals(typeof(uint))) {
                    instanceNumber = (int)(uint)val;
                } else {
                    instanceNumber = (int)val;
                }

                string logicalType = WindowRegistrar.getLogicalTypeByIndex(instanceNumber);
                // The native side is told before resetState clears the control.
                OSGEventsListener.onWindowDestroyed(_windowID);
                _toolWindowControl.resetState();
            }
            catch (Exception e)
            {
                Main.reportInternalException(e, "Exception while destroying the ToolWindow");
            }

        }

        // Methods for communication with OSG

        private void onControlAction(string actionID, XmlDocument doc) {
            // Forwards the action under this window's id, with the document's InnerXml as its
            // parameters; doc must not be null.
            OSGEventsListener.onUserAction(_windowID, actionID, doc.InnerXml);
        }

        private void onContextMenuClick(string actionID) {
            // Menu clicks carry no parameters, so null is sent as the params XML.
            OSGEventsListener.onUserAction(_windowID, actionID, null);
        }

        private void onContextMenuPopup(object sender) {
            onOpenContextMenu();
        }

        /// <summary>
        /// The default request carries no parameters; subclasses override this to send a context
        /// document.
        /// </summary>
        protected virtual void onOpenContextMenu() {
            sendContextMenuAction(null);
        }

        protected void sendContextMenuAction(XmlDocument domParams) {
            // Every context-menu request uses the action id OpenCtxMenu; a null document becomes
            // null params.
            OSGEventsListener.onUserAction(_windowID, "OpenCtxMenu", domParams != null ? domParams.InnerXml : null);
        }

        /// <summary>
        /// Updates UI elements inside the window (title, title icon, watermark text and context help)
        /// with the data from the XML state element.
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual bool setState(XmlElement state) {
            // Elements with another name are ignored but still return true; false is returned only
            // for WindowData aimed at a different window id. A WindowData element must carry
            // WndID, because its Value is read without a null check.
            if (state.Name == "WindowData") {
                if (DOMHelper.getStrAttr(state.Attributes["WndID"].Value) != _windowID) {
                    return false;
                }

                XmlAttribute attr = state.Attributes["Title"];
                // Each attribute is optional and applied on its own; a missing one leaves that
                // part of the window as it was.
                if (attr != null) {
                    string title = DOMHelper.getStrAttr(attr.Value);
                    setTitle(title);

                    // Here we apply font to view of SIMD-registers, if any
                    bool isSIMDView = _windowID.StartsWith("com.intel.debugger.ui.logicwnd.SIMDWnd");
                    // The fixed-width font is applied only to list views of windows whose id
                    // starts with the SIMD window prefix, and only when a Title attribute is
                    // present.
                    if (isSIMDView && _toolWindowControl is ListViewControl) {
                        const string fontName = "Courier New";
                        ListViewControl view = (ListViewControl)_toolWindowControl;
                        // Compares by name so the 8-point font is created once instead of on every
                        // state update.
                        if (view.Font.Name != fontName) {
                            view.Font = new Font(fontName, 8f);
                        }
                    }
                }

                attr = state.Attributes["TitleIcon"];
                if (attr != null) {
                    setTitleImage(DOMHelper.getStrAttr(attr.Value));
                }

                attr = state.Attributes["WatermarkText"];
                if (attr != null) {
                    WatermarkText = DOMHelper.getStrAttr(attr.Value);
                }

                attr = state.Attributes["ContextHelp"];
                if (attr != null) {
                    ContextHelpId = DOMHelper.getStrAttr(attr.Value);
                }
            }

            return true;
        }

        public virtual bool setContextMenu(XmlElement state) {
            // Only WindowData elements are accepted. Any exception from reading the CtxMenu and
            // Menu children or from rebuilding the menu is reported and turned into false.
            if (state.Name != "WindowData") {
                return false;
            }

            try {
                XmlElement menuChild = DOMHelper.GetFirstChildByName(state, "CtxMenu");
                XmlElement Menu = DOMHelper.GetFirstChildByName(menuChild, "Menu");

                return _menuContext.reconstruct(Menu);
            } catch (Exception exc) {
                Main.reportInternalException(exc, "Exception in setContextMenu for " + this._windowID);
                return false;
            }
        }

        /// <summary>
        /// Sets the window title (ToolWindowPane.Caption) with given text.
        /// </summary>
        /// <param name="title"></param>
        protected virtual void setTitle(string title) {
            Caption = title;
        }

        /// <summary>
        /// Sets the icon image at the tool window title bar. The given icon is mapped into the internal VS image
        /// list - index can be applied directly.
        /// </summary>
        /// <param name="imgTitle"></param>
        protected virtual void setTitleImage(string imgTitle) {
            // Every title icon comes from bitmap resource 301; a name outside the listed cases
            // leaves BitmapIndex as it was.
            BitmapResourceID = 301;
            switch (imgTitle) {
                case "DataSharingEventsWndImage": {
                        BitmapIndex = CmdBitmapIndex.DataSharingEvents;
                        break;
                    }
                case "DataSharingFiltersWndImage": {
                        BitmapIndex = CmdBitmapIndex.DataSharingFilters;
                        break;
                    }
                case "OpenMPTaskWndImage": {
                        BitmapIndex = CmdBitmapIndex.OpenMPTasks;
                        break;
                    }
                case "OpenMPSpawnWndImage": {
                        BitmapIndex = CmdBitmapIndex.OpenMPSpawnTree;
                        break;
                    }
                case "OpenMPLockWndImage": {
                        BitmapIndex = CmdBitmapIndex.OpenMPLocks;
                        break;
                    }
                case "OpenMPBarrierWndImage": {
                        BitmapIndex = CmdBitmapIndex.OpenMPBarriers;
                        break;
                    }
                case "OpenMPTeamWndImage": {
                        BitmapIndex = CmdBitmapIndex.OpenMPTeams;
                        break;
                    }
                case "OpenMPTaskwaitWndImage": {
                        BitmapIndex = CmdBitmapIndex.OpenMPTaskwaits;
                        break;
                    }
                case "SIMDRegistersWndIcon": {
                        BitmapIndex = CmdBitmapIndex.SIMDRegisters;
                        break;
                    }

            }
        }
#region IVsWindowFrameNotify3 Members

        public int OnShow(int iShow) {
            __FRAMESHOW show = (__FRAMESHOW)iShow;
            // Hidden, closed and multi-instance destroy notifications count as destruction; shown
            // and auto-hide slide begin count as creation. The _created flag makes repeats
            // harmless: for example, Shown followed by AutoHideSlideBegin runs creation once.
            // Other show states are ignored.
            switch (show) {
                case __FRAMESHOW.FRAMESHOW_WinHidden:
                case __FRAMESHOW.FRAMESHOW_WinClosed:
                case __FRAMESHOW.FRAMESHOW_DestroyMultInst: {
                            OnToolWindowDestroyed();
                            break;
                        }

                case __FRAMESHOW.FRAMESHOW_WinShown:
                case __FRAMESHOW.FRAMESHOW_AutoHideSlideBegin: {
                        OnToolWindowCreated();
                        break;
                    }
            }

            // S_OK is returned whatever the handlers did, since they report their own exceptions.
            return VSConstants.S_OK;
        }

        public int OnClose(ref uint pgrfSaveOptions) {
            // Closing needs no handling here; OnShow drives destruction.
            return VSConstants.S_OK;
        }

        public int OnDockableChange(int fDockable, int x, int y, int w, int h) {
            // A docking change re-runs creation, which does nothing while the window is already
            // marked created.
            if (Frame != null) {
                OnToolWindowCreated();
            }
            return VSConstants.S_OK;
        }

        public int OnMove(int x, int y, int w, int h) {
            return VSConstants.S_OK;
        }

        public int OnSize(int x, int y, int w, int h) {
            return VSConstants.S_OK;
        }



#endregion

    }
}
