/*
 * Builds the reentrant function dialog. Each control of the form returned by createWindowForm is
 * wrapped in a named control object and registered under the dialog id.
 */
using System.Windows.Forms;

using VSDebugExtension.Dialogs.Controls;

namespace VSDebugExtension
{
  namespace Dialogs
  {

    class ReentrantFunctionDialog : DialogBase
    {

      public ReentrantFunctionDialog( string key, string id )
        : base( key, id )
      {
        ReentrantFunctionDialogForm form = ( ReentrantFunctionDialogForm ) _windowForm;

        // register controls in this dialog
        registerControl( new CheckBoxControl( "EnableCheckBox", id, form.enableCheckBox ) );
        registerControl( new TextBoxControl( "AddressComboBox", id, form.addressTextBox ) );
        registerControl( new ComboBoxControl( "LanguageDropDown", id, form.languageDropDown ) );
        registerControl( new ButtonControl( "OkButton", id, form.oKbutton ) );
        registerControl( new ButtonControl( "CancelButton", id, form.cancelButton ) );
        // No form control backs the help button, so it is registered by name with null.
        registerControl( new ControlBase( "HelpButton", id, null ) );
      }

      protected override Form createWindowForm()
      {
        return new ReentrantFunctionDialogForm();
      }

    }

  }
}
