// Stand-in for Visual Studio's automation object (DTE), also the service provider the package is
// sited with. It is a plain public class because the package hands it to the native engine as
// IDispatch. The members that the package calls are served; the others throw
// NotImplementedException.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.VSHelp80;
using IServiceProvider = Microsoft.VisualStudio.OLE.Interop.IServiceProvider;

namespace VSHostStandIn
{
    [ComVisible(true)]
    public class Dte : DTE2, IServiceProvider
    {
        private readonly VisualStudio _host;

        public Dte(VisualStudio host)
        {
            _host = host;
        }

        public int QueryService(ref Guid guidService, ref Guid riid, out IntPtr ppvObject)
        {
            return _host.QueryService(ref guidService, ref riid, out ppvObject);
        }

        public int LocaleID
        {
            get { return VisualStudio.LocaleID; }
        }

        /// <summary>
        /// Environment/International: the user interface language, as a locale id.
        /// </summary>
        public Properties get_Properties(string Category, string Page)
        {
            List<Property> properties = new List<Property>();
            // Any other category or page gives an empty collection here, whereas Visual Studio's
            // DTE returns that options page's properties.
            if (Category == "Environment" && Page == "International")
                properties.Add(HostObject.Of<Property>(new { Name = "Language", Value = (object)VisualStudio.LocaleID.ToString() }));
            return HostObject.Of<Properties>(properties);
        }

        public Windows Windows
        {
            get { return HostObject.Of<Windows>(new VisualStudio.OutputWindows(_host)); }
        }

        public object GetObject(string Name)
        {
            if (Name != "Help2")
                throw new ArgumentException("No such object: " + Name);
            return HostObject.Of<Help2>(new VisualStudio.Help(_host));
        }

        public void ExecuteCommand(string CommandName, string CommandArgs = "")
        {
            // Nothing runs here; the name and arguments only go to the host as a message, whereas
            // DTE.ExecuteCommand runs the named command.
            _host.Show("Command: " + CommandName + " " + CommandArgs);
        }

        public Debugger Debugger
        {
            get { return HostObject.Of<Debugger>(_host.Debugger); }
        }

        private static Exception NotServed()
        {
            return new NotImplementedException("Not served by the Visual Studio stand-in");
        }

        public string Name { get { throw NotServed(); } }
        public string FileName { get { throw NotServed(); } }
        public string Version { get { throw NotServed(); } }
        public object CommandBars { get { throw NotServed(); } }
        public Events Events { get { throw NotServed(); } }
        public AddIns AddIns { get { throw NotServed(); } }
        public Window MainWindow { get { throw NotServed(); } }
        public Window ActiveWindow { get { throw NotServed(); } }
        public vsDisplay DisplayMode { get { throw NotServed(); } set { throw NotServed(); } }
        public Solution Solution { get { throw NotServed(); } }
        public Commands Commands { get { throw NotServed(); } }
        public SelectedItems SelectedItems { get { throw NotServed(); } }
        public string CommandLineArguments { get { throw NotServed(); } }
        public bool get_IsOpenFile(string ViewKind, string FileName) { throw NotServed(); }
        public DTE DTE { get { throw NotServed(); } }
        public WindowConfigurations WindowConfigurations { get { throw NotServed(); } }
        public Documents Documents { get { throw NotServed(); } }
        public Document ActiveDocument { get { throw NotServed(); } }
        public Globals Globals { get { throw NotServed(); } }
        public StatusBar StatusBar { get { throw NotServed(); } }
        public string FullName { get { throw NotServed(); } }
        public bool UserControl { get { throw NotServed(); } set { throw NotServed(); } }
        public ObjectExtenders ObjectExtenders { get { throw NotServed(); } }
        public Find Find { get { throw NotServed(); } }
        public vsIDEMode Mode { get { throw NotServed(); } }
        public ItemOperations ItemOperations { get { throw NotServed(); } }
        public UndoContext UndoContext { get { throw NotServed(); } }
        public Macros Macros { get { throw NotServed(); } }
        public object ActiveSolutionProjects { get { throw NotServed(); } }
        public DTE MacrosIDE { get { throw NotServed(); } }
        public string RegistryRoot { get { throw NotServed(); } }
        public DTE Application { get { throw NotServed(); } }
        public ContextAttributes ContextAttributes { get { throw NotServed(); } }
        public SourceControl SourceControl { get { throw NotServed(); } }
        public bool SuppressUI { get { throw NotServed(); } set { throw NotServed(); } }
        public string Edition { get { throw NotServed(); } }
        public ToolWindows ToolWindows { get { throw NotServed(); } }
        public void Quit() { throw NotServed(); }
        public Window OpenFile(string ViewKind, string FileName) { throw NotServed(); }
        public wizardResult LaunchWizard(string VSZFile, ref object[] ContextParams) { throw NotServed(); }
        public string SatelliteDllPath(string Path, string Name) { throw NotServed(); }
        public uint GetThemeColor(vsThemeColors Element) { throw NotServed(); }
    }
}
