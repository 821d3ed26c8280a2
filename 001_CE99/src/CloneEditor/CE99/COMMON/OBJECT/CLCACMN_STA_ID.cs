namespace CloneEditor.CE99.COMMON.OBJECT
{
	/// <summary>
	/// 共通状態ID
	/// </summary>
	public class CLCACMN_STA_ID
	{
		// INIFile.GetSetIniItemVisible の値引数：-1 は読込みのみ (書込みなし)
		public const int FF_NO = -1;
	}
}
