using System;
using System.Windows.Forms;
using System.Drawing;
using Vnc.Display;

namespace Selvotro.Pro5RemoteVNC
{
	/// <summary>
	/// パネルをカスタマイズしてみた
	/// </summary>
	public sealed class MyPanel : Panel
	{
		/// <summary>
		/// Pro5VNCコントローラの参照
		/// </summary>
		private Conn _Conn = null;

		/// <summary>
		/// Pro5VNCコントローラの参照
		/// </summary>
		public Conn Pro5Controler {
			get { return _Conn; }
			set { _Conn = value; }
		}

		/// <summary>
		/// パネルのコンストラクタ
		/// </summary>
		public MyPanel()
		{
			//ダブルバッファリングを有効
			DoubleBuffered = true;
		}

		/// <summary>
		/// パネルの再描画
		/// </summary>
		/// <param name="e">描き込みに必要なものを含むPaintEventArgs</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// Drawing errors are swallowed so painting never throws. The finally block still lets
			// base.OnPaint raise Paint.
			try {
				if (_Conn != null) {
					//コントローラに描画を依頼
					_Conn.DrawImage(e.Graphics, ClientRectangle);
				}
			} catch (Exception) {
			} finally {
				//親クラスのPaint処理
				base.OnPaint(e);
			}
		}

		/// <summary>
		/// 表示の更新
		/// </summary>
		public void FlushScreen()
		{
			// This draws at once instead of waiting for the next paint. With no Conn nothing is
			// drawn, and errors are ignored.
			try {
				if (_Conn != null) {
					//コントローラに描画を依頼
					using (Graphics g = CreateGraphics()) {
						_Conn.DrawImage(g, ClientRectangle);
					}
				}
			} catch (Exception) {
			}
		}
	}
}
