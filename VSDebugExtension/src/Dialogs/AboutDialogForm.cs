using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VSDebugExtension.Dialogs
{
	internal class AboutDialogForm : System.Windows.Forms.Form, IFormI18N
	{
		public System.Windows.Forms.Label copyrightLabel;
		public System.Windows.Forms.TextBox thirdpartyLabel;
		public System.Windows.Forms.Button okbutton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public AboutDialogForm()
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
			// Only an explicit Dispose call releases the designer container; base.Dispose runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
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
			this.okbutton = new System.Windows.Forms.Button();
			this.copyrightLabel = new System.Windows.Forms.Label();
			this.thirdpartyLabel = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// okbutton
			// 
			this.okbutton.Location = new System.Drawing.Point(238, 149);
			this.okbutton.Name = "okbutton";
			this.okbutton.Size = new System.Drawing.Size(75, 23);
			this.okbutton.TabIndex = 0;
			this.okbutton.Text = "&OK";
			this.okbutton.UseVisualStyleBackColor = true;
			// 
			// copyrightLabel
			// 
			this.copyrightLabel.AutoSize = true;
			this.copyrightLabel.Location = new System.Drawing.Point(12, 9);
			this.copyrightLabel.Name = "copyrightLabel";
			this.copyrightLabel.Size = new System.Drawing.Size(35, 13);
			this.copyrightLabel.TabIndex = 1;
			this.copyrightLabel.Text = "label1";
			// 
			// thirdpartyLabel
			// 
			this.thirdpartyLabel.Location = new System.Drawing.Point(12, 49);
			this.thirdpartyLabel.Multiline = true;
			this.thirdpartyLabel.Name = "thirdpartyLabel";
			this.thirdpartyLabel.Size = new System.Drawing.Size(301, 94);
			this.thirdpartyLabel.TabIndex = 3;
			// 
			// AboutDialogForm
			// 
			this.AcceptButton = this.okbutton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(325, 184);
			this.ControlBox = false;
			this.Controls.Add(this.thirdpartyLabel);
			this.Controls.Add(this.copyrightLabel);
			this.Controls.Add(this.okbutton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Replaces only the OK caption; the label and the text box keep their current text.
		/// </summary>
		public void doI18N()
		{
			okbutton.Text     = DialogBase.OK;
		}
	}
}
