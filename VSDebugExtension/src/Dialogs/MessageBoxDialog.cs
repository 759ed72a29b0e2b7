/*
 * Shows a standard Windows Forms message box instead of a form of its own. The message, the icon
 * code and the button code arrive as the texts of three labels that are never placed on a form.
 * show translates the two codes to MessageBoxButtons and MessageBoxIcon, then passes the user's
 * answer back by clicking the registered button that matches the returned DialogResult. The labels
 * must be set before show is called, since their text is read only there.
 */
using System;
using System.Windows.Forms;
using VSDebugExtension.Dialogs.Controls;

namespace VSDebugExtension.Dialogs
{
	class MessageBoxDialog : DialogBase
	{
		/// <summary>
		/// These Label and Button objects belong to this dialog and only carry values; the
		/// constructor wraps each one with registerControl under a fixed control name.
		/// </summary>
		private Label _messageText = new Label();
		private Label _iconStyleText = new Label();
		private Label _buttonStyleText = new Label();
		private Button _btnOK = new Button();
		private Button _btnCancel = new Button();
		private Button _btnIgnore = new Button();
		private Button _btnRetry = new Button();
		private Button _btnAbort = new Button();
		private Button _btnYes = new Button();
		private Button _btnNo = new Button();

		public MessageBoxDialog(string key, string id)
			: base(key, id)
		{
			registerControl(new LabelControl("messageText", id, this._messageText));
			registerControl(new LabelControl("iconStyleText", id, this._iconStyleText));
			registerControl(new LabelControl("buttonStyleText", id, this._buttonStyleText));
			registerControl(new ButtonControl(Constants.Control.OKBUTTON, id, this._btnOK));
			registerControl(new ButtonControl(Constants.Control.CANCELBUTTON, id, this._btnCancel));
			registerControl(new ButtonControl("IgnoreButton", id, this._btnIgnore));
			registerControl(new ButtonControl("RetryButton", id, this._btnRetry));
			registerControl(new ButtonControl("AbortButton", id, this._btnAbort));
			registerControl(new ButtonControl("YesButton", id, this._btnYes));
			registerControl(new ButtonControl("NoButton", id, this._btnNo));
		}

		public override void show(bool modal)
		{
			MessageBoxButtons mbtnPars;
			MessageBoxIcon mbiPars;
			DialogResult dlgResult;

			// The label text must parse as an integer, since Convert.ToInt32 throws
			// FormatException otherwise. Only six codes are recognized; for example 288 selects
			// OKCancel, and any other number falls back to a single OK button.
			switch (Convert.ToInt32(this._buttonStyleText.Text))
			{
				case 32: mbtnPars = MessageBoxButtons.OK; break;
				case 288: mbtnPars = MessageBoxButtons.OKCancel; break;
				case 192: mbtnPars = MessageBoxButtons.YesNo; break;
				case 448: mbtnPars = MessageBoxButtons.YesNoCancel; break;
				case 3584: mbtnPars = MessageBoxButtons.AbortRetryIgnore; break;
				case 1280: mbtnPars = MessageBoxButtons.RetryCancel; break;
				default: mbtnPars = MessageBoxButtons.OK; break;
			}

			// Same parsing rule as above. For example 4 gives Question, and any unlisted code
			// falls back to Hand, just as 1 does.
			switch (Convert.ToInt32(this._iconStyleText.Text))
			{
				case 1: mbiPars = MessageBoxIcon.Hand; break;
				case 2: mbiPars = MessageBoxIcon.Information; break;
				case 3: mbiPars = MessageBoxIcon.Error; break;
				case 4: mbiPars = MessageBoxIcon.Question; break;
				case 8: mbiPars = MessageBoxIcon.Exclamation; break;
				case 16: mbiPars = MessageBoxIcon.None; break;
				default: mbiPars = MessageBoxIcon.Hand; break; // critical
			}

			// MessageBox.Show blocks until the user answers. The caption is the text of the base
			// class's _shell control.
			dlgResult = MessageBox.Show(this._messageText.Text, this._shell.Text, mbtnPars, mbiPars);

			// OK and any result not listed, such as None, click the OK button. Every other result
			// clicks the button of the same name, so exactly one registered button is clicked per
			// call to show.
			switch (dlgResult)
			{
				case DialogResult.OK:
				default:
					this._btnOK.PerformClick();
					break;
				case DialogResult.Cancel:
					this._btnCancel.PerformClick();
					break;
				case DialogResult.Yes:
					this._btnYes.PerformClick();
					break;
				case DialogResult.No:
					this._btnNo.PerformClick();
					break;
				case DialogResult.Ignore:
					this._btnIgnore.PerformClick();
					break;
				case DialogResult.Retry:
					this._btnRetry.PerformClick();
					break;
				case DialogResult.Abort:
					this._btnAbort.PerformClick();
					break;
			}
		}

		/// <summary>
		/// By the time show returns, MessageBox.Show has already been dismissed, so nothing remains
		/// open here.
		/// </summary>
		public override void close()
		{
		}


		override protected Form createWindowForm()
		{
			return null;
		}
	}
}
