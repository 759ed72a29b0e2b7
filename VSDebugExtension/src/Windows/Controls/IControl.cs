/*
 * Contract for window controls that update themselves from an XML element.
 */
using System.Xml;

namespace VSDebugExtension.Windows.Controls
{
    interface IControl
    {
        bool setState(XmlElement state);
    }
}
