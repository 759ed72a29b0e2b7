// Stand-in for Visual Studio's managed package framework (Microsoft.VisualStudio.Shell): the tool
// window pane, the menu command service and the service provider, with the members this project calls.
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualStudio.Shell.Interop;

namespace Microsoft.VisualStudio.Shell
{
    public class ToolWindowPane
    {
        private string _caption;

        public ToolWindowPane(System.IServiceProvider provider)
        {
        }

        /// <summary>
        /// The IVsWindowFrame that the host created for this pane.
        /// </summary>
        public object Frame { get; set; }

        /// <summary>
        /// The window title; it goes to the frame once there is one.
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                IVsWindowFrame frame = Frame as IVsWindowFrame;
                if (frame != null)
                    frame.SetProperty((int)__VSFPROPID.VSFPROPID_Caption, value);
            }
        }

        public int BitmapResourceID { get; set; }

        public int BitmapIndex { get; set; }

        public virtual IWin32Window Window
        {
            get { return null; }
        }

        public virtual void OnToolWindowCreated()
        {
        }
    }

    public class OleMenuCommandService : MenuCommandService
    {
        public OleMenuCommandService(System.IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }
    }

    /// <summary>
    /// Answers GetService through an OLE service provider: QueryService for IUnknown, then the
    /// managed object behind it.
    /// </summary>
    public class ServiceProvider : System.IServiceProvider
    {
        private static Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        private readonly Microsoft.VisualStudio.OLE.Interop.IServiceProvider _serviceProvider;

        public ServiceProvider(Microsoft.VisualStudio.OLE.Interop.IServiceProvider sp)
        {
            _serviceProvider = sp;
        }

        public object GetService(Type serviceType)
        {
            Guid service = serviceType.GUID;
            Guid iid = IID_IUnknown;
            IntPtr unknown;
            if (_serviceProvider.QueryService(ref service, ref iid, out unknown) != VSConstants.S_OK || unknown == IntPtr.Zero)
                return null;
            try
            {
                return Marshal.GetObjectForIUnknown(unknown);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }
    }
}
