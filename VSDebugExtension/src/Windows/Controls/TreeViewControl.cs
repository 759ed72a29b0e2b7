/*
 * Hosts a WinForms TreeView that the debugger fills and updates through XML state, and reports the
 * user's selection, double-click and expand or collapse back as XML through
 * OSGEventsListener.onUserAction. setState walks the nested TreeNode elements recursively through
 * processChildTreeNodes and FillTreeNode. During that walk new nodes are gathered per parent
 * collection in position-sorted lists, and only after it ends are they attached and the queued
 * expand states, the scroll target and the watermark applied. The inherited _ownUpdate counter is
 * raised around changes the control makes itself, and the selection, double-click and expand or
 * collapse paths check it, so those changes are not sent back. Nodes are matched by Name and
 * reported by the slash-joined path of names from the top.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;

namespace VSDebugExtension.Windows.Controls
{
    public class TreeViewControl : UserControlBase
    {
        /// <summary>
        /// Image key given to a node when a column sets no icon and the node has no key yet.
        /// </summary>
        private const string _defaultIcon = "Empty";

        /// <summary>
        /// Selection captured in BeforeSelect, then compared and cleared in AfterSelect.
        /// </summary>
        private TreeNode _oldSelectedNode;
        /// <summary>
        /// Expanded or collapsed states requested during a setState, keyed by node; applied and
        /// cleared at the end of setState, once new nodes are attached.
        /// </summary>
        private Dictionary<TreeNode, bool> _expandCollapseCache;

        private System.ComponentModel.IContainer components;
        private TreeView treeView;
        /// <summary>
        /// Label that fills the same area as the tree and is shown instead of it when the watermark
        /// has text and the tree has no top-level nodes.
        /// </summary>
        private Label _waterMark;

        public TreeViewControl()
        {
            InitializeComponent();

            // Shared image list; FillTreeNode checks icon keys against it.
            this.treeView.ImageList = Main.GlobalImageList;

            this.treeView.MouseDown += new MouseEventHandler(treeView_MouseDown);
            this.treeView.MouseDoubleClick += new MouseEventHandler(treeView_MouseDoubleClick);
            this.treeView.AfterCollapse += new TreeViewEventHandler(treeView_ExpandAndCollapse);
            this.treeView.AfterExpand += new TreeViewEventHandler(treeView_ExpandAndCollapse);
            this.treeView.BeforeSelect += new TreeViewCancelEventHandler(treeView_BeforeSelectionChanged);
            this.treeView.AfterSelect += new TreeViewEventHandler(treeView_AfterSelectionChanged);
            this.treeView.KeyDown += new KeyEventHandler(treeView_KeyDown);

            _expandCollapseCache = new Dictionary<TreeNode, bool>();
        }

        /// <summary>
        /// Reports the deselection of the old node before the selection of the new one, then makes
        /// the new node current with _ownUpdate raised, so the BeforeSelect and AfterSelect
        /// handlers return early and nothing is reported twice. Nothing happens when both are the
        /// same node, including both null. A null newSelection, a click off any node, reports the
        /// deselect and then clears the selection.
        /// </summary>
        private void handleSelection(TreeNode oldSelection, TreeNode newSelection)
        {
            if (oldSelection != newSelection)
            {
                if (oldSelection != null)
                    OnDeselectNode(oldSelection);
                if (newSelection != null)
                    OnSelectNode(newSelection);
                _ownUpdate++;
                treeView.SelectedNode = newSelection;
                _ownUpdate--;
            }
        }

        private void treeView_MouseDown(object sender, MouseEventArgs mouseEv)
        {
            TreeNode newSelection = null;
            try
            {
                Point ptV = new Point(mouseEv.X, mouseEv.Y);
                treeView.PointToClient(ptV);
                // GetNodeAt gives null when the point is not on a node.
                newSelection = treeView.GetNodeAt(ptV);

                // Selection is reported on mouse down as well as in AfterSelect; handleSelection
                // skips the report when the node is already selected, and selects the node itself
                // without the AfterSelect report, so one click does not report twice.
                handleSelection(treeView.SelectedNode, newSelection);
            }
            catch (Exception e)
            {
                Main.reportInternalException(e, "Exception in handling control event");
            }
        }

        private void treeView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double clicks during the control's own updates are ignored.
            if (_ownUpdate != 0)
                return;

            try
            {
                Point ptV = new Point(e.X, e.Y);
                treeView.PointToClient(ptV);
                TreeNode node = treeView.GetNodeAt(ptV);
                if (node == null)
                    return;

                /////////////////////
                /// XML Structure
                /// 
                /// <DoubleClick ID = "column id" Column="column number" />

                XmlDocument doc = new XmlDocument();
                XmlElement root = doc.CreateElement("DoubleClick");
                // The ID is the full path from getNodeFullId; the column number is always sent as
                // 0.
                root.SetAttribute("ID", getNodeFullId(node));
                root.SetAttribute("Column", "0");

                doc.AppendChild(root);

                /////////////////////
                /// Send it to debugger

                OSGEventsListener.onUserAction(_windowID,
                    "DoubleClick",
                    doc.InnerXml);
            }
            catch (Exception ex)
            {
                Main.reportInternalException(ex, "Exception in handling control event");
            }
        }

        /// <summary>
        /// Sends the node's full path inside an element named Expanded or Collapsed, with the
        /// action name PlusChanged.
        /// </summary>
        private void treeView_ExpandAndCollapse(object sender, TreeViewEventArgs e)
        {
            if (_ownUpdate != 0)
                return;

            try
            {
                // The state is taken from the node, since e.Action may be Unknown for a user's
                // click; the control's own expands are kept out by _ownUpdate above.
                string state = e.Node.IsExpanded ? "Expanded" : "Collapsed";

                if (state != "")
                {
                    /////////////////////
                    /// XML Structure
                    /// 
                    /// <Collapsed ID = "column id" />

                    XmlDocument doc = new XmlDocument();
                    XmlElement root = doc.CreateElement(state);
                    root.SetAttribute("ID", getNodeFullId(e.Node));
                    doc.AppendChild(root);

                    /////////////////////
                    /// Send it to debugger

                    OSGEventsListener.onUserAction(_windowID,
                        "PlusChanged",
                        doc.InnerXml);
                }
            }
            catch (Exception ex)
            {
                Main.reportInternalException(ex, "Exception in handling control event");
            }
        }

        void treeView_BeforeSelectionChanged(object sender, TreeViewCancelEventArgs e)
        {
            if (_ownUpdate != 0)
                return;
            // Selection changes very dynamically in TreeView before AfterSelect
            // It doesn't work well with selection changes which called from extension
            // So we doing handling of selection changes only in AfterSelect event
            _oldSelectedNode = treeView.SelectedNode;
        }

        void treeView_AfterSelectionChanged(object sender, TreeViewEventArgs e)
        {
            if (_ownUpdate != 0)
                return;

            try
            {
                // Reports against the node captured in BeforeSelect; this covers selection changes
                // that were not already made through handleSelection.
                handleSelection(_oldSelectedNode, treeView.SelectedNode);
                // Cleared so a later AfterSelect cannot compare against a stale node.
                _oldSelectedNode = null;
            }
            catch (Exception ex)
            {
                Main.reportInternalException(ex, "Exception in handling control event");
            }
        }

        void treeView_KeyDown(object sender, KeyEventArgs keyEventArgs)
        {
            // Key handling is left to the base class's shared handleKeyDown.
            handleKeyDown(sender, keyEventArgs);
        }

        /// <summary>
        /// _ownUpdate stays raised for the whole update, and the finally block lowers it even on an
        /// early return or an exception. Returns the base result, except that it returns true when
        /// there is no Tree or no first TreeNode. An exception, such as a missing ID, an unknown
        /// UpdateMode or a duplicate Pos, is reported and stops the update: removals already done
        /// stay, while gathered nodes that were not yet attached are dropped.
        /// </summary>
        public override bool setState(XmlElement state)
        {
            //Structure of the state is described by SDK 

            bool rc = base.setState(state);

            _ownUpdate++;
            // Maps each parent collection to the nodes queued for it, keyed and sorted by
            // position; a node built in this update gets its own children queued under its own
            // Nodes collection.
            Dictionary<TreeNodeCollection,SortedList<int,TreeNode>> nodesToAddByParent = new Dictionary<TreeNodeCollection, SortedList<int, TreeNode>>();

            try
            {
                XmlAttribute valueAttr;

                ////////////////////////////
                // Column header visibility

                valueAttr = state.Attributes["ColumnHeaderVisible"];

                /////////////////
                // Tree contents

                XmlElement tree = DOMHelper.GetFirstChildByName(state, "Tree");
                if (tree == null)
                    return true;

                // The first TreeNode under Tree stands for the top; its TreeNode children are
                // matched against the top-level nodes.
                XmlElement node = DOMHelper.GetFirstChildByName(tree, "TreeNode");
                if (node == null)
                    return true;

                // Reset so that unpositioned nodes in this update are numbered -2, -3, and so on,
                // afresh; one counter serves every parent collection in the call.
                _countNoPosNodes = -1;

                processChildTreeNodes(treeView.Nodes, node, nodesToAddByParent);

                // Sort accumulated nodes and add them into node collections


                if (nodesToAddByParent.Count > 0 && node.GetAttribute("UpdateMode") == "rebuild")
                {
                    // A root "rebuild" clears the top level first, as in the list window; the
                    // top-level nodes to keep must then be sent again in this update. Otherwise
                    // new nodes go in beside the ones already there.
                    treeView.Nodes.Clear();
                }

                TreeNodeCollection parentCollection;
                SortedList<int, TreeNode> nodesPositions;
                TreeNode[] nodesArray;

                // Each collection receives its queued nodes in one AddRange, in ascending position
                // order.
                foreach (var item in nodesToAddByParent)
                {
                    parentCollection = item.Key;

                    if (parentCollection == null)
                        continue;
                    
                    nodesPositions = item.Value;
                    nodesArray = new TreeNode[nodesPositions.Values.Count];
                    nodesPositions.Values.CopyTo(nodesArray, 0);

                    parentCollection.AddRange(nodesArray);
                }
                nodesToAddByParent.Clear();

                ///////////////////////////////////
                // Expand/Collapse already created nodes

                foreach (KeyValuePair<TreeNode, bool> pair in _expandCollapseCache)
                {
                    // Applied only now, so a node built in this update is already in the tree when
                    // it is expanded or collapsed.
                    if (pair.Value)
                        pair.Key.Expand();
                    else
                        pair.Key.Collapse();
                }

                _expandCollapseCache.Clear();

                if ((valueAttr = state.Attributes["ScrollToNode"]) != null)
                {
                    string nodeID = DOMHelper.getStrAttr(valueAttr.Value);
                    // Find matches Name at every level; the first match is selected while
                    // _ownUpdate is still raised, so the selection is not reported.
                    TreeNode[] foundNodes = treeView.Nodes.Find(nodeID, true);

                    if (foundNodes.Length > 0)
                    {
                        TreeNode nodeToScroll = foundNodes[0];

                        if (nodeToScroll != null)
                            treeView.SelectedNode = nodeToScroll;
                    }
                }

                ///////////////////////////////////
                // Toggle watermark / actual tree
                if (_waterMark.Text.Length != 0 && treeView.Nodes.Count == 0)
                {
                    // The watermark replaces the tree only when it has text and the tree has no
                    // top-level nodes; in every other case the tree is shown.
                    treeView.Visible = false;
                    _waterMark.Visible = true;
                }
                else
                {
                    treeView.Visible = true;
                    _waterMark.Visible = false;
                }
            }
            catch (Exception e)
            {
                Main.reportInternalException(e, "Exception in handling control event");
            }
            finally
            {
                _ownUpdate--;
            }
            return rc;
        }

        private int _countNoPosNodes = -1; // if no position in node we count backwards - next node which has no position shall get -2 ...

        private enum UpdateMode { Update, Rebuild, Remove };

        /// <summary>
        /// Applies the TreeNode children of nodeData to the existing collection, matching each by
        /// Name within this collection only. remove deletes the node, rebuild drops it and queues a
        /// fresh node built from the element, and update refills the existing node in place. Queued
        /// nodes are recorded for this collection only when there is at least one.
        /// </summary>
        private void processChildTreeNodes(TreeNodeCollection nodes, XmlElement nodeData, Dictionary<TreeNodeCollection, SortedList<int, TreeNode>> nodesToAddByParent)
        {
            // SortedList.Add throws ArgumentException on a duplicate key, so two siblings with the
            // same Pos in one update stop the update.
            SortedList<int, TreeNode> nodesToAdd = new SortedList<int,TreeNode>(new SortTreeNodePositions());

            foreach (XmlElement treeNodeData in DOMHelper.GetAllChildsByName(nodeData, "TreeNode"))
            {
                // Defaults
                UpdateMode updateMode = UpdateMode.Update;
                // Every TreeNode element needs an ID attribute.
                string nodeID = DOMHelper.getStrAttr(treeNodeData.Attributes["ID"].Value);

                // Position in tree
                XmlAttribute xmlAttrPos = treeNodeData.Attributes["Pos"];
                int nodePos;
                if (xmlAttrPos != null)
                {
                    nodePos = DOMHelper.getIntAttr(xmlAttrPos.Value);
                }
                else
                {
                    // use position for reversed order
                    // (last added node is first in debugger)
                    // but must be conserved for updating so
                    // we count backwards through negative values
                    // to keep consistency with existing nodes
                    nodePos = --_countNoPosNodes;
                }

                // Update mode
                XmlAttribute xmlAttr = treeNodeData.Attributes["UpdateMode"];
                if (xmlAttr != null)
                    updateMode = getUpdateMode(DOMHelper.getStrAttr(xmlAttr.Value));

                // The indexer looks up by Name and gives null when no node has that name.
                TreeNode node = nodes[nodeID];
                switch (updateMode)
                {
                    case UpdateMode.Remove:
                        {
                            if (node != null)
                                nodes.Remove(node);
                            break;
                        }
                    case UpdateMode.Rebuild:
                        {
                            // The old node is removed at once, but the new one is only attached
                            // when setState adds the queued nodes.
                            if (node != null)
                                nodes.Remove(node);

                            node = new TreeNode();
                            node.Name = nodeID;

                            nodesToAdd.Add(nodePos, node);

                            // Filled before it is attached; its children are queued under its own
                            // Nodes collection.
                            FillTreeNode(node, treeNodeData, nodesToAddByParent);
                            break;
                        }
                    case UpdateMode.Update:
                        {
                            // Refills the node already in the tree; nothing is queued.
                            FillTreeNode(node, treeNodeData, nodesToAddByParent);
                            break;
                        }
                }
            }

            if (nodesToAdd.Count > 0)
            {
                nodesToAddByParent.Add(nodes, nodesToAdd);
            }
        }

        /// <summary>
        /// Applies one TreeNode element to a node: selection, column text, icons, then its TreeNode
        /// children through processChildTreeNodes, and finally the Expanded value, which is only
        /// queued in _expandCollapseCache. Everything is set while setState holds _ownUpdate
        /// raised.
        /// </summary>
        private void FillTreeNode(TreeNode node, XmlElement elem, Dictionary<TreeNodeCollection, SortedList<int, TreeNode>> nodesToAddByParent)
        {
            XmlAttribute valueAttr;

            if ((valueAttr = elem.Attributes["Selected"]) != null)
            {
                if (treeView.SelectedNode != node)
                {
                    // Only the presence of Selected matters; its value is not read.
                    treeView.SelectedNode = node;
                }
            }

            // Column text replaces the node's earlier text rather than adding to it.
            if (elem.SelectSingleNode("Column[@Text]") != null)
                node.Text = "";

            // Each Text column is appended after a space, so columns "a" and "b" give " a b", with
            // a leading space.
            foreach (XmlElement column in DOMHelper.GetAllChildsByName(elem, "Column"))
            {
                // Column Text
                if ((valueAttr = column.Attributes["Text"]) != null)
                    node.Text += " " + DOMHelper.getStrAttr(valueAttr.Value);

                // Column Icon
                if ((valueAttr = column.Attributes["Icon"]) != null)
                {
                    string imageName = DOMHelper.getStrAttr(valueAttr.Value);
                    // An unknown key only raises a warning; it is still assigned to the node.
                    if (!treeView.ImageList.Images.ContainsKey(imageName))
                        Main.reportInternalWarning("Key: " + imageName + " doesn't exist in ImageList for TreeView");

                    node.ImageKey = imageName;
                    node.SelectedImageKey = imageName;
                }
                else
                {
                    // A column without Icon fills in the default only where no key is set, so an
                    // icon from an earlier update stays.
                    if (node.ImageKey.Equals(""))
                        node.ImageKey = _defaultIcon;
                    if (node.SelectedImageKey.Equals(""))
                        node.SelectedImageKey = _defaultIcon;
                }
            }

            // New inner tree nodes
            processChildTreeNodes(node.Nodes, elem, nodesToAddByParent);

            // Expand or Collapse tree node
            if ((valueAttr = elem.Attributes["Expanded"]) != null)
                _expandCollapseCache[node] = DOMHelper.getBoolAttr(valueAttr.Value);
        }

        /// <summary>
        /// Builds the path by walking up through Parent; a node "b" under a top-level node "a"
        /// gives "/a/b".
        /// </summary>
        public string getNodeFullId(TreeNode node)
        {
            string resString = "/" + node.Name;

            while (node.Parent != null)
            {
                node = node.Parent;
                resString = "/" + node.Name + resString;
            }

            return resString;
        }

        private void OnDeselectNode(TreeNode node)
        {
            // Deselections made during the control's own updates are not reported.
            if (_ownUpdate > 0)
                return;

            // XML structure

            // <Selection>
            //     <Unselected ID = "full name" />
            // </Selection>

            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Selection");
            doc.AppendChild(root);

            XmlElement unsel = doc.CreateElement("Unselected");
            XmlAttribute id = doc.CreateAttribute("ID");
            id.Value = getNodeFullId(node);
            unsel.Attributes.Append(id);
            root.AppendChild(unsel);

            // Send it to debugger
            OSGEventsListener.onUserAction(_windowID,
                "SelectionChanged",
                doc.InnerXml);
        }

        private void OnSelectNode(TreeNode node)
        {
            // As with deselection, selections made during the control's own updates are not
            // reported.
            if (_ownUpdate > 0)
                return;

            //Structure of the state is described by SDK 

            // XML structure

            // <Selection>
            //     <Selected ID = "full name" />
            // </Selection>
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Selection");
            doc.AppendChild(root);

            XmlElement sel = doc.CreateElement("Selected");
            XmlAttribute id = doc.CreateAttribute("ID");
            id.Value = getNodeFullId(node);
            sel.Attributes.Append(id);
            root.AppendChild(sel);

            // Send it to debugger
            OSGEventsListener.onUserAction(_windowID,
                "SelectionChanged",
                doc.InnerXml);
        }

        public TreeNode SelectedNode
        {
            get
            {
                return treeView.SelectedNode;
            }
        }

        /// <summary>
        /// Only these exact lowercase strings are accepted; any other value, differing case
        /// included, throws ApplicationException, which setState catches and reports.
        /// </summary>
        private UpdateMode getUpdateMode(string mode)
        {
            switch (mode)
            {
                case "update":
                    return UpdateMode.Update;
                case "rebuild":
                    return UpdateMode.Rebuild;
                case "remove":
                    return UpdateMode.Remove;
                default:
                    throw new ApplicationException("invalid value \"" + mode + "\" for UpdateMode in TreeWindow");
            }
        }

        /// <summary>
        /// Drops every node and any queued expand states, on top of the base reset.
        /// </summary>
        public override void resetState()
        {
            base.resetState();
            _expandCollapseCache.Clear();
            treeView.Nodes.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override string getWatermarkText()
        {
            // setState reads this text to decide whether the watermark replaces an empty tree.
            return _waterMark.Text;
        }

        public override void setWatermarkText(string watermarkText)
        {
            _waterMark.Text = watermarkText;
        }

        /// <summary>
        /// The tree and the watermark label are both docked to fill the control; setState switches
        /// which one is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeView = new TreeView();
            this._waterMark = new Label();
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.Dock = DockStyle.Fill;
            this.treeView.Location = new Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.Size = new Size(150, 150);
            this.treeView.TabIndex = 0;
            // 
            // _waterMark
            // 
            this._waterMark.BackColor = SystemColors.Window;
            this._waterMark.Dock = DockStyle.Fill;
            this._waterMark.Enabled = false;
            this._waterMark.ForeColor = SystemColors.GrayText;
            this._waterMark.Location = new Point(0, 0);
            this._waterMark.Name = "_waterMark";
            this._waterMark.Size = new Size(150, 150);
            this._waterMark.TabIndex = 1;
            this._waterMark.Text = "";
            this._waterMark.TextAlign = ContentAlignment.MiddleCenter;
            this._waterMark.Visible = false;
            // 
            // TreeViewControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._waterMark);
            this.Controls.Add(this.treeView);
            this.Name = "TreeViewControl";
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// Orders position keys ascending: a negative result when pos1 is lower, zero when they are
    /// equal.
    /// </summary>
    public class SortTreeNodePositions : IComparer<int>
    {
        public int Compare(int pos1, int pos2)
        {
            return ( pos1-pos2 );
        }
    }
}
