/*
 * Wraps a WinForms Button as a dialog control. A click is forwarded to handleEvent as a click
 * event. When state is built for that event, the element gets ACTION="PRESSED" in addition to
 * whatever the base writes.
 */
using System.Windows.Forms;
using System.Xml;

namespace VSDebugExtension
{
  namespace Dialogs
  {
    namespace Controls
    {

      class ButtonControl : ControlBase
      {

        Button _button;

        public ButtonControl( string elementID, string dialogID, Button control )
          : base( elementID, dialogID, control )
        {
          _button = control;
          // The handler is attached in the constructor, so a null button throws here.
          _button.Click += new System.EventHandler( buttonClickHandler );
        }

        public override bool setState( System.Xml.XmlNode state )
        {
          bool processed = base.setState( state );
          // perform cyclic update safe
          _ownUpdate = true;
          _ownUpdate = false;
          return processed;
        }

        /// <summary>
        /// Only the click event adds the ACTION attribute; for other events the element keeps just
        /// the base attributes.
        /// </summary>
        protected override void getState( ref XmlElement state, ControlEvent currentEvent )
        {
          base.getState( ref state, currentEvent );
          switch( currentEvent )
          {
          case ControlEvent.CONTROL_EVENT_CLICK:
            state.SetAttribute( "ACTION", "PRESSED" );
            break;
          }
        }

        private void buttonClickHandler( object sender, System.EventArgs args )
        {
          handleEvent( ControlEvent.CONTROL_EVENT_CLICK );
        }

      }

    }
  }
}
