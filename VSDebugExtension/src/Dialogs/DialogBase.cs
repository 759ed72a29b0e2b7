using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using VSDebugExtension.Dialogs.Controls;

namespace VSDebugExtension.Dialogs
{
    /// <summary>
    /// Base of the dialogs that the engine creates. The engine's state
    /// (&lt;DIALOG&gt;&lt;CONTROL ID="..." .../&gt;&lt;/DIALOG&gt;) goes to the registered
    /// control with that id; the dialog's title is the control SHELL.
    /// </summary>
    abstract class DialogBase : IDialog
    {
        public static readonly string OK = I18N.getString(1, 1, "OK");
        public static readonly string CANCEL = I18N.getString(1, 2, "Cancel");

        /// <summary>
        /// The dialog's form, or null for a dialog that shows a standard box instead.
        /// </summary>
        protected Form _windowForm;
        protected Label _shell = new Label();
        private Dictionary<string, IControl> _controls = new Dictionary<string, IControl>();

        public DialogBase(string key, string id)
        {
            _windowForm = createWindowForm();
            registerControl(new LabelControl(Constants.Control.SHELL, id, _shell));
            if (_windowForm != null)
            {
                ((IFormI18N)_windowForm).doI18N();
                _shell.Text = _windowForm.Text;
                _shell.TextChanged += delegate { _windowForm.Text = _shell.Text; };
                _windowForm.HelpButtonClicked += new CancelEventHandler(helpButtonClickedHandler);
                _windowForm.KeyDown += new KeyEventHandler(keyDownHandler);
            }
        }

        protected abstract Form createWindowForm();

        protected void registerControl(IControl control)
        {
            _controls[control.ElementID] = control;
        }

        /// <summary>
        /// Routes each CONTROL element to the registered control with its ID; false when one names
        /// no registered control.
        /// </summary>
        public bool setState(XmlNode state)
        {
            bool result = true;
            foreach (XmlNode node in state.ChildNodes)
            {
                if (node.Name != Constants.Control.CONTROL_NAME)
                    continue;
                XmlAttribute id = node.Attributes[Constants.Control.CONTROL_ID];
                IControl control;
                if (id != null && _controls.TryGetValue(DOMHelper.getStrAttr(id.Value), out control))
                    control.setState(node);
                else
                    result = false;
            }
            return result;
        }

        public virtual void show(bool modal)
        {
            if (modal)
                _windowForm.ShowDialog();
            else
                _windowForm.Show();
        }

        public virtual void close()
        {
            _windowForm.Close();
        }

        /// <summary>
        /// F1 on a form that previews its keys shows the same help topic as the help button.
        /// </summary>
        private void keyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                helpButtonClickedHandler(sender, new CancelEventArgs());
        }

        /// <summary>
        /// The form's help button shows the help topic that the engine gave the HelpButton.
        /// </summary>
        private void helpButtonClickedHandler(object sender, CancelEventArgs e)
        {
            IControl helpButton;
            string helpId = null;
            if (_controls.TryGetValue(Constants.Control.HELPBUTTON, out helpButton))
                helpId = ((ControlBase)helpButton).HelpText;
            DialogHelpProvider.getInstance().displayHelpTopic(helpId ?? "");
            e.Cancel = true;
        }
    }
}
