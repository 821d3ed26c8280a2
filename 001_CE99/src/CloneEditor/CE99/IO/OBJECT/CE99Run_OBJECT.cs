namespace CloneEditor.CE99.IO.OBJECT
{
	/// <summary>
	/// 実行時オブジェクトの定数
	/// </summary>
	public class CE99Run_OBJECT
	{
		/// <summary>
		/// インターフェース種別 (INIの[COM] TYPE、mainScreen.m_Type)
		/// FIF状態1～4は FIF_TYPE_AUTO から順に対応する。
		/// </summary>
		public static class IO_FIF_TYPE
		{
			public const int FIF_TYPE_AUTO = 0;		// 通常COM
			public const int FIF_TYPE_10 = 1;		// FIF-10
			public const int FIF_TYPE_10SP = 2;		// FIF-10/S
			public const int FIF_TYPE_12 = 3;		// FIF-12
		}

		/// <summary>
		/// コモン画面のタブ番号 (iComTabNum)
		/// </summary>
		public enum TAB_COM_NO
		{
			FIRST = 0,
			SECOND = 1
		}
	}
}
