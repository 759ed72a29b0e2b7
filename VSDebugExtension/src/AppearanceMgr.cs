using EnvDTE;
using EnvDTE80;
using System.Xml.XPath;
using System.Resources;
using Microsoft.VisualStudio.Shell;
using VSDebugExtension.Windows.Controls;

namespace VSDebugExtension
{
    /// <summary>
    /// Holds the active look; the constructor records the latest instance as the one getInstance
    /// returns, so getInstance is null until one is built.
    /// </summary>
    class AppearanceMgr
    {
        private IAppearance _appearance = null;
        private static AppearanceMgr _self = null;

        public static AppearanceMgr getInstance()
        {
            return _self;
        }

        public AppearanceMgr()
        {
            _self = this;
        }

        /// <summary>
        /// Only type "com.ms.vstudio" with mode DBGEXTEM or DBGEXTEMHE sets an appearance; for any
        /// other pair _appearance stays as before, and if it was never set the pair is rejected.
        /// </summary>
        public bool applyAppearance(string type, string mode)
        {
            switch (type)
            {
                case "com.ms.vstudio":
                    switch (mode)
                    {
                        case "DBGEXTEM":
                        case "DBGEXTEMHE":
                            _appearance = new AppearanceVSDebugExtensionEM();
                            break;
                    }
                    break;
            }

            if (_appearance == null)
                return false;

            _appearance.setupActions();

            return true;
        }

        public bool applyState(string newState)
        {
            return true;
        }
    }
}
