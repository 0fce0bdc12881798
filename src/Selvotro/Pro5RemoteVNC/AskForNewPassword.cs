/*
 * A dialog that collects a password typed twice into masked boxes. The OK handler rejects an empty
 * entry or a mismatch by showing a red message and leaving the dialog open. Only a matching,
 * non-empty pair sets the public result field to OK and closes the form, after which Password
 * returns the first box's text. Cancel or Escape closes the form with DialogResult.Cancel and
 * leaves result at None.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Selvotro.Pro5RemoteVNC
{
	/// <summary>
	/// Asks for the password of the device connection, typed twice.
	/// </summary>
	public sealed class AskForNewPassword : Form
	{
		/// <summary>
		/// OK once a password has been typed and confirmed; otherwise the program closes.
		/// </summary>
		public DialogResult result = DialogResult.None;

		private TextBox _NewPassword = new TextBox();
		private TextBox _Confirm = new TextBox();
		private Label _Message = new Label();

		/// <summary>
		/// The confirmed password.
		/// </summary>
		public string Password {
			// This reads the box live, so it is only meaningful once result is OK, when both boxes
			// held the same text.
			get { return _NewPassword.Text; }
		}

		/// <summary>
		/// Builds the dialog.
		/// </summary>
		public AskForNewPassword()
		{
			Text				= "Professional 5 Viewer";
			StartPosition		= FormStartPosition.CenterScreen;
			FormBorderStyle		= FormBorderStyle.FixedDialog;
			MinimizeBox			= false;
			MaximizeBox			= false;
			ShowInTaskbar		= false;
			ClientSize			= new Size(300, 150);

			Label _NewLabel = new Label();
			_NewLabel.Text		= "New password";
			_NewLabel.SetBounds(12, 15, 100, 20);
			Label _ConfirmLabel = new Label();
			_ConfirmLabel.Text	= "Confirm";
			_ConfirmLabel.SetBounds(12, 45, 100, 20);
			_NewPassword.UseSystemPasswordChar = true;
			_NewPassword.SetBounds(120, 12, 165, 20);
			_Confirm.UseSystemPasswordChar = true;
			_Confirm.SetBounds(120, 42, 165, 20);
			_Message.ForeColor	= Color.Red;
			_Message.SetBounds(12, 75, 276, 20);

			Button _Ok = new Button();
			_Ok.Text			= "OK";
			_Ok.SetBounds(120, 110, 80, 26);
			// OK has no DialogResult of its own, so a rejected entry keeps the dialog open.
			// Success is reported through result, not through the form's DialogResult.
			_Ok.Click += delegate {
				if (_NewPassword.Text.Length == 0) {
					_Message.Text = "Type a password.";
				} else if (_NewPassword.Text != _Confirm.Text) {
					_Message.Text = "The two entries differ.";
				} else {
					result = DialogResult.OK;
					Close();
				}
			};
			Button _Cancel = new Button();
			_Cancel.Text		= "Cancel";
			_Cancel.DialogResult = DialogResult.Cancel;
			_Cancel.SetBounds(205, 110, 80, 26);

			Controls.AddRange(new Control[] { _NewLabel, _NewPassword, _ConfirmLabel, _Confirm, _Message, _Ok, _Cancel });
			AcceptButton		= _Ok;
			CancelButton		= _Cancel;
		}
	}
}
