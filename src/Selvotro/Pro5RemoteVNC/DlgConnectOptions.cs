/*
 * A dialog that edits a Conn's Host and Port in place and is filled from the connection when it is
 * built. OK trims the address and requires it to be non-empty. It accepts the port only as an
 * integer from 1 to 65535, writes both values back to the Conn, and sets DialogResult to OK, which
 * closes the modal dialog. A rejected entry shows a red message and leaves the Conn untouched, and
 * Cancel changes nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using Vnc.Display;

namespace Selvotro.Pro5RemoteVNC
{
	/// <summary>
	/// Asks for the device's address and port, and hands them to the connection.
	/// </summary>
	public sealed class DlgConnectOptions : Form
	{
		private TextBox _Address = new TextBox();
		private TextBox _Port = new TextBox();
		private Label _Message = new Label();

		/// <summary>
		/// Builds the dialog, filled from the connection's Host and Port.
		/// </summary>
		/// <param name="conn">The connection that OK sets</param>
		public DlgConnectOptions(Conn conn)
		{
			Text				= "New Connection";
			StartPosition		= FormStartPosition.CenterScreen;
			FormBorderStyle		= FormBorderStyle.FixedDialog;
			MinimizeBox			= false;
			MaximizeBox			= false;
			ShowInTaskbar		= false;
			ClientSize			= new Size(300, 150);

			Label _AddressLabel = new Label();
			_AddressLabel.Text	= "Address";
			_AddressLabel.SetBounds(12, 15, 100, 20);
			Label _PortLabel = new Label();
			_PortLabel.Text		= "Port";
			_PortLabel.SetBounds(12, 45, 100, 20);
			_Address.Text		= conn.Host;
			_Address.SetBounds(120, 12, 165, 20);
			_Port.Text			= conn.Port.ToString();
			_Port.SetBounds(120, 42, 165, 20);
			_Message.ForeColor	= Color.Red;
			_Message.SetBounds(12, 75, 276, 20);

			Button _Ok = new Button();
			_Ok.Text			= "OK";
			_Ok.SetBounds(120, 110, 80, 26);
			_Ok.Click += delegate {
				int port;
				if (_Address.Text.Trim().Length == 0) {
					_Message.Text = "Type the address.";
				} else if (!int.TryParse(_Port.Text, out port) || port < 1 || port > 65535) {
					_Message.Text = "The port is a number from 1 to 65535.";
				} else {
					conn.Host = _Address.Text.Trim();
					conn.Port = port;
					DialogResult = DialogResult.OK;
				}
			};
			Button _Cancel = new Button();
			_Cancel.Text		= "Cancel";
			_Cancel.DialogResult = DialogResult.Cancel;
			_Cancel.SetBounds(205, 110, 80, 26);

			Controls.AddRange(new Control[] { _AddressLabel, _Address, _PortLabel, _Port, _Message, _Ok, _Cancel });
			AcceptButton		= _Ok;
			CancelButton		= _Cancel;
		}
	}
}
