using System.Xml;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.Shell;

namespace VSDebugExtension
{
    /// <summary>
    /// An address of the debuggee as the engine sends it (Constants.Node: Segment, Offset, Size).
    /// </summary>
    class Address
    {
        public string Segment;
        public string Offset;
        public string Size;

        public Address(XmlElement element)
        {
            Segment = DOMHelper.getStrAttr(element.GetAttribute(Constants.Node.Segment));
            Offset = DOMHelper.getStrAttr(element.GetAttribute(Constants.Node.Offset));
            Size = DOMHelper.getStrAttr(element.GetAttribute(Constants.Node.Size));
        }
    }

    static class JumpToAssembler
    {
        /// <summary>
        /// Opens the IDE's disassembly view and goes to the address's offset there.
        /// </summary>
        public static void performJump(Address address)
        {
            DTE2 dte = Package.GetGlobalService(typeof(DTE)) as DTE2;
            dte.ExecuteCommand("Debug.Disassembly", "");
            dte.ExecuteCommand("Edit.GoTo", address.Offset);
        }
    }
}
