/*
 * Builds the code range filter dialog. The form comes from createWindowForm and is read back
 * through _windowForm. The constructor wraps each form control in a named control object and
 * registers it under the dialog id. The three radio buttons are registered individually and are
 * also attached to one group control.
 */
using System.Windows.Forms;

using VSDebugExtension.Dialogs.Controls;

namespace VSDebugExtension
{
  namespace Dialogs
  {

    class CodeRangeFilterDialog : DialogBase
    {

      public CodeRangeFilterDialog( string key, string id )
        : base( key, id )
      {
        // The cast holds because createWindowForm, overridden below, is what supplies a
        // CodeRangeFilterDialogForm as _windowForm.
        CodeRangeFilterDialogForm form = ( CodeRangeFilterDialogForm ) _windowForm;

        // register controls in this dialog
        registerControl( new TextBoxControl( "EntireFuntion", id, form.entireFunctionTextBox ) );
        registerControl( new TextBoxControl( "EntireSourceFile", id, form.entireSourceFileTextBox ) );
        registerControl( new TextBoxControl( "AddressRangeFrom", id, form.addressRangeFromTextBox ) );
        registerControl( new TextBoxControl( "AddressRangeTo", id, form.addressRangeToTextBox ) );
        registerControl( new ComboBoxControl( "LanguageDropDown", id, form.languageDropDown ) );
        registerControl( new ButtonControl( "OkButton", id, form.oKbutton ) );
        registerControl( new ButtonControl( "CancelButton", id, form.cancelButton ) );
        // The help button has no form control, so it is registered by name with a null control.
        registerControl( new ControlBase( "HelpButton", id, null ) );

        // register exclusive groups
        GroupControl codeRangeGroup = new GroupControl( "CodeRangeGroup", id, form.codeRangeGroup );
        RadioButtonControl useEntireFunction = new RadioButtonControl( "UseEntireFunction", id, form.entireFunctionRadioButton );
        RadioButtonControl useEntireSourceFile = new RadioButtonControl( "UseEntireSourceFile", id, form.entireSourceFileRadioButton );
        RadioButtonControl useAddressRange = new RadioButtonControl( "UseAddressRange", id, form.addressRangeRadioButton );
        // The group and each radio button are registered as controls in their own right before the
        // buttons are added to the group, so each one is reachable both by name and through the
        // group.
        registerControl( codeRangeGroup );
        registerControl( useEntireFunction );
        registerControl( useEntireSourceFile );
        registerControl( useAddressRange );
        codeRangeGroup.addControl( useEntireFunction );
        codeRangeGroup.addControl( useEntireSourceFile );
        codeRangeGroup.addControl( useAddressRange );
      }

      protected override Form createWindowForm()
      {
        return new CodeRangeFilterDialogForm();
      }

    }

  }
}
