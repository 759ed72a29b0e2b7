/*
 * Keeps radio buttons mutually exclusive by hand. Each button passed to addControl gets a second
 * CheckedChanged handler here, next to the one its RadioButtonControl registered, and when one
 * button turns on the group clears the others.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VSDebugExtension.Dialogs.Controls
{
    /// <summary>
    /// A group box whose radio buttons exclude each other: checking one unchecks the others.
    /// </summary>
    class GroupControl : ControlBase
    {
        private List<RadioButton> _radioButtons = new List<RadioButton>();

        public GroupControl(string elementID, string dialogID, GroupBox control)
            : base(elementID, dialogID, control)
        {
        }

        public void addControl(RadioButtonControl control)
        {
            _radioButtons.Add(control.Button);
            control.Button.CheckedChanged += new EventHandler(checkedChangedHandler);
        }

        private void checkedChangedHandler(object sender, EventArgs e)
        {
            // Unchecking the other buttons re-enters this handler once for each of them, and this
            // return ends those nested calls.
            if (!((RadioButton)sender).Checked)
                return;
            foreach (RadioButton other in _radioButtons)
            {
                if (other != sender)
                    other.Checked = false;
            }
        }
    }
}
