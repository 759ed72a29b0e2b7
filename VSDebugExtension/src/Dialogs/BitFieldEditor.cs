/*
 * Builds the bit-field editor dialog. The base class gets its form from createWindowForm, and the
 * constructor binds six of that form's widgets to named controls tagged with the dialog id.
 */
namespace VSDebugExtension.Dialogs {
    using System.Windows.Forms;
    using VSDebugExtension.Dialogs.Controls;
    internal class BitFieldEditor : DialogBase {
        public BitFieldEditor(string key, string id)
            : base(key, id) {
            // The cast only succeeds because createWindowForm returns a BitFieldEditorForm.
            BitFieldEditorForm form = (BitFieldEditorForm)_windowForm;
            registerControl(new LabelControl("OriginalValue", id, form.lblOrgValue));
            registerControl(new TextBoxControl("RegisterValue", id, form.editRegValue));
            registerControl(new TextBoxControl("GroupValue", id, form.editGrpValue));
            registerControl(new LabelControl("GroupName", id, form.lblSelGrpValue));
            registerControl(new LabelControl("BitGroupInfo", id, form.lblInfo));
            registerControl(new TextBoxControl("RegisterDescription", id, form.textDescription));
        }

        protected override Form createWindowForm() {
            return new BitFieldEditorForm();
        }
    }
}
