using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.OLE.Interop;
using Xunit;

/// <summary>
/// The package's jobs, as the Visual Studio stand-in loads it and the engine stand-in drives it.
/// </summary>
public class PackageTests
{
    static readonly Guid CommandSet = new Guid("9d84e885-55d4-4ea3-9e55-2e2e027fe666");
    static readonly string StartUp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "engine.script");
    const uint Supported = (uint)OLECMDF.OLECMDF_SUPPORTED, Enabled = (uint)OLECMDF.OLECMDF_ENABLED;

    [Fact]
    public void LoadCreatesMainFrameAndConsoleAndTheStartUpScriptEnablesEveryCommand()
    {
        using (Host host = new Host(File.ReadAllLines(StartUp).Where(l => !l.Contains("registerWindowType")).ToArray()))
        {
            string[] lines = Engine.Lines();
            Assert.Contains(lines, l => l.StartsWith("osg: onWindowCreated " + Host.Logic + "MainFrmWnd "));
            Assert.Contains(lines, l => l.StartsWith("osg: onWindowCreated " + Host.Logic + "ConsoleIOWnd "));
            foreach (uint id in new uint[] { 0x1110, 0x1111, 0x1113, 0x1114, 0x1115, 0x1211, 0x1311, 0x1312, 0x1313, 0x1321, 0x1322, 0x1323, 0x1324, 0x1325, 0x1326, 0x1331 })
                Assert.Equal(Supported | Enabled, host.QueryStatus(CommandSet, id));
        }
    }
}
