// Stand-in for Visual Studio's managed package framework (Microsoft.VisualStudio.Shell.Package):
// only the members that VSDebugExtension and VSAccess call. It does not rebuild Visual Studio.
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.Win32;

namespace Microsoft.VisualStudio.Shell
{
    public abstract class Package : IVsPackage, IOleCommandTarget, IDisposable
    {
        private static ServiceProvider _globalProvider;
        private ServiceProvider _provider;
        private OleMenuCommandService _commandService;
        private readonly Dictionary<string, ToolWindowPane> _toolWindows = new Dictionary<string, ToolWindowPane>();

        /// <summary>
        /// Keeps the host's service provider (also for GetGlobalService) and initializes the package.
        /// </summary>
        public int SetSite(Microsoft.VisualStudio.OLE.Interop.IServiceProvider psp)
        {
            _provider = new ServiceProvider(psp);
            _globalProvider = _provider;
            Initialize();
            return VSConstants.S_OK;
        }

        protected virtual void Initialize()
        {
        }

        protected object GetService(Type serviceType)
        {
            if (serviceType == typeof(IMenuCommandService))
            {
                if (_commandService == null)
                    _commandService = new OleMenuCommandService(_provider);
                return _commandService;
            }
            return _provider == null ? null : _provider.GetService(serviceType);
        }

        public static object GetGlobalService(Type serviceType)
        {
            return _globalProvider == null ? null : _globalProvider.GetService(serviceType);
        }

        /// <summary>
        /// HKEY_CURRENT_USER at the path of the package's DefaultRegistryRoot attribute.
        /// </summary>
        public RegistryKey UserRegistryRoot
        {
            get
            {
                DefaultRegistryRootAttribute root = (DefaultRegistryRootAttribute)Attribute.GetCustomAttribute(GetType(), typeof(DefaultRegistryRootAttribute));
                return Registry.CurrentUser.CreateSubKey(root.Root);
            }
        }

        /// <summary>
        /// Creates the pane once per type and id and asks the host's shell for its frame.
        /// </summary>
        public ToolWindowPane FindToolWindow(Type toolWindowType, int id, bool create)
        {
            string key = toolWindowType.FullName + "#" + id;
            ToolWindowPane pane;
            if (_toolWindows.TryGetValue(key, out pane) || !create)
                return pane;

            pane = (ToolWindowPane)Activator.CreateInstance(toolWindowType);
            IVsUIShell shell = (IVsUIShell)GetService(typeof(SVsUIShell));
            Guid empty = Guid.Empty;
            Guid persistenceSlot = toolWindowType.GUID;
            IVsWindowFrame frame;
            // CTW_fMultiInstance is passed for every tool window here, whereas the package
            // framework sets it only when the type's ProvideToolWindow attribute allows several
            // instances.
            ErrorHandler.ThrowOnFailure(shell.CreateToolWindow((uint)__VSCREATETOOLWIN.CTW_fMultiInstance, (uint)id, pane,
                ref empty, ref persistenceSlot, ref empty, null, pane.Caption, null, out frame));
            pane.Frame = frame;
            _toolWindows[key] = pane;
            pane.OnToolWindowCreated();
            return pane;
        }

        /// <summary>
        /// Runs a command added to the package's OleMenuCommandService.
        /// </summary>
        public int Exec(ref Guid pguidCmdGroup, uint nCmdID, uint nCmdexecopt, IntPtr pvaIn, IntPtr pvaOut)
        {
            // nCmdexecopt, pvaIn and pvaOut are ignored here; the package framework hands the in
            // and out arguments to an OleMenuCommand's handler through OleMenuCmdEventArgs.
            MenuCommand command = FindCommand(pguidCmdGroup, nCmdID);
            if (command == null)
                return (int)Microsoft.VisualStudio.OLE.Interop.Constants.OLECMDERR_E_NOTSUPPORTED;
            command.Invoke();
            return VSConstants.S_OK;
        }

        int IOleCommandTarget.QueryStatus(ref Guid pguidCmdGroup, uint cCmds, OLECMD[] prgCmds, IntPtr pCmdText)
        {
            for (uint i = 0; i < cCmds; i++)
            {
                MenuCommand command = FindCommand(pguidCmdGroup, prgCmds[i].cmdID);
                if (command == null)
                    return (int)Microsoft.VisualStudio.OLE.Interop.Constants.OLECMDERR_E_NOTSUPPORTED;
                prgCmds[i].cmdf = (uint)command.OleStatus;
            }
            return VSConstants.S_OK;
        }

        private MenuCommand FindCommand(Guid group, uint id)
        {
            return _commandService == null ? null : _commandService.FindCommand(new CommandID(group, (int)id));
        }

        public int Close()
        {
            Dispose();
            return VSConstants.S_OK;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Empty here, while the package framework's Dispose(bool) also disposes the package's tool
        /// windows and services.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        int IVsPackage.QueryClose(out int pfCanClose) { pfCanClose = 1; return VSConstants.S_OK; }
        int IVsPackage.GetAutomationObject(string pszPropName, out object ppDisp) { ppDisp = null; return VSConstants.E_NOTIMPL; }
        /// <summary>
        /// E_NOTIMPL here, whereas the package framework creates the tool window whose type has
        /// this persistence GUID.
        /// </summary>
        int IVsPackage.CreateTool(ref Guid rguidPersistenceSlot) { return VSConstants.E_NOTIMPL; }
        int IVsPackage.ResetDefaults(uint grfFlags) { return VSConstants.E_NOTIMPL; }
        int IVsPackage.GetPropertyPage(ref Guid rguidPage, VSPROPSHEETPAGE[] ppage) { return VSConstants.E_NOTIMPL; }
    }
}
