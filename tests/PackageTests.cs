/*
 * Tests the package end to end through a Host that loads it and a scripted Engine whose calls and
 * replies are read back as lines starting "osg: ". Each test builds a Host from script lines made
 * of a trigger, a tab, an engine call and its tab-separated arguments, where $W names the window
 * the preceding createWindow made. It then drives commands, tool windows, context menus and
 * dialogs, and asserts on Engine.Lines() or on the text the Host gathered in host.Output.
 * Callbacks for modal forms are registered with Host.WhenShown before the step that shows them.
 * Disposing the Host shuts the package down, so assertions stay inside the using block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.OLE.Interop;
using VSDebugExtension;
using VSDebugExtension.Dialogs;
using VSHostStandIn;
using Xunit;

/// <summary>
/// The package as the Visual Studio stand-in loads it and the engine stand-in drives it.
/// </summary>
public class PackageTests
{
    /// <summary>
    /// Command group of every command id used below; QueryStatus answers NotSupported for any other
    /// Guid.
    /// </summary>
    static readonly Guid CommandSet = new Guid("9d84e885-55d4-4ea3-9e55-2e2e027fe666");
    /// <summary>
    /// OLECMDF bits as uint, so they can be or-ed together and compared with the flags QueryStatus
    /// writes.
    /// </summary>
    const uint Supported = (uint)OLECMDF.OLECMDF_SUPPORTED, Enabled = (uint)OLECMDF.OLECMDF_ENABLED,
        Invisible = (uint)OLECMDF.OLECMDF_INVISIBLE, Latched = (uint)OLECMDF.OLECMDF_LATCHED;
    /// <summary>
    /// The result QueryStatus returns for an id outside the set or for a foreign group, as an int
    /// to compare with its return value.
    /// </summary>
    const int NotSupported = (int)Microsoft.VisualStudio.OLE.Interop.Constants.OLECMDERR_E_NOTSUPPORTED;
    /// <summary>
    /// Prefix of every dialog kind passed to createDialog; each test appends a name such as
    /// customdialogs.aboutdialog.
    /// </summary>
    const string Dialogs = "com.intel.debugger.ui.dialogs.";

    /// <summary>
    /// Finds the id the package gave its main frame: the fourth space-separated field of the first
    /// onWindowCreated line for MainFrmWnd, so "osg: onWindowCreated &lt;Logic&gt;MainFrmWnd X"
    /// gives X. First throws when no such line was logged, which fails the calling test.
    /// </summary>
    static string MainFrame()
    {
        return Engine.Lines().First(l => l.StartsWith("osg: onWindowCreated " + Host.Logic + "MainFrmWnd ")).Split(' ')[3];
    }

    [Fact]
    public void LoadCreatesMainFrameAndConsoleAndTheStartUpScriptEnablesEveryCommand()
    {
        // The script file beside the test assembly; its registerWindowType lines are dropped
        // before the Host plays the rest.
        string startUp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "engine.script");
        using (Host host = new Host(File.ReadAllLines(startUp).Where(l => !l.Contains("registerWindowType")).ToArray()))
        {
            // Loading must have created the console window as well as the main frame.
            Assert.Contains(Engine.Lines(), l => l.StartsWith("osg: onWindowCreated " + Host.Logic + "ConsoleIOWnd "));
            Assert.NotNull(MainFrame());
            // Every listed id must be supported and enabled; Latched is masked out, so a checked
            // state does not matter, but Invisible must be clear.
            foreach (uint id in new uint[] { 0x1110, 0x1111, 0x1113, 0x1114, 0x1115, 0x1211, 0x1311, 0x1312, 0x1313, 0x1321, 0x1322, 0x1323, 0x1324, 0x1325, 0x1326, 0x1331 })
            {
                uint flags;
                Assert.Equal(0, host.QueryStatus(CommandSet, id, out flags));
                Assert.Equal(Supported | Enabled, flags & (Supported | Enabled | Invisible));
            }
        }
    }

    [Fact]
    public void QueryStatusFlagsKnownHiddenCheckedUnknownAndForeignCommands()
    {
        using (Host host = new Host())
        {
            // ActionMgr is a single shared instance, so the states set here outlive the test; the
            // checked state is set back to false at the end.
            ActionMgr actions = ActionMgr.getInstance();
            uint flags;
            actions.setVisible(CmdKeyList.OpenMPLocks, true);
            actions.setEnabled(CmdKeyList.OpenMPLocks, true);
            actions.setChecked(CmdKeyList.OpenMPLocks, false);
            // Visible, enabled and unchecked gives exactly Supported | Enabled, with neither
            // Invisible nor Latched.
            Assert.Equal(0, host.QueryStatus(CommandSet, 0x1323, out flags));
            Assert.Equal(Supported | Enabled, flags);

            // Hiding the action adds Invisible while Supported and Enabled stay set.
            actions.setVisible(CmdKeyList.OpenMPLocks, false);
            host.QueryStatus(CommandSet, 0x1323, out flags);
            Assert.Equal(Supported | Enabled | Invisible, flags);

            actions.setVisible(CmdKeyList.OpenMPLocks, true);
            // A checked action shows as Latched.
            actions.setChecked(CmdKeyList.OpenMPLocks, true);
            host.QueryStatus(CommandSet, 0x1323, out flags);
            Assert.Equal(Supported | Enabled | Latched, flags);
            actions.setChecked(CmdKeyList.OpenMPLocks, false);

            // An id outside the set fails with NotSupported, yet still writes Invisible into
            // flags.
            Assert.Equal(NotSupported, host.QueryStatus(CommandSet, 0x1999, out flags));
            Assert.Equal(Invisible, flags);
            // A command group other than CommandSet fails the same way.
            Assert.Equal(NotSupported, host.QueryStatus(Guid.NewGuid(), 0x1323, out flags));
        }
    }

    [Fact]
    public void CallbackCommandsReachTheEngineWithTheirActionIds()
    {
        using (Host host = new Host())
        {
            // Read once before the loop; every callback command reports against this main frame
            // id.
            string mainFrame = MainFrame();
            // Each pair is a command id and the action name the engine should get on the main
            // frame, with "(null)" as the argument.
            foreach (var command in new[] { (0x1111u, "TDSDEnable"), (0x1113u, "TDSDStopOnEvent"), (0x1114u, "TDSDReset"),
                (0x1115u, "TDSDRaiseWnd"), (0x1211u, "BreakOnReEntrantCall"), (0x1311u, "SerializeParallelRegions") })
            {
                host.Exec(command.Item1);
                // Compared with the newest engine line, so each Exec must have logged its action
                // by the time it returns.
                Assert.Equal("osg: onUserAction " + mainFrame + " com.intel.debugger.ui.actions." + command.Item2 + " (null)", Engine.Lines().Last());
            }
        }
    }

    [Fact]
    public void OpenWindowCommandShowsTheTableWithTheEnginesRows()
    {
        // The trigger text: the three script lines run when an engine line contains this window
        // type request.
        string asked = "WndTypeID=\"" + Host.Logic + "DataSharingEventsWnd\"";
        // A header node with two columns and two rows; the list is expected to show them in Pos
        // order as "0x1000 7" and "0x2000 8".
        string rows = "<Tree><TreeNode UpdateMode=\"rebuild\"><Column Index=\"0\" Text=\"Address\"/><Column Index=\"1\" Text=\"Thread\"/>"
            + "<TreeNode ID=\"e1\" Pos=\"0\" UpdateMode=\"rebuild\"><Column Index=\"0\" Text=\"0x1000\"/><Column Index=\"1\" Text=\"7\"/></TreeNode>"
            + "<TreeNode ID=\"e2\" Pos=\"1\" UpdateMode=\"rebuild\"><Column Index=\"0\" Text=\"0x2000\"/><Column Index=\"1\" Text=\"8\"/></TreeNode></TreeNode></Tree>";
        // On that request the script creates the window, shows it and pushes its title and rows
        // into it.
        using (Host host = new Host(
            asked + "\tcreateWindow\t" + Host.Logic + "DataSharingEventsWnd",
            asked + "\tshowWindow\t$W\t1\t1",
            asked + "\tsetWindowState\t$W\t<WindowData WndID=\"$W\" Title=\"Data Sharing Events\">" + rows + "</WindowData>\t0"))
        {
            // 0x1312 is the command expected to make that request; without it the script never
            // runs and the frame is not found.
            host.Exec(0x1312);
            Frame frame = host.Frame("DataSharingEventsWnd");
            Assert.True(frame.Window.Visible);
            Assert.Equal("Data Sharing Events", frame.Window.Text);
            // The pane's control must hold exactly one ListView; Single throws otherwise.
            ListView list = ((Control)frame.Pane.Window).Controls.OfType<ListView>().Single();
            Assert.Equal(new[] { "0x1000 7", "0x2000 8" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));
        }
    }

    [Fact]
    public void HidingAToolWindowReportsItDestroyedAndShowingItCreatedAgain()
    {
        // Creates the barrier window, hides it with showWindow 0 and shows it again with
        // showWindow 1.
        using (Host host = new Host(
            "init\tcreateWindow\t" + Host.Logic + "OpenMPBarrierWnd",
            "init\tshowWindow\t$W\t0\t0",
            "init\tshowWindow\t$W\t1\t0"))
        {
            // WindowID is the id the engine knows the window by; it stays the same across the hide
            // and the show.
            string window = ((VSDebugExtension.Windows.WindowBase)host.Frame("OpenMPBarrierWnd").Pane).WindowID;
            // Lines with " -> " are call results and are dropped; Substring(5) cuts "osg: ",
            // leaving created, destroyed and created again, in that order.
            Assert.Equal(new[] { "onWindowCreated " + Host.Logic + "OpenMPBarrierWnd " + window, "onWindowDestroyed " + window, "onWindowCreated " + Host.Logic + "OpenMPBarrierWnd " + window },
                Engine.Lines().Where(l => l.Contains(window) && !l.Contains(" -> ")).Select(l => l.Substring(5)));
        }
    }

    [Fact]
    public void ContextMenuPopupAndClickReachTheEngine()
    {
        // The menu holds one item whose Id, ReleaseLock, is what a click on it reports.
        using (Host host = new Host(
            "init\tcreateWindow\t" + Host.Logic + "OpenMPLockWnd",
            "init\tsetMenu\t$W\t<WindowData><CtxMenu><Menu ChildCount=\"1\"><Item Index=\"0\" Id=\"ReleaseLock\" Text=\"Release\" Enabled=\"true\"/></Menu></CtxMenu></WindowData>"))
        {
            string window = ((VSDebugExtension.Windows.WindowBase)host.Frame("OpenMPLockWnd").Pane).WindowID;
            Control control = (Control)host.Frame("OpenMPLockWnd").Pane.Window;
            // Opening the menu reports OpenCtxMenu with an empty TreeWndContext element.
            control.ContextMenuStrip.Show(control, Point.Empty);
            Assert.Contains("osg: onUserAction " + window + " OpenCtxMenu <TreeWndContext />", Engine.Lines());
            // Clicking item 0 reports its Id with a null argument, as the newest engine line.
            control.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal("osg: onUserAction " + window + " ReleaseLock (null)", Engine.Lines().Last());
        }
    }

    [Fact]
    public void ConsoleOutputReachesTheOutputPane()
    {
        // The trigger is the console window's creation; the Output attribute of its state is
        // expected in the output pane text.
        using (Host host = new Host("onWindowCreated " + Host.Logic + "ConsoleIOWnd\tsetWindowState\t$S\t<WindowData Output=\"Thread 7 stopped\"/>\t0"))
            Assert.Contains("Thread 7 stopped", host.Output.ToString());
    }

    [Fact]
    public void SourceWindowScrollToLineShowsTheSourceAtTheZeroBasedLine()
    {
        using (Host host = new Host(
            "init\tcreateWindow\t" + Host.Logic + "SourceWnd\t<Editor Input=\"/src/main.c\"/>",
            "init\tsetWindowState\t$W\t<WindowData ScrollToLine=\"12\"/>\t0"))
            Assert.Contains("Source: \\src\\main.c line 11", host.Output.ToString());
    }

    [Fact]
    public void UnknownWindowsAndWindowsThatCannotBeCreatedAreErrorCodesForTheEngine()
    {
        // Bad editor XML for a source window, a showWindow for an id never created, and a normal
        // OpenMPTeamWnd creation.
        using (new Host(
            "init\tcreateWindow\t" + Host.Logic + "SourceWnd\t<Editor",
            "init\tshowWindow\tnosuchwindow\t1\t1",
            "init\tcreateWindow\t" + Host.Logic + "OpenMPTeamWnd"))
        {
            // Unparsable creation data returns -1, an unknown window id returns -3, and a good
            // creation returns 0 followed by the new id.
            Assert.Contains("osg: createWindow " + Host.Logic + "SourceWnd -> -1 ", Engine.Lines());
            Assert.Contains("osg: showWindow nosuchwindow -> -3", Engine.Lines());
            Assert.Contains(Engine.Lines(), l => l.StartsWith("osg: createWindow " + Host.Logic + "OpenMPTeamWnd -> 0 "));

            // A package that no host has sited gets no tool window pane.
            string id;
            // The WindowMgr is built over a new package object outside the Host.
            Assert.Equal(WindowMgr.OPRESULT.OPRES_FAIL, new WindowMgr(new VSDebugExtensionPackage()).createWindow(Host.Logic + "SIMDWnd", null, out id));
        }
    }

    [Fact]
    public void JumpToAssemblerOpensTheDisassemblyAtTheOffset()
    {
        // Notification 4 carries an address; the package opens the disassembly and goes to the
        // Offset alone, without the Segment.
        using (Host host = new Host("init\tonNotification\t4\t<Address Segment=\"0x33\" Offset=\"0x401000\" Size=\"16\"/>"))
        {
            Assert.Contains("Command: Debug.Disassembly", host.Output.ToString());
            Assert.Contains("Command: Edit.GoTo 0x401000", host.Output.ToString());
        }
    }

    [Theory]
    [InlineData("customdialogs.datarangefilterdialog")]
    [InlineData("customdialogs.coderangefilterdialog")]
    [InlineData("customdialogs.reentrantfunctiondialog")]
    [InlineData("customdialogs.aboutdialog")]
    [InlineData("customdialogs.idb.openmpinfodialog")]
    public void FormDialogTakesItsStateAndReportsItsOkButton(string kind)
    {
        // A unique id per run, so the assertions can only match lines of this dialog.
        string id = "dlg-" + Guid.NewGuid().ToString("N");
        string title = null;
        // Runs when the dialog form shows: records its title, then presses its accept button,
        // which must be reported as OkButton.
        Host.WhenShown(form => { title = form.Text; form.AcceptButton.PerformClick(); });
        // createDialog passes the kind, the id, an empty field and the state whose SHELL TEXT
        // becomes the title; the engine closes the dialog once it gets the dialog action.
        using (Host host = new Host(
            "init\tcreateDialog\t" + Dialogs + kind + "\t" + id + "\t\t<DIALOG><CONTROL ID=\"SHELL\" TEXT=\"Engine title\"/></DIALOG>",
            "init\tshowDialog\t" + id + "\t1",
            "onDialogAction " + id + "\tcloseDialog\t" + id))
        {
            // The output pane text is the failure message, showing what happened if the title does
            // not match.
            Assert.True("Engine title" == title, host.Output.ToString());
            Assert.Contains("osg: onDialogAction " + id + " <DIALOG ID=\"" + id + "\"><CONTROL ID=\"OkButton\" ACTION=\"PRESSED\" /></DIALOG>", Engine.Lines());
            Assert.Contains("osg: closeDialog " + id + " -> 0", Engine.Lines());
        }
    }

    [Theory]
    [InlineData("standarddialogs.messageboxdialog", "<CONTROL ID=\"messageText\" TEXT=\"Stop here?\"/><CONTROL ID=\"iconStyleText\" TEXT=\"4\"/><CONTROL ID=\"buttonStyleText\" TEXT=\"192\"/>", DialogResult.No, "NoButton")]
    [InlineData("standarddialogs.openfiledialog", "<CONTROL ID=\"FilterNamesText\" TEXT=\"Sources (*.c)\"/>", DialogResult.Cancel, "CancelButton")]
    [InlineData("standarddialogs.saveasdialog", "<CONTROL ID=\"FilterNamesText\" TEXT=\"Logs (*.log)\"/>", DialogResult.Cancel, "CancelButton")]
    public void StandardDialogReportsTheAnswerAsItsButton(string kind, string state, DialogResult answer, string button)
    {
        string id = "dlg-" + Guid.NewGuid().ToString("N");
        // Setting DialogResult closes the modal form with that answer, which must be reported as
        // the named button: No as NoButton, Cancel as CancelButton.
        Host.WhenShown(form => form.DialogResult = answer);
        using (new Host(
            "init\tcreateDialog\t" + Dialogs + kind + "\t" + id + "\t\t<DIALOG>" + state + "</DIALOG>",
            "init\tshowDialog\t" + id + "\t1",
            "init\tcloseDialog\t" + id))
        {
            Assert.Contains("osg: onDialogAction " + id + " <DIALOG ID=\"" + id + "\"><CONTROL ID=\"" + button + "\" ACTION=\"PRESSED\" /></DIALOG>", Engine.Lines());
            Assert.Contains("osg: closeDialog " + id + " -> 0", Engine.Lines());
        }
    }

    [Fact]
    public void F1OnAFilterDialogShowsTheTopicTheEngineGave()
    {
        // The only test of dialog help: the help provider keeps the host it first met.
        string id = "dlg-" + Guid.NewGuid().ToString("N");
        Host.WhenShown(form =>
        {
            // A real key press under the X display: Mono's SendKeys needs a window manager.
            Process.Start("xdotool", "windowfocus --sync " + form.Handle + " key F1").WaitForExit();
            // Pumps messages for half a second so the F1 press is handled before the dialog is
            // cancelled.
            for (Stopwatch wait = Stopwatch.StartNew(); wait.ElapsedMilliseconds < 500; )
                Application.DoEvents();
            form.DialogResult = DialogResult.Cancel;
        });
        // The topic is the HELPTEXT of HelpButton; the output shows it without the
        // com.intel.debugger.help. prefix.
        using (Host host = new Host(
            "init\tcreateDialog\t" + Dialogs + "customdialogs.datarangefilterdialog\t" + id + "\t\t<DIALOG><CONTROL ID=\"HelpButton\" HELPTEXT=\"com.intel.debugger.help.CORE_DLG_FILTER_DATARANGE\"/></DIALOG>",
            "init\tshowDialog\t" + id + "\t1"))
            Assert.Contains("Help: CORE_DLG_FILTER_DATARANGE", host.Output.ToString());
    }

    [Fact]
    public void ComboBoxPickIsReportedAfterTheEngineSetTheSelectionAndTextOnceTheEngineMadeItEditable()
    {
        string id = "dlg-" + Guid.NewGuid().ToString("N");
        // The third line fires on any engine line holding SELECTED="1" and sets the selection to
        // 2; showDialog with 0 returns while the form stays open.
        using (new Host(
            "init\tcreateDialog\t" + Dialogs + "customdialogs.datarangefilterdialog\t" + id + "\t\t<DIALOG><CONTROL ID=\"LanguageDropDown\" COUNT=\"3\" EDITABLE=\"true\">"
                + "<ITEM TEXT=\"C\"/><ITEM TEXT=\"C++\"/><ITEM TEXT=\"Fortran\"/></CONTROL></DIALOG>",
            "init\tshowDialog\t" + id + "\t0",
            "SELECTED=\"1\"\tsetDialogState\t" + id + "\t<DIALOG><CONTROL ID=\"LanguageDropDown\" SELECTED=\"2\"/></DIALOG>"))
        {
            // Last picks the form this test's script opened, in case an earlier one is still open.
            DataRangeFilterDialogForm form = Application.OpenForms.OfType<DataRangeFilterDialogForm>().Last();
            // The pick of index 1 is reported, the script answers with 2, so the box ends at 2.
            form.languageDropDown.SelectedIndex = 1;
            Assert.Equal(2, form.languageDropDown.SelectedIndex);
            // Picking 1 again is reported again, giving two SELECTED="1" lines in all.
            form.languageDropDown.SelectedIndex = 1;
            // Typing is allowed because the engine set EDITABLE; the new text is reported as
            // CHANGED.
            form.languageDropDown.Text = "Ada";
            form.Close();
            Assert.Equal(2, Engine.Lines().Count(l => l.EndsWith("<CONTROL ID=\"LanguageDropDown\" ACTION=\"SELECTED\" SELECTED=\"1\" /></DIALOG>")));
            Assert.Contains(Engine.Lines(), l => l.EndsWith("<CONTROL ID=\"LanguageDropDown\" ACTION=\"CHANGED\" TEXT=\"Ada\" /></DIALOG>"));
        }
    }

    [Fact]
    public void OpenFileDialogListsTheFilesOfThePreselectedFilter()
    {
        string id = "dlg-" + Guid.NewGuid().ToString("N");
        // A temporary folder named after the unique id holds two .c files and one .h file.
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), id)).FullName;
        foreach (string file in new[] { "alpha.c", "beta.c", "gamma.h" })
            File.WriteAllText(Path.Combine(folder, file), "");
        string[] listed = null;
        Host.WhenShown(form =>
        {
            // Collects the item texts of every ListView anywhere in the form, then cancels it.
            listed = Descendants(form).OfType<ListView>().SelectMany(l => l.Items.Cast<ListViewItem>()).Select(i => i.Text).ToArray();
            form.DialogResult = DialogResult.Cancel;
        });
        // Two filters are named; FilterExtensionText *.h preselects the second, so only gamma.h
        // may be listed from FilterPathText's folder.
        using (new Host(
            "init\tcreateDialog\t" + Dialogs + "standarddialogs.openfiledialog\t" + id + "\t\t<DIALOG><CONTROL ID=\"FilterNamesText\" TEXT=\"C sources (*.c);Headers (*.h)\"/>"
                + "<CONTROL ID=\"FilterExtensionText\" TEXT=\"*.h\"/><CONTROL ID=\"FilterPathText\" TEXT=\"" + folder + "\"/></DIALOG>",
            "init\tshowDialog\t" + id + "\t1"))
            Assert.Equal(new[] { "gamma.h" }, listed);
    }

    /// <summary>
    /// Every control below control, depth first, each one before its own children.
    /// </summary>
    static IEnumerable<Control> Descendants(Control control)
    {
        return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }

    [Fact]
    public void ExpandingAndCollapsingATreeNodeReachesTheEngine()
    {
        // Template with {0} as id and text, {1} as position and {2} as expanded state; each node
        // has a child c, so it can be toggled.
        string node = "<TreeNode ID=\"{0}\" Pos=\"{1}\" UpdateMode=\"rebuild\" Expanded=\"{2}\"><Column Text=\"{0}\"/><TreeNode ID=\"c\" Pos=\"0\" UpdateMode=\"rebuild\"><Column Text=\"c\"/></TreeNode></TreeNode>";
        // Two top nodes under one root: t1 starts expanded and t2 collapsed.
        using (Host host = new Host(
            "init\tcreateWindow\t" + Host.Logic + "OpenMPSpawnWnd",
            "init\tsetWindowState\t$W\t<WindowData WndID=\"$W\"><Tree><TreeNode>" + string.Format(node, "t1", 0, "true") + string.Format(node, "t2", 1, "false") + "</TreeNode></Tree></WindowData>\t0"))
        {
            string window = ((VSDebugExtension.Windows.WindowBase)host.Frame("OpenMPSpawnWnd").Pane).WindowID;
            TreeView tree = ((Control)host.Frame("OpenMPSpawnWnd").Pane.Window).Controls.OfType<TreeView>().Single();
            // What a click on the plus/minus box does.
            tree.Nodes[1].Toggle();
            // t2 opens and then t1 closes; each is reported as PlusChanged with the node's path
            // "/id", in that order.
            tree.Nodes[0].Toggle();
            Assert.Equal(new[] { "PlusChanged <Expanded ID=\"/t2\" />", "PlusChanged <Collapsed ID=\"/t1\" />" },
                Engine.Lines().Where(l => l.StartsWith("osg: onUserAction " + window + " PlusChanged")).Select(l => l.Substring(("osg: onUserAction " + window + " ").Length)));
        }
    }

    [Fact]
    public void WindowContextHelpIsTheFramesF1Keyword()
    {
        // ContextHelp is expected as the frame's F1 keyword, without the help prefix.
        using (Host host = new Host(
            "init\tcreateWindow\t" + Host.Logic + "OpenMPTeamWnd",
            "init\tsetWindowState\t$W\t<WindowData WndID=\"$W\" ContextHelp=\"com.intel.debugger.help.CORE_WINTEAMS\"/>\t0"))
            Assert.Equal("CORE_WINTEAMS", host.Frame("OpenMPTeamWnd").Context.Keyword);
    }

    [Fact]
    public void BrandedIconWarnsWhenNoGettingStartedGuideIsFound()
    {
        using (Host host = new Host())
        {
            // Answers the message box the command 0x1110 is expected to raise when no guide is
            // found.
            Host.WhenShown(form => form.DialogResult = DialogResult.OK);
            host.Exec(0x1110);
            Assert.Contains("Message box: Unable to open Getting Started Guide", host.Output.ToString());
        }
    }

    [Fact]
    public void ShutdownStopsTheEngineAndTheSolutionEvents()
    {
        // Not in a using block: the test needs the Host after Dispose to close the solution.
        Host host = new Host();
        host.Dispose();
        host.VS.CloseSolution();
        string[] lines = Engine.Lines();
        Assert.Contains("osg: uninitGM", lines);
        Assert.Contains("osg: guiStop", lines);
        // Once shut down the package must not pass solution events to the engine.
        Assert.DoesNotContain("osg: solutionClosed", lines);
    }
}
