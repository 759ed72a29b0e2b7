/*
 * Hosts a single list view in a tool window and reuses WindowBase for registration and event
 * forwarding. It overrides only context-menu opening and state updates.
 */
namespace VSDebugExtension.Windows {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml;

    using Microsoft.VisualStudio.Shell.Interop;

    using VSAccess;
    using VSDebugExtension.Windows.Controls;

    /// <summary>
    /// Tool view with a single list view inside.
    /// </summary>
    [Guid("E82B6783-76EC-4809-8DAC-366E2B107F77")]
    public class TableViewWindow : WindowBase {
        private ListViewControl _control;

        public TableViewWindow()
            : base(new ListViewControl()) {
            _control = (ListViewControl)_toolWindowControl;
        }

        /// <summary>
        /// Sends a TreeWndContext document as the OpenCtxMenu parameters, adding a NodeID attribute
        /// only when the id is non-empty.
        /// </summary>
        protected override void onOpenContextMenu() {
            string nodeID = "";

            XmlDocument menuDoc = new XmlDocument();
            XmlElement docElem = menuDoc.CreateElement("TreeWndContext");
            menuDoc.AppendChild(docElem);
            if (nodeID != null && nodeID.Length != 0) {
                docElem.SetAttribute("NodeID", nodeID);
            }

            sendContextMenuAction(menuDoc);
        }

        public override bool setState(XmlElement state) {
            // A false result from the base means the state targets another window, so the update
            // stops before the list view is touched.
            if (!base.setState(state)) {
                return false;
            }

            return _toolWindowControl.setState(state);
        }

    }
}
