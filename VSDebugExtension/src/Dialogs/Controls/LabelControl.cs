/*
 * Wraps a WinForms Label as a dialog control whose text follows the TEXT attribute of the state
 * XML it is given.
 */
using System.Windows.Forms;
using System.Xml;

using VSDebugExtension;

namespace VSDebugExtension.Dialogs.Controls
{
    class LabelControl : ControlBase
    {
        private Label _label;

        public LabelControl(string elementID, string dialogID, Label control)
            : base(elementID, dialogID, control)
        {
            _label = control;
        }

        /// <summary>
        /// Returns true when the base setState reports a change or when the label text actually
        /// changes; a state without TEXT leaves the label as it is.
        /// </summary>
        public override bool setState(XmlNode state)
        {
            bool result = base.setState(state);

            // _ownUpdate is held true only while this method changes the label, marking the change
            // as coming from state.
            _ownUpdate = true;

            XmlAttribute xmlTextAttr = state.Attributes["TEXT"];

            if (xmlTextAttr != null)
            {
                string newText = DOMHelper.getStrAttr(xmlTextAttr.Value);
                // Comparing first means a state that repeats the current text is not counted as a
                // change.
                if (newText != _label.Text)
                {
                    _label.Text = newText;
                    result = true;
                }
            }

            _ownUpdate = false;
            return result;
        }
    }
}
