/*
 * Hosts a tree view in a tool window and sends the selected node's full id along with each
 * context-menu request.
 */
namespace VSDebugExtension.Windows {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml;
    using VSDebugExtension.Windows.Controls;

    /// <summary>
    /// Specialized logic window view. It displays its data in a tree view.
    /// </summary>
    [Guid("E5B1EE89-CC7C-48f0-B410-BDB4E8414986")]
    public class TreeViewWindow : WindowBase {
        private TreeViewControl _control;
        public TreeViewWindow()
            : base(new TreeViewControl()) {
            _control = (TreeViewControl)_toolWindowControl;
        }

        protected override void onOpenContextMenu() {
            TreeViewControl tree = (TreeViewControl)_toolWindowControl;
            string nodeID = "";
            // With no selection the id stays empty, and the request carries no NodeID attribute.
            if (tree.SelectedNode != null) {
                nodeID = tree.getNodeFullId(tree.SelectedNode);
            }

            XmlDocument menuDoc = new XmlDocument();
            XmlElement docElem = menuDoc.CreateElement("TreeWndContext");
            menuDoc.AppendChild(docElem);
            if (nodeID != null && nodeID.Length != 0) {
                docElem.SetAttribute("NodeID", nodeID);
            }

            sendContextMenuAction(menuDoc);
        }

        public override bool setState(XmlElement state) {
            // Base window fields are updated first; the tree receives the state only when the
            // window id matched.
            if (!base.setState(state)) {
                return false;
            }

            return _toolWindowControl.setState(state);
        }
    }
}
