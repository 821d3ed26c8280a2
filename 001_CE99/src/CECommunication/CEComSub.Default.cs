namespace CECommunication
{
	public class CEComSub
	{
		/// <summary>
		/// constructor
		/// </summary>
		public CEComSub()
		{
		}

		/// <summary>
		/// 調整データチェックサム計算
		/// </summary>
		public bool AlignmentDataChecksum()
		{
			bool flag = false;

			return flag;
		}

		/// <summary>
		/// ﾁｭｰﾄﾟﾝｸﾞﾚﾍﾞﾙ演算
		/// </summary>
		public bool TuneLevelCulculation()
		{
			bool flag = false;

			return flag;
		}

		/// <summary>
		/// 受注バイトの計算
		/// </summary>
		/// <param name="a_bOriginData">チェックサムの計算対象データ</param>
		/// <param name="a_ibyteSize">計算対象データバイト数</param>
		/// <returns>チェックサム</returns>
		public byte CalculationSubordinateByte(byte[] a_bOriginData, int a_ibyteSize)
		{
			byte wodata = 0;
			long sum = 0;


			// Reads only the first a_ibyteSize bytes, so a size of zero or less returns 0, and a
			// size past the array length throws.
			for (int i = 0; i < a_ibyteSize; i++)
			{
				// Each byte is added as an unsigned value from 0 to 255, with no carry folding or
				// complement.
				sum += (long)a_bOriginData[i];
			}
			// Keeps only the low 8 bits of the total, so bytes 0xF0 and 0x20 (sum 0x110) give
			// 0x10.
			wodata = (byte)(sum & 0xff);

			return wodata;
		}

		/// <summary>
		/// 受注２バイトの計算
		/// </summary>
		/// <param name="a_bOriginData">チェックサムの計算対象データ</param>
		/// <param name="a_ibyteSize">計算対象データバイト数</param>
		/// <returns>チェックサム</returns>
		public ushort CalculationSubordinateByte2(byte[] a_bOriginData, int a_ibyteSize)
		{
			ushort wodata = 0;
			long sum = 0;

			for (int i = 0; i < a_ibyteSize; i++)
			{
				sum += (long)a_bOriginData[i];
			}
			// Keeps only the low 16 bits of the total; a long sum cannot overflow for any array
			// length, so only this mask wraps the result.
			wodata = (ushort)(sum & 0xffff);

			return wodata;
		}

		/// <summary>
		/// AF周波数HEX変換
		/// </summary>
		public bool AfFrequencyHexConversion()
		{
			bool flag = false;

			return flag;
		}

		/// <summary>
		/// ＤＥＣ→ＨＥＸ変換
		/// </summary>
		/// <returns>true:成功／false:失敗</returns>
		public bool HexConversionDtoH()
		{
			bool flag = false;

			return flag;
		}

		/// <summary>
		/// 八進→HEX変換
		/// </summary>
		public bool HexConversionOtoH()
		{
			bool flag = false;

			return flag;
		}

		/// <summary>
		/// チャンネルステップ設定
		/// </summary>
		public bool ChannelStepSetting()
		{
			bool flag = false;

			return flag;
		}

		/// <summary>
		/// 補正演算
		/// </summary>
		public bool CorrectionCalculation()
		{
			bool flag = false;

			return flag;
		}
	}
}
