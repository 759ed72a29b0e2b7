/*
 * Binds a WinForms check box to the engine's XML messages. setState applies the shared attributes
 * first and then the CHECKED attribute. A user click travels from CheckedChanged through
 * handleEvent to getState, which adds the CHANGED action and the box's new value.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace VSDebugExtension.Dialogs.Controls
{
    /// <summary>
    /// A check box: CHECKED from the engine's state, and every change reported back as CHANGED.
    /// </summary>
    class CheckBoxControl : ControlBase
    {
        private CheckBox _checkBox;

        public CheckBoxControl(string elementID, string dialogID, CheckBox control)
            : base(elementID, dialogID, control)
        {
            _checkBox = control;
            _checkBox.CheckedChanged += new EventHandler(checkedChangedHandler);
        }

        public override bool setState(XmlNode state)
        {
            bool processed = base.setState(state);
            // A CheckBox raises CheckedChanged only when the value actually changes, so an engine
            // value equal to the current one sends nothing even without this flag.
            _ownUpdate = true;
            XmlAttribute attr = state.Attributes[Constants.Control.CHECKED];
            if (attr != null)
            {
                _checkBox.Checked = DOMHelper.getBoolAttr(attr.Value);
                processed = true;
            }
            _ownUpdate = false;
            return processed;
        }

        protected override void getState(ref XmlElement state, ControlEvent currentEvent)
        {
            base.getState(ref state, currentEvent);
            // Only MODIFY adds ACTION and CHECKED; for any other event the CONTROL element carries
            // just its CONTROL_ID.
            if (currentEvent == ControlEvent.CONTROL_EVENT_MODIFY)
            {
                state.SetAttribute(Constants.Control.ACTION, Constants.Actions.CHANGED);
                state.SetAttribute(Constants.Control.CHECKED, _checkBox.Checked ? Constants.Keywords.TRUE : Constants.Keywords.FALSE);
            }
        }

        private void checkedChangedHandler(object sender, EventArgs e)
        {
            handleEvent(ControlEvent.CONTROL_EVENT_MODIFY);
        }
    }
}
