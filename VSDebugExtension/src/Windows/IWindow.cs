/*
 * Contract for logical windows bound to a physical window ID, updated from XML, shown or hidden,
 * and activated.
 */
using EnvDTE;
using System.Windows.Forms;
using System.Xml;

namespace VSDebugExtension.Windows
{
    interface IWindow
    {
      void setPhysicalWindowId(string id);

      bool setState(XmlElement state);
      bool setContextMenu(XmlElement state);

      string WindowID { get; }
      bool Visible { set; }

      void activate();
    };
}
