/*
 * Contracts for dialogs fed XML state, shown modally or not, and localized.
 */
using System.Xml;

namespace VSDebugExtension.Dialogs
{
    interface IDialog
    {
      bool setState(XmlNode state);
      void show(bool modal);
      void close();
    }

    interface IFormI18N {
        void doI18N();
    };

}
