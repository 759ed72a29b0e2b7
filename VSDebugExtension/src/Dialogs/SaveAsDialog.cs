using System;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.OLE.Interop;
using System.Windows.Forms;
using VSDebugExtension.Dialogs.Controls;
using VSDebugExtension.Windows;
using VSDebugExtension;

namespace VSDebugExtension.Dialogs
{
    //============================================================================
    // SaveAsDialog
    // A modal dialog for saving a file
    class SaveAsDialog : DialogBase
    {
        private Label      _filterNamesText     = new Label();
        private Label      _filterExtensionText = new Label();
        private Label      _filterPathText      = new Label();
        private TextBox    _fileNameText        = new TextBox();
        private Button     _btnOK               = new System.Windows.Forms.Button();
        private Button     _btnCancel           = new System.Windows.Forms.Button();

        public SaveAsDialog(string key, string id) : base(key, id)
        {
            registerControl(new ButtonControl("OkButton"       , id, _btnOK));
            registerControl(new ButtonControl("CancelButton"   , id, _btnCancel));
            registerControl(new LabelControl("FilterNamesText" , id, _filterNamesText));
            registerControl(new LabelControl("FilterExtensionText", id, _filterExtensionText));
            registerControl(new LabelControl("FilterPathText", id, _filterPathText));
            registerControl(new TextBoxControl("FileNameText"     , id, _fileNameText));
        }
        /// <summary>
        /// Shows the Windows save dialog in place of a form, then reports the result by clicking
        /// the registered OK or Cancel button.
        /// </summary>
        public override void show(bool modal)
        {
            string filterName = "";

            // Default to the first filter
            int fileTypeNum   = 1;

            // The filter index starts at 1
            int filterIndex   = 0;

            // Concatenate all filter names and extensions into the form expected by SaveFileDialog
            string[] filterStrings = _filterNamesText.Text.Split(';');
            // Only entries holding a "(...)" pair are kept; the text inside the parentheses
            // becomes the pattern. For example "Text (*.txt);Log (*.log)" gives "Text
            // (*.txt)|*.txt|Log (*.log)|*.log".
            int startIdx;
            int endIdx;
            foreach(string fileType in filterStrings)
            {
                startIdx = fileType.IndexOf('(');
                endIdx   = fileType.IndexOf(')');
                if(startIdx != -1 && endIdx != -1 && endIdx > startIdx)
                {
                    // Add an element separator if more than one
                    if(filterName.Length != 0) filterName += "|";
                    filterName += fileType + "|";

                    // Add as an extension
                    filterName += fileType.Substring(startIdx + 1, endIdx - startIdx - 1);

                    // Get the index of the default filter
                    if(_filterExtensionText.Text.Length != 0)
                    {
                        // Counts only kept entries, so the index matches SaveFileDialog's 1-based
                        // FilterIndex. When no default extension is set, the count stays at 0 and
                        // the first filter is used.
                        filterIndex++;
                        string extension = fileType.Substring(startIdx + 1, endIdx - startIdx - 1);
                        if(extension == _filterExtensionText.Text)
                        {
                            // The filter index of the file type with the stored default extension starts at 1
                            fileTypeNum = filterIndex;
                        }
                    }
                }
            }

            // Show the Windows SaveFileDialog
            SaveFileDialog saveFileDialog  = new SaveFileDialog();
            saveFileDialog.Title           = _shell.Text;
            saveFileDialog.Filter          = filterName;
            saveFileDialog.InitialDirectory= _filterPathText.Text;
            saveFileDialog.FileName        = _fileNameText.Text;
            saveFileDialog.RestoreDirectory= true;
            saveFileDialog.FilterIndex     = fileTypeNum;

            // Always clear the file name text box before prompting
            _fileNameText.Text = "";
            
            // The name box is cleared first, so a cancelled prompt leaves it empty and nothing
            // stale is reported as chosen.
            if(saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                _fileNameText.Text = saveFileDialog.FileName;

                // Fire the _btnOK click event
                _btnOK.PerformClick();
            }
            else
            {
                // Fire the _btnCancel click event
                _btnCancel.PerformClick();
            }
        }
        public override void close()
        {
            // Not needed
        }
        /// <summary>
        /// No form is created for this dialog, because show() uses the system save dialog instead.
        /// </summary>
        override protected System.Windows.Forms.Form createWindowForm()
        {
            // Windows.Forms is never created with this dialog class
            return null;
        }
    }
}
