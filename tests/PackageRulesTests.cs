using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using VSDebugExtension;
using VSDebugExtension.Dialogs;
using VSDebugExtension.Windows;
using VSDebugExtension.Windows.Controls;
using Xunit;

/// <summary>
/// The rules that the package's commands, windows and dialogs rest on.
/// </summary>
public class PackageRulesTests
{
    /// <summary>
    /// Every single quote becomes a double quote before parsing, so an attribute value written here
    /// can contain no quote of either kind.
    /// </summary>
    static XmlElement Xml(string xml)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xml.Replace('\'', '"'));
        return doc.DocumentElement;
    }

    [Fact]
    public void DOMHelperReadsTheEnginesAttributesAndChildren()
    {
        // The assertions require True in any letter case, and any other text such as yes to read
        // as false.
        Assert.True(DOMHelper.getBoolAttr("True"));
        Assert.True(DOMHelper.getBoolAttr("TRUE"));
        Assert.False(DOMHelper.getBoolAttr("false"));
        Assert.False(DOMHelper.getBoolAttr("yes"));
        Assert.Equal(-12, DOMHelper.getIntAttr("-12"));
        // A comment, a text node and the c element sit between the two b elements. The lookups
        // must skip nodes that are not matching elements and keep document order, giving 1 then 2.
        XmlElement parent = Xml("<a><!-- note --><b n='1'/>text<c/><b n='2'/></a>");
        Assert.Equal("1", DOMHelper.GetFirstChildByName(parent, "b").GetAttribute("n"));
        Assert.Null(DOMHelper.GetFirstChildByName(parent, "d"));
        Assert.Equal(new[] { "1", "2" }, DOMHelper.GetAllChildsByName(parent, "b").Cast<XmlElement>().Select(b => b.GetAttribute("n")));
    }

    [Fact]
    public void ActionMgrFindsByIdAndKeySetsStatesAndRegistersCallbacks()
    {
        ActionMgr actions = new ActionMgr();
        // The assertion requires the most recently constructed ActionMgr to be the one getInstance
        // returns.
        Assert.Same(actions, ActionMgr.getInstance());
        Assert.Equal(CmdKeyList.OpenMPTasks, actions.find((uint)CmdIDList.OpenMPTasks).getCmdKey());
        Assert.Equal(CmdIDList.TDSDReset, actions.find(CmdKeyList.TDSDReset).getCmdId());
        // For 0x1999, which names no command, find gives null and idToKey gives an empty string
        // rather than throwing.
        Assert.Null(actions.find(0x1999u));
        Assert.Null(actions.find("com.intel.debugger.ui.actions.Unknown"));
        Assert.Equal("", actions.idToKey(0x1999u));

        // The setters report whether the key names a known command. An unknown key gives false.
        Assert.True(actions.setChecked(CmdKeyList.TDSDReset, true));
        Assert.True(actions.find(CmdKeyList.TDSDReset).getChecked());
        Assert.True(actions.setChecked(CmdKeyList.TDSDReset, false));
        Assert.True(actions.setEnabled(CmdKeyList.TDSDReset, false));
        Assert.False(actions.find(CmdKeyList.TDSDReset).getEnabled());
        Assert.False(actions.setVisible("com.intel.debugger.ui.actions.Unknown", true));

        int calls = 0;
        // run calls the registered callback exactly once, as counted here. Registering on an
        // unknown id is refused with false.
        Assert.True(actions.registerActionCallback((uint)CmdIDList.TDSDReset, (sender, e) => calls++));
        Assert.True(actions.run(CmdKeyList.TDSDReset));
        Assert.Equal(1, calls);
        Assert.False(actions.registerActionCallback(0x1999u, (sender, e) => calls++));
    }

    [Fact]
    public void AppearanceDBGEXTEMShowsEveryCommandAndAnUnknownModeIsRejected()
    {
        ActionMgr actions = new ActionMgr();
        // All actions are hidden first, so the Assert.All below proves that DBGEXTEM itself made
        // every action in the list visible. An unknown mode such as OTHER gives false.
        actions.hideAll();
        AppearanceMgr appearance = new AppearanceMgr();
        Assert.False(appearance.applyAppearance("com.ms.vstudio", "OTHER"));
        Assert.True(appearance.applyAppearance("com.ms.vstudio", "DBGEXTEM"));
        Assert.All(ActionList._actionList, action => Assert.True(action.getVisible()));
    }

    [Fact]
    public void WindowRegistrarKeepsIndicesInTheRegistryKeyAndTakesTheLowestFree()
    {
        // The registry key is swapped for a fresh one under HKCU and restored in finally, so the
        // test neither reads nor leaves the real window indices.
        RegistryKey previous = WindowRegistrar.Key;
        string path = "Software\\VSDebugExtensionTests\\" + Guid.NewGuid();
        WindowRegistrar.Key = Registry.CurrentUser.CreateSubKey(path);
        try
        {
            // A gets 0 and B gets 1, and asking for A again reuses 0. After A's value is deleted,
            // C takes the lowest free index, 0, not 2.
            Assert.Equal(0, WindowRegistrar.getIndexByLogicalType("A"));
            Assert.Equal(1, WindowRegistrar.getIndexByLogicalType("B"));
            Assert.Equal(0, WindowRegistrar.getIndexByLogicalType("A"));
            Assert.Equal(1, (int)WindowRegistrar.Key.GetValue("B"));
            WindowRegistrar.Key.DeleteValue("A");
            Assert.Equal(0, WindowRegistrar.getIndexByLogicalType("C"));
            Assert.Equal("B", WindowRegistrar.getLogicalTypeByIndex(1));
            // An index that no logical type holds throws ApplicationException. makeWindowId joins
            // the type and the index with ##.
            Assert.Throws<ApplicationException>(() => WindowRegistrar.getLogicalTypeByIndex(7));
            Assert.Equal("B##1", WindowRegistrar.makeWindowId("B", 1));
        }
        finally
        {
            WindowRegistrar.Key = previous;
            Registry.CurrentUser.DeleteSubKeyTree(path);
        }
    }

    [Fact]
    public void MenuContextRebuildsItsItemsFromTheMenuXml()
    {
        MenuContext menu = new MenuContext();
        string clicked = null;
        menu.ClickActionEvent += id => clicked = id;
        // Items are placed by their Index attribute, not by XML order. Copy comes last in the
        // markup but lands at 2, the nested More menu at 0 and the separator at 1.
        Assert.True(menu.reconstruct(Xml("<Menu ChildCount='3'><Item Index='2' Id='copy' Text='Copy' Enabled='True'/><Separator Index='1'/>"
            + "<Menu Index='0' Text='More' ChildCount='1'><Item Index='0' Id='sort' Text='Sort' Enabled='false' Checked='true'/></Menu></Menu>")));

        ToolStripItemCollection items = menu.impl.Items;
        Assert.Equal("More", items[0].Text);
        Assert.IsType<ToolStripSeparator>(items[1]);
        ToolStripMenuItem sort = (ToolStripMenuItem)((ToolStripMenuItem)items[0]).DropDownItems[0];
        Assert.False(sort.Enabled);
        Assert.True(sort.Checked);
        // Clicking an item raises ClickActionEvent with that item's Id.
        items[2].PerformClick();
        Assert.Equal("copy", clicked);

        // A second reconstruct replaces the earlier items rather than merging with them.
        menu.reconstruct(Xml("<Menu ChildCount='1'><Item Index='0' Id='paste' Text='Paste' Enabled='true'/></Menu>"));
        Assert.Equal(new[] { "Paste" }, menu.impl.Items.Cast<ToolStripItem>().Select(i => i.Text));
    }

    [Fact]
    public void ListViewRebuildsUpdatesRemovesSelectsAndReportsTheUsersSelection()
    {
        Engine.Script();
        ListViewControl control = new ListViewControl();
        control.WindowID = "list##1";
        new Form { Controls = { control } }.Show();
        ListView list = control.Controls.OfType<ListView>().Single();
        // The outer node's columns become the headers. Each child marked rebuild becomes a row
        // whose subitems follow Column Index.
        Assert.True(control.setState(Xml("<WindowData><Tree><TreeNode UpdateMode='rebuild'><Column Index='0' Text='Name'/><Column Index='1' Text='Value'/>"
            + "<TreeNode ID='a' Pos='0' UpdateMode='rebuild'><Column Index='0' Text='x'/><Column Index='1' Text='1'/></TreeNode>"
            + "<TreeNode ID='b' Pos='1' UpdateMode='rebuild'><Column Index='0' Text='y'/><Column Index='1' Text='2'/></TreeNode></TreeNode></Tree></WindowData>")));
        Assert.Equal(new[] { "Name", "Value" }, list.Columns.Cast<ColumnHeader>().Select(c => c.Text));
        Assert.Equal(new[] { "x 1", "y 2" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));

        // An update changes only the column it names, so b's Value goes from 2 to 3 while its Name
        // stays y. The remove drops a, and Selected selects b.
        Assert.True(control.setState(Xml("<WindowData><Tree><TreeNode><TreeNode ID='b' UpdateMode='update'><Column Index='1' Text='3'/></TreeNode>"
            + "<TreeNode ID='a' UpdateMode='remove'/><TreeNode ID='b' Selected='true'/></TreeNode></Tree></WindowData>")));
        Assert.Equal(new[] { "y 3" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));
        Assert.True(list.Items[0].Selected);
        // Selections made through setState must write nothing to the engine log.
        Assert.Empty(Engine.Lines());

        // Only the user's own change is reported. Unselecting b logs SelectionChanged with the id
        // /b, the node's path from the root.
        list.Items[0].Selected = false;
        Assert.Contains("osg: onUserAction list##1 SelectionChanged <Selection><Unselected ID=\"/b\" /></Selection>", Engine.Lines());
    }

    [Fact]
    public void TreeViewRebuildsUpdatesRemovesSelectsAndReportsTheUsersSelection()
    {
        Engine.Script();
        TreeViewControl control = new TreeViewControl();
        control.WindowID = "tree##1";
        TreeView tree = control.Controls.OfType<TreeView>().Single();
        Assert.True(control.setState(Xml("<WindowData><Tree><TreeNode><TreeNode ID='p' Pos='0' UpdateMode='rebuild' Expanded='true'><Column Text='parent'/>"
            + "<TreeNode ID='c' Pos='0' UpdateMode='rebuild'><Column Text='child'/></TreeNode></TreeNode>"
            + "<TreeNode ID='q' Pos='1' UpdateMode='rebuild'><Column Text='other'/></TreeNode></TreeNode></Tree></WindowData>")));
        // Each node's text has a leading space before its column text, as these assertions expect,
        // and Expanded='true' expands p.
        Assert.Equal(new[] { " parent", " other" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal(" child", tree.Nodes[0].Nodes[0].Text);
        Assert.True(tree.Nodes[0].IsExpanded);
        // getNodeFullId joins ancestor ids with slashes from the root, so c under p gives /p/c.
        Assert.Equal("/p/c", control.getNodeFullId(tree.Nodes[0].Nodes[0]));

        // An update with no Column keeps the node's text and changes only Expanded or Selected.
        Assert.True(control.setState(Xml("<WindowData><Tree><TreeNode><TreeNode ID='p' UpdateMode='update' Expanded='false'/>"
            + "<TreeNode ID='q' UpdateMode='update' Selected='true'/></TreeNode></Tree></WindowData>")));
        Assert.False(tree.Nodes[0].IsExpanded);
        Assert.Same(tree.Nodes[1], tree.SelectedNode);
        // A child added under one node, and new text for another, leave the rest of the tree.
        Assert.True(control.setState(Xml("<WindowData><Tree><TreeNode><TreeNode ID='p'><TreeNode ID='d' Pos='1' UpdateMode='rebuild'><Column Text='new'/></TreeNode></TreeNode>"
            + "<TreeNode ID='q' UpdateMode='update'><Column Text='renamed'/></TreeNode></TreeNode></Tree></WindowData>")));
        Assert.Equal(new[] { " parent", " renamed" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal(new[] { " child", " new" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        // Removing p drops it along with its children, leaving only q.
        Assert.True(control.setState(Xml("<WindowData><Tree><TreeNode><TreeNode ID='p' UpdateMode='remove'/></TreeNode></Tree></WindowData>")));
        Assert.Equal(new[] { "q" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Name));
        Assert.Empty(Engine.Lines());

        // Here r is added straight to the tree, not through setState. Selecting it by hand logs
        // two lines in this order: q unselected, then r selected.
        tree.Nodes.Add(new TreeNode { Name = "r" });
        tree.SelectedNode = tree.Nodes[1];
        Assert.Equal(new[] {
            "osg: onUserAction tree##1 SelectionChanged <Selection><Unselected ID=\"/q\" /></Selection>",
            "osg: onUserAction tree##1 SelectionChanged <Selection><Selected ID=\"/r\" /></Selection>" }, Engine.Lines());
    }

    [Fact]
    public void DialogRoutesTheStateToItsControlsAndReportsAButtonClick()
    {
        Engine.Script();
        string id = "dlg-" + Guid.NewGuid().ToString("N");
        IDialog dialog = DialogFactory.createDialog(Constants.DialogTypes.CodeRangeFilterDialog, id);
        // setState is expected to return false for this XML, which names NoSuchControl alongside
        // three real controls. The form checks below show that those three still take their
        // values.
        Assert.False(dialog.setState(Xml("<DIALOG><CONTROL ID='EntireFuntion' TEXT='main'/><CONTROL ID='UseAddressRange' CHECKED='true'/>"
            + "<CONTROL ID='AddressRangeTo' ENABLED='false'/><CONTROL ID='NoSuchControl' TEXT='x'/></DIALOG>")));
        dialog.show(false);
        CodeRangeFilterDialogForm form = Application.OpenForms.OfType<CodeRangeFilterDialogForm>().Last();
        Assert.Equal("main", form.entireFunctionTextBox.Text);
        // CHECKED on UseAddressRange selects the address radio button and clears the
        // entire-function one.
        Assert.True(form.addressRangeRadioButton.Checked);
        Assert.False(form.entireFunctionRadioButton.Checked);
        Assert.False(form.addressRangeToTextBox.Enabled);
        Assert.Empty(Engine.Lines());

        // Only the click reaches the log: one onDialogAction line carrying the dialog id and
        // OkButton PRESSED.
        form.oKbutton.PerformClick();
        Assert.Equal(new[] { "osg: onDialogAction " + id + " <DIALOG ID=\"" + id + "\"><CONTROL ID=\"OkButton\" ACTION=\"PRESSED\" /></DIALOG>" }, Engine.Lines());
        // The dialog is closed and removed from the factory under its id.
        dialog.close();
        DialogFactory.removeDialog(id);
    }
}
