/*
 * Shows a standard Windows open-file dialog configured from the dialog's registered label and text
 * controls, then reports the outcome by clicking a hidden OK or Cancel button. The filter, initial
 * folder and file name come from the label and text box contents set through the usual control
 * state path. On OK the chosen path is written into the file-name text box before the OK click, so
 * the reported state carries it; on cancel the box is left empty. No window form of its own is
 * created.
 */
using System;
using System.Windows.Forms;
using VSDebugExtension.Dialogs.Controls;


namespace VSDebugExtension.Dialogs
{
    class FileOpenDialog : DialogBase
    {
        private Label _filterNamesText = new Label();
        private Label _filterExtensionText = new Label();
        private Label _filterPathText = new Label();
        private TextBox _fileNameText = new TextBox();
        private Button _btnOK = new Button();
        private Button _btnCancel = new Button();


        public FileOpenDialog(string key, string id)
            : base(key, id)
        {
            registerControl(new ButtonControl("OkButton", id, _btnOK));
            registerControl(new ButtonControl("CancelButton", id, _btnCancel));
            registerControl(new LabelControl("FilterNamesText", id, _filterNamesText));
            registerControl(new LabelControl("FilterExtensionText", id, _filterExtensionText));
            registerControl(new LabelControl("FilterPathText", id, _filterPathText));
            registerControl(new TextBoxControl("FileNameText", id, _fileNameText));
        }

        /// <summary>
        /// Filter names are ";"-separated entries like "Text files (*.txt)"; each becomes "Text
        /// files (*.txt)|*.txt" and entries are joined with "|". Entries without a "(...)" pair
        /// are dropped.
        /// </summary>
        public override void show(bool modal)
        {
            string filter = "";

            string[] filterItems = _filterNamesText.Text.Split(new char[] { ';' });

            int i;
            int index = 0;
            // OpenFileDialog.FilterIndex is one-based, so 1 selects the first filter when no
            // extension matches.
            int filterIndex = 1;
            int pos1, pos2;
            for (i = 0; i < filterItems.Length; i++)
            {
                string item = filterItems[i];
                pos1 = item.IndexOf('(');
                pos2 = item.IndexOf(')');

                if (pos1 != -1 && pos2 != -1 && pos2 > pos1)
                {
                    if (filter.Length != 0) filter += "|";
                    
                    filter += item + "|";
                    // The pattern is the text inside the parentheses, e.g. "*.txt".
                    filter += item.Substring(pos1 + 1, pos2 - pos1 - 1);

                    // index counts accepted filters only while an extension is given. Example:
                    // "Text (*.txt);All (*.*)" with extension "*.*" gives filter "Text
                    // (*.txt)|*.txt|All (*.*)|*.*" and filterIndex 2.
                    if (_filterExtensionText.Text.Length != 0)
                    {
                        index++;
                        string extension = item.Substring(pos1 + 1, pos2 - pos1 - 1);
                        if (extension == _filterExtensionText.Text)
                        {
                            filterIndex = index;
                        }
                    }
                }
            }
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = _shell.Text;
            dlg.Filter = filter;
            dlg.InitialDirectory = _filterPathText.Text;
            dlg.FileName = _fileNameText.Text;
            dlg.RestoreDirectory = true;
            dlg.FilterIndex = filterIndex;

            // Cleared before showing so a cancelled dialog reports an empty file name instead of
            // the preset one.
            _fileNameText.Text = "";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                _fileNameText.Text = dlg.FileName;
                _btnOK.PerformClick();
            }
            else
            {
                _btnCancel.PerformClick();
            }
        }

        public override void close()
        {
        }

        protected override Form createWindowForm()
        {
            return null;
        }
    }
}
