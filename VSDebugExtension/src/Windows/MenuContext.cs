/*
 * Builds a context menu strip from an XML description and relays user actions to subscribers.
 * reconstruct replaces all items with those createMenuItems builds, which recurses into nested
 * Menu elements for submenus. A click raises ClickActionEvent with the item's Name, which holds
 * its XML Id. Opening the strip raises PopupEvent before it is shown.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml;
using VSDebugExtension;
using Microsoft.VisualStudio.Shell.Interop;
using System.Windows.Forms;

namespace VSDebugExtension.Windows
{
	///////////////////////////////////////////////////////////////////
	///////////////////////////////////////////////////////////////////
	// MenuContext
	public class MenuContext
	{
        /// <summary>
        /// A single strip is reused for the object's life. reconstruct clears and refills its
        /// items, so the image list and Opening handler attached in the constructor stay in place.
        /// </summary>
        private ContextMenuStrip _contextMenu = new ContextMenuStrip();
		public MenuContext()
		{
            // Icon lookups in createMenuItems read _contextMenu.ImageList.Images, so this list
            // must be set before any reconstruct call.
            _contextMenu.ImageList = Main.GlobalImageList;
            _contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnPopup);
		}

        /// <summary>
        /// Items are built before the old ones are cleared, so input that makes createMenuItems
        /// throw leaves the previous menu intact. The method always returns true.
        /// </summary>
        public bool reconstruct(XmlElement state)
		{
            //We need to build up a popup menu. To do this, we need to use
            //ToolStripMenuItems.
            ToolStripItem[] items = createMenuItems(state);

            _contextMenu.Items.Clear();
            _contextMenu.Items.AddRange(items);
            return true;
		}

        private ToolStripItem[] createMenuItems(XmlElement menu)
        {
            XmlAttribute attrib;
            // ChildCount fixes the array size, and each child's Index must fall in 0 to
            // ChildCount-1 or the store throws IndexOutOfRangeException. For example,
            // ChildCount="3" with children at Index 0 and 2 leaves items[1] null. A repeated Index
            // overwrites the earlier item.
            int childCount = Convert.ToInt32(DOMHelper.getStrAttr(menu.GetAttribute("ChildCount")));
            ToolStripItem[] items = new ToolStripItem[childCount];
            int childIndex;
            string strID, strText, disabledIconID, enabledIconID;
            bool enabled;
            bool bChecked;
            // The loop casts every child node to XmlElement, so an XML comment among the children
            // throws InvalidCastException.
            foreach (XmlElement item in menu.ChildNodes)
            {
                // Placement follows Index, not document order. Children listed with Index 1 then 0
                // appear in reverse.
                childIndex = Convert.ToInt32(DOMHelper.getStrAttr(item.GetAttribute("Index")));
                if (item.Name == "Item")
                {
                    //<Item Index="0" Enabled="True|False" Id="clickid" Text="WindowTitle" IconDisabled="IconKeyname" IconEnabled="IconKeyname" />
                    strID           = item.GetAttribute("Id");
                    strText         =  DOMHelper.getStrAttr(item.GetAttribute("Text"));
                    disabledIconID  = item.GetAttribute("IconDisabled");
                    enabledIconID   = item.GetAttribute("IconEnabled");
                    enabled = DOMHelper.getBoolAttr(item.GetAttribute("Enabled"));

                    // Look for optional boolean attribute and get its value
                    bChecked = false;

                    if ((attrib = item.Attributes["Checked"]) != null)
                    {
                        bChecked = DOMHelper.getBoolAttr(attrib.Value);
                    }

                    ToolStripMenuItem newItem = new ToolStripMenuItem(strText);
                    items[childIndex] = newItem;
                    // Name carries the XML Id, which MenuContext_Click hands to the handler; this
                    // is how a click maps back to an action.
                    newItem.Name = strID;
                    newItem.Enabled = enabled;
                    newItem.Checked = bChecked;
                    newItem.Click += new System.EventHandler(MenuContext_Click);

                    //Assign icons
                    if (enabled && enabledIconID.Length > 0)
                    {
                        // Only the icon for the item's current enabled state is used. An unknown
                        // key just reports a warning and leaves the item without an image, so
                        // building continues.
                        if (_contextMenu.ImageList.Images.ContainsKey(enabledIconID))
                        {
                            newItem.ImageKey = enabledIconID;
                        }
                        else
                        {
                            Main.reportInternalWarning("Key: " + enabledIconID + " doesn't exist in ImageList for ContextMenu");
                        }
                    }
                    else if (!enabled && disabledIconID.Length > 0)
                    {
                        if (_contextMenu.ImageList.Images.ContainsKey(disabledIconID))
                        {
                            newItem.ImageKey = disabledIconID;
                        }
                        else
                        {
                            Main.reportInternalWarning("Key: " + disabledIconID + " doesn't exist in ImageList for ContextMenu");
                        }
                    }
                }
                else if (item.Name == "Separator")
                {
                    items[childIndex] = new ToolStripSeparator();
                }
                else if (item.Name == "Menu")
                {
                    strText = DOMHelper.getStrAttr(item.GetAttribute("Text"));
                    ToolStripMenuItem newMenu = new ToolStripMenuItem(strText);
                    items[childIndex] = newMenu;

                    // A nested Menu needs its own ChildCount and 0-based Index values. Its items
                    // get the same click handler, but the submenu entry itself has neither a Name
                    // nor a Click handler.
                    ToolStripItem[] newMenuItems = createMenuItems(item);
                    newMenu.DropDownItems.AddRange(newMenuItems);
                }
            }
            // A child with any other element name leaves its slot null.
            return items;

        }

        public ContextMenuStrip impl
        {
            get
            {
                return _contextMenu;
            }
        }

		#region Context specific members
		//--------------------------------------
		//Action Handler
		//--------------------------------------
		public delegate void ContextActionHandler(string actionID);
		private ContextActionHandler _handler = null;
        public event ContextActionHandler ClickActionEvent
		{
			// Synchronized instance accessors lock on this object, so concurrent subscribe and
			// unsubscribe calls cannot lose a delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				_handler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				_handler -= value;
			}
		}
		
		private void MenuContext_Click(System.Object sender, System.EventArgs e) 
		{
			if(_handler != null)
			{
				//Construct arguments
				ToolStripItem item = (ToolStripItem)sender;

				// For an item built from Id="clickid", subscribers receive "clickid". The cast
				// holds because only items created in createMenuItems have this handler.
				_handler(item.Name);
			}
		}


        //--------------------------------------
        //Popup Handler
        //--------------------------------------
        public delegate void PopupHandler(object sender);
        private PopupHandler _popupHandler = null;
        public event PopupHandler PopupEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _popupHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _popupHandler -= value;
            }
        }

        protected void OnPopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_popupHandler != null)
            {
                // Subscribers receive this MenuContext rather than the strip. They run before
                // display, so one that calls reconstruct changes what is shown.
                _popupHandler(this);
            }
            // Setting false overrides any cancellation made earlier in the Opening sequence, so
            // the strip always opens.
            e.Cancel = false;
        }

		#endregion //Context specific
	} //Class MenuContext
} //namespace VSDebugExtension.Windows
