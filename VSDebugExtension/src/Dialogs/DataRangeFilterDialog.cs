/*
 * Builds the data range filter dialog. The base constructor first creates the form through the
 * virtual createWindowForm, and only then does this constructor cast it and register one control
 * per element id. The engine's CONTROL elements then reach the matching widgets.
 */
using System.Windows.Forms;
using VSDebugExtension.Dialogs.Controls;

namespace VSDebugExtension.Dialogs
{
    class DataRangeFilterDialog : DialogBase
    {
        public DataRangeFilterDialog(string key, string id)
            : base(key, id)
        {
            DataRangeFilterDialogForm form = (DataRangeFilterDialogForm)_windowForm;

            registerControl(new TextBoxControl(Constants.Control.DATA_ITEM_COMBOBOX, id, form.dataItemTextBox));
            registerControl(new TextBoxControl(Constants.Control.BYTE_COUNT_TEXT, id, form.byteCountText));
            registerControl(new CheckBoxControl(Constants.Control.USE_SIZE_OF_CHECKBOX, id, form.useSizeOfCheckBox));
            registerControl(new ComboBoxControl(Constants.Control.DATA_RANGE_LANGUAGE_COMBOBOX, id, form.languageDropDown));
            registerControl(new ButtonControl(Constants.Control.OKBUTTON, id, form.oKbutton));
            registerControl(new ButtonControl(Constants.Control.CANCELBUTTON, id, form.cancelButton));
            // HelpButton has no widget behind it; it only stores the help text that the form's
            // help button and F1 look up.
            registerControl(new ControlBase(Constants.Control.HELPBUTTON, id, null));
        }

        protected override Form createWindowForm()
        {
            return new DataRangeFilterDialogForm();
        }
    }
}
