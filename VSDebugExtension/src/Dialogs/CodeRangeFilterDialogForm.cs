/*
 * Builds a dialog where the user names a code region whose further data sharing events are to be
 * ignored: a whole function, a whole source file, or an address range given as From and To, plus a
 * language choice. InitializeComponent nests the region group's own five-row table inside a
 * five-row outer table that also holds a separator and the OK and Cancel buttons. The choice
 * controls are public so code holding the form can read them, and OK and Cancel close the dialog
 * with the matching DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualStudio.Shell;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.Shell.Interop;
using System.Text;
using VSAccess;

namespace VSDebugExtension.Dialogs
{
    public class CodeRangeFilterDialogForm : System.Windows.Forms.Form, IFormI18N
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label descLabel;
        private System.Windows.Forms.Label syntaxLabel;
        public System.Windows.Forms.GroupBox codeRangeGroup;
        private System.Windows.Forms.Label addressRangeFromLabel;
        private System.Windows.Forms.Label addressRangeToLabel;
        public System.Windows.Forms.TextBox entireFunctionTextBox;
        public System.Windows.Forms.TextBox entireSourceFileTextBox;
        /// <summary>
        /// Both address boxes sit in the rows under the Address Range button; nothing in this form
        /// parses or checks their text.
        /// </summary>
        public System.Windows.Forms.TextBox addressRangeToTextBox;
        public System.Windows.Forms.TextBox addressRangeFromTextBox;
        private System.Windows.Forms.TableLayoutPanel codeRangeTableLayoutPanel;
        /// <summary>
        /// The three radio buttons share one parent panel, so Windows Forms keeps at most one of
        /// them checked; Entire Function starts checked.
        /// </summary>
        public RadioButton entireFunctionRadioButton;
        public RadioButton entireSourceFileRadioButton;
        public RadioButton addressRangeRadioButton;
        private System.Windows.Forms.Label seperatorLine;
        public Button cancelButton;
        public Button oKbutton;

        /// <summary>
        /// Set to DropDownList, so the user can only pick an existing item and cannot type one;
        /// this form adds no items.
        /// </summary>
        public ComboBox languageDropDown;
        public Label langLabel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only builds the controls; their texts stay the designer's English until doI18N is
        /// called.
        /// </summary>
        public CodeRangeFilterDialogForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeRangeFilterDialogForm));
            this.descLabel = new System.Windows.Forms.Label();
            this.syntaxLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.oKbutton = new System.Windows.Forms.Button();
            this.codeRangeGroup = new System.Windows.Forms.GroupBox();
            this.codeRangeTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.entireSourceFileRadioButton = new System.Windows.Forms.RadioButton();
            this.addressRangeFromLabel = new System.Windows.Forms.Label();
            this.entireFunctionRadioButton = new System.Windows.Forms.RadioButton();
            this.addressRangeRadioButton = new System.Windows.Forms.RadioButton();
            this.entireFunctionTextBox = new System.Windows.Forms.TextBox();
            this.addressRangeToTextBox = new System.Windows.Forms.TextBox();
            this.entireSourceFileTextBox = new System.Windows.Forms.TextBox();
            this.addressRangeToLabel = new System.Windows.Forms.Label();
            this.addressRangeFromTextBox = new System.Windows.Forms.TextBox();
            this.languageDropDown = new System.Windows.Forms.ComboBox();
            this.langLabel = new System.Windows.Forms.Label();
            this.seperatorLine = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            this.codeRangeGroup.SuspendLayout();
            this.codeRangeTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // descLabel
            // 
            this.descLabel.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.descLabel, 3);
            this.descLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descLabel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.descLabel.Location = new System.Drawing.Point(3, 3);
            this.descLabel.Margin = new System.Windows.Forms.Padding(3);
            this.descLabel.Name = "descLabel";
            this.descLabel.Size = new System.Drawing.Size(475, 18);
            this.descLabel.TabIndex = 0;
            this.descLabel.Text = "Ignore further data sharing events for this code region.";
            // 
            // syntaxLabel
            // 
            this.tableLayoutPanel.SetColumnSpan(this.syntaxLabel, 3);
            this.syntaxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.syntaxLabel.Location = new System.Drawing.Point(3, 24);
            this.syntaxLabel.Name = "syntaxLabel";
            this.syntaxLabel.Size = new System.Drawing.Size(475, 60);
            this.syntaxLabel.TabIndex = 0;
            this.syntaxLabel.Text = resources.GetString("syntaxLabel.Text");
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel.Controls.Add(this.syntaxLabel, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.cancelButton, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.oKbutton, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.descLabel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.codeRangeGroup, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.seperatorLine, 0, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(5, 6);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(481, 337);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(408, 311);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(70, 23);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // oKbutton
            // 
            this.oKbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.oKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.oKbutton.Location = new System.Drawing.Point(327, 311);
            this.oKbutton.Name = "oKbutton";
            this.oKbutton.Size = new System.Drawing.Size(75, 23);
            this.oKbutton.TabIndex = 8;
            this.oKbutton.Text = "&OK";
            this.oKbutton.UseVisualStyleBackColor = true;
            // 
            // codeRangeGroup
            // 
            this.codeRangeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.codeRangeGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.codeRangeGroup.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel.SetColumnSpan(this.codeRangeGroup, 3);
            this.codeRangeGroup.Controls.Add(this.codeRangeTableLayoutPanel);
            this.codeRangeGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.codeRangeGroup.Location = new System.Drawing.Point(3, 87);
            this.codeRangeGroup.Name = "codeRangeGroup";
            this.codeRangeGroup.Size = new System.Drawing.Size(475, 194);
            this.codeRangeGroup.TabIndex = 0;
            this.codeRangeGroup.TabStop = false;
            this.codeRangeGroup.Text = "Code Range";
            // 
            // codeRangeTableLayoutPanel
            // 
            this.codeRangeTableLayoutPanel.AutoSize = true;
            this.codeRangeTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.codeRangeTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.codeRangeTableLayoutPanel.ColumnCount = 3;
            this.codeRangeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.codeRangeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.codeRangeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.codeRangeTableLayoutPanel.Controls.Add(this.entireSourceFileRadioButton, 0, 1);
            this.codeRangeTableLayoutPanel.Controls.Add(this.addressRangeFromLabel, 1, 2);
            this.codeRangeTableLayoutPanel.Controls.Add(this.entireFunctionRadioButton, 0, 0);
            this.codeRangeTableLayoutPanel.Controls.Add(this.addressRangeRadioButton, 0, 2);
            this.codeRangeTableLayoutPanel.Controls.Add(this.entireFunctionTextBox, 1, 0);
            this.codeRangeTableLayoutPanel.Controls.Add(this.addressRangeToTextBox, 2, 3);
            this.codeRangeTableLayoutPanel.Controls.Add(this.entireSourceFileTextBox, 1, 1);
            this.codeRangeTableLayoutPanel.Controls.Add(this.addressRangeToLabel, 1, 3);
            this.codeRangeTableLayoutPanel.Controls.Add(this.addressRangeFromTextBox, 2, 2);
            this.codeRangeTableLayoutPanel.Controls.Add(this.languageDropDown, 2, 4);
            this.codeRangeTableLayoutPanel.Controls.Add(this.langLabel, 0, 4);
            this.codeRangeTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeRangeTableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.codeRangeTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.codeRangeTableLayoutPanel.Name = "codeRangeTableLayoutPanel";
            this.codeRangeTableLayoutPanel.Padding = new System.Windows.Forms.Padding(3);
            this.codeRangeTableLayoutPanel.RowCount = 5;
            this.codeRangeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.codeRangeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.codeRangeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.codeRangeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.codeRangeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.codeRangeTableLayoutPanel.Size = new System.Drawing.Size(469, 175);
            this.codeRangeTableLayoutPanel.TabIndex = 0;
            // 
            // entireSourceFileRadioButton
            // 
            this.entireSourceFileRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.entireSourceFileRadioButton.AutoSize = true;
            this.entireSourceFileRadioButton.Location = new System.Drawing.Point(6, 42);
            this.entireSourceFileRadioButton.Name = "entireSourceFileRadioButton";
            this.entireSourceFileRadioButton.Size = new System.Drawing.Size(144, 17);
            this.entireSourceFileRadioButton.TabIndex = 3;
            this.entireSourceFileRadioButton.TabStop = true;
            this.entireSourceFileRadioButton.Text = "Entire &Source File:";
            this.entireSourceFileRadioButton.UseVisualStyleBackColor = true;
            // 
            // addressRangeFromLabel
            // 
            this.addressRangeFromLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.addressRangeFromLabel.AutoSize = true;
            this.addressRangeFromLabel.Location = new System.Drawing.Point(156, 76);
            this.addressRangeFromLabel.Name = "addressRangeFromLabel";
            this.addressRangeFromLabel.Size = new System.Drawing.Size(44, 13);
            this.addressRangeFromLabel.TabIndex = 6;
            this.addressRangeFromLabel.Text = "From:";
            // 
            // entireFunctionRadioButton
            // 
            this.entireFunctionRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.entireFunctionRadioButton.AutoSize = true;
            this.entireFunctionRadioButton.Checked = true;
            this.entireFunctionRadioButton.Location = new System.Drawing.Point(6, 10);
            this.entireFunctionRadioButton.Name = "entireFunctionRadioButton";
            this.entireFunctionRadioButton.Size = new System.Drawing.Size(144, 17);
            this.entireFunctionRadioButton.TabIndex = 1;
            this.entireFunctionRadioButton.TabStop = true;
            this.entireFunctionRadioButton.Text = "Entire &Function:";
            this.entireFunctionRadioButton.UseVisualStyleBackColor = true;
            // 
            // addressRangeRadioButton
            // 
            this.addressRangeRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.addressRangeRadioButton.AutoSize = true;
            this.addressRangeRadioButton.Location = new System.Drawing.Point(6, 74);
            this.addressRangeRadioButton.Name = "addressRangeRadioButton";
            this.addressRangeRadioButton.Size = new System.Drawing.Size(144, 17);
            this.addressRangeRadioButton.TabIndex = 5;
            this.addressRangeRadioButton.TabStop = true;
            this.addressRangeRadioButton.Text = "&Address Range:";
            this.addressRangeRadioButton.UseVisualStyleBackColor = true;
            // 
            // entireFunctionTextBox
            // 
            this.entireFunctionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.codeRangeTableLayoutPanel.SetColumnSpan(this.entireFunctionTextBox, 2);
            this.entireFunctionTextBox.Location = new System.Drawing.Point(156, 9);
            this.entireFunctionTextBox.Name = "entireFunctionTextBox";
            this.entireFunctionTextBox.Size = new System.Drawing.Size(307, 20);
            this.entireFunctionTextBox.TabIndex = 2;
            // 
            // addressRangeToTextBox
            // 
            this.addressRangeToTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.addressRangeToTextBox.Location = new System.Drawing.Point(206, 106);
            this.addressRangeToTextBox.Name = "addressRangeToTextBox";
            this.addressRangeToTextBox.Size = new System.Drawing.Size(257, 20);
            this.addressRangeToTextBox.TabIndex = 7;
            // 
            // entireSourceFileTextBox
            // 
            this.entireSourceFileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.codeRangeTableLayoutPanel.SetColumnSpan(this.entireSourceFileTextBox, 2);
            this.entireSourceFileTextBox.Location = new System.Drawing.Point(156, 41);
            this.entireSourceFileTextBox.Name = "entireSourceFileTextBox";
            this.entireSourceFileTextBox.Size = new System.Drawing.Size(307, 20);
            this.entireSourceFileTextBox.TabIndex = 4;
            // 
            // addressRangeToLabel
            // 
            this.addressRangeToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.addressRangeToLabel.AutoSize = true;
            this.addressRangeToLabel.Location = new System.Drawing.Point(156, 109);
            this.addressRangeToLabel.Name = "addressRangeToLabel";
            this.addressRangeToLabel.Size = new System.Drawing.Size(44, 13);
            this.addressRangeToLabel.TabIndex = 8;
            this.addressRangeToLabel.Text = "To:";
            // 
            // addressRangeFromTextBox
            // 
            this.addressRangeFromTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.addressRangeFromTextBox.Location = new System.Drawing.Point(206, 73);
            this.addressRangeFromTextBox.Name = "addressRangeFromTextBox";
            this.addressRangeFromTextBox.Size = new System.Drawing.Size(257, 20);
            this.addressRangeFromTextBox.TabIndex = 6;
            // 
            // languageDropDown
            // 
            this.languageDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.languageDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageDropDown.FormattingEnabled = true;
            this.languageDropDown.Location = new System.Drawing.Point(206, 142);
            this.languageDropDown.Name = "languageDropDown";
            this.languageDropDown.Size = new System.Drawing.Size(257, 21);
            this.languageDropDown.TabIndex = 9;
            // 
            // langLabel
            // 
            this.langLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.langLabel.AutoSize = true;
            this.langLabel.Location = new System.Drawing.Point(6, 146);
            this.langLabel.Name = "langLabel";
            this.langLabel.Size = new System.Drawing.Size(144, 13);
            this.langLabel.TabIndex = 10;
            this.langLabel.Text = "&Language";
            // 
            // seperatorLine
            // 
            this.seperatorLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.seperatorLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel.SetColumnSpan(this.seperatorLine, 3);
            this.seperatorLine.Location = new System.Drawing.Point(3, 287);
            this.seperatorLine.Margin = new System.Windows.Forms.Padding(3);
            this.seperatorLine.Name = "seperatorLine";
            this.seperatorLine.Size = new System.Drawing.Size(475, 2);
            this.seperatorLine.TabIndex = 10;
            // 
            // CodeRangeFilterDialogForm
            // 
            this.AcceptButton = this.oKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(494, 351);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 380);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 380);
            this.Name = "CodeRangeFilterDialogForm";
            this.Padding = new System.Windows.Forms.Padding(5, 6, 8, 8);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Code Range Location Filter";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.codeRangeGroup.ResumeLayout(false);
            this.codeRangeGroup.PerformLayout();
            this.codeRangeTableLayoutPanel.ResumeLayout(false);
            this.codeRangeTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public void doI18N()
        {
            cancelButton.Text = DialogBase.CANCEL;
            oKbutton.Text     = DialogBase.OK;

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeRangeFilterDialogForm));
            // Each string uses 3 as its first key and a second key counting from 1 to 10, with the
            // designer's English text as the third argument.
            descLabel.Text           = I18N.getString(3, 1, "Ignore further data sharing events for this code region.");
            // Here the text comes from a literal, while InitializeComponent reads it from the
            // form's resources.
            syntaxLabel.Text         = I18N.getString(3, 2, "Enter a function name, a source file name or an address range.\nAn address range can describe a memory range or a range of source lines from the same file.\nExamples are addresses like \"0xABCD\", function names like \"main\" or source lines like \"{,<sourcefile>,}@<line>\".");
            codeRangeGroup.Text      = I18N.getString(3, 3, "Code Range");
            addressRangeToLabel.Text = I18N.getString(3, 4, "To:");
            addressRangeFromLabel.Text      = I18N.getString(3, 5, "From:");
            addressRangeRadioButton.Text    = I18N.getString(3, 6, "&Address Range:");
            entireFunctionRadioButton.Text  = I18N.getString(3, 7, "Entire &Function:");
            entireSourceFileRadioButton.Text = I18N.getString(3, 8, "Entire &Source File:");
            this.Text = I18N.getString(3, 9, "Code Range Location Filter");

            langLabel.Text = I18N.getString(3, 10, "&Language");

        }
    }
}
