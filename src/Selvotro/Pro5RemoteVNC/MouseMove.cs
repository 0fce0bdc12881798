using System.Windows.Forms;

namespace Selvotro.Pro5RemoteVNC
{
	///	<summary>
	///	フォーム移動クラス
	///		フォーム移動中 MouseDownで保持しているため Mouse以外に移動する手段はない。
	///	メインによる打ち込みは無効。
	///	</summary>
	public class MouseMove
	{	
		int		curX;			//フォームから見たマウス位置
		int		curY;
		int		lastX;			//フォームの左上からの位置
		int		lastY;
		Control	control;		//移動対象
		bool	Moving =false;	//移動中?
		Timer	timer;			//移動用Timer

		///	<summary>
		///	コンストラクタ
		///	</summary>
		///	<param name="tmr">移動に使うためのTimer</param>
		public MouseMove(Timer tmr) {
			tmr.Enabled	 = false;
			// The timer is kept off here and gets a 60 ms interval. InProgress is what turns it
			// on.
			tmr.Interval = 60;	//余裕を少し
			this.timer	 = tmr;
		}
		///	<summary>
		///	フォーム移動の開始
		///	</summary>
		///	<param name="c">移動対象</param>
		///	<param name="x">マウス位置</param>
		///	<param name="y">マウス位置</param>
		public void Begin(System.Windows.Forms.Control c ,int x ,int y){
			Moving   = true;
			control  = c;
			lastX    = x;
			lastY    = y;
		}
		///	<summary>
		///	フォーム移動中
		///	</summary>
		///	<param name="x">マウス位置</param>
		///	<param name="y">マウス位置</param>
		public void InProgress(int x ,int y) {
			// Moves that arrive before Begin, or after EndIt, are ignored.
			if(Moving) {
				timer.Enabled	= true;		//フォーム移動中
				// This is the pointer's offset from where the drag began. Begin at x=10 and a move
				// to x=25 gives curX=15, so ToNewPosition shifts Left by 15.
				curX	= x - lastX;
				curY	= y - lastY;
			}
		}
		///	<summary>
		///	フォーム移動完了 MouseUp
		///	</summary>
		public void EndIt() {
			Moving			= false;	//フォーム移動終了
			timer.Enabled	= false;	//フォーム移動終了 Timer不要
		}
		///	<summary>
		///	フォーム移動
		///		Timer.Enableになった瞬間呼び出す
		///	</summary>
		public void ToNewPosition() {
			// control stays null until Begin, so calling this before Begin throws.
			int x = control.Left + this.curX;
			int y = control.Top  + this.curY;
			control.Location = new System.Drawing.Point(x,y);
			// The grab point is under the pointer again: the offset is used once, until the next move.
			curX = 0;
			curY = 0;
		}
		///	<summary>
		///	移動対象の取得
		///	</summary>
		public Control getControl(){ return control;}
		///	<summary>
		///	マウス相対位置の取得
		///	</summary>
		public int getCurX(){ return curX;}
		///	<summary>
		///	マウス相対位置の取得
		///	</summary>
		public int getCurY(){ return curY;}
	}
}
