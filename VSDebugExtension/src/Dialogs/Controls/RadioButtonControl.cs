/*
 * Binds a WinForms radio button to the engine's XML messages. setState applies CHECKED after the
 * shared attributes. Only a change to checked is sent, as a CONTROL element with the SELECTED
 * action and CHECKED set to true.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace VSDebugExtension.Dialogs.Controls
{
    /// <summary>
    /// A radio button: CHECKED from the engine's state; the user's choice is reported as SELECTED.
    /// </summary>
    class RadioButtonControl : ControlBase
    {
        private RadioButton _radioButton;

        public RadioButtonControl(string elementID, string dialogID, RadioButton control)
            : base(elementID, dialogID, control)
        {
            _radioButton = control;
            // This handler is registered in the constructor, so it runs before the handler a
            // GroupControl adds later through addControl. The selection is therefore sent before
            // the group unchecks the other buttons.
            _radioButton.CheckedChanged += new EventHandler(checkedChangedHandler);
        }

        public RadioButton Button
        {
            get { return _radioButton; }
        }

        public override bool setState(XmlNode state)
        {
            bool processed = base.setState(state);
            _ownUpdate = true;
            XmlAttribute attr = state.Attributes[Constants.Control.CHECKED];
            if (attr != null)
            {
                _radioButton.Checked = DOMHelper.getBoolAttr(attr.Value);
                processed = true;
            }
            _ownUpdate = false;
            return processed;
        }

        protected override void getState(ref XmlElement state, ControlEvent currentEvent)
        {
            base.getState(ref state, currentEvent);
            if (currentEvent == ControlEvent.CONTROL_EVENT_SELECTION)
            {
                state.SetAttribute(Constants.Control.ACTION, Constants.Actions.SELECTED);
                state.SetAttribute(Constants.Control.CHECKED, Constants.Keywords.TRUE);
            }
        }

        private void checkedChangedHandler(object sender, EventArgs e)
        {
            // Turning off sends nothing, so when a group clears its other buttons only the newly
            // chosen button reports.
            if (_radioButton.Checked)
                handleEvent(ControlEvent.CONTROL_EVENT_SELECTION);
        }
    }
}
