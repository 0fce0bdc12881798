using System;
using System.Windows.Forms;

namespace Selvotro.Pro5RemoteVNC
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリであり、ここからプログラムの実行を開始する。
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Must run before any window is created; false makes controls use GDI text rendering
			// by default.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Pro5Remote());
		}
	}
}
