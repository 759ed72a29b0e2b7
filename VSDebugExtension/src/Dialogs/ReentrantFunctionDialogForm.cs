/*
 * Defines the fixed-size re-entrant call detection dialog. InitializeComponent lays out a
 * three-column, six-row table holding a description, a syntax hint, an enable checkbox with an
 * address box, a language drop-down and OK/Cancel buttons. doI18N later replaces the visible texts
 * with localized strings. The public controls let the owning code read and set the user's choices.
 */
namespace VSDebugExtension.Dialogs {
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Re-entrance Function Call Detection Dialog
    /// </summary>
    public class ReentrantFunctionDialogForm : Form, IFormI18N {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label descLabel;
        private System.Windows.Forms.Label syntaxLabel;
        /// <summary>
        /// Public so the owner can read the detection switch; the address box beside it starts
        /// disabled.
        /// </summary>
        public System.Windows.Forms.CheckBox enableCheckBox;
        public System.Windows.Forms.TextBox addressTextBox;
        public System.Windows.Forms.Button oKbutton;
        public System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label seperatorLine;
        public System.Windows.Forms.ComboBox languageDropDown;
        private System.Windows.Forms.Label langLabel;
        #region Windows Form Designer Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.descLabel = new System.Windows.Forms.Label();
            this.syntaxLabel = new System.Windows.Forms.Label();
            this.oKbutton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.enableCheckBox = new System.Windows.Forms.CheckBox();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.seperatorLine = new System.Windows.Forms.Label();
            this.languageDropDown = new System.Windows.Forms.ComboBox();
            this.langLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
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
            this.descLabel.Size = new System.Drawing.Size(413, 26);
            this.descLabel.TabIndex = 0;
            this.descLabel.Text = "Break execution when the function around the given address is executed by more t" +
                "han one thread at the same time.";
            // 
            // syntaxLabel
            // 
            this.syntaxLabel.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.syntaxLabel, 3);
            this.syntaxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.syntaxLabel.Location = new System.Drawing.Point(3, 32);
            this.syntaxLabel.Name = "syntaxLabel";
            this.syntaxLabel.Size = new System.Drawing.Size(413, 20);
            this.syntaxLabel.TabIndex = 0;
            // 
            // oKbutton
            // 
            this.oKbutton.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) ) );
            this.oKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.oKbutton.Location = new System.Drawing.Point(255, 156);
            this.oKbutton.Name = "oKbutton";
            this.oKbutton.Size = new System.Drawing.Size(75, 23);
            this.oKbutton.TabIndex = 3;
            this.oKbutton.Text = "&OK";
            this.oKbutton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) ) );
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(341, 156);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // enableCheckBox
            // 
            this.enableCheckBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) ) );
            this.enableCheckBox.Location = new System.Drawing.Point(3, 61);
            this.enableCheckBox.Name = "enableCheckBox";
            this.enableCheckBox.Size = new System.Drawing.Size(194, 17);
            this.enableCheckBox.TabIndex = 0;
            this.enableCheckBox.Text = "&Enable Detection at Address: ";
            this.enableCheckBox.UseVisualStyleBackColor = true;
            // 
            // addressTextBox
            // 
            this.addressTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) ) );
            this.tableLayoutPanel.SetColumnSpan(this.addressTextBox, 2);
            this.addressTextBox.Enabled = false;
            this.addressTextBox.Location = new System.Drawing.Point(203, 60);
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.Size = new System.Drawing.Size(213, 20);
            this.addressTextBox.TabIndex = 1;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel.Controls.Add(this.seperatorLine, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.syntaxLabel, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.cancelButton, 2, 5);
            this.tableLayoutPanel.Controls.Add(this.descLabel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.oKbutton, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.enableCheckBox, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.addressTextBox, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.languageDropDown, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.langLabel, 0, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(5, 6);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 6;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(419, 182);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // seperatorLine
            // 
            this.seperatorLine.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right) ) );
            this.seperatorLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel.SetColumnSpan(this.seperatorLine, 3);
            this.seperatorLine.Location = new System.Drawing.Point(3, 134);
            this.seperatorLine.Margin = new System.Windows.Forms.Padding(3);
            this.seperatorLine.Name = "seperatorLine";
            this.seperatorLine.Size = new System.Drawing.Size(413, 2);
            this.seperatorLine.TabIndex = 12;
            // 
            // languageDropDown
            // 
            this.languageDropDown.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) ) );
            this.tableLayoutPanel.SetColumnSpan(this.languageDropDown, 2);
            this.languageDropDown.FormattingEnabled = true;
            this.languageDropDown.Location = new System.Drawing.Point(203, 95);
            this.languageDropDown.Name = "languageDropDown";
            this.languageDropDown.Size = new System.Drawing.Size(213, 21);
            this.languageDropDown.TabIndex = 13;
            // 
            // langLabel
            // 
            this.langLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) ) );
            this.langLabel.AutoSize = true;
            this.langLabel.Location = new System.Drawing.Point(3, 101);
            this.langLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.langLabel.Name = "langLabel";
            this.langLabel.Size = new System.Drawing.Size(194, 13);
            this.langLabel.TabIndex = 14;
            this.langLabel.Text = "&Language";
            // 
            // ReentrantFunctionDialogForm
            // 
            this.AcceptButton = this.oKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(432, 196);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(438, 225);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(438, 225);
            this.Name = "ReentrantFunctionDialogForm";
            this.Padding = new System.Windows.Forms.Padding(5, 6, 8, 8);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Re-entrant Call Detection";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Initializes all static content of the form that depends on the current localization.
        /// </summary>
        public void doI18N() {
            // Button captions come from the shared DialogBase strings rather than from this
            // dialog's string group.
            oKbutton.Text = DialogBase.OK;
            cancelButton.Text = DialogBase.CANCEL;

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                                                            typeof(ReentrantFunctionDialogForm));

            // Texts are looked up as (5, n) for n from 1 to 5, with the English text passed as the
            // third argument. syntaxLabel gets its only text here, because the designer code
            // leaves it empty.
            descLabel.Text = I18N.getString(5, 1, "Break execution when the function around the given address is executed by more than one thread at the same time.");
            syntaxLabel.Text = I18N.getString(5, 2, "Enter a function name like \"main\".");
            enableCheckBox.Text = I18N.getString(5, 3, "&Enable Detection at Address: ");
            Text = I18N.getString(5, 4, "Re-Entrant Call Detection");
            langLabel.Text = I18N.getString(5, 5, "&Language");
        }

        /// <summary>
        /// Specific designer-generated constructor to initialize nested components.
        /// </summary>
        public ReentrantFunctionDialogForm() {
            // Must run before doI18N, which writes into the controls created here.
            this.InitializeComponent();
        }
    }
}
