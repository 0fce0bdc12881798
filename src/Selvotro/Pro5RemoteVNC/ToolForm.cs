/*
 * Wraps one control in a fixed tool window with no control box, centred on its parent and hidden
 * from the taskbar, and disposes that control when the window closes.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Selvotro.Pro5RemoteVNC
{
	/// <summary>
	/// キーボードフォーム
	/// </summary>
	public sealed class ToolForm : Form
	{
		/// <summary>
		/// フォームのコンストラクタ
		/// </summary>
		/// <param name="Inner">ボタンその他の親</param>
		/// <param name="Title">フォームのタイトル</param>
		public ToolForm(Control Inner ,string Title)
		{
			this.Text			= Title;
			StartPosition		= System.Windows.Forms.FormStartPosition.CenterParent;
			FormBorderStyle		= System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			BackColor			= System.Drawing.Color.DimGray;
			ControlBox			= false;
			MinimizeBox			= false;
			MaximizeBox			= false;
			ShowInTaskbar		= false;
			ShowIcon			= false;

			// The client area is 8 pixels larger than Inner in each direction, leaving 4 pixels on
			// each side; a 200x100 control gives 208x108.
			ClientSize			= new Size(Inner.Size.Width + 8 ,Inner.Size.Height + 8);
			Controls.Add(Inner);
			Inner.Location = new System.Drawing.Point(4 ,4);
		}

		/// <summary>
		/// フォームが閉じられたとき
		/// </summary>
		/// <param name="e">FormClosedEventArgs</param>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// Closing disposes the hosted controls, so a control passed to the constructor cannot
			// be shown again after the form closes.
			foreach (Control _Ctl in Controls) {
				//フォームに載っているControlをDispose()する。
				_Ctl.Dispose();
			}

			//Form上にあるControlを削除する。
			Controls.Clear();

			base.OnFormClosed(e);
		}
	}
}
