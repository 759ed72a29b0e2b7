// The start: does the host's part. It builds the Visual Studio stand-in, loads the package through
// IVsPackage.SetSite and shows the host window: a Commands menu read from the package's menu
// configuration (VSDebugExtension.vsct), whose items take their state from the package's
// QueryStatus and run through its Exec; a Solution menu; the Output pane. Closing the window
// disposes the package. The optional argument is the solution's user options file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell.Interop;
using VSDebugExtension;
using VSHostStandIn;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        TextBox output = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        VisualStudio host = new VisualStudio(args.Length > 0 ? args[0] : Path.Combine(folder, "solution.suo"));
        host.Output = text => { Console.Write(text); output.AppendText(text.Replace("\n", Environment.NewLine)); };

        VSDebugExtensionPackage package = new VSDebugExtensionPackage();
        ((IVsPackage)package).SetSite(host.ServiceProvider);
        IOleCommandTarget commandTarget = package;

        // The command set and ids of the .vsct's buttons, by their symbols.
        XmlDocument vsct = new XmlDocument();
        vsct.Load(Path.Combine(folder, "VSDebugExtension.vsct"));
        XmlNamespaceManager ns = new XmlNamespaceManager(vsct.NameTable);
        ns.AddNamespace("vs", vsct.DocumentElement.NamespaceURI);
        Dictionary<string, string> symbols = new Dictionary<string, string>();
        foreach (XmlElement symbol in vsct.SelectNodes("//vs:GuidSymbol|//vs:IDSymbol", ns))
            symbols[symbol.GetAttribute("name")] = symbol.GetAttribute("value");

        ToolStripMenuItem commands = new ToolStripMenuItem("Commands");
        foreach (XmlElement button in vsct.SelectNodes("//vs:Button", ns))
        {
            Guid group = new Guid(symbols[button.GetAttribute("guid")]);
            uint id = Convert.ToUInt32(symbols[button.GetAttribute("id")], 16);
            ToolStripMenuItem item = new ToolStripMenuItem(button.SelectSingleNode("vs:Strings/vs:ButtonText", ns).InnerText);
            item.Click += (sender, e) => commandTarget.Exec(ref group, id, 0, IntPtr.Zero, IntPtr.Zero);
            commands.DropDownOpening += (sender, e) =>
            {
                OLECMD[] command = { new OLECMD { cmdID = id } };
                commandTarget.QueryStatus(ref group, 1, command, IntPtr.Zero);
                item.Visible = (command[0].cmdf & (uint)OLECMDF.OLECMDF_INVISIBLE) == 0;
                item.Enabled = (command[0].cmdf & (uint)OLECMDF.OLECMDF_ENABLED) != 0;
                item.Checked = (command[0].cmdf & (uint)OLECMDF.OLECMDF_LATCHED) != 0;
            };
            commands.DropDownItems.Add(item);
        }

        ToolStripMenuItem solution = new ToolStripMenuItem("Solution");
        solution.DropDownItems.Add("Open", null, (sender, e) => host.OpenSolution());
        solution.DropDownItems.Add("Close", null, (sender, e) => host.CloseSolution());

        MenuStrip menu = new MenuStrip();
        menu.Items.Add(commands);
        menu.Items.Add(solution);
        Form window = new Form { Text = "Visual Studio stand-in", ClientSize = new Size(720, 400), MainMenuStrip = menu };
        window.Controls.Add(output);
        window.Controls.Add(menu);
        window.FormClosed += (sender, e) => ((IVsPackage)package).Close();
        Application.Run(window);
    }
}
