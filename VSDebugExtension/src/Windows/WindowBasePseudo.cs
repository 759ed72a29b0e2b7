/*
 * Gives a window object without a real UI: initialize derives an ID from the logical type at the
 * given index, registers the object under it and announces the creation to the events listener.
 * Subclasses can override initialize and setState to change the ID or react to state; the
 * remaining members accept calls and do nothing.
 */
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.TextManager.Interop;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Debugger.Interop;
using EnvDTE;
using System.Xml;
using EnvDTE80;

using Microsoft.VisualStudio;

namespace VSDebugExtension.Windows
{
    class WindowBasePseudo : IWindow
    {
        string _windowID = null;

        public WindowBasePseudo()
        {
            
        }

        /// <summary>
        /// Virtual so subclasses can set a different ID format before registration, as the ID is
        /// read only after this call.
        /// </summary>
        public virtual void setPhysicalWindowId(string id)
        {
            _windowID = id;
        }
       
        public virtual void initialize(int index)
        {
            string windowType = WindowRegistrar.getLogicalTypeByIndex(index);
            setPhysicalWindowId(WindowRegistrar.makeWindowId(windowType, index));
            WindowRegistrar.addWindow(_windowID, this);

            OSGEventsListener.onWindowCreated(windowType, _windowID);
        }

        public virtual bool setState(XmlElement state)
        {
            return true;
        }

        public bool setContextMenu(XmlElement state)
        {
            return true;
        }

        public string WindowID
        {
            get { return _windowID; }
        }

        public bool Visible
        {
            // Visibility changes are accepted and ignored because there is no window to show or
            // hide.
            set
            {
            }
        }

        public void activate()
        {
        }

    }
}
