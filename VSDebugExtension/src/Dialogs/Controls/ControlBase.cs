using System.Windows.Forms;
using System.Xml;

namespace VSDebugExtension.Dialogs.Controls
{
    enum ControlEvent
    {
        CONTROL_EVENT_CLICK,
        CONTROL_EVENT_MODIFY,
        CONTROL_EVENT_SELECTION
    }

    /// <summary>
    /// A dialog control that the engine addresses by its element id. The control may be null: the
    /// element then only keeps the state that has no control behind it, such as the help text.
    /// </summary>
    class ControlBase : IControl
    {
        protected string _elementID;
        protected string _dialogID;
        protected Control _control;
        /// <summary>
        /// Set while the control applies the engine's state, so that the changes it makes are not
        /// reported back.
        /// </summary>
        protected bool _ownUpdate = false;
        private string _helpText;

        public ControlBase(string elementID, string dialogID, Control control)
        {
            _elementID = elementID;
            _dialogID = dialogID;
            _control = control;
        }

        public string ElementID
        {
            get { return _elementID; }
        }

        public string HelpText
        {
            get { return _helpText; }
        }

        /// <summary>
        /// Applies the attributes every control shares; true when one of them was given.
        /// </summary>
        public virtual bool setState(XmlNode state)
        {
            bool processed = false;
            XmlAttribute attr;
            if ((attr = state.Attributes[Constants.Control.VISIBLE]) != null)
            {
                if (_control != null)
                    _control.Visible = DOMHelper.getBoolAttr(attr.Value);
                processed = true;
            }
            if ((attr = state.Attributes[Constants.Control.ENABLED]) != null)
            {
                if (_control != null)
                    _control.Enabled = DOMHelper.getBoolAttr(attr.Value);
                processed = true;
            }
            if ((attr = state.Attributes[Constants.Control.HASFOCUS]) != null)
            {
                if (_control != null && DOMHelper.getBoolAttr(attr.Value))
                    _control.Focus();
                processed = true;
            }
            if ((attr = state.Attributes[Constants.Control.CNTXTSENSEHELP]) != null)
            {
                _helpText = DOMHelper.getStrAttr(attr.Value);
                processed = true;
            }
            return processed;
        }

        protected virtual void getState(ref XmlElement state, ControlEvent currentEvent)
        {
            state.SetAttribute(Constants.Control.CONTROL_ID, _elementID);
        }

        /// <summary>
        /// Sends the control's state to the engine as
        /// &lt;DIALOG ID="dialog"&gt;&lt;CONTROL ID="element" .../&gt;&lt;/DIALOG&gt;, unless the
        /// change is the control's own update.
        /// </summary>
        public void handleEvent(ControlEvent currentEvent)
        {
            if (_ownUpdate)
                return;
            XmlDocument doc = new XmlDocument();
            XmlElement dialog = doc.CreateElement(Constants.Control.DIALOG);
            dialog.SetAttribute(Constants.Control.CONTROL_ID, _dialogID);
            doc.AppendChild(dialog);
            XmlElement state = doc.CreateElement(Constants.Control.CONTROL_NAME);
            getState(ref state, currentEvent);
            dialog.AppendChild(state);
            OSGEventsListener.onDialogAction(_dialogID, doc.InnerXml);
        }
    }
}
