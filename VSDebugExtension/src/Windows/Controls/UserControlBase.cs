using System.Windows.Forms;
using System.Xml;

namespace VSDebugExtension.Windows.Controls
{
    /// <summary>
    /// Base of the controls that the tool windows host. User actions go to the window through
    /// UserActionEvent, and from there to the engine.
    /// </summary>
    public class UserControlBase : UserControl, IControl
    {
        public delegate void UserActionHandler(string actionID, XmlDocument doc);
        public event UserActionHandler UserActionEvent;

        protected string _windowID;
        /// <summary>
        /// Above zero while the control applies the engine's state, so that the changes it makes
        /// are not reported back.
        /// </summary>
        protected int _ownUpdate = 0;

        public string WindowID
        {
            set { _windowID = value; }
        }

        public virtual bool setState(XmlElement state)
        {
            return true;
        }

        public virtual void resetState()
        {
        }

        public virtual string getWatermarkText()
        {
            return "";
        }

        public virtual void setWatermarkText(string watermarkText)
        {
        }

        /// <summary>
        /// Reports the key to the engine as the KeyPress action.
        /// </summary>
        protected void handleKeyDown(object sender, KeyEventArgs keyEventArgs)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement key = doc.CreateElement(Constants.Actions.KeyPress);
            doc.AppendChild(key);
            key.SetAttribute(Constants.Node.KeyName, keyEventArgs.KeyCode.ToString());
            key.SetAttribute(Constants.Node.Char, ((char)keyEventArgs.KeyValue).ToString());
            key.SetAttribute(Constants.Node.KeyData, ((int)keyEventArgs.KeyData).ToString());
            key.SetAttribute(Constants.Node.AltKey, keyEventArgs.Alt ? Constants.Keywords.TRUE : Constants.Keywords.FALSE);
            key.SetAttribute(Constants.Node.CtrlKey, keyEventArgs.Control ? Constants.Keywords.TRUE : Constants.Keywords.FALSE);
            key.SetAttribute(Constants.Node.ShiftKey, keyEventArgs.Shift ? Constants.Keywords.TRUE : Constants.Keywords.FALSE);
            if (UserActionEvent != null)
                UserActionEvent(Constants.Actions.KeyPress, doc);
        }
    }
}
