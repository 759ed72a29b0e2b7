// Stand-in for Visual Studio, the host that loads the package; it does not rebuild Visual Studio.
// It holds the service provider the package is sited with, DTE (International properties, the
// Output window, help, commands, the debugger), the UI shell (message boxes, tool window frames
// shown as real WinForms windows), and the solution with its user options file. What the host
// shows (output, help topics, commands, sources) goes to its Output pane.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using IServiceProvider = Microsoft.VisualStudio.OLE.Interop.IServiceProvider;

namespace VSHostStandIn
{
    public class VisualStudio
    {
        public const int LocaleID = 1033;

        /// <summary>
        /// The host window's Output pane.
        /// </summary>
        public Action<string> Output = Console.Write;
        public readonly DTE2 DTE;
        public readonly DebuggerStandIn Debugger;
        public readonly List<Frame> Frames = new List<Frame>();
        private readonly Dictionary<Guid, object> _services = new Dictionary<Guid, object>();
        private readonly Solution _solution;

        /// <param name="userOptionsFile">Where the solution's user options are kept.</param>
        public VisualStudio(string userOptionsFile)
        {
            Debugger = new DebuggerStandIn(this);
            _solution = new Solution(userOptionsFile);
            DTE = new Dte(this);
            _services[typeof(DTE).GUID] = DTE;
            _services[typeof(SVsUIShell).GUID] = HostObject.Of<IVsUIShell>(new UIShell(this));
            _services[typeof(SVsSolution).GUID] = _services[typeof(SVsSolutionPersistence).GUID] =
                HostObject.Of<IVsSolution>(_solution, typeof(IVsSolutionPersistence));
            _services[typeof(SVsShellDebugger).GUID] = HostObject.Of<IVsDebugger>(Debugger, typeof(IVsDebugger2));
        }

        /// <summary>
        /// The provider that the package is sited with.
        /// </summary>
        public IServiceProvider ServiceProvider
        {
            get { return (IServiceProvider)DTE; }
        }

        public void Show(string text)
        {
            Output(text + Environment.NewLine);
        }

        public void OpenSolution()
        {
            foreach (IVsSolutionEvents sink in new List<IVsSolutionEvents>(_solution.Sinks.Values))
                sink.OnAfterOpenSolution(null, 0);
        }

        public void CloseSolution()
        {
            List<IVsSolutionEvents> sinks = new List<IVsSolutionEvents>(_solution.Sinks.Values);
            foreach (IVsSolutionEvents sink in sinks)
                sink.OnBeforeCloseSolution(null);
            foreach (IVsSolutionEvents sink in sinks)
                sink.OnAfterCloseSolution(null);
        }

        internal int QueryService(ref Guid guidService, ref Guid riid, out IntPtr ppvObject)
        {
            object service;
            // In this stub riid is ignored: the service's IUnknown pointer is returned whatever
            // interface was asked for, where a real QueryService hands back the requested
            // interface. An unregistered guid gives E_NOINTERFACE.
            ppvObject = _services.TryGetValue(guidService, out service) ? Marshal.GetIUnknownForObject(service) : IntPtr.Zero;
            return service == null ? unchecked((int)0x80004002) : 0;
        }

        /// <summary>
        /// The Output window, its panes, and the window list that holds it.
        /// </summary>
        internal class OutputWindows
        {
            private readonly VisualStudio _host;

            public OutputWindows(VisualStudio host)
            {
                _host = host;
            }

            public Window Item(object index)
            {
                if ((string)index != EnvDTE.Constants.vsWindowKindOutput)
                    throw new ArgumentException("No such window: " + index);
                return HostObject.Of<Window>(new { Object = (object)HostObject.Of<OutputWindow>(this) });
            }

            public OutputWindowPanes OutputWindowPanes
            {
                get { return HostObject.Of<OutputWindowPanes>(this); }
            }

            public OutputWindowPane Add(string Name)
            {
                return HostObject.Of<OutputWindowPane>(this);
            }

            public void OutputString(string Text)
            {
                _host.Output(Text);
            }

            /// <summary>
            /// This stub has an empty body, while OutputWindowPane.Activate in Visual Studio moves
            /// the focus to the pane.
            /// </summary>
            public void Activate()
            {
            }
        }

        internal class Help
        {
            private readonly VisualStudio _host;

            public Help(VisualStudio host)
            {
                _host = host;
            }

            /// <summary>
            /// This stub ignores both arguments and keeps no help collection or filter.
            /// </summary>
            public void SetCollection(string bstrCollection, string bstrFilter)
            {
            }

            public void DisplayTopicFromF1Keyword(string pszKeyword)
            {
                _host.Show("Help: " + pszKeyword);
            }
        }

        private class UIShell
        {
            private readonly VisualStudio _host;

            public UIShell(VisualStudio host)
            {
                _host = host;
            }

            public int ShowMessageBox(uint dwCompRole, ref Guid rclsidComp, string pszTitle, string pszText, string pszHelpFile,
                uint dwHelpContextID, OLEMSGBUTTON msgbtn, OLEMSGDEFBUTTON msgdefbtn, OLEMSGICON msgicon, int fSysAlert, out int pnResult)
            {
                _host.Show("Message box: " + pszText);
                // The text also goes to the Output pane. This stub ignores the help file, help
                // context, default button and system alert flag, which the real shell uses for its
                // message box.
                pnResult = (int)MessageBox.Show(pszText, pszTitle ?? "Visual Studio", (MessageBoxButtons)msgbtn, (MessageBoxIcon)((int)msgicon * 16));
                return 0;
            }

            public int CreateToolWindow(uint grfCTW, uint dwToolWindowId, object punkTool, ref Guid rclsidTool, ref Guid rguidPersistenceSlot,
                ref Guid rguidAutoActivate, IServiceProvider psp, string pszCaption, int[] pfDefaultPosition, out IVsWindowFrame ppWindowFrame)
            {
                Frame frame = new Frame(_host, dwToolWindowId, (ToolWindowPane)punkTool, pszCaption);
                _host.Frames.Add(frame);
                ppWindowFrame = HostObject.Of<IVsWindowFrame>(frame);
                return 0;
            }
        }

        private class Solution
        {
            public readonly Dictionary<uint, IVsSolutionEvents> Sinks = new Dictionary<uint, IVsSolutionEvents>();
            private readonly string _userOptionsFile;
            private uint _nextCookie = 1;

            public Solution(string userOptionsFile)
            {
                _userOptionsFile = userOptionsFile;
            }

            public int AdviseSolutionEvents(IVsSolutionEvents pSink, out uint pdwCookie)
            {
                pdwCookie = _nextCookie++;
                Sinks.Add(pdwCookie, pSink);
                return 0;
            }

            public int UnadviseSolutionEvents(uint dwCookie)
            {
                Sinks.Remove(dwCookie);
                return 0;
            }

            public int SavePackageUserOpts(IVsPersistSolutionOpts pPSO, string pszKey)
            {
                MemoryStream data = new MemoryStream();
                pPSO.WriteUserOptions(HostObject.Of<IStream>(new Stream(data)), pszKey);
                Dictionary<string, byte[]> options = ReadOptions();
                options[pszKey] = data.ToArray();
                using (BinaryWriter writer = new BinaryWriter(File.Create(_userOptionsFile)))
                {
                    writer.Write(options.Count);
                    foreach (KeyValuePair<string, byte[]> option in options)
                    {
                        writer.Write(option.Key);
                        writer.Write(option.Value.Length);
                        writer.Write(option.Value);
                    }
                }
                return 0;
            }

            public int LoadPackageUserOpts(IVsPersistSolutionOpts pPSO, string pszKey)
            {
                byte[] data;
                if (ReadOptions().TryGetValue(pszKey, out data))
                    pPSO.ReadUserOptions(HostObject.Of<IStream>(new Stream(new MemoryStream(data))), pszKey);
                return 0;
            }

            private Dictionary<string, byte[]> ReadOptions()
            {
                Dictionary<string, byte[]> options = new Dictionary<string, byte[]>();
                if (File.Exists(_userOptionsFile))
                {
                    using (BinaryReader reader = new BinaryReader(File.OpenRead(_userOptionsFile)))
                    {
                        for (int count = reader.ReadInt32(); count > 0; count--)
                            options[reader.ReadString()] = reader.ReadBytes(reader.ReadInt32());
                    }
                }
                return options;
            }
        }

        /// <summary>
        /// An OLE stream over one user option's bytes.
        /// </summary>
        public class Stream
        {
            private readonly MemoryStream _data;

            public Stream(MemoryStream data)
            {
                _data = data;
            }

            public void Read(byte[] pv, uint cb, out uint pcbRead)
            {
                pcbRead = (uint)_data.Read(pv, 0, (int)cb);
            }

            public void Write(byte[] pv, uint cb, out uint pcbWritten)
            {
                _data.Write(pv, 0, (int)cb);
                pcbWritten = cb;
            }

            /// <summary>
            /// Only the size is filled in. grfStatFlag is ignored, and no name, times or mode are
            /// given.
            /// </summary>
            public void Stat(Microsoft.VisualStudio.OLE.Interop.STATSTG[] pstatstg, uint grfStatFlag)
            {
                pstatstg[0].cbSize.QuadPart = (ulong)_data.Length;
            }
        }
    }

    /// <summary>
    /// A tool window frame: the pane's control in a WinForms window. Showing, hiding and closing it
    /// are told to the pane (IVsWindowFrameNotify3); F1 shows the keyword of its user context.
    /// </summary>
    public class Frame
    {
        public readonly ToolWindowPane Pane;
        public readonly UserContext Context = new UserContext();
        public Form Window;
        private readonly VisualStudio _host;
        private readonly uint _id;
        private string _caption;

        public Frame(VisualStudio host, uint id, ToolWindowPane pane, string caption)
        {
            _host = host;
            _id = id;
            Pane = pane;
            _caption = caption;
        }

        public int Show()
        {
            return Display(true);
        }

        public int ShowNoActivate()
        {
            return Display(false);
        }

        public int Hide()
        {
            if (Window != null)
                Window.Hide();
            Notify(__FRAMESHOW.FRAMESHOW_WinHidden);
            return 0;
        }

        public int GetProperty(int propid, out object pvar)
        {
            pvar = null;
            // Only these two properties are answered. Any other, such as the caption that a real
            // frame returns, gives E_INVALIDARG in this stub.
            if (propid == (int)__VSFPROPID.VSFPROPID_MultiInstanceToolNum)
                pvar = (int)_id;
            else if (propid == (int)__VSFPROPID.VSFPROPID_UserContext)
                pvar = HostObject.Of<IVsUserContext>(Context);
            return pvar == null ? unchecked((int)0x80070057) : 0;
        }

        public int SetProperty(int propid, object var)
        {
            // Only the caption can be set. A real frame accepts many more properties.
            if (propid != (int)__VSFPROPID.VSFPROPID_Caption)
                return unchecked((int)0x80070057);
            _caption = (string)var;
            if (Window != null)
                Window.Text = _caption;
            return 0;
        }

        private int Display(bool activate)
        {
            if (Window == null)
            {
                Window = new Form { Text = _caption, ClientSize = new System.Drawing.Size(520, 300), KeyPreview = true };
                Control control = (Control)Pane.Window;
                control.Dock = DockStyle.Fill;
                Window.Controls.Add(control);
                Window.KeyDown += (sender, e) => { if (e.KeyCode == Keys.F1) _host.Show("F1 help: " + Context.Keyword); };
                Window.FormClosing += (sender, e) =>
                {
                    e.Cancel = true;
                    Window.Hide();
                    Notify(__FRAMESHOW.FRAMESHOW_WinClosed);
                };
            }
            Window.Show();
            if (activate)
                Window.Activate();
            Notify(__FRAMESHOW.FRAMESHOW_WinShown);
            return 0;
        }

        private void Notify(__FRAMESHOW show)
        {
            IVsWindowFrameNotify3 notify = Pane as IVsWindowFrameNotify3;
            if (notify != null)
                notify.OnShow((int)show);
        }
    }

    public class UserContext
    {
        public string Keyword;

        public int AddAttribute(VSUSERCONTEXTATTRIBUTEUSAGE usage, string szName, string szValue)
        {
            if (szName == "keyword")
                Keyword = szValue;
            return 0;
        }
    }
}
