namespace CloneEditor.CE99.COMMON
{
	/// <summary>
	/// 起動モードの定数 (mainScreen.m_CEOptionMode)
	/// 1:ディーラー 2:製造 3:シリアル番号書込み 4:特別 (FIF-10/S シリアル書込み)
	/// </summary>
	public class CE99CompileOptions
	{
		public static class CE99Run_OBJECT_OPTION_MODE
		{
			public const int OPTION_CE99TOOL_RELEASE = 4;		// 特別モード
			public const int OPTION_CE99TOOL_ANALYTICS = 5;		// 解析モード
		}
	}
}
