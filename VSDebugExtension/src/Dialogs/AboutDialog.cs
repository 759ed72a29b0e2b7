using VSDebugExtension.Dialogs.Controls;

namespace VSDebugExtension.Dialogs
{
	class AboutDialog : DialogBase
	{
		public AboutDialog(string key, string id)
			: base(key, id)
		{
			// This cast holds only while createWindowForm returns an AboutDialogForm.
			AboutDialogForm dialog = (AboutDialogForm)this._windowForm;

			registerControl(new LabelControl("CopyRightLabel", id, dialog.copyrightLabel));
			registerControl(new TextBoxControl("ThirdPartyLabel", id, dialog.thirdpartyLabel));
			registerControl(new ButtonControl("OkButton", id, dialog.okbutton));
		}

		override protected System.Windows.Forms.Form createWindowForm()
		{
			return new AboutDialogForm();
		}
	}
}
