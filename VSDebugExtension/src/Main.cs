/*
 * Starts and stops the debugger extension inside Visual Studio. initialize switches to the
 * extension's folder and reads the IDE language. It then sets up localization, the message
 * listener, the window manager and the native layer, and hands the DTE object and the loaded
 * VSAccess assembly to the debugger. Finally it creates a main frame and a console window.
 * shutdown undoes the native and debugger setup, the static report methods write to the console
 * window once it exists, and GlobalImageList shares one lazily built image list.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using EnvDTE80;
using VSAccess;
using Microsoft.VisualStudio.VSHelp80;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.Shell;
using VSDebugExtension.Windows;
using System.IO;

namespace VSDebugExtension
{
    class Main
    {
        static private GlobalImageListComponent m_globalImageListComponent;

        static private MessageEventListener _msgEventListener;
        static private WindowMgr _windowMgr;

        /// <summary>
        /// These hold identifiers returned by createWindow; the report methods look up the console
        /// by _outputWindow, so they do nothing while it is null.
        /// </summary>
        static private string _outputWindow;
        static private string _mainFrameWindow;

        private VSAccess.Debugger _debugger;

        [DllImport("OsgVs.dll", CallingConvention = CallingConvention.Cdecl )]
        static private extern int initGM(string settingFolder, string catalogSubFolder);

        [DllImport("OsgVs.dll", CallingConvention = CallingConvention.Cdecl )]
        static private extern int uninitGM();

        /// <summary>
        /// I1 marshals the native return value as a one-byte boolean.
        /// </summary>
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl )]
        [return: MarshalAs(UnmanagedType.I1)]
        static private extern bool vsTest();

        public void initialize(DTE2 dte, Microsoft.VisualStudio.Shell.Package inst)
        {
            // Saved so the finally block can restore the host's working directory even when a step
            // throws.
            string CurrentWorkingDir = Directory.GetCurrentDirectory();
            // Any exception silently skips the remaining steps, and fields set before it keep
            // their values, so a failure before the console window is created leaves the report
            // methods inert.
            try 
            {
                string AsmPath  = Assembly.GetExecutingAssembly().Location;
                // Keeps everything before the last directory separator, e.g. "C:\x\ext\a.dll"
                // becomes "C:\x\ext".
                AsmPath         = AsmPath.Substring(0, AsmPath.LastIndexOf(Path.DirectorySeparatorChar));
                // The native initGM call and all later setup steps run with the extension folder
                // as the current directory.
                Directory.SetCurrentDirectory(AsmPath);

                EnvDTE.Properties props = dte.get_Properties("Environment", "International");
                string            lang  = null;
                foreach(EnvDTE.Property prop in props)
                {
                    // The third argument makes the name match case-insensitive.
                    if(String.Compare(prop.Name,"Language",true)==0)
                    {
                        // Appending to null yields just the value's text; when no Language
                        // property exists, lang stays null and is passed to I18N.initialize and
                        // initGM as null.
                        lang += prop.Value;
                        break;
                    }
                }
                I18N.initialize(lang);

                _msgEventListener = new MessageEventListener();
                _windowMgr        = new WindowMgr(inst);

                string intelfolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                intelfolder += "\\Intel\\Parallel Debugger Extension\\1.0";
                // The language string is passed as the catalog subfolder argument.
                initGM(intelfolder, lang);

                _debugger = new VSAccess.Debugger();

                Assembly vsaccessAsm = null;
                // Searches the already loaded assemblies for the simple name VSAccess; if none
                // matches, vsInit receives null.
                foreach( Assembly asm in System.AppDomain.CurrentDomain.GetAssemblies() )
                {
                    if( asm.GetName().Name.Equals("VSAccess") )
                    {
                        vsaccessAsm = asm;
                        break;
                    }
                }

                _debugger.vsInit(dte, vsaccessAsm);
                _windowMgr.createWindow("com.intel.debugger.ui.logicwnd.MainFrmWnd", null, out _mainFrameWindow);
                _windowMgr.createWindow("com.intel.debugger.ui.logicwnd.ConsoleIOWnd", null, out _outputWindow);
            }
            catch (Exception)
            {
                //Do nothing
            }
            finally
            {
                Directory.SetCurrentDirectory(CurrentWorkingDir);
            }
        }

        public void shutdown()
        {
            try
            {
                // uninitGM runs before vsExit; any exception, including a null debugger after an
                // early stop in initialize, is swallowed.
                uninitGM();
                _debugger.vsExit();
            }
            catch (Exception)
            {
                //Do nothing
            }
        }

        static private void reportMessage(string Message)
        {
            if(_outputWindow!=null && _windowMgr!=null)
            {
                IWindow window = WindowRegistrar.getWindow(_outputWindow);
                if (window != null)
                {
                    ConsoleWindow cw = (ConsoleWindow)window;
                    cw.reportError(Message);
                }
            }
        }

        static public void reportInternalWarning(string Message)
        {
            if (_outputWindow != null && _windowMgr != null)
            {
                IWindow window = WindowRegistrar.getWindow(_outputWindow);
                if (window != null)
                {
                    ConsoleWindow cw = (ConsoleWindow)window;
                    cw.reportError("Internal Warning: " + Message);
                }
            }
        }

        static public void reportInternalException(Exception e, string addMsg)
        {
            if (_outputWindow != null && _windowMgr != null)
            {
                IWindow window = WindowRegistrar.getWindow(_outputWindow);
                if (window != null)
                {
                    ConsoleWindow cw = (ConsoleWindow)window;
                    // A null addMsg is replaced by a generic line, and the exception message
                    // always follows as a second line.
                    cw.reportError(addMsg != null ? addMsg : "Unknown exeption occured");
                    cw.reportError(e.Message);
                }
            }
        }

        static public ImageList GlobalImageList
        {
            get
            {
                // Created on first access and reused afterwards.
                if (m_globalImageListComponent == null)
                {
                    m_globalImageListComponent = new GlobalImageListComponent();
                }
                return m_globalImageListComponent.m_imageList;
            }
        }

        /// <summary>
        /// Null until initialize has constructed the window manager.
        /// </summary>
        static public WindowMgr WindowManager { get { return _windowMgr; } }
    }
}
