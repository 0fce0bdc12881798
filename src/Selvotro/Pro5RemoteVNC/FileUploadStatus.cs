using System.Drawing;
using System.Windows.Forms;

namespace Selvotro.Pro5RemoteVNC
{
	/// <summary>
	/// The file transfer's progress, shown over the remote screen while a transfer runs.
	/// </summary>
	public sealed class FileUploadStatus : UserControl
	{
		/// <summary>
		/// The progress, 0 to 100.
		/// </summary>
		public ProgressBar progressBar1 = new ProgressBar();

		/// <summary>
		/// Builds the control.
		/// </summary>
		public FileUploadStatus()
		{
			// The designer gives this control a half-transparent background colour.
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);

			Label _Caption = new Label();
			_Caption.Text		= "File Transfer";
			_Caption.Font		= new Font(Font, FontStyle.Bold);
			_Caption.BackColor	= Color.Transparent;
			_Caption.SetBounds(16, 20, 256, 24);
			progressBar1.Minimum = 0;
			progressBar1.Maximum = 100;
			progressBar1.SetBounds(16, 56, 256, 24);

			Controls.Add(_Caption);
			Controls.Add(progressBar1);
		}
	}
}
