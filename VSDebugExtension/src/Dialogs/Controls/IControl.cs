/*
 * Contract for dialog controls that take XML state and expose an element ID.
 */
using System.Xml;

namespace VSDebugExtension.Dialogs.Controls
{
    interface IControl
    {
      bool   setState(XmlNode state);
      string ElementID { get; }
    }
}
