using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.OLE.Interop;
using EnvDTE;
using EnvDTE80;
using System.ComponentModel.Design;
using Microsoft.Win32;
using VSDebugExtension.Windows;

namespace VSDebugExtension
{
	/// <summary>
	/// This is the class that implements the package exposed by this assembly. The minimum requirement for a class to be considered a valid package for Visual Studio
	/// is to implement the IVsPackage interface and register itself with the shell.
	/// This package uses the helper classes defined inside the Managed Package Framework (MPF) to do it: it derives from the
	/// Package class that provides the implementation of the IVsPackage interface and uses the
	/// registration attributes defined in the framework to register itself and its components with the shell.
	/// </summary>
	[ProvideAutoLoad("{F1536EF8-92EC-443C-9ED7-FDADF150DA82}")]
	[PackageRegistration(UseManagedResourcesOnly = false)]
	[DefaultRegistryRoot("Software\\Microsoft\\VisualStudio\\8.0")]
	[ProvideLoadKey("Standard", "1.0", Constants.ProductInfo.PackageName, "Intel Corporation", 102)]
	[ProvideToolWindow(typeof(Windows.TableViewWindow), Style = VsDockStyle.Tabbed, Window = "{34E76E81-EE4A-11D0-AE2E-00A0C90FFFC3}")]
	[ProvideToolWindow(typeof(Windows.TreeViewWindow), Style = VsDockStyle.Tabbed, Window = "{34E76E81-EE4A-11D0-AE2E-00A0C90FFFC3}")]
	[ProvideMenuResource(1000, 1)]	// this attribute is required to load context menu configuration file
	[Guid(GuidList.guidVSDebugExtensionPkgString)]

	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Large class with number of custom actions")]
    public sealed class VSDebugExtensionPackage : Package, IOleCommandTarget
	{
		#region Private objects
		/// <summary>
		/// This id is used to identify icons in a resource file.
		/// Re-using it is ok as long as you are not implementing WindowPane or Toolbar editors.
		/// For usage in publicly available source code it's recommended to use 300 - a well-known number.
		/// </summary>
		private const int bitmapResourceID = 300;

		#endregion

		/// <summary>
		/// Created in the constructor and never reassigned, so Dispose can always call shutdown on
		/// it.
		/// </summary>
		private Main _mainClass;
		private ActionMgr _actionMgr;
		private AppearanceMgr _appearanceMgr;

		#region Construction

		public VSDebugExtensionPackage()
		{
			this._mainClass = new Main();
		}

		#endregion

		#region Initialization

		protected override void Initialize()
		{
			base.Initialize();
			// Opened writable because WindowRegistrar writes new window type indices into this
			// key. On first run the key does not exist yet and is created.
			RegistryKey userkey = UserRegistryRoot.OpenSubKey("VSDebugExtension", true);
			if (userkey == null)
				userkey = UserRegistryRoot.CreateSubKey("VSDebugExtension");
			// Set before Main.initialize, so index lookups made from there already have a key;
			// until this line Key is null.
			Windows.WindowRegistrar.Key = userkey;

			// Create dispatch and appearance managers
			this._actionMgr = new ActionMgr();
			this._appearanceMgr = new AppearanceMgr();  

			// The as-cast yields null if the service is missing or is not a DTE2; that null is
			// passed on unchecked.
			this._mainClass.initialize(GetService(typeof(DTE)) as DTE2, this);

			OleMenuCommandService mcs = GetService(typeof(IMenuCommandService)) as OleMenuCommandService;
			if (null != mcs)
				this._actionMgr.initActions(mcs);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// Main shuts down before the base package is disposed.
			this._mainClass.shutdown();
			base.Dispose(disposing);
		}

		#region IOleCommandTarget Members

		/// <summary>
		/// This method is called during command setup to get the state of the command.
		/// If requested command is not supported returns an error.
		/// </summary>
		/// <param name="guidCmdGroup">Command group</param>
		/// <param name="cmdCount">Number of commands</param>
		/// <param name="prgCmds">Command array</param>
		/// <param name="pCmdText">Additional info about the command</param>
		/// <returns>Operation result</returns>
		public int QueryStatus(
			ref Guid guidCmdGroup,
			uint cmdCount,
			OLECMD[] prgCmds,
			IntPtr pCmdText)
		{
			// Stays S_OK unless some command is unknown. Then NOTSUPPORTED is returned, though every
			// entry of prgCmds is still filled.
			int res = VSConstants.S_OK;

			// cmdCount is taken as the array length; a prgCmds shorter than that throws
			// IndexOutOfRangeException in the loop.
			if (prgCmds == null || cmdCount == 0)
				return VSConstants.E_INVALIDARG;

			// Make sure that we only handle commands of our command set
			if (guidCmdGroup != GuidList.guidVSDebugExtensionCmdSet)
				return (int)Microsoft.VisualStudio.OLE.Interop.Constants.OLECMDERR_E_NOTSUPPORTED;

			OLECMDF res_command;
			for (uint cmd = 0; cmd < cmdCount; cmd++)
			{
				// Initialize to OFF and supported
				res_command = OLECMDF.OLECMDF_SUPPORTED;
				// An enabled, visible, unchecked action yields SUPPORTED | ENABLED; a hidden one
				// adds INVISIBLE and a checked one LATCHED.
				IAction action = this._actionMgr.find(prgCmds[cmd].cmdID);
				if (action != null)
				{
					if (action.getEnabled())
						res_command |= OLECMDF.OLECMDF_ENABLED;
					if (!action.getVisible())
						res_command |= OLECMDF.OLECMDF_INVISIBLE;
					if (action.getChecked())
						res_command |= OLECMDF.OLECMDF_LATCHED;
				}
				else
				{
					// Can't identify command id
					res_command = OLECMDF.OLECMDF_INVISIBLE;
					// Unknown commands are reported invisible and without the SUPPORTED flag.
					res = (int)Microsoft.VisualStudio.OLE.Interop.Constants.OLECMDERR_E_NOTSUPPORTED;
				}
				prgCmds[cmd].cmdf = (uint)res_command;
			}

			return res;
		}

		#endregion
	}
}
