using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;

namespace VSDebugExtension.Dialogs.Controls {
    /// <summary>
    ///  Implements a BitFieldEditor-Widget which is like the BitFieldEditor inside CodeWarrior
    ///  (http://cache.freescale.com/files/32bit/doc/quick_ref_guide/S32KBITFIELD1.pdf) 
    /// </summary>
    public class BitFieldEditor : UserControl {
        #region the event handlers
        public delegate void GroupSetFocusDelegate(object sender, System.EventArgs e);
        public delegate void GroupActivateDelegate(object sender, System.EventArgs e);
        public delegate void ValueChangedDelegate(object sender, ValueChangedEventArgs e);
        #endregion //Event Handlers

        #region event declaration	
        /// <summary>
        /// Event will be fired when focus was shifted from one group to another
        /// </summary>
        public event GroupSetFocusDelegate GroupSetFocus = null;

        /// <summary>
        /// Event will be fired when focus group type was activated -> 
        /// value will be changed.
        /// </summary>
        public event GroupActivateDelegate GroupActivated = null;

        /// <summary>
        /// Event will be fired when the value was set.
        /// </summary>
        public event ValueChangedDelegate ValueChanged = null;
        #endregion //Event Declaration

        #region vars

        #region gui * initialized
        private Font _bitFont = null;				// the font used for displaying single bits '0' or '1'
        private Font _labelFont = null;				// the font used for displaying the group-labels
        private Point _bitMetric;					// this is because of draw the whole widget each time
        private System.Drawing.StringFormat _strFmt = null;	// default-stringformatter for repaintings
        private Point _anchor;						// the anchorpoint of the whole widget, where the drawings begin (nucleus)
        #endregion
        #region logic vars * initialized
        //
        private ulong _value;
        private BitArray _mask;				// the bitmask, which is used for checking unused bits
        private Int64 _style;					// the general style of this control
        private int _bitRange;					// the range of the editor (lowestBit - bitRange)
        private int _focusGrp;					// the id of the active bit-group
        private int _visibleGrps;				// the number of visible BitGroups (:BitGroup)
        private bool _hasFocus;					// is true, if the BitFieldEditor-Widget has focus, else false
        private Dictionary<string, BitGroup> _groups;	// <id, bitFieldGroup>, stores the bitfield-groups
        private bool bitRangeManuallySet = false; // true if setBitRangeManually() has been called
        private int _firstBit = 0;  // the minimum shown bit
        private int _lastBit = 0;   // the maximum shown bit
        private Point _origin;						// the upper left origin of the BitFieldEditor
        private ToolTip _toolTip;					// the tooltip for each group
        private BitGroup _lastGrp = null;			// saves the focused group as last group
        #endregion
        #endregion //Vars

        #region Consts
        public const int OFFSET = 1;    //the offset for all drawings concerning anchorPoint
        #region GroupTypes
        // GroupType
        public const int BITFIELD = 1;			// type for groups contain "0 or 1"-bits
        public const int FIXEDVALUE = 2;		// type for groups which contain fixed bit-sequences (like binary numbers)
        public const int ANYVALUE = 4;          // this is the default if no group is defined, meaning noGroup at all
        #endregion
        #region STYLES
        /// <summary>
        /// STYLES
        /// </summary>
        public const int HASTEXT = 4;			// the widget will be expanded if value is larger than bitRange and/or ...
        // bitrange can be set with this-> setBitRange(newRange);
        public const int LABELS = 8;			// the widget will be expanded, if LABELS is set and value is larger than bitRange/...
        // the gui will draw the labels of each bitgroup which is visible with bitRange
        public const int BITSEP = 32;
        public const int GRPSEP = 64;			// the widget will draw the separators for bit-groups
        #endregion
        #endregion


        /// <summary>
        /// The constructor runs InitializeComponent before init because init calls CreateGraphics
        /// through getBitfontDimensions, and the bit cell size must be measured before the first
        /// paint.
        /// </summary>
        public BitFieldEditor() {
            InitializeComponent();
            // set the values of this class to default
            this.DoubleBuffered = true;		// avoid flickering
            this.init((int)ANYVALUE);		// initialize the bitfieldeditor with default groups, see init
        }

        #region extern Methods
        /// <summary>
        /// this is because of the user will use it as menualy-created widget and not from the designer
        /// </summary>
        /// <parameter Name="style">the style of the widget: either will be set an enviroment for ANY value or to 0/1</parameter>
        public void init(int style) {
            // LABELS and GRPSEP are always ORed into the requested style, so init never yields a
            // control without labels and group frames; delStyle can remove them afterwards.
            _style = (style | LABELS | GRPSEP);			// set styles

            // initialize the metric - variables for the BitFieldEditor
            _anchor.X = _anchor.Y = 0;				// -> start anchor at the up-left corner
            _bitMetric = _anchor;					// so we got equal values here -> need for initialize width and height

            _bitFont = new Font("Courier New", 10.0f);	// font for the bits '0' or '1'
            _labelFont = SystemFonts.DialogFont;		// construct the font for the group-labels

            _strFmt = new StringFormat(StringFormat.GenericTypographic);// construct the default first_stringformatter
            // the bitFieldEditor is like a string of specified length, each bit for a char '0''1' -> ulong is 16 values * 4 bits -> 32chars = 8 values * 4 bit
            _groups = new Dictionary<string, BitGroup>();    // hold the groups: { String id, BitGroup value }

            #region init the tooltip
            // init the tool tip object to nothing
            this._toolTip = new ToolTip();
            // the tooltip will be set of the whole form
            this._toolTip.SetToolTip(this, "");
            // the Tooltip will be shown if mouse hovers over the groups
            this._toolTip.ShowAlways = true;
            #endregion //initTooltip

            #region add initialized groups
            // bits 0.5
            BitGroup currentGroup;
            // Group ids must be the strings "0", "1", "2"... with no gaps, because every loop
            // reads _groups["" + i] for i below _groups.Count and a missing key throws
            // KeyNotFoundException.
            _groups.Add("0", currentGroup = new BitGroup(this, 0, 5, "Bit0-5"));
            currentGroup.setType(ANYVALUE);

            _groups.Add("1", currentGroup = new BitGroup(this, 6, 6, "Bit6"));
            currentGroup.setType(BITFIELD);

            // This group keeps whatever type the BitGroup constructor gives it, since setType is
            // never called for it.
            _groups.Add("2", currentGroup = new BitGroup(this, 7, 7, "Bit7"));

            // bit 8.9
            _groups.Add("3", currentGroup = new BitGroup(this, 8, 9, "Bit8-9"));
            currentGroup.setType(FIXEDVALUE);
            ulong[] fixedVal3 = { 0, 1, 2, 3 };
            currentGroup.setValArray(fixedVal3);

            // set bit 10
            _groups.Add("4", currentGroup = new BitGroup(this, 10, 10, "Bit10"));
            currentGroup.setType(FIXEDVALUE);
            ulong[] fixedVal4 = { 0, 1 };
            currentGroup.setValArray(fixedVal4);

            // set bit 11
            _groups.Add("5", currentGroup = new BitGroup(this, 11, 11, "Bit11"));
            currentGroup.setType(FIXEDVALUE);
            // Groups "4" and "5" share the same array instance, so a change made to it through one
            // group is seen by the other.
            currentGroup.setValArray(fixedVal4);
            #endregion // addGroups

            #region init GUI
            // bitvalues
            this._bitRange = 16;            // show 16 bits by default
            // The default group bits are drawn from this value; only bits 0..15 are visible with
            // the default range of 16.
            this._value = 18077127494596484013UL;		// default value for the bits
            this._visibleGrps = 0;			// the number of visible groups in anchor-based bit-range

            #region init to grp of this->getMaxBits
            // focus the first group
            this._focusGrp = 0;

            // The BitArray length reuses GRPSEP (64), giving one mask entry per bit of the ulong
            // value; addGroup and deleteGroup index it by bit number, so a bit above 63 throws
            // ArgumentOutOfRangeException.
            _mask = new BitArray(GRPSEP, false);	// mask for grps
            #endregion
            // set the originPoint to (0,0)
            _origin.X = _origin.Y = 0;

            // acquire the metric of the font for bits
            getBitfontDimensions();
            #endregion //initGui

        }

        protected override void OnPaint(PaintEventArgs e) {
            Graphics g = e.Graphics;

            // The anchor is recomputed on every paint, so the bit row stays centred after a resize
            // without a separate resize handler.
            setAnchorPoint(); // set the anchorpoint (0,0) before painting the groups and so on.

            #region paint, add the graphical elements

            #region draw the whole object's background-color
            g.FillRectangle(SystemBrushes.Window, this.ClientRectangle);
            #endregion

            #region draw the groups and onclick the bitvalues
            BitGroup currentGroup = null;	// current BitFieldGroup
            for (int i = 0; i < _groups.Count; i++) {// +paint the groups
                currentGroup = _groups["" + i];	// get the bitfield-group

                // A group is painted only when both of its ends lie at or below getMaxBit(); a
                // group that crosses the top of the range is hidden entirely rather than clipped.
                if (currentGroup.getSBit() <= getMaxBit() && currentGroup.getEBit() <= getMaxBit()) { // only paint all visible grps within range of bits

                    // _visibleGrps is the last visible index plus one, not a count, and it is
                    // refreshed only while painting; mouse and keyboard navigation read the value
                    // from the previous paint.
                    _visibleGrps = i + 1;	// get the number of visible groups
                    Rectangle fillArea = new Rectangle(0, 0, 0, 0);		// fill area rectangle
                    // compute the graphical maxArea of the  _bitFont
                    fillArea.X = _anchor.X + 1 + (getMaxBit() - (int)currentGroup.getEBit()) * getCellWidth();
                    fillArea.Y = _anchor.Y + 1;
                    // compute the canged width
                    fillArea.Width = (int)currentGroup.getBitCount() * getCellWidth();
                    fillArea.Height = getCellHeight() - 1;

                    // set the color(Brush) of the fillArea for the _currentGroup
                    switch (currentGroup.getType()) {
                        case BITFIELD:	// PaintArea gray
                            g.FillRectangle(System.Drawing.Brushes.LightGray, fillArea);	// paint the fillArea
                            break;
                        case ANYVALUE:	// PaintArea struted
                            HatchBrush hBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.LightGray, Color.White);
                            g.FillRectangle(hBrush, fillArea);	// paint the fillArea
                            hBrush.Dispose();
                            break;
                    }

                    // paint each bit (0,1) in the current group
                    Point bitPoint = new Point(0, 0);
                    for (int j = (int)currentGroup.getSBit(); j <= currentGroup.getEBit(); j++) { // browse each bit - from group Start-Bit to end.

                        // The 3 px offset matches the left padding added in getCellWidth, so each
                        // digit sits inside its cell.
                        bitPoint.X = _anchor.X + 3 + (getMaxBit() - j) * getCellWidth();
                        bitPoint.Y = _anchor.Y + 1;
                        // 1UL keeps the shift 64 bits wide; with a plain int 1 the shift count is
                        // taken mod 32 and bits 32..63 would be read wrongly.
                        g.DrawString(((_value & (1UL << j)) != 0 ? "1" : "0"),
                            _bitFont, (currentGroup.getChanged() ? System.Drawing.Brushes.Red : System.Drawing.Brushes.Black), bitPoint, _strFmt);
                    }
                    // paint the separator if widget is designed in >=8-Stype
                    if ((_style & GRPSEP) == GRPSEP) {	// paint the separators
                        Point sepPoint = new Point(0, 0);
                        Point sepPoint_2 = new Point(0, 0);
                        sepPoint.X = _anchor.X + (getMaxBit() - (int)currentGroup.getEBit()) * getCellWidth();
                        sepPoint.Y = _anchor.Y;
                        sepPoint_2.X = (int)currentGroup.getBitCount() * getCellWidth();
                        sepPoint_2.Y = getCellHeight();
                        g.DrawRectangle(System.Drawing.Pens.Black, sepPoint.X, sepPoint.Y, sepPoint_2.X, sepPoint_2.Y);
                    }

                }
            }
            #endregion // paint the groups and its values

            #region draw the element to show the bitRange and the bitRange metric - values
            Rectangle bigRect = this.ClientRectangle;
            bigRect.X = _anchor.X;
            bigRect.Y = _anchor.Y;
            bigRect.Width = getBitRange() * getCellWidth();
            bigRect.Height = getCellHeight();
            g.DrawRectangle(System.Drawing.Pens.Black, bigRect);

            if ((_style & HASTEXT) == HASTEXT) {	// the widget shows the bit numbers of the range

                /* fall back to the automatic bit range 
                 * if no valid last bit was set manually */
                if (_lastBit == 0 || _lastBit > 128) {
                    setBitRangeAutomatically();
                }

                /* to be able to use non continuous bit groups the bound calculation was 
                 * modified to respect non zero _firstBit values */
                if (!bitRangeManuallySet) {
                    g.DrawString("0", _bitFont, System.Drawing.Brushes.Gray,
                        _anchor.X + 5 + getBitRange() * getCellWidth(),
                        _anchor.Y + 1 + getCellHeight() / 2, _strFmt);
                    g.DrawString("" + getMaxBit(), _bitFont, System.Drawing.Brushes.Gray,
                        _anchor.X - 5 - g.MeasureString("" + getMaxBit(), _bitFont, new Size(0, 0)
                            , _strFmt).Width,
                        _anchor.Y + 1 + getCellHeight() / 2, _strFmt);
                } else {
                    g.DrawString("" + _firstBit, _bitFont, System.Drawing.Brushes.Gray,
                        _anchor.X + 5 + getBitRange() * getCellWidth(),
                        _anchor.Y + 1 + getCellHeight() / 2, _strFmt);
                    // The right-aligned position is measured from getMaxBit() rather than
                    // _lastBit, so a _lastBit with a different digit count is placed off the
                    // measured width.
                    g.DrawString("" + _lastBit, _bitFont, System.Drawing.Brushes.Gray,
                        _anchor.X - 5 - g.MeasureString("" + getMaxBit(), _bitFont, new Size(0, 0)
                            , _strFmt).Width,
                        _anchor.Y + 1 + getCellHeight() / 2, _strFmt);
                }
            }
            #endregion //paintBigRect

            #region paint the metrics (vertical lines), if drawing flag is set
            if ((_style & BITSEP) == BITSEP) {			// paint the metrics (vertical lines)
                // The loop stops before getMaxBit(), so no tick is drawn at the left edge, where
                // the outer frame already draws a line.
                for (int i = 0; i < getMaxBit(); i++) {
                    // paint the top of anchorpoint
                    int x = _anchor.X + (getMaxBit() - i) * getCellWidth();
                    int y = _anchor.Y;
                    g.DrawLine(System.Drawing.Pens.Black, x, y, x, y + 3);
                    // paint the lower bottom of anchorpoint
                    g.DrawLine(System.Drawing.Pens.Black, x, y + getCellHeight(), x, y + getCellHeight() - 3);
                }
            }
            #endregion //paintSep

            #region show labels of groups
            if ((_style & LABELS) == LABELS) {
                doPaintGrpLabels(g);
            }
            #endregion //paintGroupLabels

            #region paint the group-focus
            // draw a overlapping rect for the current FOCUSED bitGroup
            // this is not in the foreach loop above due to the focused grp has to be drawn last
            // so the shown boundaries are not overlapped by other boundaries from later drawn groups
            paintGrpFocus(g);
            #endregion

            #endregion
            // of course call base implementation
            base.OnPaint(e);
        }

        /// <summary>
        /// paints the labels of all visible groups with their connecting lines.
        /// the first half of the groups is labeled on the right side, the second half on the left side
        /// </summary>
        private void doPaintGrpLabels(Graphics g) {
            // half is the ceiling of Count/2: with 6 groups the first 3 get labels on the right
            // and the rest on the left; with 7, the first 4.
            int half = (_groups.Count >> 1) + _groups.Count % 2;	// number of groups labeled on the right side
            // -1 marks "not measured yet"; the first label's half height is taken as the starting
            // offset.
            int labelOffset = -1;	// vertical distance of the label line from the group
            int direction = 1;		// direction in which the label distance grows
            for (int i = 0; i < _groups.Count; i++) {
                BitGroup currentGroup = _groups["" + i];
                if (currentGroup.getEBit() <= getMaxBit() && currentGroup.getSBit() <= getMaxBit()) {
                    Pen pen;
                    if (!currentGroup.getEnable()) {
                        pen = System.Drawing.Pens.Gray;
                    } else {
                        pen = System.Drawing.Pens.DarkGray;
                    }
                    // the bracket around the bits of the group
                    int x1 = _anchor.X + (getMaxBit() - (int)currentGroup.getEBit()) * getCellWidth();
                    int x2 = x1 + (int)currentGroup.getBitCount() * getCellWidth();
                    int y1;
                    int y2 = 0;
                    if (i % 2 == 0) {	// even groups above the bits
                        y1 = _anchor.Y - 3;
                        y2 = y1 - 3;
                    } else {			// odd groups below the bits
                        y1 = _anchor.Y + getCellHeight() + 1 + 3;
                        y2 = y1 + 3;
                    }
                    g.DrawLine(pen, x1, y1, x1, y2);
                    g.DrawLine(pen, x1, y2, x2, y2);
                    g.DrawLine(pen, x2, y2, x2, y1);

                    SizeF labelSize = g.MeasureString(currentGroup.getLabel(), _labelFont, new Point(0, 0), _strFmt);
                    if (labelOffset == -1) {
                        labelOffset = (int)(labelSize.Height / 2f);
                    }

                    // the line from the middle of the bracket to the label
                    x1 += (x2 - x1) / 2;
                    if (i < half) {
                        x2 = _anchor.X + getBitRange() * getCellWidth() + 10;
                    } else {
                        x2 = _anchor.X - 10;
                    }
                    y1 = y2;
                    // At the switch to the left-hand labels the offset begins shrinking, so the
                    // left labels run back toward the bit row instead of growing further out.
                    if (i == half) {
                        direction = -1;
                        labelOffset -= 2;
                    }
                    if (i % 2 == 0) {
                        y2 = y1 - labelOffset;
                    } else {
                        y2 = y1 + labelOffset;
                        // The offset grows only after odd groups, so each above/below pair shares
                        // a distance and the next pair moves one label height plus 2 px further
                        // out.
                        labelOffset += ((int)labelSize.Height + 2) * direction;
                    }
                    g.DrawLine(pen, x1, y1, x1, y2);
                    g.DrawLine(pen, x1, y2, x2, y2);

                    // the label text itself
                    if (i < half) {
                        x1 = x2 + 5;
                    } else {
                        x1 = x2 - 5 - (int)labelSize.Width;
                    }
                    y1 = y2 - (int)(labelSize.Height / 2f);
                    g.DrawString(currentGroup.getLabel(), _labelFont, System.Drawing.Brushes.Black, x1, y1, _strFmt);
                    // The stored label rect is the hit area for clicks, hover and the focus frame;
                    // it stays as last painted, so a group that is no longer visible keeps its old
                    // rect.
                    currentGroup.setLabelRect(new Rectangle(x1 - 3, y1, (int)labelSize.Width + 6, (int)labelSize.Height));
                }
            }
        }

        /// <summary>
        /// paints the frame of the focused group and, if the widget has focus, the frame of its label
        /// </summary>
        private void paintGrpFocus(Graphics g) {
            // paintGrpFocus uses the dictionary indexer, which throws rather than returning null
            // when the focused id is missing, so the null check never triggers for a missing key.
            if (_focusGrp > -1) {
                BitGroup focusedGroup = _groups["" + _focusGrp];
                if (focusedGroup == null) {
                    return;
                }
                Pen pen;
                if (_hasFocus) {
                    Rectangle labelRect = focusedGroup.getLabelRect();
                    pen = new Pen(Color.Black, 1f);
                    pen.DashStyle = DashStyle.Dot;
                    g.DrawRectangle(pen, labelRect);
                    pen.Dispose();
                }
                pen = new Pen(_hasFocus ? Color.Black : Color.DarkGray, 2f);
                pen.DashCap = DashCap.Round;
                g.DrawRectangle(pen, getBitGroupRect(_focusGrp));
                pen.Dispose();
            }
        }
        //******************************************* Setters/Getters ****************************************
        /// <summary>
        /// gets or sets the value of the _bitfieldeditor
        /// </summary>
        public ulong Value {
            get { return _value; }
            set { this.setValue(value); }
        }

        /// <summary>
        /// returns the range of the _bitfieldeditor
        /// </summary>
        public int BitRange {
            get { return this._bitRange; }
            set { this.setBitRange(value); }
        }
        /// <summary>
        /// sets the new style of the BitFieldEditor
        /// returns the old style;
        /// </summary>
        public Int64 setStyle(Int64 newStyle) {
            Int64 oldStyle = _style;		// save the old style
            _style = newStyle;				// save the new style

            this.redraw();					// redraw the control correctly with new style
            return oldStyle;				// return the old style value
        }

        /// <summary>
        /// adds a style as a flag to _style
        /// </summary>
        public void addStyle(Int64 style) {
            _style |= style;
            this.redraw();
        }

        /// <summary>
        /// removes a style from _style
        /// </summary>
        public void delStyle(Int64 delStyle) {
            // Subtracting (_style & delStyle) clears only the bits that are actually set, so
            // removing a flag that is not present leaves the style unchanged.
            _style -= _style & delStyle;
            this.redraw();
        }

        /// <summary>
        /// adds a group to the BitFieldEditor and returns a pointer of it.
        /// used from the sub-windows to add new groups to the BitFieldEditor
        /// </summary>
        public BitGroup addGroup(string id, uint sBit, uint eBit, string label, bool enable, uint type) {
            BitGroup newGroup = new BitGroup(this, sBit, eBit, label);		// create a new group
            newGroup.setEnable(enable);
            newGroup.setType(type);
            // Dictionary.Add throws on a duplicate id, so callers must use fresh ids that continue
            // the 0..n-1 sequence.
            _groups.Add(id, newGroup);		// add the new group

            // The mask covers the bits from sBit to eBit inclusive; an eBit above 63 goes past the
            // 64-entry mask and throws.
            for (uint i = sBit; i <= eBit; i++) {
                _mask.Set((int)i, true);	// set the enabled bits to true
            }
            #region redraw
            this.redraw();
            #endregion
            return newGroup;
        }

        /// <summary>
        /// Helper function to determine the maximum displayed bit
        /// </summary>
        /// <returns></returns>
        private int getMaxBit() {
            return (getBitRange() - 1);
        }

        /// <summary>
        /// this function sets the new range of the bitfieldeditor
        /// </summary>
        /// <param name="newBitRange"></param>
        public void setBitRange(int newBitRange) {
            _bitRange = newBitRange;
            // -1 clears the focus and redraws, so the new range is shown at once.
            setFocusGroup(-1, true);
        }

        /// <summary>
        /// this will set the bit range of the bitfieldeditor manually.
        /// if it is set, it wont reset to automatical calculation
        /// </summary>
        /// <param name="firstBit">the minimum bitId</param>
        /// <param name="lastBit">the maximum bitId (must be larger than 128 with highBit system)</param>
        public void setBitRangeManually(int firstBit, int lastBit) {
            // bitRangeManuallySet changes only the range labels drawn by OnPaint; it is cleared
            // again during painting when _lastBit is 0 or above 128.
            bitRangeManuallySet = true;
            _firstBit = firstBit;
            _lastBit = lastBit;
        }
        /// <summary>
        /// Allow automatic calculation of BitRanges again.
        /// </summary>
        public void setBitRangeAutomatically() {
            bitRangeManuallySet = false;
        }

        /// <summary>
        /// Helper function to determine the bitRange of displayed bits
        /// </summary>
        /// <returns></returns>
        private int getBitRange() {
            return _bitRange;
        }

        /// <summary>
        /// used to return the font of the bits - in order to set it should be set in a sub-window
        /// </summary>
        public System.Drawing.Font getBitFontData() {
            return _bitFont;
        }

        /// <summary>
        /// used to set the font of the bits - in order to set it should be set in a sub-windw
        /// null argument sets default values for a new font
        /// </summary>
        public void setBitFontData(Font bitFontData) {
            // The cell metric is measured again for the new font before the redraw.
            if (bitFontData == null) {
                _bitFont = new Font("Courier New", 10.0f);
            } else {
                _bitFont = bitFontData;
            }
            getBitfontDimensions();
            this.redraw();
        }

        /// <summary>
        /// used to return the font of the group labels - in order to set it should be set in a sub-window
        /// </summary>
        public Font getLabelFontData() {
            return _labelFont;
        }

        /// <summary>
        /// used to set the font of the group labels - in order to set it should be set in a sub-windw
        /// </summary>
        public void setLabelFontData(Font labelFontData) {
            if (labelFontData == null) {
                _labelFont = SystemFonts.DialogFont;
            } else {
                _labelFont = labelFontData;
            }
            this.redraw();
        }

        /// <summary>
        /// returns the focused group of the _bitFieldEditor or null
        /// </summary>
        public BitGroup getFocusedGroup() {
            // The ContainsKey check rejects -1, so null is returned when no group has focus.
            if (_focusGrp >= -1 && _focusGrp < _groups.Count && _groups.ContainsKey("" + _focusGrp)) {
                return _groups["" + _focusGrp];
            } else
                return null;
        }

        /// <summary>
        /// just a helping method f. setValue(newValue)
        /// gets the Value of _value[0...3] = 32 or less bits
        /// </summary>
        public ulong getValueLow() {
            return _value & 0xffffffff;
        }

        /// <summary>
        /// just a helping method f. setValue(newValue)
        /// sets the lower two values of _value[0..3] = 32 or less bits
        /// </summary>
        public void setValueLow(ulong valueLow) {
            ulong newValue = _value;
            // The mask keeps the upper 32 bits; valueLow is ORed in without masking, so any bits
            // above 31 in it also land in the high half.
            newValue &= ~0xffffffffUL;
            newValue |= valueLow;
            // Groups are compared against the old _value before it is replaced, so their changed
            // flags must be set first; swapping these two lines would mark nothing.
            notifyGroupsOnValueChanged(newValue); // tell the groups that a new value arrived
            this._value = newValue;
            redraw();
            notifyValueChanged();   // notify Window object that new value is set
        }

        /// <summary>
        /// returns the high 32 bits of _value
        /// </summary>
        public ulong getValueHigh() {
            // BITSEP happens to be 32, so this shift yields the high 32 bits.
            return _value >> (int)BITSEP;
        }

        /// <summary>
        /// sets only the HighValue of the value at a new, by
        /// saving the Low Value
        /// </summary>
        public void setValueHigh(uint valueH) {
            ulong newValue = _value;
            newValue &= 0xffffffff;
            newValue |= ((ulong)valueH << (int)BITSEP);
            notifyGroupsOnValueChanged(newValue);
            this._value = newValue;
            redraw();
            notifyValueChanged();   // notify Window object that new value is set
        }


        /// <summary>
        /// returns the value (64bits) which is encapsultated inside _bitRef as parameter
        /// </summary>
        public ulong getValue() {
            return this._value;
        }

        /// <summary>
        /// sets a new value
        /// </summary>
        public void setValue(ulong newValue) {
            notifyGroupsOnValueChanged(newValue);
            this._value = newValue;
            redraw();
            notifyValueChanged();   // notify Window object that new value is set
        }

        /// <summary>
        /// returns the id of the focused BitGroup or -1 if no BitGroup is focused
        /// </summary>
        public int getFocusID() {
            return this._focusGrp;
        }

        /// <summary>
        /// this will return the single value of a Group, such as a fixed or boolean domain
        /// </summary>
        public ulong getGroupValue(int grpID) {
            if (grpID > -1 && grpID < _groups.Count && _groups.ContainsKey("" + grpID)) {
                return _groups["" + grpID].getValue();
            }
            return 0;
        }

        /// <summary>
        /// Delete the group of  which grpID is pointed
        /// groupID tell the id in ascending order (start 0, next 1, 2, 3...)
        /// if the grpID is pointing to a non existing group, no group will be deleted.
        /// </summary>
        public void deleteGroup(int grpID) {
            // -1 means "the focused group"; the focus is cleared first through setFocusGroup(-1).
            if (grpID == -1) {
                grpID = this._focusGrp;
                this.setFocusGroup(-1, true);       // we delete the focussed group
            }

            // The groups above the removed id move down by one, so the keys stay "0".."n-1" for
            // the index loops elsewhere; the mask is cleared even for bits that another group
            // shares.
            if (grpID > -1 && grpID < this._groups.Count) {	// group id is valid
                // free the memory of the bitfield-group
                BitGroup delGroup = this._groups["" + grpID];

                // remove from dictionary
                _groups.Remove("" + grpID);
                for (int i = grpID + 1; i <= _groups.Count; i++) {
                    _groups["" + (i - 1)] = _groups["" + i];
                    _groups.Remove("" + i);
                }
                if (_focusGrp == grpID)
                    _focusGrp = -1;				// the focused group is gone
                else if (_focusGrp > grpID)
                    _focusGrp--;				// the focused group moved down with the others
                for (int i = (int)delGroup.getSBit(); i <= delGroup.getEBit(); i++) {
                    _mask.Set(i, false);	// set the enabled bits, which are deactivated where deleted
                }

                redraw();				// draw everything beautiful
            }
        }

        /// <summary>
        /// clears the _groups to 0 
        /// do not use if multiple groups are used but just for destructor
        /// </summary>
        public void deleteGroups() {
            this.setFocusGroup(-1, true);	// set no group focus

            // Deleting from the highest id down keeps the remaining keys contiguous at every step.
            for (int i = _groups.Count - 1; i >= 0; i--) {
                deleteGroup(i);
            }
        }

        /// <summary>
        /// sets the specified group focused and all others unfocused
        /// also a new tooltip will be set
        /// </summary>
        public void setFocusGroup(int grpID, bool draw) {
            // Only an existing, enabled group can take focus, and -1 clears it; any other id leaves
            // the focus unchanged and raises no GroupSetFocus event.
            if (grpID > -1 && grpID < this._groups.Count && _groups.ContainsKey("" + grpID) && _groups["" + grpID].getEnable()) {  // group is valid and enabled
                this._focusGrp = grpID;			// -> so set this group in focus
                notifyGroupSetFocus();           // call the handler which is registered with this->focusChangedEvent
                if (draw)
                    redraw();					// redraw the bitFieldEditor to see the focusedGrp
            } else if (grpID == -1) {			// no group focused
                this._focusGrp = -1;
                if (draw)
                    redraw();
            } // if no specified Group found leave this and keep on the old focus
        }
        /// <summary>
        /// returns a specified BitGroup
        /// </summary>
        public BitGroup getGroup(int id) {
            if (_groups.ContainsKey("" + id))
                return _groups["" + id];
            return null;
        }

        #endregion extern Methods

        #region WM_Events
        /// <summary>
        /// this will be called, if the focus was set to the BitFieldEditor window
        /// </summary>
        protected override void OnEnter(EventArgs e) {
            base.OnEnter(e);
            _hasFocus = true;
            redraw();
        }

        /// <summary>
        /// this will be called, if the focus leaves the  BitFieldEditor
        /// </summary>
        protected override void OnLeave(EventArgs e) {
            base.OnLeave(e);
            _hasFocus = false;
            redraw();
        }

        /// <summary>
        /// this will be called, if the window need to be painted the background color
        /// usually done by the c++ WM_Eventloop OR
        /// if we call invalidate(); this function  will be called too!
        /// =this will be called if the Window needs to be updated
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) {
            // nothing
        }

        /// <summary>
        /// allow some input chars in the OnKeyDownEvent
        /// as the ctrl chars must be added to other focusable windows
        /// (otherwise we cant do KEYDOWN messages for windows named before
        /// </summary>
        protected override bool IsInputKey(Keys charCode) {
            // Arrow keys are claimed as input keys so that they reach OnKeyDown instead of moving
            // focus to the next control.
            switch (charCode) { // include all message signals which is focusable. Let an event occur inside OnKeyDownEvent
                case Keys.Left:
                case Keys.Down:
                case Keys.Right:
                case Keys.Up:
                    return true;
                default:
                    return base.IsInputKey(charCode);
            }
        }

        /// <summary>
        /// this will be called, if a mouseEvent was processed to leave the button
        /// and send the event command back to the OS
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            /* BitGroup ± */
            // if the mouse went up - handle the logics with coordinates to find where to react
            for (int i = 0; i < _groups.Count; i++) {
                BitGroup currentGroup = _groups["" + i];

                // here we can decide if
                // we changed group by click on label
                // or clicked on a bits table
                if ((isPntInRect(e.X, e.Y, currentGroup.getLabelRect()) || isPntInRect(e.X, e.Y, getBitGroupRect(i)))) {
                    // A click on an unfocused group only moves the focus; the value changes only
                    // when the group that already has focus is clicked again.
                    if (i != _focusGrp && currentGroup.getEnable() && i < _visibleGrps) {	// click on a new group
                        setFocusGroup(i, true);		// set new group focused and redraw
                        break;
                    } else {

                        // maybe user clicked on the active group, which is not a vague group
                        if (i == _focusGrp && currentGroup != null && currentGroup.getEnable()) {// we have the right current groups which is also enabled
                            switch (currentGroup.getType()) {
                                case FIXEDVALUE:
                                    currentGroup.setNextVal();
                                    break;
                                case BITFIELD:
                                    int bitID = getBitAt(e.X, e.Y);
                                    if (bitID > -1 && getGrpOfBit(bitID) > -1) {
                                        // get the _bit and invert it.
                                        toggleBit(bitID);
                                    }
                                    break;
                            }
                        }
                        break;	// this was click on a BitField on the current group 
                    }
                }
            }//for i 1..bitGroups
        }

        /// <summary>
        /// this will be called, if a key on the keyboard was pressed
        /// and send the event command back to the OS
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            BitGroup currentGroup = null;
            switch (e.KeyCode) {
                case Keys.Down:	// shift to next active group from right to left
                    if (_focusGrp >= 0) {
                        currentGroup = _groups["" + _focusGrp];
                        if (currentGroup != null && currentGroup.getEnable()) {
                            uint grpType = currentGroup.getType();
                            switch (grpType) {
                                case FIXEDVALUE:
                                    currentGroup.setValBefore();
                                    break;
                                case BITFIELD:
                                    // if value-groups have been changed by keyboard
                                    // subtract one fromValue
                                    currentGroup.setValue(currentGroup.getValue() - 1);
                                    break;
                            }
                        }
                    }
                    break;
                case Keys.Left: // change to next group from left to right
                    // Left moves to higher group ids, which lie further left because the MSB is on
                    // the left; only groups below _visibleGrps are considered.
                    for (int i = _focusGrp + 1; i < this._groups.Count; i++) {
                        if (_groups["" + i].getEnable() && i < _visibleGrps) {
                            if (_focusGrp == i)	// we found the group for changing group
                                break;
                            setFocusGroup(i, true);
                            break;
                        }
                    }
                    break;
                case Keys.Up: // increase value of bit
                    if (_focusGrp >= 0) {
                        currentGroup = _groups["" + _focusGrp];
                        if (currentGroup != null && currentGroup.getEnable()) {
                            switch (currentGroup.getType()) {
                                case FIXEDVALUE:
                                    currentGroup.setNextVal();
                                    break;
                                case BITFIELD:
                                    currentGroup.setValue(currentGroup.getValue() + 1);
                                    break;
                            }
                        }
                    }
                    break;
                case Keys.Right: // change group from left to right
                    // Right moves to lower ids without the visibility check used for Left.
                    for (int i = _focusGrp - 1; i >= 0; i--) {
                        if (_groups["" + i].getEnable()) {
                            if (_focusGrp == i)	// we found the group for changing group
                                break;
                            setFocusGroup(i, true);
                            break;
                        }
                    }
                    break;
            }

            // Allow use of the space key to change value of FIXEDVALUE groups
            if (e.KeyValue == (int)Keys.Space &&
                _focusGrp > -1 && _groups.ContainsKey("" + _focusGrp)) {

                currentGroup = _groups["" + _focusGrp];
                if (currentGroup.getType() == (uint)FIXEDVALUE && currentGroup.getEnable()) {
                    currentGroup.setNextVal();
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);

            BitGroup lastGrp = getGrpOfPoint(e.Location);
            if (lastGrp == null) {
                // hide tooltip if not hovered
                _toolTip.Hide(this);
                _lastGrp = null;
            } else if (lastGrp != _lastGrp) {
                // get value
                string output = String.Format("0x{0}", lastGrp.getValue().ToString("x"));

                // set new text inside tooltip
                var when = this.FindForm().PointToClient(Control.MousePosition);    // when to show the tooltip
                _toolTip.SetToolTip(this, output);

                _lastGrp = lastGrp;
            }
        }
        #endregion

        #region Helper_Functs

        /// <summary>
        /// if the control needs to be completely redrawn
        /// </summary>
        private void redraw() {
            this.Invalidate();
        }

        /// <summary>
        /// set the metric of the widget
        /// returns the old anchorPoint which was valid 
        /// as the function was called (in case for return)
        /// </summary>
        private Point setAnchorPoint() {
            Point oldAnchor = new Point(0, 0);
            oldAnchor = _anchor;
            // just a shortcut for this->ClientRectangle
            System.Drawing.Rectangle rect = this.ClientRectangle;
            // compute the top,left of the objects bounds
            _anchor.X = (int)((rect.Width - (getBitRange() * getCellWidth()))) / 2;
            // The extra -3 lifts the row slightly above the vertical centre.
            _anchor.Y = (int)((rect.Height - getCellHeight())) / 2 - 3;
            return oldAnchor;
        }

        /// <summary>
        /// return the current maximum cell metric in horizontal way
        /// </summary>
        private int getCellWidth() {
            // The cell adds 3 px on each side of the measured digit width, and getCellHeight adds
            // 1 px above and below.
            return _bitMetric.X + 6;	// L,R;T,B = 3,3;1,1 = 6,2
        }

        /// <summary>
        /// return the current maximum cell metric in vertical way
        /// </summary>
        private int getCellHeight() {
            return _bitMetric.Y + 2;	// L,R;T,B = 3,3;1,1 = 6,2
        }
        /// <summary>
        /// calc the metric of the font _bitfont for drawing the bits in the widget
        /// </summary>
        private void getBitfontDimensions() {
            Graphics g = this.CreateGraphics();	// get a graphics pointer
            // the MeasureString is important here - saves SelectObj(&_bitFont)
            SizeF s = g.MeasureString("0", _bitFont, new Point(0, 0), _strFmt);
            _bitMetric.X = (int)s.Width;
            _bitMetric.Y = (int)s.Height;
            g.Dispose();
        }

        /// <summary>
        /// return the id of the group which encapsulates bitID
        /// return -1 if no group contains bitID in its interval
        /// </summary>
        private int getGrpOfBit(int bitID) {
            for (int i = 0; i < _groups.Count; i++) {
                BitGroup grp = _groups["" + i];
                if (bitID >= grp.getSBit() && bitID <= grp.getEBit()) {
                    return i;
                }
            }
            return -1;	// if non group found -> non to return
        }

        private BitGroup getGrpOfPoint(Point p) {
            for (int i = 0; i < _groups.Count; i++) {
                BitGroup currentGroup = _groups["" + i];

                // here we can decide if
                // we changed group by click on label
                // or clicked on a bits table
                if ((isPntInRect(p.X, p.Y, currentGroup.getLabelRect()) || isPntInRect(p.X, p.Y, getBitGroupRect(i)))) {
                    return currentGroup;
                }
            }
            return null;
        }

        /// <summary>
        /// this will get the bit which was under the cursor when it was clicked
        /// </summary>
        private int getBitAt(int x, int y) {
            setAnchorPoint();
            // the point has to be inside our binary digits
            if (!isPntInRect(x, y, new Rectangle(_anchor.X, _anchor.Y, getCellWidth() * getBitRange(), getCellHeight()))) {
                return -1;
            }
            // substract the anchorpoint of the x,y calc
            x -= _anchor.X + OFFSET;
            // +calc the cell - number to which the mouse-pointer is pointet
            return getMaxBit() - x / getCellWidth();
        }

        // Bit toggler
        private void toggleBit(int bitID) {
            ulong tmp = _value;	// shortcut for value in bitfield
            // get the bit of value
            if (bitID > -1) {	// valid bit
                if ((tmp & (1UL << bitID)) == 0) {	// bit has been 0
                    tmp |= 1UL << bitID;	// set the bit to 1
                } else {							// was 1
                    tmp &= ~(1UL << bitID);	// set the bit to 0
                }
                // set value - redraws & calc the groups and modify the bits
                this.setValue(tmp);
            }
        }

        /// <summary>
        /// this will create the invaliding rect which encapsulates a defined group of bits
        /// return as empty rect if groupID wasnt found
        /// </summary>
        /// <param name="groupID"></param>
        /// <returns></returns>
        private Rectangle getBitGroupRect(int groupID) {
            BitGroup currentGrp = _groups["" + groupID];
            // return empty rect if group wasnt found
            if (currentGrp == null) {
                return new Rectangle(0, 0, 0, 0);
            }
            return new Rectangle(
                _anchor.X + (getMaxBit() - (int)currentGrp.getEBit()) * getCellWidth(),
                _anchor.Y,
                (int)currentGrp.getBitCount() * getCellWidth(),
                getCellHeight() + 1);
        }

        /// <summary>
        /// is pnt (x,y) inside the rect?
        /// </summary>
        private bool isPntInRect(int x, int y, Rectangle rect) {
            // Both edges are inclusive, so a point on the shared border of two adjacent groups
            // matches the lower index first.
            return (x >= rect.X) && x <= rect.X + rect.Width &&
                (y >= rect.Y) && (y <= rect.Y + rect.Height);
        }

        /// <summary>
        /// this will notify the changes in setGroups
        /// </summary>
        private void notifyGroupsOnValueChanged(ulong newValue) {
            for (int i = 0; i < _groups.Count; i++) {
                BitGroup currentGrp = _groups["" + i];
                // group value has been changed and 
                if (currentGrp.getValue() != currentGrp.getValue(newValue)) {
                    currentGrp.setChanged(true);
                }
            }
        }

        /// <summary>
        /// this will notify a subscribed event-receiver, that the focus of
        /// the _bitFieldEditor has been changed
        /// </summary>
        private void notifyGroupSetFocus() {
            if (this.GroupSetFocus != null) {
                GroupSetFocus(this, new EventArgs());
            }
        }
        /// <summary>
        /// this will notify a subscribed event-receiver that the value has been changed
        /// needs a subscription to call
        /// </summary>
        private void notifyValueChanged() {
            if (ValueChanged != null) {
                ValueChanged(this, new ValueChangedEventArgs((ulong)this._value));  // really ulong in value changed event
            }
        }

        /// <summary>
        /// this will notify the subscribed event-receiver, that the user activated a specific BitGroup from bits 
        /// and so one (for example in _floatWindow)
        /// needs a subscription to call
        /// </summary>
        private void notifyGroupActivated() {
            if (GroupActivated != null) {
                GroupActivated(this, new EventArgs());
            }
        }
        #endregion

        #region Remains_Of_VS_Generator

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing) {
                _toolTip.Dispose();
                _strFmt.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // BitFieldEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BitFieldEditor";
            this.Size = new System.Drawing.Size(428, 133);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }

    #region Events
    public class ValueChangedEventArgs : EventArgs {
        /// <summary>
        /// The BitFieldEditor gathered a changed event so ValueChangedEventArgs will be fired
        /// </summary>

        private ulong _value;

        public ValueChangedEventArgs(UInt64 value) {
            _value = value;
        }

    }
    #endregion //Events
}
