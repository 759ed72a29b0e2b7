/*
 * Binds a WinForms text box to the engine's XML messages. setState copies the TEXT attribute into
 * the box after the shared attributes. Each change the user makes goes through handleEvent as a
 * CONTROL element with the CHANGED action and the whole current text.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace VSDebugExtension.Dialogs.Controls
{
    /// <summary>
    /// A text box: TEXT from the engine's state, and every edit reported back as CHANGED.
    /// </summary>
    class TextBoxControl : ControlBase
    {
        private TextBox _textBox;

        public TextBoxControl(string elementID, string dialogID, TextBox control)
            : base(elementID, dialogID, control)
        {
            _textBox = control;
            _textBox.TextChanged += new EventHandler(textChangedHandler);
        }

        public override bool setState(XmlNode state)
        {
            bool processed = base.setState(state);
            _ownUpdate = true;
            XmlAttribute attr = state.Attributes[Constants.Control.TEXT];
            if (attr != null)
            {
                _textBox.Text = DOMHelper.getStrAttr(attr.Value);
                processed = true;
            }
            _ownUpdate = false;
            return processed;
        }

        protected override void getState(ref XmlElement state, ControlEvent currentEvent)
        {
            base.getState(ref state, currentEvent);
            if (currentEvent == ControlEvent.CONTROL_EVENT_MODIFY)
            {
                state.SetAttribute(Constants.Control.ACTION, Constants.Actions.CHANGED);
                state.SetAttribute(Constants.Control.TEXT, _textBox.Text);
            }
        }

        private void textChangedHandler(object sender, EventArgs e)
        {
            // TextChanged fires for each edit, so typing "abc" sends three messages, with TEXT
            // "a", "ab" and "abc".
            handleEvent(ControlEvent.CONTROL_EVENT_MODIFY);
        }
    }
}
