using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell.Interop;
using VSDebugExtension;
using VSHostStandIn;

/// <summary>
/// The package as the Visual Studio stand-in loads it, with the engine stand-in playing the
/// shipped start-up script's window types and the given lines.
/// </summary>
class Host : IDisposable
{
    public const string Logic = "com.intel.debugger.ui.logicwnd.";
    // WindowRegistrar keeps the window types for the process: they are registered once.
    static bool _registered;

    public readonly VisualStudio VS;
    public readonly VSDebugExtensionPackage Package = new VSDebugExtensionPackage();
    public readonly StringBuilder Output = new StringBuilder();
    public readonly string UserOptions = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".suo");

    public Host(string[] debuggee, params string[] script)
    {
        List<string> lines = new List<string>();
        if (!_registered)
        {
            lines.AddRange(File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "engine.script")).Where(l => l.Contains("\tregisterWindowType\t")));
            lines.Add("init\tregisterWindowType\t" + Logic + "SourceWnd\t\t\tcom.intel.debugger.ui.physwnd.Source");
            _registered = true;
        }
        Engine.Script(lines.Concat(script).ToArray());
        VS = new VisualStudio(UserOptions);
        VS.Output = text => Output.Append(text);
        VS.Debugger.Input(debuggee);
        ((IVsPackage)Package).SetSite(VS.ServiceProvider);
    }

    public Host(params string[] script) : this(new string[0], script)
    {
    }

    public int QueryStatus(Guid group, uint id, out uint flags)
    {
        OLECMD[] command = { new OLECMD { cmdID = id } };
        int hr = ((IOleCommandTarget)Package).QueryStatus(ref group, 1, command, IntPtr.Zero);
        flags = command[0].cmdf;
        return hr;
    }

    public void Exec(uint id)
    {
        Guid group = new Guid("9d84e885-55d4-4ea3-9e55-2e2e027fe666");
        ((IOleCommandTarget)Package).Exec(ref group, id, 0, IntPtr.Zero, IntPtr.Zero);
    }

    /// <summary>
    /// The tool window frame whose pane has this window id.
    /// </summary>
    public Frame Frame(string logicalType)
    {
        return VS.Frames.Single(f => ((VSDebugExtension.Windows.WindowBase)f.Pane).WindowID.StartsWith(Logic + logicalType + "##"));
    }

    /// <summary>
    /// Runs answer on the next form that is shown, such as a modal dialog or message box.
    /// </summary>
    public static void WhenShown(Action<Form> answer)
    {
        HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        Timer timer = new Timer { Interval = 20 };
        timer.Tick += (sender, e) =>
        {
            Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !known.Contains(f));
            if (shown != null)
            {
                timer.Dispose();
                answer(shown);
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        ((IVsPackage)Package).Close();
    }
}
