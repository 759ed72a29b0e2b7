/*
 * Wraps a WinForms ComboBox as a dialog control that exchanges its state as XML attributes.
 * Incoming state from setState can clear or replace the item list, select an index, switch between
 * editable and drop-down-list style and set the text. Text and selection change events go to
 * handleEvent, which leads to getState adding an ACTION attribute plus the changed value. The
 * _lastSelection and _editable fields are shared by both directions: setState records them so that
 * getState reports only real changes and suppresses MODIFY reports for non-editable boxes.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace VSDebugExtension.Dialogs.Controls
{
    class ComboBoxControl : ControlBase
    {
        private ComboBox _comboBox;
        private bool _editable;
        /// <summary>
        /// Index last reported or set from XML, starting at -1 so the first real selection always
        /// differs and is reported.
        /// </summary>
        private int _lastSelection;

        public ComboBoxControl(string elementID, string dialogID, ComboBox control)
            : base(elementID, dialogID, control)
        {
            _comboBox = control;
            _comboBox.TextChanged += new EventHandler(textChangedHandler);
            _comboBox.SelectedIndexChanged += new EventHandler(selectionChangedHandler);
            // Editability starts from the construction-time style; a later EDITABLE attribute
            // changes both the style and this flag, so MODIFY reporting follows the current style.
            if (_comboBox.DropDownStyle == ComboBoxStyle.DropDown)
            {
                _editable = true;
            }
            else
            {
                _editable = false;
            }
            _lastSelection = -1;
        }

        private void textChangedHandler(Object sender, EventArgs e)
        {
            handleEvent(ControlEvent.CONTROL_EVENT_MODIFY);
        }

        private void selectionChangedHandler(Object sender, EventArgs e)
        {
            handleEvent(ControlEvent.CONTROL_EVENT_SELECTION);
        }

        public override bool setState(XmlNode state)
        {
            bool handled = base.setState(state);

            // _ownUpdate stays true for every change below and is reset only just before
            // returning.
            _ownUpdate = true;

            XmlAttribute attr = state.Attributes["CLEAR"];
            if (attr != null)
            {
                _comboBox.Items.Clear();
            }

            attr = state.Attributes["COUNT"];
            // The numeric value of COUNT is never read; its presence plus at least one child node
            // triggers a full reload of the list.
            if ((attr != null) && (state.ChildNodes.Count > 0))
            {
                _comboBox.Items.Clear();
                // Only ITEM children that have a TEXT attribute become entries; other nodes are
                // skipped without affecting the order of the rest.
                for (XmlNode comboItem = state.FirstChild; comboItem != null; comboItem = comboItem.NextSibling)
                {
                    if (comboItem.Name.Equals("ITEM"))
                    {
                        XmlAttribute attrText = comboItem.Attributes["TEXT"];
                        if (attrText != null)
                        {
                            _comboBox.Items.Add(DOMHelper.getStrAttr(attrText.Value));
                        }
                    }
                }
                handled = true;
            }

            // Handled after the item reload, so the index is checked against the new list; for
            // example, SELECTED="3" with three items is ignored and does not mark the state as
            // handled.
            attr = state.Attributes["SELECTED"];
            if (attr != null)
            {
                int selection = DOMHelper.getIntAttr(attr.Value);
                if ((selection >= 0) && (selection < _comboBox.Items.Count))
                {
                    _comboBox.SelectedIndex = selection;
                    // Recording the index here means the SelectedIndexChanged event it raises
                    // finds no difference in getState and reports no SELECTED action.
                    _lastSelection = selection;
                    handled = true;
                }
            }

            attr = state.Attributes["EDITABLE"];
            if (attr != null)
            {
                bool editable = DOMHelper.getBoolAttr(attr.Value);
                _editable = editable;
                if (editable)
                {
                    _comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                }
                else
                {
                    _comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                handled = true;
            }

            attr = state.Attributes["TEXT"];
            if (attr != null)
            {
                string text = DOMHelper.getStrAttr(attr.Value);
                _comboBox.Text = text;
                handled = true;
            }

            _ownUpdate = false;

            return handled;
        }

        protected override void getState(ref XmlElement state, ControlEvent currentEvent)
        {
            base.getState(ref state, currentEvent);

            switch(currentEvent)
            {
                case ControlEvent.CONTROL_EVENT_SELECTION:
                    int newSelection = _comboBox.SelectedIndex;
                    // Repeated events for an unchanged index add nothing to the state.
                    if (_lastSelection != newSelection)
                    {
                        state.SetAttribute("ACTION", "SELECTED");
                        _lastSelection = newSelection;
                        state.SetAttribute("SELECTED", "" + newSelection);
                    }
                    break;
                case ControlEvent.CONTROL_EVENT_MODIFY:
                    // In DropDownList style text changes come only from selection, so they are not
                    // reported as CHANGED.
                    if (_editable)
                    {
                        state.SetAttribute("ACTION", "CHANGED");
                        state.SetAttribute("TEXT", _comboBox.Text);
                    }
                    break;
            }
        }
    }
}
