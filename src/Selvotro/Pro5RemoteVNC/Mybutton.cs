/*
 * Makes a PictureBox look and act like a button. A private Button that is never shown holds the
 * text, font, colours and images. Each paint copies that button into a bitmap with DrawToBitmap,
 * then draws hover or press feedback on top. The property wrappers write to the inner button and
 * call Invalidate, so a change appears on the next paint. The mouse overrides only flip two flags
 * and repaint, and a press takes priority over hover.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Selvotro.Pro5RemoteVNC
{
	/// <summary>
	/// スクリーンボタンをカスタマイズしてみた
	/// </summary>
	public sealed class Mybutton : PictureBox
	{
		/// <summary>
		/// True while the pointer is inside the control; OnMouseEnter sets it and OnMouseLeave
		/// clears it.
		/// </summary>
		private bool _MouseOn;
		/// <summary>
		/// True between OnMouseDown and OnMouseUp; while set, OnPaint draws the dark overlay
		/// instead of the red frame.
		/// </summary>
		private bool _MouseDwn;
		private Pen _Track;
		private Brush _Push;

		private System.Windows.Forms.Button _Inner = new System.Windows.Forms.Button();

		/// <summary>
		/// スクリーンボタンのコンストラクタ
		/// </summary>
		public Mybutton()
		{
			//ダブルバッファリングを有効
			DoubleBuffered = true;

			// Goes through the BackColor override below, so both the PictureBox and the inner
			// button get Transparent.
			BackColor = Color.Transparent;
			// Copies only the font this control has at construction; later font changes must go
			// through ButtonFont.
			_Inner.Font = Font;

			//内部ボタン初期化
			_MouseOn = false;
			_MouseDwn = false;
			// Pens.Red is a shared system pen, so it is not disposed here.
			_Track = Pens.Red;
			// Black at alpha 128 darkens the button by about half while it is pressed.
			_Push = new SolidBrush(Color.FromArgb(128, Color.Black));
		}

		public TextImageRelation TextImageRelation {
			get { return _Inner.TextImageRelation; }
			set {
				//値を内部ボタンに代入
				_Inner.TextImageRelation = value;

				//更新
				Invalidate();
			}

		}

		public bool UseMnemonic {
			get { return _Inner.UseMnemonic; }
			set {
				//値を内部ボタンに代入
				_Inner.UseMnemonic = value;

				//更新
				Invalidate();
			}
		}

		public bool UseVisualStyleBackColor {
			get { return _Inner.UseVisualStyleBackColor; }
			set {
				//値を内部ボタンに代入
				_Inner.UseVisualStyleBackColor = value;

				//更新
				Invalidate();
			}
		}

		/// <summary>
		/// ボタンに書かれる文字の配置を取得したり設定したりします。
		/// </summary>
		public ContentAlignment TextAlign {
			get { return _Inner.TextAlign; }
			set {
				//値を内部ボタンに代入
				_Inner.TextAlign = value;

				//更新
				Invalidate();
			}
		}

		/// <summary>
		/// 使用するフォントを取得したり設定したりします。
		/// </summary>
		public Font ButtonFont {
			get { return _Inner.Font; }
			set {
				//値を内部ボタンに代入
				_Inner.Font = value;

				//更新
				Invalidate();
			}
		}

		/// <summary>
		/// ボタンに書かれる文字を取得したり設定したりします。
		/// </summary>
		public string ButtonText {
			get { return _Inner.Text; }
			set {
				//値を内部ボタンに代入
				_Inner.Text = value;

				//更新
				Invalidate();
			}
		}

		/// <summary>
		/// 操作対象の文字の色を取得したり設定したりします。
		/// </summary>
		public override Color ForeColor {
			// The getter reads the inner button, so the value reported is the colour that actually
			// gets painted.
			get { return _Inner.ForeColor; }
			set {
				//ボタンにも設定する。
				base.ForeColor = value;
				_Inner.ForeColor = value;

				//更新
				Invalidate();
			}
		}

		/// <summary>
		/// 操作対象の背景色を取得したり設定したりします。
		/// </summary>
		public override Color BackColor {
			get { return _Inner.BackColor; }
			set {
				//ボタンにも設定する。
				base.BackColor = value;
				_Inner.BackColor = value;

				//更新
				Invalidate();
			}
		}

		/// <summary>
		/// 操作対象に表示されるテキストを取得したり設定したりします。
		/// </summary>
		public override string Text {
			get { return _Inner.Text; }
			set {
				//ボタンにも設定する。
				base.Text = value;
				_Inner.Text = value;

				//更新
				Invalidate();
			}
		}

		public override Image BackgroundImage {
			get { return _Inner.BackgroundImage; }
			set {
				//ボタンにも設定する。
				base.BackgroundImage = value;
				_Inner.BackgroundImage = value;

				//更新
				Invalidate();
			}
		}

		public override ImageLayout BackgroundImageLayout {
			get { return _Inner.BackgroundImageLayout; }
			set {
				//ボタンにも設定する。
				base.BackgroundImageLayout = value;
				_Inner.BackgroundImageLayout = value;

				//更新
				Invalidate();
			}
		}

		#region Overide Methods

		/// <summary>
		/// サイズが変わった事を知らせる。
		/// </summary>
		/// <param name="e">EventArgsクラスまたはその派生クラスであるイベントのデータを含む System.EventArgs</param>
		protected override void OnSizeChanged(EventArgs e)
		{
			// Keeps the inner button the same size as the client area, so DrawToBitmap in OnPaint
			// renders it at full size.
			_Inner.Size = ClientSize;
			base.OnSizeChanged(e);
		}

		/// <summary>
		/// 背景を描く
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			//背景は描かない
		}

		/// <summary>
		/// 自分自身を描く
		/// </summary>
		/// <param name="pe">System.Windows.Forms.Controlの描き込みに関連付けられているグラフィックスの情報と、現在表示されている長方形を含むSystem.Windows.Forms.PaintEventArgs</param>
		protected override void OnPaint(PaintEventArgs pe)
		{
			//クライアント領域すなわちボタンの位置に対応するビットマップを確保する
			Bitmap _Bitmap = new Bitmap(ClientSize.Width, ClientSize.Height, pe.Graphics);

			//クライアント領域に内部ボタンを描く。
			_Inner.DrawToBitmap(_Bitmap, ClientRectangle);

			//ビットマップをそのまま描く。
			pe.Graphics.DrawImageUnscaled(_Bitmap, 0, 0);
			// A new bitmap is made and freed on every paint; its pixels are already on screen, so
			// the overlay below draws straight onto pe.Graphics.
			_Bitmap.Dispose();

			//内部に移した絵の上から赤枠などを描く。
			if (_MouseDwn) {
				//押下状態ですね
				pe.Graphics.FillRectangle(_Push, ClientRectangle);
			} else if (_MouseOn) {
				//マウスが来てる
				//2重の赤枠を描いて遊ぶ
				pe.Graphics.DrawRectangle(_Track, 0, 0, Width - 1, Height - 1);
				// The second frame is inset by one pixel. For Width 40, the outer frame covers x 0
				// to 39 and this one x 1 to 38, giving a two-pixel red border.
				pe.Graphics.DrawRectangle(_Track, 1, 1, Width - 3, Height - 3);
			}
		}

		/// <summary>
		/// クライアント領域にマウスポインタが入ったとき
		/// </summary>
		/// <param name="e">EventArgsクラスまたはその派生クラスであるイベントのデータを含む System.EventArgs</param>
		protected override void OnMouseEnter(EventArgs e)
		{
			//マウスがきたよ
			_MouseOn = true;
			// Repainting now makes the red frame appear as soon as the pointer arrives.
			Invalidate();
			base.OnMouseEnter(e);
		}

		/// <summary>
		/// クライアント領域をマウスポインタが離れたとき
		/// </summary>
		/// <param name="e">EventArgsクラスまたはその派生クラスであるイベントのデータを含む System.EventArgs</param>
		protected override void OnMouseLeave(EventArgs e)
		{
			//マウスいっちゃった
			_MouseOn = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		/// <summary>
		/// マウスがクライアント領域内にある間にマウスボタンが押されたとき
		/// </summary>
		/// <param name="e">EventArgsクラスまたはその派生クラスであるイベントのデータを含む System.EventArgs</param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			//押されたよ
			_MouseDwn = true;
			Invalidate();
			base.OnMouseDown(e);
		}

		/// <summary>
		/// マウスがクライアント領域内にある間にマウスボタンが離されたとき
		/// </summary>
		/// <param name="e">EventArgsクラスまたはその派生クラスであるイベントのデータを含む System.EventArgs</param>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			//離されたよ
			_MouseDwn = false;
			// _MouseOn is left unchanged, so after release the red frame returns if the pointer is
			// still inside.
			Invalidate();
			base.OnMouseUp(e);
		}

		#endregion Overide Methods
	}
}
