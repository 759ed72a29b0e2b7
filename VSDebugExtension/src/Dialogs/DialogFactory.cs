/*
 * Creates dialog objects from a fixed set of dialog type keys and keeps each created dialog in one
 * static map under its id, so later calls can find or drop it by that id. createDialog returns
 * null for any key not in the switch and then registers nothing. getDialog returns null for an id
 * that is not in the map, and removeDialog ignores such an id. The private constructor leaves only
 * the static members in use.
 */
using System.Collections.Generic;

using VSDebugExtension;
using System.Windows.Forms;

namespace VSDebugExtension.Dialogs
{
    internal class DialogFactory
    {
        private DialogFactory()
        {
        }

        /// <summary>
        /// Keys must match one case exactly, since the switch compares strings ordinally.
        /// Registering an id that is already in the map makes Dictionary.Add throw
        /// ArgumentException after the dialog has been built, so an id must go through removeDialog
        /// before it is used again.
        /// </summary>
        public static IDialog createDialog(string key, string id)
        {
            IDialog result = null;
            switch (key)
            {
                case @"com.intel.debugger.ui.dialogs.standarddialogs.messageboxdialog":
                    result = new MessageBoxDialog(key, id);
                    break;

                case @"com.intel.debugger.ui.dialogs.customdialogs.aboutdialog":
                    result = new AboutDialog(key, id);
                    break;

                case @"com.intel.debugger.ui.dialogs.standarddialogs.openfiledialog":
                    result = new FileOpenDialog(key, id);
                    break;

                case @"com.intel.debugger.ui.dialogs.standarddialogs.saveasdialog":
                    result = new SaveAsDialog(key, id);
                    break;

                case @"com.intel.debugger.ui.dialogs.customdialogs.datarangefilterdialog":
                    result = new DataRangeFilterDialog(key, id);
                    break;

                case @"com.intel.debugger.ui.dialogs.customdialogs.coderangefilterdialog":
                    result = new CodeRangeFilterDialog(key, id);
                    break;

                case @"com.intel.debugger.ui.dialogs.customdialogs.reentrantfunctiondialog":
                    result = new ReentrantFunctionDialog(key, id);
                    break;

                case @"com.intel.debugger.ui.dialogs.customdialogs.idb.openmpinfodialog":
                    result = new OpenMPInfoDialog(key, id);
                    break;
            }

            if (result != null)
                _dialogIDMap.Add(id, result);

            return result;
        }

        public static IDialog getDialog(string id)
        {
            if (_dialogIDMap.ContainsKey(id))
                return _dialogIDMap[id];

            return null;
        }

        public static void removeDialog(string id)
        {
            _dialogIDMap.Remove(id);
        }

        /// <summary>
        /// Static and shared by every caller; an entry stays until removeDialog drops it.
        /// </summary>
        private static Dictionary<string, IDialog> _dialogIDMap = new Dictionary<string, IDialog>();

    }
}
