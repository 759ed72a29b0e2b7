/*
 * Shows a read-only, scrolling text that the engine fills through InfoText, with an OK button.
 * DialogBase's constructor builds this form through createWindowForm and calls doI18N, and this
 * constructor then registers both widgets by id.
 */
using System.Drawing;
using System.Windows.Forms;
using VSDebugExtension.Dialogs.Controls;

namespace VSDebugExtension.Dialogs
{
    /// <summary>
    /// Shows the OpenMP information text that the engine sets (InfoText), with an OK button.
    /// </summary>
    class OpenMPInfoDialog : DialogBase
    {
        public OpenMPInfoDialog(string key, string id)
            : base(key, id)
        {
            OpenMPInfoDialogForm form = (OpenMPInfoDialogForm)_windowForm;

            // The user cannot type into the read-only box, so the CHANGED messages that
            // TextBoxControl sends do not come from user edits here.
            registerControl(new TextBoxControl("InfoText", id, form.infoText));
            registerControl(new ButtonControl(Constants.Control.OKBUTTON, id, form.oKbutton));
        }

        protected override Form createWindowForm()
        {
            return new OpenMPInfoDialogForm();
        }
    }

    class OpenMPInfoDialogForm : Form, IFormI18N
    {
        public TextBox infoText = new TextBox();
        public Button oKbutton = new Button();

        public OpenMPInfoDialogForm()
        {
            infoText.Multiline = true;
            infoText.ReadOnly = true;
            infoText.ScrollBars = ScrollBars.Vertical;
            infoText.Dock = DockStyle.Fill;
            oKbutton.Dock = DockStyle.Bottom;
            oKbutton.DialogResult = DialogResult.OK;
            // WinForms docks the control added last first, so the button takes the bottom edge and
            // the text fills what is left.
            Controls.Add(infoText);
            Controls.Add(oKbutton);
            AcceptButton = oKbutton;
            ClientSize = new Size(400, 240);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public void doI18N()
        {
            oKbutton.Text = DialogBase.OK;
            Text = I18N.getString(6, 1, "OpenMP Information");
        }
    }
}
