/*
 * Localizes the dialog's captions and builds its controls. The constructor only runs
 * InitializeComponent, so callers must call doI18N after construction for the localized text to
 * replace the captions set there.
 */
using System;
using System.Globalization;      //For CultureInfo.InvariantCulture
using System.Windows.Forms;      //Don't name this NetForms
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.Debugger.Interop;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.TextManager.Interop;
using System.IO;               //For Path
using System.Collections;      //For ArrayList
using System.Collections.Generic; // Required for List<T> object type
using System.Xml.Serialization;
using System.Xml.Schema;
using VSDebugExtension;
using VSDebugExtension.Windows;
using VSDebugExtension.Dialogs.Controls;
using VSDebugExtension.Dialogs;

namespace VSDebugExtension.Dialogs
{
    // DataRangeFilterDialogForm
    public partial class DataRangeFilterDialogForm : Form, IFormI18N
    {
        /// <summary>
        /// Every lookup passes group 4 and an item number, with the English caption from
        /// InitializeComponent as the third argument. Adding a caption means choosing the next
        /// unused number in group 4.
        /// </summary>
        public void doI18N()
        {
            oKbutton.Text = DialogBase.OK;
            cancelButton.Text = DialogBase.CANCEL;

            descLabel.Text       = I18N.getString(4,   1, "Ignore further data sharing events for this data item.");
            syntaxLabel.Text     = I18N.getString(4,   2, "Enter an expression that evaluates to a data item or an address value.\nExamples are \"x\" or \"0xABCD\".");
            dataItemLabel.Text   = I18N.getString(4,   3, "&Data Item:");
            byteCountLabel.Text  = I18N.getString(4,   4, "&Byte Count:");
            useSizeOfCheckBox.Text = I18N.getString(4, 5, "&Use sizeof() on Data Item");

            // Text here is the form's own title bar caption, not a control's text.
            Text = I18N.getString(4, 6, "Modify Data Range Filter");

            languageLabel.Text = I18N.getString(4, 7, "&Language");
        }

        // constructor
        public DataRangeFilterDialogForm()
        {
            // This must run before doI18N. Until it runs the control fields are null, and doI18N
            // would throw NullReferenceException.
            InitializeComponent();
        }
    }
}
