using System.Drawing;
using System.Windows.Forms;

namespace CloneEditor.Component.Initial
{
	/// <summary>
	/// 画面初期化の補助
	/// </summary>
	public static class InitialHelper
	{
		/// <summary>
		/// 通常表示 (最大化・最小化していない) 時のウィンドウサイズを返す
		/// </summary>
		public static Size GetNormalWindowSize(Form a_form)
		{
			if (a_form.WindowState == FormWindowState.Normal)
			{
				return a_form.Size;
			}
			return a_form.RestoreBounds.Size;
		}
	}
}
