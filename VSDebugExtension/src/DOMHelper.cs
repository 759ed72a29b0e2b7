using System;
using System.Collections;
using System.Globalization;
using System.Xml;

namespace VSDebugExtension
{
    /// <summary>
    /// Reads the attribute texts and child elements of the XML that the engine sends.
    /// </summary>
    static class DOMHelper
    {
        public static string getStrAttr(string value)
        {
            return value;
        }

        public static int getIntAttr(string value)
        {
            return int.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// "true" in any case is true (Constants.Keywords); any other text is false.
        /// </summary>
        public static bool getBoolAttr(string value)
        {
            return String.Compare(value, Constants.Keywords.TRUE, StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// The first child element with the name, or null when there is none.
        /// </summary>
        public static XmlElement GetFirstChildByName(XmlElement parent, string name)
        {
            foreach (XmlNode child in parent.ChildNodes)
            {
                if (child is XmlElement && child.Name == name)
                    return (XmlElement)child;
            }
            return null;
        }

        public static ArrayList GetAllChildsByName(XmlElement parent, string name)
        {
            ArrayList children = new ArrayList();
            foreach (XmlNode child in parent.ChildNodes)
            {
                if (child is XmlElement && child.Name == name)
                    children.Add(child);
            }
            return children;
        }
    }
}
