using System;
using System.Windows.Forms;
using VSDebugExtension;

namespace VSDebugExtension.Dialogs
{
    // DataRangeFilterDialogForm
    partial class DataRangeFilterDialogForm
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel;
        private Label descLabel;
        private Label syntaxLabel;
        private Label dataItemLabel;
        private Label byteCountLabel;
        public CheckBox useSizeOfCheckBox;
        public TextBox byteCountText;
        public TextBox dataItemTextBox;
        private Label seperatorLine;
        public ComboBox languageDropDown;
        public Label languageLabel;

        public Button oKbutton;
        public Button cancelButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.descLabel = new System.Windows.Forms.Label();
            this.syntaxLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.byteCountText = new System.Windows.Forms.TextBox();
            this.dataItemTextBox = new System.Windows.Forms.TextBox();
            this.useSizeOfCheckBox = new System.Windows.Forms.CheckBox();
            this.seperatorLine = new System.Windows.Forms.Label();
            this.languageDropDown = new System.Windows.Forms.ComboBox();
            this.languageLabel = new System.Windows.Forms.Label();
            this.oKbutton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.byteCountLabel = new System.Windows.Forms.Label();
            this.dataItemLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // descLabel
            // 
            this.descLabel.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.descLabel, 5);
            this.descLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descLabel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.descLabel.Location = new System.Drawing.Point(3, 3);
            this.descLabel.Margin = new System.Windows.Forms.Padding(3);
            this.descLabel.Name = "descLabel";
            this.descLabel.Size = new System.Drawing.Size(373, 18);
            this.descLabel.TabIndex = 0;
            this.descLabel.Text = "Ignore further data sharing events for this data item.";
            // 
            // syntaxLabel
            // 
            this.syntaxLabel.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.syntaxLabel, 5);
            this.syntaxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.syntaxLabel.Location = new System.Drawing.Point(3, 24);
            this.syntaxLabel.Name = "syntaxLabel";
            this.syntaxLabel.Size = new System.Drawing.Size(373, 43);
            this.syntaxLabel.TabIndex = 0;
            this.syntaxLabel.Text = "Enter an expression that evaluates to a data item or an address value.\nExamples" +
                " are \"x\" or \"0xABCD\".";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel.Controls.Add(this.byteCountText, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.syntaxLabel, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.descLabel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.dataItemTextBox, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.useSizeOfCheckBox, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.seperatorLine, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.languageDropDown, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.languageLabel, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.oKbutton, 3, 6);
            this.tableLayoutPanel.Controls.Add(this.cancelButton, 4, 6);
            this.tableLayoutPanel.Controls.Add(this.byteCountLabel, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.dataItemLabel, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(5, 6);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 7;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(379, 212);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // byteCountText
            // 
            this.byteCountText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.byteCountText.Location = new System.Drawing.Point(103, 101);
            this.byteCountText.Name = "byteCountText";
            this.byteCountText.Size = new System.Drawing.Size(75, 20);
            this.byteCountText.TabIndex = 2;
            // 
            // dataItemTextBox
            // 
            this.dataItemTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel.SetColumnSpan(this.dataItemTextBox, 4);
            this.dataItemTextBox.Location = new System.Drawing.Point(103, 72);
            this.dataItemTextBox.Name = "dataItemTextBox";
            this.dataItemTextBox.Size = new System.Drawing.Size(273, 20);
            this.dataItemTextBox.TabIndex = 0;
            // 
            // useSizeOfCheckBox
            // 
            this.useSizeOfCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.useSizeOfCheckBox.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.useSizeOfCheckBox, 3);
            this.useSizeOfCheckBox.Location = new System.Drawing.Point(184, 102);
            this.useSizeOfCheckBox.Name = "useSizeOfCheckBox";
            this.useSizeOfCheckBox.Size = new System.Drawing.Size(192, 17);
            this.useSizeOfCheckBox.TabIndex = 4;
            this.useSizeOfCheckBox.Text = "&Use sizeof() on Data Item";
            this.useSizeOfCheckBox.UseVisualStyleBackColor = true;
            // 
            // seperatorLine
            // 
            this.seperatorLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seperatorLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel.SetColumnSpan(this.seperatorLine, 5);
            this.seperatorLine.Location = new System.Drawing.Point(3, 161);
            this.seperatorLine.Margin = new System.Windows.Forms.Padding(3);
            this.seperatorLine.Name = "seperatorLine";
            this.seperatorLine.Size = new System.Drawing.Size(373, 2);
            this.seperatorLine.TabIndex = 11;
            // 
            // languageDropDown
            // 
            this.languageDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel.SetColumnSpan(this.languageDropDown, 4);
            this.languageDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageDropDown.FormattingEnabled = true;
            this.languageDropDown.Location = new System.Drawing.Point(103, 128);
            this.languageDropDown.Name = "languageDropDown";
            this.languageDropDown.Size = new System.Drawing.Size(273, 21);
            this.languageDropDown.TabIndex = 12;
            // 
            // languageLabel
            // 
            this.languageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.languageLabel.AutoSize = true;
            this.languageLabel.Location = new System.Drawing.Point(3, 135);
            this.languageLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.languageLabel.Name = "languageLabel";
            this.languageLabel.Size = new System.Drawing.Size(94, 13);
            this.languageLabel.TabIndex = 13;
            this.languageLabel.Text = "&Language";
            // 
            // oKbutton
            // 
            this.oKbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.oKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.oKbutton.Location = new System.Drawing.Point(216, 186);
            this.oKbutton.Name = "oKbutton";
            this.oKbutton.Size = new System.Drawing.Size(75, 23);
            this.oKbutton.TabIndex = 5;
            this.oKbutton.Text = "&OK";
            this.oKbutton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(301, 186);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // byteCountLabel
            // 
            this.byteCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.byteCountLabel.AutoSize = true;
            this.byteCountLabel.Location = new System.Drawing.Point(3, 104);
            this.byteCountLabel.Name = "byteCountLabel";
            this.byteCountLabel.Size = new System.Drawing.Size(94, 13);
            this.byteCountLabel.TabIndex = 3;
            this.byteCountLabel.Text = "&Byte Count:";
            // 
            // dataItemLabel
            // 
            this.dataItemLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataItemLabel.AutoSize = true;
            this.dataItemLabel.Location = new System.Drawing.Point(3, 75);
            this.dataItemLabel.Name = "dataItemLabel";
            this.dataItemLabel.Size = new System.Drawing.Size(94, 13);
            this.dataItemLabel.TabIndex = 1;
            this.dataItemLabel.Text = "&Data Item:";
            // 
            // DataRangeFilterDialogForm
            // 
            this.AcceptButton = this.oKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(392, 226);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(398, 255);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(398, 255);
            this.Name = "DataRangeFilterDialogForm";
            this.Padding = new System.Windows.Forms.Padding(5, 6, 8, 8);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modify Data Range Filter";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
