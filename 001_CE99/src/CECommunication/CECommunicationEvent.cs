/*
 * Runs one serial session with a CE99 radio for each EventMatrix call, choosing the routine from
 * the event ID fixed at construction. Event 0 reads the radio into a CERomData. Event 1 writes a
 * CERomData back after checking it against the radio. Events 2 and 3 are the start and end of an
 * alignment session. Each routine works through the shared CEComCommand: it opens or reuses the
 * port, switches the radio's mode, moves data in fixed address blocks and leaves a result code in
 * m_iMessageID. Once the port is open, it closes it before returning failure. Progress goes out
 * through StatusValue and password decisions come back through CheckThePassword. The alignment
 * start routine leaves the port open on success, and the alignment end routine, which opens no
 * port, continues on it.
 */
using System;
using System.Windows.Forms;

namespace CECommunication
{
	public class CECommunicationEvent
	{
		#region 定数
		/// <summary>
		/// User-facing texts sent as the Message argument of StatusValue: SWITCH_ON when the first
		/// mode change fails and the radio's power must be cycled, NOW_UPLOAD during reads and
		/// NOW_DOWNLOAD during writes.
		/// </summary>
		private const string SWITCH_ON = "关闭电台电源,\n然后再次打开电台电源以开始从电台读取数据。";
		private const string NOW_UPLOAD = "正在读取。";
		private const string NOW_DOWNLOAD = "正在写入";
		
		/// <summary>
		/// Passed to ComSleep after each block written with FlashSpecialWrite, and after
		/// ChCalcRequest in AlignmentEndEvent, before the next command is sent.
		/// </summary>
		private const int C_I_AFTRSPCIALWRITE_WAIT = 100;	// ダウンロード時 CECの品種依存処理をした直後のwait時間


		
		/// <summary>
		/// Values for m_CEOptionMode; only MANUFACTUREMODEFLAG is tested in this class, where it
		/// adds writes of bytes 5 and 629-657 and skips the password checks and the copying of
		/// radio values into the file.
		/// </summary>
		public const int DERLERMODEFLAG = 1;			// Dealermode
		public const int MANUFACTUREMODEFLAG = 2;		// Manufactuer  mode
		public const int SNWMODEFLAG = 3;		// SNW CPS  mode

		
		#endregion

		#region デリゲートの定義
		/// <summary>
		/// StatusValue carries a message, a per-step number and a success flag; EventMatrix raises
		/// it one last time with an empty message, 0 and the overall result.
		/// </summary>
		public delegate void CommunicatEventHandler(string Message, int Value, bool Status);
		public event CommunicatEventHandler StatusValue = null;
		protected virtual void OnStatus(String Message, int Value, bool Status)
		{
			if (StatusValue != null)
				StatusValue(Message, Value, Status);
		}
		/// <summary>
		/// CheckThePassword receives three password bytes as six upper-case hex digits and returns
		/// whether the read may go on; UpLoadEvent and AlignmentStartEvent call Invoke on it
		/// directly, so a handler must be attached whenever their password branch can be reached.
		/// </summary>
		public  delegate bool  CommunicationCheckHandler(string  m_Value);
		public event CommunicationCheckHandler CheckThePassword = null;
		/// <summary>
		/// Raises CheckThePassword but discards its answer; the read routines call Invoke
		/// themselves when they need the result.
		/// </summary>
		protected virtual  void OnCheckPass(string m_Str)
		{
			if(CheckThePassword!=null)
			 CheckThePassword(m_Str);

		}
		#endregion

		#region クラス宣言
		// 通信クラスのインスタンス
		public CEComCommand m_clsComCommand;

		// イベントメンバ変数
		private int m_iEventID;
		/// <summary>
		/// Result code of the last routine: 0 cancelled (also successful alignment start), 1 port
		/// open failed, 2 mode change failed, 3 SpecCheck failed, 4 read, write or channel request
		/// failed, 5 checksum mismatch, 6 SpecCheckData failed, 7 frequency range, 8 channel step,
		/// 9 upload done, 10 download done, 11 alignment end done. A refused password or a firmware
		/// mismatch returns false without setting it, so the previous code stays.
		/// </summary>
		public int m_iMessageID;
		#endregion



	
		/// <summary>
		/// Set true only for event 2 and cleared at the start of every EventMatrix call, so it
		/// stays true after an alignment start until the next call.
		/// </summary>
		public bool f_alignEvent;
		/// <summary>
		/// Set by the caller; DownLoadEvent requires it to agree with the radio's decoded version
		/// (true for 2 or more) and then sets AllFiveTone, which decides whether the 323-byte block
		/// at address 800 is read and written.
		/// </summary>
		public bool FifToneFlag;

		public bool AllFiveTone;

		/// <summary>
		/// FIF10SPMODE makes DownLoadEvent write bytes 770-773 from the file instead of copying the
		/// radio's 0x302-0x305 into it; m_FIF10SP_Selected, when true, skips the password checks in
		/// both read routines.
		/// </summary>
		public bool FIF10SPMODE;
		public bool m_FIF10SP_Selected;

		public bool thePassFlg;

		
		/// <summary>
		/// Holds the file's bytes 764-767, the flag and three password bytes the checks use, saved
		/// by AlignmentStartEvent before its read overwrites them.
		/// </summary>
		public byte[] m_passowrdPC = new byte[4];
		public string thePassword = "";
		public int m_CEOptionMode = (int)CECommunicationEvent.DERLERMODEFLAG;

		private FWLogging m_clsLogging = null;		// ログファイル出力クラスのインスタンス

		#region コンストラクタ
		/// <summary>
		/// a_iID picks the routine EventMatrix runs (0 upload, 1 download, 2 alignment start, 3
		/// alignment end); nothing here changes it later, so each operation needs an instance built
		/// with the matching ID.
		/// </summary>
		public CECommunicationEvent(int a_iID)
		{
			m_clsComCommand = new CEComCommand();
			
			m_iEventID = a_iID;
			
			m_clsLogging = new FWLogging("CECommEvent");		// ログファイル出力クラスのインスタンス生成
		}

		#endregion

		#region メソッド

		/// <summary>
		/// イベントマトリクス
		/// </summary>
		/// <param name="a_iPortNum">ポート番号</param>
		/// <param name="a_iBaudRate">ボーレート</param>
		/// <param name="a_clsRomData">ROMDATA</param>
		/// <returns>成功(TRUE) 失敗(FALSE)</returns>
		public bool EventMatrix(int a_iPortNum, int a_iBaudRate, ref CERomData a_clsRomData)
		{
			// An event ID outside 0-3 matches no case, so f_matrix stays false and the call
			// reports failure.
			bool f_matrix = false;

			f_alignEvent = false;
			// The mode is copied into the command object on every call, so a change to
			// m_CEOptionMode takes effect on the next EventMatrix call.
			m_clsComCommand.m_CEOptionMode = m_CEOptionMode;
			m_clsLogging.LogWrite("CECommunicationEvent:インターマトリクス開始");
			
			switch(m_iEventID)
				{
					case 0:
						f_matrix = this.UpLoadEvent(a_iPortNum, a_iBaudRate ,ref a_clsRomData);
						break;

					case 1:
						f_matrix = this.DownLoadEvent(a_iPortNum, a_iBaudRate ,ref a_clsRomData);
						break;

					case 2:
						f_alignEvent = true;
						// Both alignment routines ignore the caller's baud rate and use 9600.
						f_matrix = this.AlignmentStartEvent(a_iPortNum, 9600,  ref  a_clsRomData);
						break;

					case 3:
						f_matrix = this.AlignmentEndEvent(a_iPortNum, 9600, ref  a_clsRomData);
						break;
					}
			m_clsLogging.LogWrite("CECommunicationEvent:インターマトリクス終了");
	
			OnStatus("", 0, f_matrix);
			return f_matrix;
					
			}

		#region アップロードのイベントソース
		/// <summary>
		/// アップロードのイベントソース
		/// </summary>
		/// <param name="a_iPortNum">ポート番号</param>
		/// <param name="a_iBaudRate">ボーレート</param>
		/// <param name="a_clsRomData">CE99のROMデータ</param>
		/// <returns></returns>
		private bool UpLoadEvent(int a_iPortNum, int a_iBaudRate, ref CERomData a_clsRomData)
		{
			// Reads the radio into a_clsRomData: bytes 0x000-0x305 go into m_bFlash. When the
			// first byte read is 2 or more, 323 more bytes from address 800 go into m_bFiveTone.
			// ExpandRomData then runs, the port is closed and the code is set to 9.
			bool f_matrix = false;
			int iCnt = 0;
			int iCnt2 = 0;
			int iDataAdd = 0;
			byte[] byRomData = new byte[129];		
			// Decided by byte 0 of the first block; it selects the smaller progress steps and the
			// extra five-tone read.
			bool old_fiv5 = false;


			// 指定ポートのオープン
			f_matrix = m_clsComCommand.PortOpen(a_iPortNum, a_iBaudRate);

			if (f_matrix == false)
			{
				m_iMessageID = 1;
				return (f_matrix);
			}

			m_clsLogging.LogWrite("UpLoadEvent:ポートオープン成功");

			// ダウンロードモードにする前処理
			m_clsLogging.LogWrite("UpLoadEvent:ローン移行へ");
			// ModeChangeCommand(0, 1) is tried first. If it fails, the user is told to switch the
			// radio off and on and ModeChangeCommand(0, 0) is tried. Only when that also fails
			// does the routine stop, with code 0 if cancel was requested and 2 otherwise.
			f_matrix = m_clsComCommand.ModeChangeCommand(0, 1);
			if (f_matrix == false)
			{
				OnStatus(SWITCH_ON, 0, true);
				f_matrix = m_clsComCommand.ModeChangeCommand(0, 0);
				if (f_matrix == false)
				{
					if (m_clsComCommand.m_bCancel == true)
					{
						m_iMessageID = 0;
					}
					else
					{
						m_iMessageID = 2;
					
					}

					m_clsComCommand.PortClose();
					return (f_matrix);
				}
			}
			m_clsLogging.LogWrite("UpLoadEvent:ローン移行成功");

			OnStatus(NOW_UPLOAD, 10, true);
			// Pause after the mode change, before SpecCheck talks to the radio.
			m_clsComCommand.ComSleep(400);

			// HWVersionチェック
			f_matrix = m_clsComCommand.SpecCheck();
			if (f_matrix == false)
			{
				m_iMessageID = 3;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}
			m_clsLogging.LogWrite("");

			OnStatus(NOW_UPLOAD, 5, true);

			// ROMデータ読み込み0x000~0x305まで
			for (iCnt = 0; iCnt < 7; iCnt++)
			{
				// Blocks 0-5 read 128 bytes each at 128*iCnt (0, 128 … 640), covering 0-767; block
				// 6 reads the last 6 bytes at 768-773 (0x305). Cancellation is polled before each
				// block, so it takes effect only between reads.
				switch (iCnt)
				{
					case 0:
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:


						// キャンセルチェック
						if (m_clsComCommand.m_bCancel == true)
						{
							m_iMessageID = 0;
							m_clsComCommand.PortClose();
							m_clsLogging.LogWrite("UpLoadEvent:Cancel受領");
							return (false);
						}
						
						if (old_fiv5 == false)
							OnStatus(NOW_UPLOAD, 10, true);
						else
							OnStatus(NOW_UPLOAD, 5, true);

						
						iDataAdd = 128 * iCnt;
						// The decimal address is logged in hex, e.g. block 5 at 640 logs 0x280.
						String testst222 = String.Format("UpLoadEvent:データ読み込み address:0x{0:X2}", iDataAdd);
						m_clsLogging.LogWrite(testst222);

						
						// FlashSpecialRead fills byRomData from index 0; only the requested count
						// is copied into m_bFlash at the same absolute address.
						f_matrix = m_clsComCommand.FlashSpecialRead(iDataAdd, 128, ref byRomData);
						if (f_matrix == false)
						{
							m_iMessageID = 4;
							m_clsComCommand.PortClose();

							return (f_matrix);
						}
						m_clsLogging.LogWrite("UpLoadEvent:読み込み成功");

						for(iCnt2 = 0;iCnt2 < 128;iCnt2++)
						{
							a_clsRomData.m_bFlash[iDataAdd+iCnt2] = byRomData[iCnt2];
						}

						// Only block 0 can set old_fiv5; e.g. a first byte of 0x02 sets it, 0x01
						// leaves it false.
						if (iCnt == 0 && byRomData[0] >= 2)
						{
							old_fiv5 = true;
						}


						m_clsComCommand.ComSleep(5);
						m_clsLogging.LogWrite("UpLoadEvent:Upデータコピー成功");
						break;

					case 6:
	


						// キャンセルチェック
						if (m_clsComCommand.m_bCancel == true)
						{
							m_iMessageID = 0;
							m_clsComCommand.PortClose();
							m_clsLogging.LogWrite("UpLoadEvent:Cancel受領");
							return (false);
						}

						iDataAdd = 128 * iCnt;
						String testst = String.Format("UpLoadEvent:データ読み込み address:0x{0:X2}", iDataAdd);
						m_clsLogging.LogWrite(testst);

						f_matrix = m_clsComCommand.FlashSpecialRead(iDataAdd, 6, ref byRomData);
						if (f_matrix == false)
						{
							m_iMessageID = 4;
							m_clsComCommand.PortClose();

							return (f_matrix);
						}
						m_clsLogging.LogWrite("UpLoadEvent:読み込み成功");

						for (iCnt2 = 0; iCnt2 < 6; iCnt2++)
						{
							a_clsRomData.m_bFlash[iDataAdd + iCnt2] = byRomData[iCnt2];
							
						}
						// The password gate runs once byte 0x2FC is in m_bFlash after block 6; it
						// is skipped in manufacture mode or when m_FIF10SP_Selected is true, and
						// only a flag value of exactly 1 triggers the check.
						if (m_CEOptionMode != CECommunicationEvent.MANUFACTUREMODEFLAG && m_FIF10SP_Selected == false)
						{
							if (a_clsRomData.m_bFlash[0x2FC] == 1)
							{
								string m_Str = "";
								int m_i = 0;

								for (m_i = 0; m_i < 3; m_i++)
								{
									// Example: bytes 0x2FD-0x2FF of 0x12, 0xAB, 0x05 build the
									// string "12AB05".
									m_Str = m_Str + String.Format("{0:X2}", a_clsRomData.m_bFlash[0x2fd + m_i]);
								}


								bool f_matrix2 = false;
								// A refusal closes the port and returns false before ExpandRomData
								// and without setting m_iMessageID; m_bFlash keeps the bytes
								// already read.
								f_matrix2 = CheckThePassword.Invoke(m_Str);
								if (f_matrix2 == false)
								{
									m_clsComCommand.PortClose();
									return (f_matrix2);
								}
							}
						}
						m_clsComCommand.ComSleep(5);
						m_clsLogging.LogWrite("UpLoadEvent:Upデータコピー成功");
						break;
                    default:
                        break;

				}
			}

			// Five-tone area: 128 bytes at 800, 128 at 928 and 67 at 1056, stored contiguously in
			// m_bFiveTone[0..322].
			if (old_fiv5)
			{
				for (iCnt = 0; iCnt < 3; iCnt++)
				{
					switch (iCnt)
					{
						case 0:
						case 1:
							if (m_clsComCommand.m_bCancel == true)
							{
								m_iMessageID = 0;
								m_clsComCommand.PortClose();
								m_clsLogging.LogWrite("UpLoadEvent:Cancel受領");
								return (false);
							}

							OnStatus(NOW_UPLOAD, 10, true);
							iDataAdd = 800 + 128 * iCnt;
							String testst2 = String.Format("UpLoadEvent:データ読み込み address:0x{0:X2}", iDataAdd);
							m_clsLogging.LogWrite(testst2);

							f_matrix = m_clsComCommand.FlashSpecialRead(iDataAdd, 128, ref byRomData);
							if (f_matrix == false)
							{
								m_iMessageID = 4;
								m_clsComCommand.PortClose();

								return (f_matrix);
							}
							m_clsLogging.LogWrite("UpLoadEvent:読み込み成功");

							for (iCnt2 = 0; iCnt2 < 128; iCnt2++)
							{
								a_clsRomData.m_bFiveTone[iCnt2 + 128 * iCnt] = byRomData[iCnt2];
							}


							m_clsComCommand.ComSleep(5);
							m_clsLogging.LogWrite("UpLoadEvent:Upデータコピー成功");
							break;

						case 2:


							// キャンセルチェック
							if (m_clsComCommand.m_bCancel == true)
							{
								m_iMessageID = 0;
								m_clsComCommand.PortClose();
								m_clsLogging.LogWrite("UpLoadEvent:Cancel受領");
								return (false);
							}

							OnStatus(NOW_UPLOAD, 10, true);
							iDataAdd = 800 + 128 * iCnt;
							String testst = String.Format("UpLoadEvent:データ読み込み address:0x{0:X2}", iDataAdd);
							m_clsLogging.LogWrite(testst);

							f_matrix = m_clsComCommand.FlashSpecialRead(iDataAdd, 67, ref byRomData);
							if (f_matrix == false)
							{
								m_iMessageID = 4;
								m_clsComCommand.PortClose();

								return (f_matrix);
							}
							m_clsLogging.LogWrite("UpLoadEvent:読み込み成功");

							for (iCnt2 = 0; iCnt2 < 67; iCnt2++)
							{
								a_clsRomData.m_bFiveTone[iCnt2 + 128 * iCnt] = byRomData[iCnt2];

							}


							m_clsComCommand.ComSleep(5);
							m_clsLogging.LogWrite("UpLoadEvent:Upデータコピー成功");
							break;
                        default:

                            break;
					}
				}
			}

			// Reached only after every block was read; each early return skips it, leaving
			// m_bFlash overwritten but not expanded.
			a_clsRomData.ExpandRomData();	// RomData展開

			OnStatus(NOW_UPLOAD, 10, true);

			// CE99のポートクローズ
			m_clsComCommand.PortClose();

			OnStatus(NOW_UPLOAD, 15, true);

			m_iMessageID = 9;
			m_clsLogging.LogWrite("UpLoadEvent:Upload終了");

			return (f_matrix);
		}
		#endregion
		
		#region ダウンロード
		/// <summary>
		/// ダウンロードのイベントソース
		/// </summary>
		/// <param name="a_iPortNum">ポート番号</param>
		/// <param name="a_iBaudRate">ボーレート</param>
		/// <param name="a_clsRomData">CE99のROMデータ</param>
		/// <returns>成功(TRUE) 失敗(FALSE)</returns>
		private bool DownLoadEvent(int a_iPortNum, int a_iBaudRate, ref CERomData a_clsRomData)
		{
			// Writes a_clsRomData to the radio after checks. SpecCheckData runs on the file first,
			// then the version is matched against FifToneFlag, SpecCheck runs, and the frequency
			// range and channel step are checked against the radio's bytes 629-773. Some radio
			// values are first copied into the file: bytes 0-1 always, 0x302-0x305 unless
			// FIF10SPMODE, and outside manufacture mode byte 5, the range at 638-641 and the top
			// two bits of 629. The blocks are then written, channel calculation and data change
			// are requested, and the radio is reset.
			bool f_matrix = false;
			int i = 0;
			int iCnt = 0;
			int iCnt2 = 0;
			int iDataAdd = 0;
			int iMemoryAdd = 0;
			int iMinimumFreq = 0;	// 機種別周波数範囲 下 (ROM 0x27E 0x27F 2byte)
			int iMaximumFreq = 0;	// 機種別周波数範囲 上 (ROM 0x280 0x281 2byte)
			byte byTempData = 0;
			byte byTempData2 = 0;			
			ushort wChecksum = 0;	// Checksum計算値
			ushort wWirteData = 0;	// 書き込みデータ
			byte[] byWriteData = new byte[79];
			byte[] byRomData = new byte[255];		// DWLで使用 
			byte[] byRomData2 = new byte[255];
			byte[] byRomData3 = new byte[255];
			byte[] byRomData4 = new byte[512];
			byte[] byRomData5 = new byte[145];
			byte[] byRomData6 = new byte[323];
			byte[] byRomData7 = new byte[323];

			// SpecCheck map代わりチェック用
			for (i = 0; i < 79; i++)
			{
				// Checksum of file bytes 683-761 (79 bytes) and the file's stored value at
				// 762-763; wWirteData is later replaced by the radio's stored checksum and the
				// pair is logged before writing.
				byWriteData[i] = a_clsRomData.m_bFlash[683 + i];
			}
			wChecksum = m_clsComCommand.m_clsComSub.CalculationSubordinateByte2(byWriteData, 79);

			// ファイルのcheckサム
			byTempData = a_clsRomData.GetFlashData(762, 0, (int)B_CE99_E2P_Bit.BIT_8);
			byTempData2 = a_clsRomData.GetFlashData(763, 0, (int)B_CE99_E2P_Bit.BIT_8);									
			wWirteData = (ushort)((byTempData << 8) | (byTempData2 << 0));

			// SpecCheck 取得
			f_matrix = m_clsComCommand.SpecCheckData(a_clsRomData);			
			// SpecCheckData runs on the file alone before the port is opened, so its failure
			// returns code 6 with no port to close.
			if (f_matrix == false)
			{
				m_iMessageID = 6;
				return (f_matrix);
			}
			m_clsLogging.LogWrite("DownLoadEvent:データスペックOK");



			// *************************************
			// 以下ダウンロード処理            *****
			// *************************************
			// 指定ポートのオープン
			f_matrix = m_clsComCommand.PortOpen(a_iPortNum, a_iBaudRate);

			if (f_matrix == false)
			{
				m_iMessageID = 1;
				return (f_matrix);
			}
			m_clsLogging.LogWrite("DownLoadEvent:ポートオープン成功");

			// ダウンロードモードにする前処理
			f_matrix = m_clsComCommand.ModeChangeCommand(0, 1);
			if (f_matrix == false)
			{
				OnStatus(SWITCH_ON, 0, true);
				f_matrix = m_clsComCommand.ModeChangeCommand(0, 0);
				if (f_matrix == false)
				{
					if (m_clsComCommand.m_bCancel == true)
					{
						m_iMessageID = 0;
					}
					else
					{
						m_iMessageID = 2;
					}

					m_clsComCommand.PortClose();
					return (f_matrix);
				}
			}
			m_clsLogging.LogWrite("DownLoadEvent:ローン移行成功");
			m_clsComCommand.ComSleep(400);
			
			OnStatus(NOW_UPLOAD, 10, true);
			f_matrix = m_clsComCommand.FlashSpecialRead(0, 2, ref byRomData2);
			if (f_matrix == false)
			{
				m_iMessageID = 4;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}

			// Bytes 0-1 are the radio's version; they are copied into the file and decoded below
			// as two BCD bytes.
			f_matrix = m_clsComCommand.FlashSpecialRead(0, 2, ref byRomData3);
			if (f_matrix == false)
			{
				m_iMessageID = 4;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}
			for (iCnt2 = 0; iCnt2 < 2; iCnt2++)
			{
				a_clsRomData.m_bFlash[iCnt2] = byRomData3[iCnt2];

			}
			// BCD decode: 0x12 becomes 1*10 + 2 = 12. Example: bytes 0x02 and 0x15 give hwH 2 and
			// hwL 15.
			byte hwH = (byte)((((byRomData3[0] & 0xf0) >> 4) * 10) + (byRomData3[0] & 0xf)); 
			byte hwL = (byte)((((byRomData3[1] & 0xf0) >> 4) * 10) + (byRomData3[1] & 0xf)); 

            // hwL / 100 is integer division, so any hwL below 100 adds nothing; in the example hwv
            // is 2.
            int hwv = hwH + (hwL / 100);

            // Only two pairings proceed: FifToneFlag false with version below 2, or FifToneFlag
            // true with version 2 or more. Any other pairing shows a warning box, closes the port
            // and returns false with m_iMessageID unchanged.
            if (FifToneFlag == false && hwv < 2)
            {
                AllFiveTone = false;
            }
            else if (FifToneFlag == true && hwv >= 2)
            {
                AllFiveTone = true;
            }
            else
            {
                MessageBox.Show("固件版本不匹配!", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                m_clsComCommand.PortClose();
                return false;
            }

			// HWVersionチェック
			f_matrix = m_clsComCommand.SpecCheck();
			if (f_matrix == false)
			{
				m_iMessageID = 3;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}
			m_clsLogging.LogWrite("DownLoadEvent:機種スペックOK");



			// The version bytes are read and copied into the file again after SpecCheck.
			f_matrix = m_clsComCommand.FlashSpecialRead(0, 2, ref byRomData3);
			if (f_matrix == false)
			{
				m_iMessageID = 4;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}

			for (iCnt2 = 0; iCnt2 < 2; iCnt2++)
			{
				a_clsRomData.m_bFlash[iCnt2] = byRomData3[iCnt2];

			}

			// Unless FIF10SPMODE, the radio's 0x302-0x305 (770-773) replace the file's copy; in
			// FIF10SPMODE those bytes are written from the file later instead.
			if (FIF10SPMODE == false)
			{
				f_matrix = m_clsComCommand.FlashSpecialRead(0x302, 4, ref byRomData3);
				if (f_matrix == false)
				{
					m_iMessageID = 4;
					m_clsComCommand.PortClose();
					return (f_matrix);
				}

				for (iCnt2 = 0; iCnt2 < 4; iCnt2++)
				{
					a_clsRomData.m_bFlash[0x302 + iCnt2] = byRomData3[iCnt2];
				}
			}
			// データ読み込み0x01B~0x21Aまで
			for (iCnt = 0; iCnt < 4; iCnt++)
			{

				// キャンセルチェック
				if (m_clsComCommand.m_bCancel == true)
				{
					m_iMessageID = 0;
					m_clsComCommand.PortClose();
					m_clsLogging.LogWrite("DownLoadEvent:Cancel受領");
					return (false);
				}

				OnStatus(NOW_UPLOAD, 10, true);
				// Reads start at 27 + 128*iCnt (27, 155, 283, 411), covering 27-538 (0x01B-0x21A)
				// into byRomData4.
				iDataAdd = 27 + 128 * iCnt;
				iMemoryAdd = 128 * iCnt;
				f_matrix = m_clsComCommand.FlashSpecialRead(iDataAdd, 128, ref byRomData3);
				if (f_matrix == false)
				{
					m_iMessageID = 4;
					m_clsComCommand.PortClose();
					return (f_matrix);
				}
				for (iCnt2 = 0; iCnt2 < 128; iCnt2++)
				{
					byRomData4[iMemoryAdd + iCnt2] = byRomData3[iCnt2];
				}
				
			}
			m_clsLogging.LogWrite("DownLoadEvent:CH data読み込み終了");

			for (iCnt = 0; iCnt < 5; iCnt++)
			{

				// キャンセルチェック
				if (m_clsComCommand.m_bCancel == true)
				{
					m_iMessageID = 0;
					m_clsComCommand.PortClose();
					m_clsLogging.LogWrite("DownLoadEvent:Cancel受領");
					return (false);
				}
				if (AllFiveTone == false)
					OnStatus(NOW_UPLOAD, 10, true);
				else
					OnStatus(NOW_UPLOAD, 7, true);
				
				// Five 29-byte reads from 629 + 29*iCnt, so byRomData5[k] is radio address 629+k
				// for k 0-144 (629-773); the checks below rely on this, e.g. [9] is 638 and [133]
				// is 762.
				iDataAdd = 629 + 29 * iCnt;
				iMemoryAdd = 29 * iCnt;
				f_matrix = m_clsComCommand.FlashSpecialRead(iDataAdd, 29, ref byRomData3);
				if (f_matrix == false)
				{
					m_iMessageID = 4;
					m_clsComCommand.PortClose();
					return (f_matrix);
				}
				for (iCnt2 = 0; iCnt2 < 29; iCnt2++)
				{
					byRomData5[iMemoryAdd + iCnt2] = byRomData3[iCnt2];
				}
				
			}
			m_clsLogging.LogWrite("DownLoadEvent:Hardware&Alignment data読み込み終了");
			m_clsComCommand.ComSleep(200);

			// The radio's five-tone area is read into byRomData6 with the same 128/128/67 split as
			// the upload.
			if (AllFiveTone == true)
			{
				for (iCnt = 0; iCnt < 3; iCnt++)
				{

					switch (iCnt)
					{
						case 0:
						case 1:
							// キャンセルチェック
							if (m_clsComCommand.m_bCancel == true)
							{
								m_iMessageID = 0;
								m_clsComCommand.PortClose();
								m_clsLogging.LogWrite("DownLoadEvent:Cancel受領");
								return (false);
							}

							OnStatus(NOW_UPLOAD, 5, true);

							iDataAdd = 800 + 128 * iCnt;
							iMemoryAdd = 128 * iCnt;
							f_matrix = m_clsComCommand.FlashSpecialRead(iDataAdd, 128, ref byRomData3);
							if (f_matrix == false)
							{
								m_iMessageID = 4;
								m_clsComCommand.PortClose();
								return (f_matrix);
							}
							for (iCnt2 = 0; iCnt2 < 128; iCnt2++)
							{
								byRomData6[iMemoryAdd + iCnt2] = byRomData3[iCnt2];
							}

							break;
						case 2:
							// キャンセルチェック
							if (m_clsComCommand.m_bCancel == true)
							{
								m_iMessageID = 0;
								m_clsComCommand.PortClose();
								m_clsLogging.LogWrite("DownLoadEvent:Cancel受領");
								return (false);
							}
							OnStatus(NOW_UPLOAD, 5, true);
							iDataAdd = 800 + 128 * iCnt;
							iMemoryAdd = 128 * iCnt;
							f_matrix = m_clsComCommand.FlashSpecialRead(iDataAdd, 67, ref byRomData3);
							if (f_matrix == false)
							{
								m_iMessageID = 4;
								m_clsComCommand.PortClose();
								return (f_matrix);
							}
							for (iCnt2 = 0; iCnt2 < 67; iCnt2++)
							{
								byRomData6[iMemoryAdd + iCnt2] = byRomData3[iCnt2];
							}

							break;
					}
				}
				m_clsLogging.LogWrite("DownLoadEvent:5-Tone data読み込み終了");
			}

			OnStatus(NOW_UPLOAD, 10, true);

			m_clsComCommand.ComSleep(200);

			// Transmit Frequency Rangeチェック
			byTempData = a_clsRomData.GetFlashData(638, 0, (int)B_CE99_E2P_Bit.BIT_8);
			byTempData2 = a_clsRomData.GetFlashData(639, 0, (int)B_CE99_E2P_Bit.BIT_8);
			// Limits are big-endian 16-bit values. The file's minimum at 638-639 must not be below
			// the radio's, and its maximum at 640-641 must not be above the radio's; e.g. a radio
			// minimum of 0x1000 rejects a file minimum of 0x0FFF with code 7.
			iMinimumFreq = (byTempData * 256) + byTempData2;
			iDataAdd = (int)(byRomData5[9] * 256) + byRomData5[10];
			if (iMinimumFreq < iDataAdd)
			{
				m_iMessageID = 7;
				f_matrix = false;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}

			byTempData = a_clsRomData.GetFlashData(640, 0, (int)B_CE99_E2P_Bit.BIT_8);
			byTempData2 = a_clsRomData.GetFlashData(641, 0, (int)B_CE99_E2P_Bit.BIT_8);
			iMaximumFreq = (byTempData * 256) + byTempData2;
			iDataAdd = (int)(byRomData5[11] * 256) + byRomData5[12];
			if (iMaximumFreq > iDataAdd)
			{
				m_iMessageID = 7;
				f_matrix = false;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}

			// Outside manufacture mode, once both checks pass, the radio's four range bytes
			// overwrite the file's.
			if (m_CEOptionMode != CECommunicationEvent.MANUFACTUREMODEFLAG)
			{
				for (iCnt2 = 0; iCnt2 < 4; iCnt2++)
				{
					a_clsRomData.m_bFlash[638 + iCnt2] = byRomData5[9 + iCnt2];

				}
			}

			m_clsLogging.LogWrite("DownLoadEvent:Frequency Range OK");

			// Channel Step Sizeチェック
			byTempData = a_clsRomData.GetFlashData(629, 6, 2);
			// The file's step value from GetFlashData(629, 6, 2) is paired with the top two bits
			// of the radio's byte 629 and looked up in byCheckDataArray, first column file and
			// second column radio. Example: file 1 with radio 2 matches row {1, 0x02}; file 2 with
			// radio 1 matches no row and fails with code 8.
			byTempData2 = (byte)((byRomData5[0] & 0xc0) >> 6);
			String testst111 = String.Format("DownLoadEvent:Channel Step選択 機種{0:X2} データ{1:X2}", byTempData2, byTempData);
			m_clsLogging.LogWrite(testst111);

			bool f_matrix2 = false;
			byte[,] byCheckDataArray = new byte[,] {         { 0, 0x00 },
                                                                   { 0, 0x01 },
                                                                   { 0, 0x02 },
                                                                   { 1, 0x01 },
                                                                   { 1, 0x02 },
                                                                   { 2, 0x02 },
                                                                   { 3, 0x00 },
                                                                   { 3, 0x01 },
                                                                   { 3, 0x02 },
                                                                   { 3, 0x03 }};

			for (iCnt = 0; iCnt < 10; iCnt++)
			{
				if (byCheckDataArray[iCnt, 0] == byTempData && byCheckDataArray[iCnt, 1] == byTempData2)
				{
					f_matrix2 = true;
					break;
				}		
			}
			if (f_matrix2 == false)
			{
				m_clsLogging.LogWrite("DownLoadEvent:Channel Step 不適切");
				m_iMessageID = 8;
				f_matrix = false;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}

			if (m_CEOptionMode != CECommunicationEvent.MANUFACTUREMODEFLAG)
			{
				// Keeps the file's low six bits of 629 and takes the top two from the radio; e.g.
				// file 0x85 and radio 0x40 give 0x05 + 0x40 = 0x45.
				a_clsRomData.m_bFlash[629]=(byte)((a_clsRomData.m_bFlash[629] & 0x3f) + (byRomData5[0] & 0xc0));
			}

			// Indexes 133-134 are radio addresses 762-763; this pair replaces the file checksum
			// read earlier and is logged beside the computed one.
			byTempData = byRomData5[133];
			byTempData2 =byRomData5[134];
			wWirteData = (ushort)((byTempData << 8) | (byTempData2 << 0));

			String testst444 = String.Format("DownLoadEvent:書込みデータChecksum 計算{0:X2} データ{1:X2}", wChecksum, wWirteData);
			m_clsLogging.LogWrite(testst444);


			OnStatus(NOW_DOWNLOAD, 0, true);
			m_clsComCommand.ComSleep(200);
			m_clsLogging.LogWrite("DownLoadEvent:DownLoad開始");

            
            
                // Manufacture mode writes file byte 5 to the radio; otherwise the radio's byte 5
                // is read into the file and never written, since the block writes start at 6.
                // ExpandRomData then runs on the merged m_bFlash before any block is written.
                if (m_CEOptionMode == CECommunicationEvent.MANUFACTUREMODEFLAG)
                {
                    byRomData[0] = a_clsRomData.m_bFlash[0x005];
                    f_matrix = m_clsComCommand.FlashSpecialWrite(0x005, 1, byRomData);
                    if (f_matrix == false)
                    {
                        m_iMessageID = 4;
                        m_clsComCommand.PortClose();
                        OnStatus(NOW_DOWNLOAD, 0, false);
                        return (f_matrix);
                    }
                    String testst = String.Format("DownLoadEvent:データ書込み address:0x{0:X2}", 0x005);
                    m_clsLogging.LogWrite(testst);
                }
                else
                {
                    f_matrix = m_clsComCommand.FlashSpecialRead(0x005, 1, ref byRomData3);
                    if (f_matrix == false)
                    {
                        m_iMessageID = 4;
                        m_clsComCommand.PortClose();
                        return (f_matrix);
                    }
                    a_clsRomData.m_bFlash[0x005] = byRomData3[0];
                }
            
           
            
			// 取得したメモリマップを展開
			a_clsRomData.ExpandRomData();	// RomData展開
			// キャンセルチェック
			if (m_clsComCommand.m_bCancel == true)
			{
				m_iMessageID = 0;
				m_clsComCommand.PortClose();
				m_clsLogging.LogWrite("DownLoadEvent:Cancel受領");
				return (false);
			}

			// 書き込み 0x006~0x203まで
			for (iCnt = 0; iCnt < 4; iCnt++)
			{
				// キャンセルチェック
				if (m_clsComCommand.m_bCancel == true)
				{
					m_iMessageID = 0;
					m_clsComCommand.PortClose();
					m_clsLogging.LogWrite("DownLoadEvent:Cancel受領");
					return (false);
				}

				// Writes start at 6 + 128*iCnt: 6, 134 and 262 with 128 bytes and 390 with 126,
				// covering 6-515 (0x006-0x203).
				iDataAdd = 6 + 128 * iCnt;
				String testst2 = String.Format("DownLoadEvent:データ書込み address:0x{0:X2}", iDataAdd);
				m_clsLogging.LogWrite(testst2);
				
                switch (iCnt)
				{
					case 0:
					case 1:
					case 2:

						if (AllFiveTone == false)
							OnStatus(NOW_DOWNLOAD, 10, true);
						else
							OnStatus(NOW_DOWNLOAD, 5, true);

						for (iCnt2 = 0; iCnt2 < 128; iCnt2++)
						{
							byRomData[iCnt2] = a_clsRomData.m_bFlash[iDataAdd + iCnt2];
						}

						f_matrix = m_clsComCommand.FlashSpecialWrite(iDataAdd, 128, byRomData);
						if (f_matrix == false)
						{
							m_iMessageID = 4;
							m_clsComCommand.PortClose();
							return (f_matrix);
						}
						m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);


						break;

					case 3:

						for (iCnt2 = 0; iCnt2 < 126; iCnt2++)
						{
							byRomData[iCnt2] = a_clsRomData.m_bFlash[iDataAdd + iCnt2];
						}

						f_matrix = m_clsComCommand.FlashSpecialWrite(iDataAdd, 126, byRomData);
						if (f_matrix == false)
						{
							m_iMessageID = 4;
							m_clsComCommand.PortClose();
							return (f_matrix);
						}
						m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);

						break;
				}
			}

			OnStatus(NOW_DOWNLOAD, 20, true);
			// キャンセルチェック
			if (m_clsComCommand.m_bCancel == true)
			{
				m_iMessageID = 0;
				m_clsComCommand.PortClose();
				m_clsLogging.LogWrite("DownLoadEvent:Cancel受領");
				return (false);
			}
			// 書き込み 0x204~0x274まで
			for (iCnt = 0; iCnt < 113; iCnt++)
			{
				// Bytes 516-628 (113); 629-657 follow only in manufacture mode, and this routine
				// writes nothing in 658-763.
				byRomData[iCnt] = a_clsRomData.m_bFlash[516 + iCnt];
			}

			f_matrix = m_clsComCommand.FlashSpecialWrite(516, 113, byRomData);
			if (f_matrix == false)
			{
				m_iMessageID = 4;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}

			String testst8111 = String.Format("DownLoadEvent:データ書込み address:0x{0:X2}", 516);
			m_clsLogging.LogWrite(testst8111);
			m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);


			if (m_CEOptionMode == CECommunicationEvent.MANUFACTUREMODEFLAG)
			{
				for (iCnt = 0; iCnt < 29; iCnt++)
				{
					byRomData[iCnt] = a_clsRomData.m_bFlash[629 + iCnt];
				}

				f_matrix = m_clsComCommand.FlashSpecialWrite(629, 29, byRomData);
				if (f_matrix == false)
				{
					m_iMessageID = 4;
					m_clsComCommand.PortClose();
					OnStatus(NOW_DOWNLOAD, 0, false);
					return (f_matrix);
				}
				String testst = String.Format("DownLoadEvent:データ書込み address:0x{0:X2}", 629);
				m_clsLogging.LogWrite(testst);
			}

			// キャンセルチェック
			if (m_clsComCommand.m_bCancel == true)
			{
				m_iMessageID = 0;
				m_clsComCommand.PortClose();
				m_clsLogging.LogWrite("DownLoadEvent:Cancel受領");
				return (false);
			}

			OnStatus(NOW_DOWNLOAD, 15, true);
			// 書き込み 0x2fc~0x2ffまで
			for (iCnt = 0; iCnt < 4; iCnt++)
			{
				// Bytes 764-767, the flag and password bytes that the read routines check.
				byRomData[iCnt] = a_clsRomData.m_bFlash[764 + iCnt];
			}

			f_matrix = m_clsComCommand.FlashSpecialWrite(764, 4, byRomData);
			if (f_matrix == false)
			{
				m_iMessageID = 4;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}
			String testst3 = String.Format("DownLoadEvent:データ書込み address:0x{0:X2}", 764);
			m_clsLogging.LogWrite(testst3);
			m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);

			if (m_clsComCommand.m_bCancel == true)
			{
				m_iMessageID = 0;
				m_clsComCommand.PortClose();
				m_clsLogging.LogWrite("DownLoadEvent:Cancel受領");
				return (false);
			}


			OnStatus(NOW_DOWNLOAD, 20, true);
			// 書き込み 0x300,0x301
			for (iCnt = 0; iCnt < 2; iCnt++)
			{
				// Bytes 768-769 (0x300-0x301), written in every mode.
				byRomData[iCnt] = a_clsRomData.m_bFlash[768 + iCnt];
			}

			f_matrix = m_clsComCommand.FlashSpecialWrite(768, 2, byRomData);
			if (f_matrix == false)
			{
				m_iMessageID = 4;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}
			String testst4 = String.Format("DownLoadEvent:データ書込み address:0x{0:X2}", 768);
			m_clsLogging.LogWrite(testst4);
			m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);


			if (FIF10SPMODE == true)
			{

				for (iCnt = 0; iCnt < 4; iCnt++)
				{
					byRomData[iCnt] = a_clsRomData.m_bFlash[770 + iCnt];
				}

				f_matrix = m_clsComCommand.FlashSpecialWrite(770, 4, byRomData);
				if (f_matrix == false)
				{
					m_iMessageID = 4;
					m_clsComCommand.PortClose();
					return (f_matrix);
				}
				String testst8 = String.Format("DownLoadEvent:データ書込み address:0x{0:X2}", 770);
				m_clsLogging.LogWrite(testst8);
				m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);

			}


			OnStatus(NOW_DOWNLOAD, 10, true);
			if (AllFiveTone == true)
			{
				m_clsComCommand.ComSleep(50);
				// キャンセルチェック
				if (m_clsComCommand.m_bCancel == true)
				{
					m_iMessageID = 0;
					m_clsComCommand.PortClose();
					m_clsLogging.LogWrite("DownLoadEvent:Cancel受領");
					return (false);
				}

				// byRomData7 is the file's five-tone data except index 15, which comes from the
				// radio's copy read earlier, so that radio byte is written back unchanged.
				for (iCnt = 0; iCnt < 323; iCnt++)
				{
					if (iCnt != 15)
						byRomData7[iCnt] = a_clsRomData.m_bFiveTone[iCnt];
					else
						byRomData7[iCnt] = byRomData6[iCnt];
				}

				// Same 128/128/67 split at 800, 928 and 1056, with a fresh 128-byte buffer per
				// block.
				for (iCnt = 0; iCnt < 3; iCnt++)
				{
					iDataAdd = 800 + 128 * iCnt;
					String testst2 = String.Format("DownLoadEvent:データ書込み address:0x{0:X2}", iDataAdd);
					m_clsLogging.LogWrite(testst2);

					iMemoryAdd = 128 * iCnt;
					byte[] bys = new byte[128];

					switch (iCnt)
					{
						case 0:
						case 1:

							OnStatus(NOW_DOWNLOAD, 5, true);
							for (iCnt2 = 0; iCnt2 < 128; iCnt2++)
							{
								bys[iCnt2] = byRomData7[iMemoryAdd + iCnt2];
							}

							f_matrix = m_clsComCommand.FlashSpecialWrite(iDataAdd, 128, bys);
							if (f_matrix == false)
							{
								m_iMessageID = 4;
								m_clsComCommand.PortClose();
								return (f_matrix);
							}
							m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);

							break;

						case 2:
							OnStatus(NOW_DOWNLOAD, 5, true);
							for (iCnt2 = 0; iCnt2 < 67; iCnt2++)
							{
								bys[iCnt2] = byRomData7[iMemoryAdd + iCnt2];
							}

							f_matrix = m_clsComCommand.FlashSpecialWrite(iDataAdd, 67, bys);
							if (f_matrix == false)
							{
								m_iMessageID = 4;
								m_clsComCommand.PortClose();
								return (f_matrix);
							}
							m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);

							break;
					}
				}
			}

			// ChCalcRequest and then ChDataChangeRequest must both succeed; ResetRequest follows
			// and the routine finishes with code 10.
			f_matrix = m_clsComCommand.ChCalcRequest();
			if (f_matrix == false)
			{
				m_clsComCommand.PortClose();
				m_iMessageID = 4;
				return (f_matrix);
			}
			m_clsComCommand.ComSleep(50);
			f_matrix = m_clsComCommand.ChDataChangeRequest();
			if (f_matrix == false)
			{
				m_clsComCommand.PortClose();
				m_iMessageID = 4;
				return (f_matrix);
			}
			m_clsComCommand.ResetRequest();
			m_clsLogging.LogWrite("DownLoadEvent:Reset送付");

			m_iMessageID = 10;
			m_clsLogging.LogWrite("DownLoadEvent:DownLoad終了");
			

			// CE99のポートクローズ
			m_clsComCommand.PortClose();

			OnStatus(NOW_DOWNLOAD, 5, true);
			
			return (f_matrix);
		}
		#endregion

		#region AlignmentStart
		/// <summary>
		/// AlignmentStart用のイベントソース
		/// </summary>
		/// <param name="a_iPortNum">ポート番号</param>
		/// <param name="a_iBaudRate">ボーレート</param>
		/// <param name="a_clsRomData">CE99のROMデータ</param>
		/// <returns></returns>
		private bool AlignmentStartEvent(int a_iPortNum, int a_iBaudRate, ref CERomData a_clsRomData)
		{
			// Reads the radio at 9600 baud for alignment. Bytes 0-773 go into m_bFlash in six
			// 129-byte blocks and 19 bytes at 774 go into m_bSGData, then ExpandRomData runs. The
			// radio is then reset and switched with ModeChangeCommand(1, 0), and the port stays
			// open on success for AlignmentEndEvent.
			bool f_matrix = false;
			int iCnt = 0;
			int iCnt2 = 0;
			int iMemoryAdd = 0;
			byte[] byTempData = new byte[129];
            // The file's 764-767 are saved before the read replaces them, so the password check
            // can compare the file's password with the radio's.
            for (iCnt = 0; iCnt < 4; iCnt++)
            {
                m_passowrdPC[iCnt] = a_clsRomData.m_bFlash[764 + iCnt];
            }


			// 指定ポートのオープン
			f_matrix = m_clsComCommand.PortOpen(a_iPortNum, a_iBaudRate);

			if (f_matrix == false)
			{
				m_iMessageID = 1;
				return (f_matrix);
			}

			m_clsLogging.LogWrite("AlignmentUpLoadEvent:ポートオープン成功");

			// ダウンロードモードにする前処理
			m_clsLogging.LogWrite("AlignmentUpLoadEvent:ローン移行へ");
			f_matrix = m_clsComCommand.ModeChangeCommand(0, 1);
			if (f_matrix == false)
			{
				OnStatus(SWITCH_ON, 0, true);
				f_matrix = m_clsComCommand.ModeChangeCommand(0, 0);
				if (f_matrix == false)
				{
					if (m_clsComCommand.m_bCancel == true)
					{
						m_iMessageID = 0;
					}
					else
					{
						m_iMessageID = 2;
					}

					m_clsComCommand.PortClose();
					return (f_matrix);
				}
			}
			m_clsLogging.LogWrite("AlignmentUpLoadEvent:ローン移行成功");

			OnStatus(NOW_UPLOAD, 10, true);
			m_clsComCommand.ComSleep(400);

			// HWVersionチェック
			f_matrix = m_clsComCommand.SpecCheck();
			if (f_matrix == false)
			{
				m_iMessageID = 3;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}
			m_clsLogging.LogWrite("");

			OnStatus(NOW_UPLOAD, 5, true);

			// ROMデータ読み込み0x000~0x305まで
			for (iCnt = 0; iCnt < 6; iCnt++)
			{
				// キャンセルチェック
				if (m_clsComCommand.m_bCancel == true)
				{
					m_iMessageID = 0;
					m_clsComCommand.PortClose();
					m_clsLogging.LogWrite("AlignmentUpLoadEvent:Cancel受領");
					return (false);
				}


				OnStatus(NOW_UPLOAD, 11, true);
				// Blocks start at 0, 129, 258, 387, 516 and 645; the last covers 645-773,
				// including the password bytes 764-767 and 0x300 (768).
				iMemoryAdd = 129 * iCnt;
				String testst = String.Format("AlignmentUpLoadEvent:データ読み込み address:0x{0:X2}", iMemoryAdd);
				m_clsLogging.LogWrite(testst);
				f_matrix = m_clsComCommand.FlashSpecialRead(iMemoryAdd, 129, ref byTempData);
				if (f_matrix == false)
				{
					m_iMessageID = 4;
					m_clsComCommand.PortClose();
					return (f_matrix);
				}
				m_clsLogging.LogWrite("AlignmentUpLoadEvent:読み込み成功");

				for (iCnt2 = 0; iCnt2 < 129; iCnt2++)
				{
					a_clsRomData.m_bFlash[iMemoryAdd + iCnt2] = byTempData[iCnt2];

					if (m_CEOptionMode !=  CECommunicationEvent.MANUFACTUREMODEFLAG && m_FIF10SP_Selected == false)
					{
						// The check fires once, when the copy reaches 0x300 in the last block,
						// after 764-767 of that block are copied. If the radio's flag at 764 is 1
						// and the saved file flag is also 1, the user is asked only when the three
						// bytes differ; otherwise the user is always asked. byTempData[765 -
						// iMemoryAdd + m_i] is radio address 765+m_i, e.g. index 120 for 765 when
						// iMemoryAdd is 645.
						if (iMemoryAdd + iCnt2 == 0x300)
						{
							if (a_clsRomData.m_bFlash[764] == 1)
							{
								if (m_passowrdPC[0] == 1)
								{
									string m_Str = "";
									int m_i = 0;
									bool m_comp = true;
									for (m_i = 0; m_i < 3; m_i++)
									{
										m_Str = m_Str + String.Format("{0:X2}", a_clsRomData.m_bFlash[765 + m_i]);
										if (m_passowrdPC[1 + m_i] != byTempData[765 - iMemoryAdd + m_i])
											m_comp = false;
									}
									if (m_comp != true)
									{

										bool f_matrix2 = false;
										f_matrix2 = CheckThePassword.Invoke(m_Str);
										if (f_matrix2 == false)
										{
											m_clsComCommand.PortClose();
											return (f_matrix2);
										}
									}
								}
								else
								{
									string m_Str = "";
									int m_i = 0;
									for (m_i = 0; m_i < 3; m_i++)
									{
										m_Str = m_Str + String.Format("{0:X2}", byTempData[765 - iMemoryAdd + m_i]);
									}

									
									bool f_matrix3 = false;
									f_matrix3 = CheckThePassword.Invoke(m_Str);
									if (f_matrix3 == false)
									{
										m_clsComCommand.PortClose();
										return (f_matrix3);
									}
								}
							}
						}
					}
				}

				m_clsComCommand.ComSleep(5);
				m_clsLogging.LogWrite("AlignmentUpLoadEvent:AlignmentUpデータコピー成功");
			}

			// SGデータ読み込み 0x306~0x318  19byte
			// SGデータ
			f_matrix = m_clsComCommand.FlashSpecialRead(774, 19, ref byTempData);
			if (f_matrix == false)
			{
				m_iMessageID = 4;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}
			m_clsLogging.LogWrite("AlignmentUpLoadEvent:SGデータ読み込み成功");
			// byTempDataをromdataに
			for (iCnt2 = 0; iCnt2 < 19; iCnt2++)
			{
				// Bytes 774-792 (0x306-0x318) go into m_bSGData[0..18], not into m_bFlash.
				a_clsRomData.m_bSGData[iCnt2] = byTempData[iCnt2];
			}
			m_clsLogging.LogWrite("AlignmentUpLoadEvent:SGデータコピー成功");

			a_clsRomData.ExpandRomData();	// RomData展開

			OnStatus(NOW_UPLOAD, 10, true);
			// 通信終了
			m_clsComCommand.ResetRequest();
			// Only this mode change decides the return value, and the port is closed only when it
			// fails.
			f_matrix = m_clsComCommand.ModeChangeCommand(1, 0);	// シリアルモード移行
			OnStatus(NOW_UPLOAD, 9, true);
			m_clsComCommand.ComSleep(400);
			if (f_matrix == false)
			{
				m_clsComCommand.PortClose();
			}

			// Success uses code 0, the same code as cancellation.
			m_iMessageID = 0;
			m_clsLogging.LogWrite("AlignmentUpLoadEvent:AlignmentUpload終了");

			return (f_matrix);
		}
		#endregion

		#region AlignmentEnd
		/// <summary>
		/// AlignmentEnd用のイベントソース
		/// </summary>
		/// <param name="a_iPortNum">ポート番号</param>
		/// <param name="a_iBaudRate">ボーレート</param>
		/// <param name="a_clsRomData">CE99のROMデータ</param>
		/// <returns></returns>
		private bool AlignmentEndEvent(int a_iPortNum, int a_iBaudRate, ref CERomData a_clsRomData)
		{
			// Writes alignment results over the port left open by AlignmentStartEvent, since this
			// routine opens none. It recomputes the checksum of 683-761 into 762-763 and checks it
			// reads back. It then switches mode with ModeChangeCommand(2, 0) and writes 658-763 in
			// one block. Finally it requests channel calculation and data change, resets the radio
			// and ends with code 11.
			bool f_matrix = false;
			int iCnt = 0;
			byte byTempData = 0;
			byte byTempData2 = 0;			
			ushort wChecksum = 0;	// Checksum計算値
			ushort wWirteData = 0;	// 書き込みデータ
			byte[] byWriteData = new byte[79];
			byte[] byRomData2 = new byte[255];
			byte[] bawdata = new byte[2];


			OnStatus(" ", 0, true);
			// SpecCheck map代わりチェック用
			for (iCnt = 0; iCnt < 79; iCnt++)
			{
				byWriteData[iCnt] = a_clsRomData.m_bFlash[683 + iCnt];
			}
			wChecksum = m_clsComCommand.m_clsComSub.CalculationSubordinateByte2(byWriteData, 79);
			// BitConverter.GetBytes returns bytes in platform order; on a little-endian machine
			// bawdata[1] is the high byte, so 762 gets the high byte and 763 the low, matching the
			// big-endian read-back. Example: checksum 0x1234 stores 0x12 at 762 and 0x34 at 763.
			bawdata=System.BitConverter.GetBytes(wChecksum);

			a_clsRomData.SetFlashData(762, 0, (int)B_CE99_E2P_Bit.BIT_8,bawdata[1]);
			a_clsRomData.SetFlashData(763, 0, (int)B_CE99_E2P_Bit.BIT_8,bawdata[0]); 
			
			byTempData = a_clsRomData.GetFlashData(762, 0, (int)B_CE99_E2P_Bit.BIT_8);
			byTempData2 = a_clsRomData.GetFlashData(763, 0, (int)B_CE99_E2P_Bit.BIT_8);									
			wWirteData = (ushort)((byTempData << 8) | (byTempData2 << 0));

			String testst = String.Format("AlignmentEndEvent:書込みデータChecksum 計算{0:X2} データ{1:X2}", wChecksum, wWirteData);
			m_clsLogging.LogWrite(testst);
			
			// Fails with code 5, closing the port, if SetFlashData and GetFlashData do not
			// round-trip the two bytes.
			if (wChecksum != wWirteData)
			{
				m_iMessageID = 5;
				f_matrix = false;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}


			// *************************************
			// 以下ダウンロード処理            *****
			// *************************************

			// ダウンロードモードにする前処理
			f_matrix = m_clsComCommand.ModeChangeCommand(2, 0);	// DWLモード移行
			if (f_matrix == false)
			{
				m_iMessageID = 2;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}
			m_clsLogging.LogWrite("AlignmentEndEvent:ローン移行成功");


			OnStatus(NOW_DOWNLOAD, 10, true);

			m_clsComCommand.ComSleep(400);
			OnStatus(NOW_DOWNLOAD, 15, true);
			OnStatus(NOW_DOWNLOAD, 15, true);
			

			// 0x6A is 106 bytes, 658-763, which includes the checksum just stored.
			for (iCnt = 0; iCnt < 0x006A; iCnt++)
			{
				byRomData2[iCnt] = a_clsRomData.m_bFlash[658 + iCnt];
			}


	
			f_matrix = m_clsComCommand.FlashSpecialWrite(658, 0x006A, byRomData2);
			OnStatus(NOW_DOWNLOAD, 10, true);
			if (f_matrix == false)
			{
				m_iMessageID = 4;
				m_clsComCommand.PortClose();
				return (f_matrix);
			}
			String testst2 = String.Format("AlignmentEndEvent:データ書込み address:0x{0:X2}", 658);
			m_clsLogging.LogWrite(testst2);
			
			OnStatus(NOW_DOWNLOAD, 15, true);
			m_clsComCommand.ComSleep(100);


			for (iCnt = 0; iCnt < 0x000B; iCnt++)
			{
				byRomData2[iCnt] = a_clsRomData.m_bFlash[762 + iCnt];
			}
			f_matrix = m_clsComCommand.ChCalcRequest();
			if (f_matrix == false)
			{
				m_clsComCommand.PortClose();
				m_iMessageID = 4;
				return (f_matrix);
			}

			m_clsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);
			OnStatus(NOW_DOWNLOAD, 15, true);
			f_matrix = m_clsComCommand.ChDataChangeRequest();
			if (f_matrix == false)
			{
				m_clsComCommand.PortClose();
				m_iMessageID = 4;
				return (f_matrix);
			}
			m_clsComCommand.ComSleep(50);

			OnStatus(NOW_DOWNLOAD, 10, true);
			m_clsComCommand.ResetRequest();

			m_clsLogging.LogWrite("AlignmentEndEvent:Reset送付");

			m_iMessageID = 11;
			m_clsLogging.LogWrite("AlignmentEndEvent:DownLoad終了");

			// CE99のポートクローズ
			OnStatus(NOW_DOWNLOAD, 10, true);
			m_clsComCommand.PortClose();
			
			return (f_matrix);
		}
		#endregion

		#region メモリダンプ
		/// <summary>
		/// メモリダンプ
		/// </summary>
		public void MemoryDump(CERomData a_clsRomData)
		{
			// Logs m_bFlash as 48 rows of 16 hex bytes (offsets 0x000-0x2F0, bytes 0-767) plus one
			// row for 0x300-0x305, so m_bFlash must hold at least 774 bytes.
			int iCnt = 0;
			string teststr;

			m_clsLogging.LogWrite("メモリダンプ開始");

			for (iCnt = 0; iCnt < 48; iCnt++)
			{
				// Each row is labelled with its start offset in three hex digits, e.g. row 3 is
				// labelled 030 and shows bytes 48-63.
				teststr = string.Format("{0:X3}:{1:X2} {2:X2} {3:X2} {4:X2} {5:X2} {6:X2} {7:X2} {8:X2} {9:X2} {10:X2} {11:X2} {12:X2} {13:X2} {14:X2} {15:X2} {16:X2}", iCnt * 16, a_clsRomData.m_bFlash[(iCnt * 16) + 0], a_clsRomData.m_bFlash[(iCnt * 16) + 1], a_clsRomData.m_bFlash[(iCnt * 16) + 2], a_clsRomData.m_bFlash[(iCnt * 16) + 3], a_clsRomData.m_bFlash[(iCnt * 16) + 4], a_clsRomData.m_bFlash[(iCnt * 16) + 5], a_clsRomData.m_bFlash[(iCnt * 16) + 6], a_clsRomData.m_bFlash[(iCnt * 16) + 7], a_clsRomData.m_bFlash[(iCnt * 16) + 8], a_clsRomData.m_bFlash[(iCnt * 16) + 9], a_clsRomData.m_bFlash[(iCnt * 16) + 10], a_clsRomData.m_bFlash[(iCnt * 16) + 11], a_clsRomData.m_bFlash[(iCnt * 16) + 12], a_clsRomData.m_bFlash[(iCnt * 16) + 13], a_clsRomData.m_bFlash[(iCnt * 16) + 14], a_clsRomData.m_bFlash[(iCnt * 16) + 15]);
				
				m_clsLogging.LogWrite(teststr);

			}
			teststr = string.Format("300:{0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2}", a_clsRomData.m_bFlash[0x300], a_clsRomData.m_bFlash[0x301], a_clsRomData.m_bFlash[0x302], a_clsRomData.m_bFlash[0x303], a_clsRomData.m_bFlash[0x304], a_clsRomData.m_bFlash[0x305]);
				
			m_clsLogging.LogWrite(teststr);
		}
		#endregion

		#endregion

		}

}
