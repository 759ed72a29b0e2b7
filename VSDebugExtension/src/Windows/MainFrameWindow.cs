using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using Microsoft.VisualStudio.Shell; //Package
using Microsoft.VisualStudio.Shell.Interop;
using VSDebugExtension.Dialogs;
using VSDebugExtension.Windows;    
using VSDebugExtension.Dialogs.Controls;   //Control
using VSDebugExtension;

namespace VSDebugExtension.Windows
{
    /////////////////////////////////////////////////////////////////////////////
    /////////////////////////////////////////////////////////////////////////////
    // MainFrameWindow object
    /////////////////////////////////////////////////////////////////////////////
    /////////////////////////////////////////////////////////////////////////////
    // MainFrameWindow
    class MainFrameWindow: WindowBasePseudo
    {
        /////////////////////////////////////////////////////////////////////////
        // constructor
        public MainFrameWindow() {
            // Each command id is mapped to the handler that runs when that command fires.
            ActionMgr.getInstance().registerActionCallback(CmdIDList.TDSDEnable,
                new CallbackAction.Callback(onTDSDEnable));
            ActionMgr.getInstance().registerActionCallback(CmdIDList.TDSDStopOnEvent,
                new CallbackAction.Callback(onTDSDStopOnEvent));
            ActionMgr.getInstance().registerActionCallback(CmdIDList.TDSDReset,
                new CallbackAction.Callback(onTDSDReset));
            ActionMgr.getInstance().registerActionCallback(CmdIDList.TDSDRaiseWnd,
                new CallbackAction.Callback(onTDSDRaiseWnd));
            ActionMgr.getInstance().registerActionCallback(CmdIDList.BreakOnReEntrantCall,
                new CallbackAction.Callback(onBreakOnReEntrantCall));
            ActionMgr.getInstance().registerActionCallback(CmdIDList.SerializeParallelRegions,
                new CallbackAction.Callback(onSerializeParallelRegions));
            ActionMgr.getInstance().registerActionCallback(CmdIDList.ComposerBrand,
                new CallbackAction.Callback(onBrandedIconAction));
        }
        /////////////////////////////////////////////////////////////////////////
        // updateActionSet
        private void updateActionSet(XmlElement xmlActionSet)
        {
            ActionMgr actionMgr = ActionMgr.getInstance();

            // Only ActionState elements with an ID are applied. Each of Enabled, Visible and
            // Checked is changed only when present, so an absent attribute leaves that state as it
            // was.
            foreach(XmlElement xmlAction in xmlActionSet.ChildNodes)
            {
                if(xmlAction.Name == "ActionState" && xmlAction.HasAttribute("ID"))
                {
                    string actionID = DOMHelper.getStrAttr(xmlAction.Attributes["ID"].Value);
                    // if this element has the "Enabled" attribute then enable/disable that action
                    if(xmlAction.HasAttribute("Enabled"))
                    {
                        bool bEnabled = DOMHelper.getBoolAttr(xmlAction.Attributes["Enabled"].Value);
                        actionMgr.setEnabled(actionID, bEnabled);
                    }

                    // if this element has the "Visible" attribute then set the action visible state
                    if(xmlAction.HasAttribute("Visible"))
                    {
                        bool bVisible = DOMHelper.getBoolAttr(xmlAction.Attributes["Visible"].Value);
                        actionMgr.setVisible(actionID, bVisible);
                    }

                    // if this element has the "Checked" attribute then set the action checked state
                    if(xmlAction.HasAttribute("Checked"))
                    {
                        bool bChecked = DOMHelper.getBoolAttr(xmlAction.Attributes["Checked"].Value);
                        actionMgr.setChecked(actionID, bChecked);
                    }
                }
            }
            // update the action bars
            actionMgr.updateBars();
        }
        /////////////////////////////////////////////////////////////////////////
        // setState
        public override bool  setState(XmlElement state)
        {
            // The base state is applied before the action set, so the window state is in place
            // before actions change.
            base.setState(state);   //WindowBase.setState

            XmlElement xmlActionSet = DOMHelper.GetFirstChildByName(state, "ActionSet");
            if(xmlActionSet != null)
            {
                updateActionSet(xmlActionSet);
            }
            return true;
        }
        /////////////////////////////////////////////////////////////////////////
        // onTDSDEnable
        // performs the Enable/Disable of the Thread Data Sharing Detector.
        public void onTDSDEnable(Object sender,EventArgs e)
        {
            // These handlers only forward a fixed action ID string to the listener; the work is
            // done by whoever receives it. The strings must match what that side expects.
            OSGEventsListener.onUserAction(this.WindowID, "com.intel.debugger.ui.actions.TDSDEnable", null);
        }
        /////////////////////////////////////////////////////////////////////////
        // onTDSDStopOnEvent
        // performs the Stop On Event (Break On/Warn) of the Thread Data Sharing Detector.
        public void onTDSDStopOnEvent(Object sender,EventArgs e)
        {
            OSGEventsListener.onUserAction(this.WindowID, "com.intel.debugger.ui.actions.TDSDStopOnEvent", null);
        }
        /////////////////////////////////////////////////////////////////////////
        // onTDSDReset
        // performs the Reset of the Thread Data Sharing Detector.
        public void onTDSDReset(Object sender,EventArgs e)
        {
            OSGEventsListener.onUserAction(this.WindowID, "com.intel.debugger.ui.actions.TDSDReset", null);
        }
        /////////////////////////////////////////////////////////////////////////
        // onTDSDRaiseWnd
        // performs the Raise TDSD Window of the Thread Data Sharing Detector.
        public void onTDSDRaiseWnd(Object sender,EventArgs e)
        {
            OSGEventsListener.onUserAction(this.WindowID, "com.intel.debugger.ui.actions.TDSDRaiseWnd", null);
        }
        /////////////////////////////////////////////////////////////////////////
        // onBreakOnReEntrantCall
        // performs the Break On Re-Entrant Call of the Thread Data Sharing Detector.
        public void onBreakOnReEntrantCall(Object sender,EventArgs e)
        {
            OSGEventsListener.onUserAction(this.WindowID, "com.intel.debugger.ui.actions.BreakOnReEntrantCall", null);
        }
        /////////////////////////////////////////////////////////////////////////
        // onSerializeParallelRegions
        // performs the serialization (or not) of the parallel regions.
        public void onSerializeParallelRegions(Object sender,EventArgs e)
        {
            OSGEventsListener.onUserAction(this.WindowID, "com.intel.debugger.ui.actions.SerializeParallelRegions", null);
        }
        /////////////////////////////////////////////////////////////////////////
        // onBrandedIconAction
        // Opens the Getting Started Guide with the default PDF viewer
        public void onBrandedIconAction(Object sender, EventArgs e)
        {
            string docPath = "";
            try
            {
                // Find path of current plugin
                EnvDTE.DTE dte = Package.GetGlobalService(typeof(EnvDTE.DTE)) as EnvDTE.DTE;
                // The IDE's locale picks which translated guide to open, for example 1033 gives
                // "en-US", which becomes folder "en_US".
                CultureInfo myCI = new CultureInfo(dte.LocaleID);
                String p = System.Reflection.Assembly.GetExecutingAssembly().Location;
                // Cuts the file name off the assembly path, leaving its directory; the
                // Documentation folder is two levels above it.
                p = p.Substring(0, p.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

                // Construct path to Getting Started Guide
                string localesPath = p + @"\..\..\Documentation\";
                string localeName = myCI.ToString().Replace('-', '_');
                string pdfFileName = @"\getting_started_composer.pdf";
                docPath = localesPath + localeName + pdfFileName;
                
                // In case locale language is not available for the GSG, use English
                if (!System.IO.File.Exists(docPath))
                {
                    // When the guide for the locale is missing, the English guide is used. That
                    // file is not checked, so a missing copy shows up when the process is started.
                    docPath = localesPath + @"en_US" + pdfFileName;
                }

                // Start the default PDF viewer
                System.Diagnostics.Process PDFProc = new System.Diagnostics.Process();
                PDFProc.StartInfo.FileName = docPath;
                // Shell execute opens the PDF with whatever viewer is registered for the file
                // type.
                PDFProc.StartInfo.UseShellExecute = true;
                PDFProc.Start();
                PDFProc.Dispose();
            }
            catch (Exception exp)
            {
                // Any failure, including a missing DTE, an unknown locale or a failed start, is
                // shown as a warning instead of being thrown. docPath may still be empty if the
                // failure came early.
                Microsoft.VisualStudio.Shell.Interop.IVsUIShell uiShell =
                    Package.GetGlobalService(typeof(Microsoft.VisualStudio.Shell.Interop.SVsUIShell))
                    as Microsoft.VisualStudio.Shell.Interop.IVsUIShell;

                Guid dummy = Guid.Empty;
                int iResult;
                string strMessage = string.Format(I18N.getString(8, 1, "Unable to open Getting Started Guide '{0}'\n\n{1}"), docPath, exp.Message);
                uiShell.ShowMessageBox(
                    0,
                    ref dummy,
                    null,
                    strMessage,
                    null,
                    0,
                    Microsoft.VisualStudio.Shell.Interop.OLEMSGBUTTON.OLEMSGBUTTON_OK,
                    Microsoft.VisualStudio.Shell.Interop.OLEMSGDEFBUTTON.OLEMSGDEFBUTTON_FIRST,
                    Microsoft.VisualStudio.Shell.Interop.OLEMSGICON.OLEMSGICON_WARNING,
                    0,
                    out iResult
                    );
            }
        }
    }
}
