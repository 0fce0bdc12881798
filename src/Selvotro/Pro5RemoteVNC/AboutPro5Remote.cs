/*
 * A fixed-size dialog, centred on the screen and kept out of the taskbar, that shows the product
 * name in bold and the version from the resource strings, and closes through its single OK button.
 */
using System.Drawing;
using System.Windows.Forms;
using Selvotro.Pro5RemoteVNC.Properties;

namespace Selvotro.Pro5RemoteVNC
{
	/// <summary>
	/// The About box: the program's name and version.
	/// </summary>
	public sealed class AboutPro5Remote : Form
	{
		/// <summary>
		/// Builds the dialog.
		/// </summary>
		public AboutPro5Remote()
		{
			Text				= "About";
			StartPosition		= FormStartPosition.CenterScreen;
			FormBorderStyle		= FormBorderStyle.FixedDialog;
			MinimizeBox			= false;
			MaximizeBox			= false;
			ShowInTaskbar		= false;
			ClientSize			= new Size(260, 110);

			Label _Name = new Label();
			_Name.Text			= "Professional 5 Viewer";
			_Name.Font			= new Font(Font, FontStyle.Bold);
			_Name.SetBounds(12, 12, 236, 20);
			Label _Version = new Label();
			_Version.Text		= "Version " + Resources.Version;
			_Version.SetBounds(12, 40, 236, 20);
			Button _Ok = new Button();
			_Ok.Text			= "OK";
			_Ok.DialogResult	= DialogResult.OK;
			_Ok.SetBounds(168, 74, 80, 26);

			Controls.AddRange(new Control[] { _Name, _Version, _Ok });
			// OK is both the accept and the cancel button, so Enter and Escape each press it, and
			// its DialogResult closes the dialog with OK.
			AcceptButton		= _Ok;
			CancelButton		= _Ok;
		}
	}
}
