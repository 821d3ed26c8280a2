namespace CECommunication
{
	/// <summary>
	/// E2P/Flashデータのビット数 (CERomData.GetFlashData の第3引数)
	/// </summary>
	public enum B_CE99_E2P_Bit
	{
		BIT_8 = 8
	}
}
