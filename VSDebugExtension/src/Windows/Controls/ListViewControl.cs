/*
 * Hosts a list view that is driven by XML state and reports user actions back as XML strings.
 * setState applies an XML element to the list. An optional EditCell element opens a text box over
 * a cell. Tree/TreeNode children add, remove, reposition, fill and select items, Column children
 * rebuild the headers, and doResize sizes the columns. Clicks and selection changes send a
 * Selection document. A double-click stores the cell in _currentRow and _currentColumn and sends
 * DoubleClick, and CellEditFinished, sent when the editor loses focus, reads those same fields.
 * While setState runs, _ownUpdate is raised so its own selection changes are not reported back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using System.Collections;
using System.Drawing;

namespace VSDebugExtension.Windows.Controls
{
    public class ListViewControl : UserControlBase
    {
        /// <summary>
        /// Cell held by the last double-click: a ListViewItem for the first column or a
        /// ListViewSubItem for any other. While it is non-null, tooltips are not shown, and
        /// textLostFocus reads its text to decide whether to report a new value. It is cleared on
        /// every lost focus of the editor.
        /// </summary>
        object _selectedItem = null;
        /// <summary>
        /// Names of the items last known selected. handleSelection replaces the list with the
        /// current selection and reports the old names as Unselected. processChildListItems adds or
        /// removes names when state sets Selected.
        /// </summary>
        private List<string> _lastSelectedItems = new List<string>();
        private System.Windows.Forms.ToolTip _tooltip;
        /// <summary>
        /// Client point where the tooltip was last set, so repeated mouse moves at the same spot do
        /// not reset it.
        /// </summary>
        private Point _tooltipPoint = new Point();
        private int _tooltipInitialDelay = 600;
        private int _tooltipPopDelay = 30000;
        /// <summary>
        /// Row and column of the cell last double-clicked, both -1 until the first one. DoubleClick
        /// and CellEditFinished take their ID and Column from these, and startInlineEditing does
        /// not change them.
        /// </summary>
        private int _currentRow = -1;
        private int _currentColumn = -1;
        /// <summary>
        /// Text captured from the editor on Leave or LostFocus. It is compared with the cell text
        /// in textLostFocus and reset to null afterwards.
        /// </summary>
        private string _changedValue;
        /// <summary>
        /// Column sizing modes read by doResize. _minColWidth also makes the DrawSubItem handler
        /// paint a marker instead of cell text.
        /// </summary>
        private bool _fullColWidth = false;
        private bool _minColWidth = false;
        private bool _smallColWidth = true;
        private bool _autoResize = false;
        /// <summary>
        /// Asks setState to resize even when no new columns arrived; it is cleared right after that
        /// resize.
        /// </summary>
        private bool _forceResize = false;
        /// <summary>
        /// Marks sizing as pending. FillItem and the flag attributes set it, and doResize clears it
        /// on every call, whether or not it resized anything.
        /// </summary>
        private bool _resizeColumns = true;
        /// <summary>
        /// Set the first time setState leaves the list with items, so the forced resize happens
        /// only once.
        /// </summary>
        private bool _updatedWithData;
        /// <summary>
        /// True from startInlineEditing until editing ends. CellEditFinished can carry a Text
        /// attribute only while this is set.
        /// </summary>
        private bool _isEditing = false;

        /// <summary>
        /// FillItem picks these per cell. ColorStyle selects the fore colour and BackgroundStyle
        /// the back colour, each from the values default/normal, enhanced or disabled.
        /// </summary>
        private Color _enhancedForeColor = Color.Red;
        private Color _standardForeColor = Color.Black;
        private Color _disabledForeColor = Color.LightGray;
        private Color _enhancedBackColor = Color.LightSkyBlue;
        private Color _standardBackColor = Color.White;
        private Color _disabledBackColor = Color.Gray;

        private System.ComponentModel.IContainer components = null;
        private CustomListView listView;
        private System.Windows.Forms.TextBox _editTextBox;
        private System.Windows.Forms.Label _waterMark;

        /// <summary>
        /// Configures the tooltip and wires the mouse, key, selection and draw handlers. After
        /// InitializeComponent, the list view's parent is this control, so a change of this
        /// control's client size runs listView_Resize.
        /// </summary>
        public ListViewControl()
        {
            InitializeComponent();

            _tooltip = new System.Windows.Forms.ToolTip();
            // Zero automatic and reshow delays leave only the fixed initial and pop delays set
            // below.
            _tooltip.AutomaticDelay = 0;
            _tooltip.ReshowDelay = 0;
            _tooltip.InitialDelay = _tooltipInitialDelay;
            _tooltip.AutoPopDelay = _tooltipPopDelay;
            _tooltip.UseFading = true;
            _tooltip.Active = true;
            
            listView.Parent.ClientSizeChanged += new EventHandler(listView_Resize);

            listView.MultiSelect = true;
            // Owner drawing is needed so the DrawSubItem handler can paint the minimal-width
            // marker. Headers and items are still drawn by default.
            listView.OwnerDraw = true;
            listView.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(listView_DrawHeaderEventHandler);
            listView.DrawItem += new DrawListViewItemEventHandler(listView_DrawItemEventHandler);
            listView.DrawSubItem += new DrawListViewSubItemEventHandler(listView_DrawSubItemEventHandler);
	        listView.LargeImageList = Main.GlobalImageList;
	        listView.SmallImageList = Main.GlobalImageList;

            listView.MouseMove += new MouseEventHandler(listView_MouseMove); //for tooltip
            listView.MouseDoubleClick += new MouseEventHandler(listView_MouseDoubleClick);
            listView.MouseClick += new MouseEventHandler(listView_MouseClickEventHandler);
            listView.SelectedIndexChanged += new EventHandler(listView_SelectionHandler);

            listView.KeyDown += new KeyEventHandler(listView_KeyDown);

            // Leave and LostFocus both capture the typed text, but only LostFocus sends a report.
            _editTextBox.Leave += new EventHandler(textLeave_EventHandler);
            _editTextBox.LostFocus += new EventHandler(textLostFocus_EventHandler);
            // Enter hides the editor, so it loses focus and textLostFocus reports. Escape first
            // clears _isEditing, so that report carries no Text.
            _editTextBox.KeyPress += new KeyPressEventHandler(listView_KeyPress);
        }

        /// <summary>
        /// Re-reads the selection and reports it, then hides the tooltip so it does not cover the
        /// clicked row. The SelectedIndexChanged handler calls handleSelection as well, so one
        /// click can send more than one SelectionChanged report.
        /// </summary>
        private void listView_MouseClickEventHandler(object sender, MouseEventArgs e)
        {
            try
            {
                handleSelection();
                _tooltip.Active = false;
            }
            catch (Exception exception)
            {
                Main.reportInternalException(exception, "Exception in handling mouse click event");
            }
        }

        void listView_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Converts the screen mouse position into list view coordinates so it can be
                // compared with _tooltipPoint.
                Point p = this.listView.PointToClient(Control.MousePosition);

                //Don't do anything if it's the same
                if ((p.X == _tooltipPoint.X && p.Y == _tooltipPoint.Y) ||
                    _selectedItem != null) //if an item is currently being edited don't show tooltips
                {
                    return;
                }

                ListViewItem item = this.listView.GetItemAt(e.X, e.Y);
                if (item != null)
                {
                    //Gets row and subitem position and update the tooltip accordingly
                    string toolTipText = null;
                    // A point left of column 0's right edge shows the item's own text; further
                    // right, the subitem under the point is used. Example: with column 0 at 120
                    // pixels, X=150 looks up a subitem and X=80 takes item.Text.
                    if (e.X > this.listView.Columns[0].Width) //check if we are on the right side of the listview and take the subitem column
                    {
                        ListViewItem.ListViewSubItem subItem = item.GetSubItemAt(e.X, e.Y); //this could be null
                        if (subItem != null && subItem.Text != null)
                        {
                            toolTipText = subItem.Text;
                        }
                    }
                    else if (item.Text != null)
                    {
                        toolTipText = item.Text;
                    }

                    if (toolTipText != null)
                    {
                        // The tooltip is switched off, set and switched on again so the new text
                        // appears at the new point.
                        _tooltip.Active = false;
                        _tooltipPoint = p;
                        _tooltip.SetToolTip(this.listView, toolTipText);
                        _tooltip.Active = true;
                        return; //we have found a tooltip, return
                    }

                }

                // No text was found under the mouse, so the tooltip is blanked and disabled.
                _tooltip.SetToolTip(this.listView, "");
                _tooltip.Active = false;
            }
            catch (Exception exception)
            {
                Main.reportInternalException(exception, "Exception in handling mouse move event");
            }
        }

        /// <summary>
        /// Records the double-clicked cell and sends &lt;DoubleClick Column="c" ID="/name"/&gt;,
        /// where the ID is the row item's Name passed through getFullKey. The editor is not opened
        /// here; it opens when a later setState carries an EditCell element.
        /// </summary>
        void listView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Cleared first, so a double-click on empty space leaves no held cell and tooltips
                // work again.
                _selectedItem = null; //fresh start

                // Call HitTest on the ListView control.
                ListViewItem item = this.listView.GetItemAt(e.X, e.Y);
                if (item != null)
                {
                    if (e.X > this.listView.Columns[0].Width)
                    {
                        //we are dealing with a subitem here so get it
                        _selectedItem = item.GetSubItemAt(e.X, e.Y);
                    }
                    else
                    {
                        _selectedItem = item; //itemtype means text, etc
                    }

                    if (_selectedItem != null)
                    {
                        if (_selectedItem is ListViewItem)
                        {
                            ListViewItem itemType = (ListViewItem)_selectedItem;
                            // A ListViewItem means column 0 and its row is its own index. A
                            // subitem gives its index in SubItems, for example 2 for the third
                            // cell, and the row of its owning item.
                            _currentColumn = 0; //text column is always 0
                            _currentRow = this.listView.Items.IndexOf(itemType);
                        }
                        else
                        {
                            ListViewItem.ListViewSubItem subItemType = (ListViewItem.ListViewSubItem)_selectedItem;
                            _currentColumn = item.SubItems.IndexOf(subItemType);
                            _currentRow = this.listView.Items.IndexOf(item);
                        }

                        XmlDocument resultDoc = new XmlDocument();
                        XmlElement result = resultDoc.CreateElement("DoubleClick");
                        resultDoc.AppendChild(result);
                        result.SetAttribute("Column", "" + _currentColumn);
                        result.SetAttribute("ID", this.getFullKey(this.listView.Items[_currentRow].Name)); 
                        
                        OSGEventsListener.onUserAction(this._windowID, "DoubleClick", resultDoc.InnerXml);
             
                    }
                }
            }
            catch (Exception exception)
            {
                Main.reportInternalException(exception, "Exception in handling double click event");
            }
        }

        /// <summary>
        /// Widens the editor to the text and keeps it inside the list view. currentItemRect is a
        /// copied struct, and only the final Bounds assignment shows the result. Example: list
        /// width 300, cell X=200 and Width=80, textWidth 150. The width becomes 150 and the right
        /// edge 350 exceeds 300. diff 50 is not above 150, so the width stays 150. The base
        /// position is 300-150-1=149, and 200 is not below it, so X becomes 149 and the editor
        /// spans 149 to 299.
        /// </summary>
        public void calculateEditorBounds(Rectangle currentItemRect, int textWidth)
        {
            // Text wider than the list is clamped to one pixel less than the list width.
            if (textWidth > listView.Width) //if too long don't worry about it
                textWidth = listView.Width - 1;

            if (textWidth > currentItemRect.Width) //new calculated width greater than current?
                currentItemRect.Width = textWidth;

            //some modification to support subitems too
            if (currentItemRect.Left > 0) //we have a subitem, i.e. we can't move the whole thing to the left (since we then would hide the first column) 
            {
                int currentRight = currentItemRect.Width + currentItemRect.Left;
                if (currentRight > listView.Width) //out of bounds, "move" back but make width larger instead
                {
                    int diff = currentRight - listView.Width;
                    if (diff > textWidth)
                    {
                        currentItemRect.Width = diff;
                    }
                    else
                    {
                        currentItemRect.Width = textWidth;
                    }

                    int calculatedBasePos = currentItemRect.X;
                    // Because Left equals X, this works out to listView.Width - Width - 1: the X
                    // at which the right edge sits one pixel inside the list.
                    calculatedBasePos -= currentItemRect.Left - (listView.Width - currentItemRect.Width - 1);
                    if (currentItemRect.X < calculatedBasePos)
                    {
                        //make it wider instead of "moving" it
                        int widthDiff = calculatedBasePos - currentItemRect.X;
                        currentItemRect.Width += widthDiff;
                    }
                    else
                    {
                        currentItemRect.X = calculatedBasePos;
                    }
                }
            }

            _editTextBox.Bounds = currentItemRect;

        }

        /// <summary>
        /// Prefixes the item name with a slash, for example "7" becomes "/7". setState's EditCell
        /// handling drops the first character again and parses the rest as a row index.
        /// </summary>
        private string getFullKey(string id)
        {
            return "/" + id;
        }


        void listView_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (e.KeyChar)
                {
                    case (char)Keys.Enter:
                        _editTextBox.Visible = false;
                        break;
                    case (char)Keys.Escape:
                        resetAndDisableEditing();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exception)
            {
                Main.reportInternalException(exception, "Exception in handling key press event");
            }
        }

        void listView_KeyDown(object sender, KeyEventArgs keyEventArgs)
        {
            handleKeyDown(sender, keyEventArgs);
        }

        /// <summary>
        /// Clears the editing flag before hiding the editor, so the lost-focus report that may
        /// follow carries no Text. Escape and every resize use this.
        /// </summary>
        void resetAndDisableEditing()
        {
            _isEditing = false;
            _editTextBox.Visible = false;
        }

        /// <summary>
        /// Captures the typed text and hides the editor when focus leaves it.
        /// </summary>
        void textLeave_EventHandler(object sender, EventArgs e)
        {
            try
            {
                _changedValue = _editTextBox.Text;
                _editTextBox.Visible = false;
            }
            catch (Exception exception)
            {
                Main.reportInternalException(exception, "Exception in handling leave event");
            }
        }
        /// <summary>
        /// Always reports CellEditFinished for the last double-clicked or edited cell. Text is
        /// added only while editing, when it differs from the cell's current text. The typed text
        /// is captured here too, because a mouse click elsewhere raises LostFocus before Leave.
        /// The cell is not updated here; the host must send new state for that.
        /// </summary>
        void textLostFocus_EventHandler(object sender, EventArgs e)
        {
            try
            {
                // Captured here as well as on Leave, because LostFocus can run first.
                _changedValue = _editTextBox.Text;
                _editTextBox.Visible = false;

                XmlDocument resultDoc = new XmlDocument();
                XmlElement result = resultDoc.CreateElement("CellEditFinished");
                resultDoc.AppendChild(result);
                result.SetAttribute("Column", "" + _currentColumn);
                result.SetAttribute("ID", this.getFullKey(this.listView.Items[_currentRow].Name)); 
                
                // Without active editing, for example after a bare double-click, only Column and
                // ID are sent.
                if (_isEditing)
                {
                    //Means we editing is finished and value has changed
                    //Handle it, e.g. if it really changed
                    string currentValue = null;
                    if (_selectedItem is ListViewItem)
                    {
                        currentValue = ((ListViewItem)_selectedItem).Text;
                    }
                    else
                    {
                        currentValue = ((ListViewItem.ListViewSubItem)_selectedItem).Text;
                    }

                    // Text is added only for a real change. Example: the cell shows "5" and the
                    // user types "5", so no Text is sent; typing "6" sends Text="6".
                    if (_changedValue != null && currentValue != _changedValue)
                    {
                        result.SetAttribute("Text", _changedValue);
                    }
                }

                // Editing state is reset before the report is sent, so the next double-click
                // starts fresh and tooltips come back.
                _isEditing = false;
                _tooltip.Active = true;
                _selectedItem = null;
                _changedValue = null;
                OSGEventsListener.onUserAction(this._windowID, "CellEditFinished", resultDoc.InnerXml);

            }
            catch (Exception exception)
            {
                Main.reportInternalException(exception, "Exception in handling lost focus event");
            }
        }

        /// <summary>
        /// Opens the editor over a cell. A row outside 0..Count-1 does nothing. An in-range column
        /// uses that subitem's text, bounds and font; any other column falls back to the item's
        /// text and bounds. Focus moves into the box, so the later LostFocus produces the
        /// CellEditFinished report.
        /// </summary>
        private void startInlineEditing(int row, int column)
        {
            ListViewItem item = null;
            if (row >= 0 && row < this.listView.Items.Count)
            {
                item = this.listView.Items[row];
            }

            if (item != null)
            {

                Rectangle currentItemRect = new Rectangle();

                Font font = this.listView.Font;

                ListViewItem.ListViewSubItem subItem;
                if (column >= 0 && column < item.SubItems.Count)
                {
                    subItem = item.SubItems[column];
                    if (subItem != null)
                    {
                        _editTextBox.Text = subItem.Text;
                        currentItemRect = subItem.Bounds;
                        font = subItem.Font;
                    }
                }
                else
                {
                    //no subitem available, so just show first item and its text
                    _editTextBox.Text = item.Text;
                    currentItemRect = item.Bounds;
                    font = item.Font;
                }

                int borderSize = 0, textWidth = 0;


                // The border is the list view's left plus right margin. Example: margins of 3 and
                // text measuring 90 pixels give a requested width of 96.
                Padding pad = this.listView.Margin;
                borderSize = pad.Left + this.listView.Margin.Right;
                textWidth = TextRenderer.MeasureText(_editTextBox.Text, font).Width + borderSize;
                calculateEditorBounds(currentItemRect, textWidth);
                _tooltip.Active = false;
                _editTextBox.Visible = true;

                _editTextBox.BringToFront();
                _editTextBox.Focus();
                _changedValue = null;
                // Set last, after focus has moved into the editor.
                _isEditing = true;

            }
        }

        /// <summary>
        /// Reports selection as a full swap rather than a difference. Every previously known name
        /// is sent as Unselected and every current one as Selected. Example: old {a,b} and new {b}
        /// send Unselected a, Unselected b, Selected b. Nothing is sent when both lists are empty.
        /// While _ownUpdate is above zero, during setState, the call returns at once and
        /// _lastSelectedItems is left as it is.
        /// </summary>
        private void handleSelection()
        {
            if(this._ownUpdate > 0) {
                return;
            }
            List<string> oldList = _lastSelectedItems;
            _lastSelectedItems = null;
            List<string> newList = new List<string>();
            foreach (ListViewItem item in listView.SelectedItems)
            {
                newList.Add(item.Name);
            }
            _lastSelectedItems = newList;
            //find unselected items
            XmlDocument resultDoc = new XmlDocument();
            XmlElement result = resultDoc.CreateElement("Selection");
            resultDoc.AppendChild(result);

            foreach (string item in oldList)
            {
                XmlElement sel = resultDoc.CreateElement("Unselected");
                sel.SetAttribute("ID", this.getFullKey(item));
                result.AppendChild(sel);
            }

            foreach (string item in _lastSelectedItems)
            {
                XmlElement sel = resultDoc.CreateElement("Selected");
                sel.SetAttribute("ID", this.getFullKey(item));
                result.AppendChild(sel);
            }

            if (result.HasChildNodes)
            {
                OSGEventsListener.onUserAction(this._windowID, "SelectionChanged", resultDoc.InnerXml);
            }

        }

        void listView_SelectionHandler(object sender, EventArgs e)
        {
            try
            {
                handleSelection();

                // Turns the tooltip back on after the click handler disabled it.
                _tooltip.Active = true;
            }
            catch (Exception exception)
            {
                Main.reportInternalException(exception, "Exception in handling selection event");
            }
        }

        /// <summary>
        /// ListView.Clear removes the columns along with the items.
        /// </summary>
        public void clear()
        {
            this.listView.Clear();
        }

        /// <summary>
        /// Applies one XML state element. _ownUpdate and BeginUpdate are taken first and released
        /// in finally, on every path including the early returns. Returns true on success, even
        /// when the Tree or TreeNode element is missing. Returns false only after an exception has
        /// been reported.
        /// </summary>
        public override bool setState(XmlElement state)
        {
            try
            {
                this._ownUpdate++;

                this.listView.BeginUpdate();

                // New items keyed by target position; they are inserted in ascending key order
                // once parsing is done. A later item with the same key replaces the earlier one.
                SortedDictionary<int, System.Windows.Forms.ListViewItem> sortedItems = new SortedDictionary<int, System.Windows.Forms.ListViewItem>();

                // EditCell is handled before any tree content. Example: ID "/3" and Column "2"
                // open the editor on row 3, column 2.
                XmlElement editCellElem = DOMHelper.GetFirstChildByName(state, "EditCell");
                if (editCellElem != null)
                {
                    XmlAttribute idAttrib = editCellElem.Attributes["ID"];
                    XmlAttribute columnAttrib = editCellElem.Attributes["Column"];
                    if (idAttrib != null && columnAttrib != null)
                    {
                        String id = DOMHelper.getStrAttr(idAttrib.Value);
                        String column = DOMHelper.getStrAttr(columnAttrib.Value);
                        int row = DOMHelper.getIntAttr(id.Substring(1));
                        int col = DOMHelper.getIntAttr(column);
                        startInlineEditing(row, col);
                    }
                }

                //Dump item
                XmlElement itemDataElem = DOMHelper.GetFirstChildByName(state, "Tree");
                // Without Tree or TreeNode, only EditCell has been applied; column flags,
                // scrolling and the watermark are left unchanged.
                if (itemDataElem == null)
                {
                    return true;
                }

                XmlElement nodeDataElem = DOMHelper.GetFirstChildByName(itemDataElem, "TreeNode");
                if (nodeDataElem == null)
                {
                    return true;
                }

                XmlAttribute updateModeAttr = nodeDataElem.Attributes["UpdateMode"];
                if (updateModeAttr != null)
                {
                    string updateMode = DOMHelper.getStrAttr(updateModeAttr.Value);
                    // "rebuild" on the top TreeNode clears all items and headers before anything
                    // below is applied.
                    if (updateMode != null && updateMode.Equals("rebuild"))
                    {
                        this.listView.Clear();
                    }
                }

                //Process header items.
                XmlAttribute fullColWidthAttrib = state.Attributes["FullColWidth"];
                if (fullColWidthAttrib != null)
                {
                    this._fullColWidth = DOMHelper.getBoolAttr(fullColWidthAttrib.Value);
                    this._resizeColumns = true;
                }

                XmlAttribute smallColWidthAttrib = state.Attributes["SmallColWidth"];
                if (smallColWidthAttrib != null)
                {
                    this._smallColWidth = DOMHelper.getBoolAttr(smallColWidthAttrib.Value);
                    this._resizeColumns = true;
                }

                XmlAttribute minColWidthAttrib = state.Attributes["MinColWidth"];
                if (minColWidthAttrib != null)
                {
                    this._minColWidth = DOMHelper.getBoolAttr(minColWidthAttrib.Value);
                    this._resizeColumns = true;
                }

                XmlAttribute autoResizeAttrib = state.Attributes["AutoResize"];
                if (autoResizeAttrib != null)
                {
                    this._autoResize = DOMHelper.getBoolAttr(autoResizeAttrib.Value);
                    this._resizeColumns = true;
                }

                // Column children of the top TreeNode replace all headers. Each Index must be no
                // greater than the header count at that point, so indices 0,1,2 sent in that order
                // work.
                ArrayList columns = DOMHelper.GetAllChildsByName(nodeDataElem, "Column");
                if (columns.Count > 0)
                {
                    this.listView.Columns.Clear();
                    foreach (XmlElement curCol in columns)
                    {
                        XmlAttribute columnIndex = curCol.Attributes["Index"];
                        XmlAttribute columnText = curCol.Attributes["Text"];
                        if (columnIndex != null && columnText != null)
                        {
                            int colIndex = Convert.ToInt32(DOMHelper.getStrAttr(columnIndex.Value));
                            string colText = DOMHelper.getStrAttr(columnText.Value);

                            this.listView.Columns.Insert(colIndex, colText);
                        }
                    }

                    this._resizeColumns = true;
                }
   
                // Updates existing items in place and collects new ones into sortedItems,
                // recursing through nested TreeNodes.
                this.processChildListItems(nodeDataElem, sortedItems);

                // A key below the current count is inserted there; any other key is appended.
                // Example: with 3 items, new keys 1 and 5 insert at 1, making 4 items, and then
                // append the second, since 5 is not below 4.
                foreach (KeyValuePair<int, ListViewItem> valuePair in sortedItems)
                {
                    int itemPos = valuePair.Key;
                    if (itemPos < this.listView.Items.Count)
                    {
                        this.listView.Items.Insert(itemPos, valuePair.Value);
                    }
                    else
                    {
                        this.listView.Items.Add(valuePair.Value);
                    }
                }
                sortedItems.Clear();

                // The first time data appears, a single resize is forced so the columns fit the
                // content.
                if (!this._updatedWithData && this.listView.Items.Count > 0)
                {
                    this._forceResize = true;
                    this._resizeColumns = true;
                    this._updatedWithData = true; //cache updated stuff
                }

                // Columns are sized only when headers arrived or a resize was forced. A pending
                // _resizeColumns from FillItem otherwise waits for the next resize.
                if (columns.Count > 0 || this._forceResize)
                {
                    this.doResize();
                    this._forceResize = false;
                }

                XmlAttribute scrollToNodeAttr;
                // Scrolls to, selects and focuses the first item found by key. Selection events
                // raised while _ownUpdate is held are not reported.
                if((scrollToNodeAttr = state.Attributes["ScrollToNode"]) != null) {
                    string key = DOMHelper.getStrAttr(scrollToNodeAttr.Value);
                    ListViewItem[] item = this.listView.Items.Find(key, true);
                    if(item.Length > 0) {
                        ListViewItem toShow = item[0];
                        if (toShow != null) {
                            this.listView.EnsureVisible(toShow.Index);
                            toShow.Selected = true;
                            toShow.Focused = true;
                        }

                    }
                }

                // The watermark replaces the list only when it has text and the list is empty.
                if (_waterMark.Text.Length != 0 && this.listView.Items.Count == 0)
                {
                    this.listView.Visible = false;
                    this._waterMark.Visible = true;
                }
                else
                {
                    this.listView.Visible = true;
                    this._waterMark.Visible = false;
                }
                
                return true;
            }
            catch (Exception exception)
            {
                Main.reportInternalException(exception, "Exception in handling control event");
            }
            finally
            {
                this.listView.EndUpdate();
                this._ownUpdate--;
            }

            return false;
        }


        /// <summary>
        /// Each child TreeNode needs an ID attribute, which is matched against item Names. Pos is
        /// optional. UpdateMode "remove" or "rebuild" drops an existing item. Any other UpdateMode
        /// creates the item if it is absent and fills it. A node without UpdateMode is not filled;
        /// only its Selected attribute is applied.
        /// </summary>
        private void processChildListItems(XmlElement itemData, SortedDictionary<int, ListViewItem> sortedItems)
        {
            foreach (XmlElement curChildItemElem in DOMHelper.GetAllChildsByName(itemData, "TreeNode"))
            {
                ListViewItem item = null;
                string nodeId = DOMHelper.getStrAttr(curChildItemElem.Attributes["ID"].Value);

                //Is existing item?
                ListViewItem[] existingItem = this.listView.Items.Find(nodeId, false);
                if (existingItem.Length > 0)
                {
                    item = existingItem[0];
                }

                //Positioning in list
                XmlAttribute itemPosAttrib = curChildItemElem.Attributes["Pos"];
                int itemPos = -1;
                if (itemPosAttrib != null)
                {
                    itemPos = DOMHelper.getIntAttr(itemPosAttrib.Value);
                }

                //Removement of item, etc?
                string updateType = null;
                XmlAttribute updateTypeAttrib = curChildItemElem.Attributes["UpdateMode"];
                if (updateTypeAttrib != null)
                {
                    updateType = DOMHelper.getStrAttr(updateTypeAttrib.Value);
                    if (updateType != null && item != null)
                    {
                        if (updateType.Equals("remove") || updateType.Equals("rebuild"))
                        {
                            this.listView.Items.Remove(item);
                            item = null;
                        }
                    }
                }

                if (updateType != null && !updateType.Equals("remove"))
                {

                    if (item == null)
                    {
                        item = new ListViewItem();
                        // A new item without Pos gets key Count-1, or 0 when the list is empty.
                        // Example: with 4 items the key is 3, so it goes in before the current
                        // last item. Two such items share one key, and only the later one is kept.
                        if (itemPos == -1)
                        {
                            itemPos = 0;
                            if (this.listView.Items.Count > 0)
                            {
                                itemPos = this.listView.Items.Count - 1;
                            }
                        }

                        // Registered before FillItem, but not yet in the list, so Items.Find
                        // cannot see it until setState inserts it.
                        sortedItems[itemPos] = item;
                        item.Name = "" + nodeId;
                        // Lets the per-cell colours set in FillItem show instead of the item's own
                        // style.
                        item.UseItemStyleForSubItems = false; //to enable subitems coloring, etc
                    }

                    this.FillItem(item, curChildItemElem, sortedItems);

                }

                // Applies Selected to an existing or newly filled item and keeps
                // _lastSelectedItems in step. Adding a name that is already listed stores it
                // twice.
                bool isSelected = false;
                XmlAttribute selectedAttrib = curChildItemElem.Attributes["Selected"];
                if (selectedAttrib != null)
                {
                    isSelected = DOMHelper.getBoolAttr(selectedAttrib.Value);
                    if (item != null)
                    {
                        item.Selected = isSelected;
                        if (isSelected)
                        {
                            _lastSelectedItems.Add(item.Name);
                        }
                        else
                        {
                            _lastSelectedItems.Remove(item.Name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes each Column child with a non-negative Index into the item's cells, with colours
        /// from the style attributes. Nested TreeNodes are then processed into the same
        /// sortedItems, so the list stays flat.
        /// </summary>
        private void FillItem(ListViewItem item, XmlElement elem, SortedDictionary<int, ListViewItem> sortedItems)
        {
            string icon = "";

            foreach (XmlElement curChildItemElem in DOMHelper.GetAllChildsByName(elem, "Column"))
            {
                //Set values
                XmlAttribute valueAttrib;

                // Every Column child needs an Index attribute.
                int columnIndex = Convert.ToInt32(DOMHelper.getStrAttr(curChildItemElem.Attributes["Index"].Value));

                if (columnIndex >= 0)
                {
                    Color rowFontColor = this._standardForeColor;
                    Color cellBackgroundColor = this._standardBackColor;

                    XmlAttribute backgroundColorStyleAttribute = curChildItemElem.Attributes["BackgroundStyle"];
                    if (backgroundColorStyleAttribute != null)
                    {
                        string styleName = DOMHelper.getStrAttr(backgroundColorStyleAttribute.Value);
                        if (styleName == "default" || styleName == "normal")
                        {
                            cellBackgroundColor = this._standardBackColor;
                        }
                        else if (styleName == "enhanced")
                        {
                            cellBackgroundColor = this._enhancedBackColor;
                        }
                        else if (styleName == "disabled")
                        {
                            cellBackgroundColor = this._disabledBackColor;
                        }
                    }
                    else
                    {
                        cellBackgroundColor = this._standardBackColor;
                    }


                    XmlAttribute colorStyleAttribute = curChildItemElem.Attributes["ColorStyle"];
                    if (colorStyleAttribute != null)
                    {
                        string styleName = DOMHelper.getStrAttr(colorStyleAttribute.Value);
                        if (styleName == "default" || styleName == "normal")
                        {
                            rowFontColor = this._standardForeColor;
                        }
                        else if (styleName == "enhanced")
                        {
                            rowFontColor = this._enhancedForeColor;
                        }
                        else if (styleName == "disabled")
                        {
                            rowFontColor = this._disabledForeColor;
                        }
                    }
                    else
                    {
                        rowFontColor = this._standardForeColor;
                    }

                    if ((valueAttrib = curChildItemElem.Attributes["Text"]) != null)
                    {
                        // Pads with empty cells in this column's colours up to the index. Example:
                        // an item with 1 subitem and Index 3 gains subitems 1, 2 and 3, and then
                        // subitem 3 is replaced.
                        while (item.SubItems.Count < columnIndex + 1)
                        {
                            ListViewItem.ListViewSubItem subItem = item.SubItems.Add("");
                            subItem.ForeColor = rowFontColor;
                            subItem.BackColor = cellBackgroundColor;
                        }

                        // An item's Name is held on its first subitem, so replacing column 0 would
                        // drop it. It is saved here and restored below.
                        string itemNode = item.Name;

                        string stringValue = DOMHelper.getStrAttr(valueAttrib.Value);

                        item.SubItems[columnIndex] = new ListViewItem.ListViewSubItem(item, stringValue);
                        item.SubItems[columnIndex].ForeColor = rowFontColor;
                        item.SubItems[columnIndex].BackColor = cellBackgroundColor;

                        this._resizeColumns = true;
                        item.Name = itemNode;
                    }

                    // When several columns carry Icon, the last one wins. It is applied once as
                    // the ImageKey for the global image list.
                    if ((valueAttrib = curChildItemElem.Attributes["Icon"]) != null)
                    {
                        icon = DOMHelper.getStrAttr(valueAttrib.Value);
                    }

                }
            }

            if (icon.Length > 0)
            {
                item.ImageKey = icon;
            }

            this.processChildListItems(elem, sortedItems);
        }

        void listView_DrawHeaderEventHandler(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        void listView_DrawItemEventHandler(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// With _minColWidth, every column except 0 is painted with its back colour and a single
        /// "X" instead of its text; selected rows use the system highlight colours. All other cells
        /// are drawn by default.
        /// </summary>
        void listView_DrawSubItemEventHandler(object sender, DrawListViewSubItemEventArgs e)
        {
            try
            {
                if (_minColWidth && e.ColumnIndex != 0)
                {
                    //Overpaint drawing (not supported	DrawMode.OwnerDrawSubItem)
                    Color textColor, backColor;
                    if (e.Item.Selected)
                    {
                        textColor = System.Drawing.SystemColors.HighlightText;
                        backColor = System.Drawing.SystemColors.Highlight;
                    }
                    else
                    {
                        textColor = e.SubItem.ForeColor;
                        backColor = e.SubItem.BackColor;
                    }

                    SolidBrush backGroundBrush = new SolidBrush(backColor);
                    e.Graphics.FillRectangle(backGroundBrush, e.SubItem.Bounds);
                    backGroundBrush.Dispose();
                    TextRenderer.DrawText(e.Graphics, "X", e.SubItem.Font, e.SubItem.Bounds, textColor);
                }
                else
                {
                    e.DrawDefault = true;
                }
            }
            catch(Exception ex)
            {
                Main.reportInternalException(ex, "Exception in handling draw subitem event");
            }
        }

        /// <summary>
        /// A size change drops any open edit, since the editor's bounds would be stale, and then
        /// sizes the columns inside BeginUpdate/EndUpdate.
        /// </summary>
        void listView_Resize(object sender, EventArgs e)
        {
            this.listView.BeginUpdate();
            this._resizeColumns = true;
            this.resetAndDisableEditing();
            this.doResize();
            this.listView.EndUpdate();
        }

        /// <summary>
        /// Runs only when sizing is pending and headers exist. Column 0 is first fitted to its
        /// header. With _minColWidth, every other column gets the larger of its header text plus
        /// twice the border and "X" plus the border. With small and auto together, the remaining
        /// width is split evenly. With small turned off, all columns are fitted to their headers.
        /// Small without auto leaves the widths as they are.
        /// </summary>
        void doResize()
        {
            try
            {
                if (_resizeColumns && this.listView.Columns.Count > 0)
                {
                    this.listView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize); //fix first column

                    int remainingWidth = this.listView.ClientSize.Width;
                    int borderSize = this.listView.Margin.Left + this.listView.Margin.Right;
                    int firstColWidth = this.listView.Columns[0].Width;
                    int remainingColsWidth = remainingWidth - firstColWidth;

                    if ( this._minColWidth )
                    {
                        Font font = this.listView.Font;
                        int minTextWidth = TextRenderer.MeasureText("X", font).Width + borderSize;

                        for (int i = 1; i < this.listView.Columns.Count; i++)
                        {
                            
                            int colHeaderWidth = TextRenderer.MeasureText(this.listView.Columns[i].Text, font).Width + 2 * borderSize;
                            int adjustedWidth = colHeaderWidth;
                            if (minTextWidth > colHeaderWidth)
                            {
                                adjustedWidth = minTextWidth;
                            }

                            this.listView.Columns[i].Width = adjustedWidth;
                        }
                    }
                    else if (this._smallColWidth && this._autoResize)
                    {
                        //we need to adjust the width of the other columns
                        if ( remainingColsWidth > 0 && this.listView.Columns.Count > 1)
                        {
                            int colWidth = 0;
                            if (firstColWidth > 0)
                            {
                                // Example: client width 500, column 0 at 100 and 4 columns give
                                // 400/3=133 for each other column. A column 0 width of 0 leaves
                                // colWidth at 0.
                                colWidth = remainingColsWidth / (this.listView.Columns.Count - 1);
                            }
                            for (int i = 1; i < this.listView.Columns.Count; i++)
                            {
                                this.listView.Columns[i].Width = colWidth;
                            }    
                        }
                    }
                    else if (!(this._smallColWidth) || this._autoResize)
                    {
                        this.listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                    }
                }

                this._resizeColumns = false;
            }
            catch (Exception exception)
            {
                Main.reportInternalException(exception, "Exception in handling resize event");
            }
        }

        /// <summary>
        /// Items.Clear keeps the headers, unlike clear().
        /// </summary>
        public override void resetState()
        {
            base.resetState();

            this.listView.Items.Clear();
        }
        /// <summary>
        /// The tooltip is not part of components, so it is disposed on its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                _tooltip.Dispose();
            }
            base.Dispose(disposing);
        }

        public override string getWatermarkText()
        {
            return this._waterMark.Text;
        }
        /// <summary>
        /// Visibility does not change here; the next setState decides whether the watermark shows.
        /// </summary>
        public override void setWatermarkText(string watermarkText)
        {
            this._waterMark.Text = watermarkText;
        }

        /// <summary>
        /// Controls added earlier sit in front, so the watermark and the editor box lie above the
        /// docked list view. Both the watermark and the list fill the control, and setState
        /// switches between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView = new CustomListView();
            this._waterMark = new System.Windows.Forms.Label();
            this._editTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(150, 150);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            // 
            // _editTextBox
            // 
            this._editTextBox.Location = new System.Drawing.Point(28, 127);
            this._editTextBox.Name = "_editTextBox";
            this._editTextBox.Size = new System.Drawing.Size(100, 20);
            this._editTextBox.TabIndex = 1;
            this._editTextBox.Visible = false;
            // 
            // _waterMark
            // 
            this._waterMark.BackColor = System.Drawing.SystemColors.Window;
            this._waterMark.Dock = System.Windows.Forms.DockStyle.Fill;
            this._waterMark.Enabled = false;
            this._waterMark.ForeColor = System.Drawing.SystemColors.GrayText;
            this._waterMark.Location = new System.Drawing.Point(0, 0);
            this._waterMark.Name = "_waterMark";
            this._waterMark.Size = new System.Drawing.Size(150, 150);
            this._waterMark.TabIndex = 1;
            this._waterMark.Text = "";
            this._waterMark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._waterMark.Visible = false;
            // 
            // ListViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._waterMark);
            this.Controls.Add(this._editTextBox);
            this.Controls.Add(this.listView);
            this.Name = "ListViewControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
