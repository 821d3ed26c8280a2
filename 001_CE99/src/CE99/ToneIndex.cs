namespace CE99
{
	/// <summary>
	/// 5トーン画面の番号 (共通、テーブル、システム、デコード、エンコード)
	/// </summary>
	public enum ToneIndex
	{
		COMMON,
		TABLE,
		SYSTEM,
		DECODE,
		ENCODE,
		MAX
	}
}
