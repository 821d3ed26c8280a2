/*
 * Sends commands to the radio over the inherited m_clsSerial port and checks its replies. Each
 * exchange follows the same pattern. Both port buffers are cleared first. A frame is written that
 * ends in a check byte from m_clsComSub.CalculationSubordinateByte. ReadData then collects an
 * exact reply length, retrying each byte on timeout. The radio echoes every frame first, so
 * callers compare that echo before trusting anything after it. Adjustment requests go through
 * AlignCommandSend and CommandSend and succeed only on an ACK byte. FlashSpecialRead and
 * AdValueRead instead return data whose trailing check byte must match. ModeChangeCommand is a
 * separate handshake that answers a prompt byte with a mode code.
 */
using System;

namespace CECommunication
{
	/// <summary>
	/// 無線機へ送ると処理を実行させるコマンド機能
	/// </summary>
	public class CEComCommand : CEComMain
	{
		//-------------------------------
		//	☆「変更可能な定数」略称「定」
		//-------------------------------
		private const int CMD_SEND_AFTERWAIT = 10;			//コマンド送信後のウェイト時間

		// ファーム上のコマンド（CEDefのコマンドレンジスと同じ）
		private const byte CST_CHANNELCHANGE_LNG = 3;		// チャンネル切替
		/// <summary>
		/// Each LNG value counts the bytes after the length byte, data plus check byte, and
		/// AlignCommandSend allocates LNG + 2 bytes; channel change (LNG 3) therefore becomes a
		/// 5-byte frame carrying two data bytes.
		/// </summary>
		private const byte CST_CHANNELCHANGE_CMD = 0x30;
		private const byte CST_TXPOWER_LNG = 2;				// 出力
		private const byte CST_TXPOWER_CMD = 0x32;
		private const byte CST_DEVCHANGE_LNG = 4;			// 変調
		private const byte CST_DEVCHANGE_CMD = 0x33;
		private const byte CST_TXSENDREQUEST_LNG = 1;		// 送信状態送信要求
		private const byte CST_TXSENDREQUEST_CMD = 0x34;
		private const byte CST_RXSENDREQUEST_LNG = 1;		// 受信データ送信要求
		private const byte CST_RXSENDREQUEST_CMD = 0x35;
		private const byte CST_SQLSETTINGCHANGE_LNG = 2;	// 静噪切り換え要求
		private const byte CST_SQLSETTINGCHANGE_CMD = 0x3A;
		private const byte CST_FREQUENCYALCH_LNG = 4;		// 周波数調整レジスタ
		private const byte CST_FREQUENCYALCH_CMD = 0x3B;
		private const byte CST_MODESETTING_LNG = 2;			// 動作モード切換要求
		private const byte CST_MODESETTING_CMD = 0x3C;

		// 仕様チェック（FW4と同じ品種コード）
		private const int PRODUCTCODE_ADDR = 2;				// 品種コードのアドレス
		/// <summary>
		/// SpecCheck accepts the radio only when byte PRODUCTCODE_ADDR of Flash equals one of these
		/// two codes.
		/// </summary>
		private const byte PRODUCTCODE_VER100 = 16;			// 品種コード
		private const byte PRODUCTCODE_VER300 = 38;			// 品種コード
		/// <summary>
		/// SpecCheckData treats these as minimum lengths, so longer Flash or 5Tone arrays also
		/// pass.
		/// </summary>
		private const int ROMDATA_FLASHSIZE = 774;			// Flashのサイズ
		private const int ROMDATA_FIVETONESIZE = 323;		// 5Toneのサイズ

		//	☆サブクラスのインスタンス変数
		public CEComSub m_clsComSub;	 //通信サブ機能

		private FWLogging m_clsLog;								//ログ機能
		/// <summary>
		/// ModeChangeCommand looks at this flag only after a read timeout, so setting it ends the
		/// wait at the next timeout rather than at once.
		/// </summary>
		public bool m_bCancel;									//中断ボタンフラグ
		public int m_CEOptionMode = CECommunicationEvent.DERLERMODEFLAG;	//動作モード

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CEComCommand()
			: base()
		{
			//-------------------------------
			//	☆インスタンス初期化
			//-------------------------------
			m_clsComSub = new CEComSub();
			m_clsLog = new FWLogging("CECommand");
		}

		/// <summary>
		/// モード切替えコマンド
		/// </summary>
		/// <param name="a_iChangeMode"></param>
		/// <param name="a_iIsOrigin"></param>
		/// <returns></returns>
		public bool ModeChangeCommand(
				int a_iChangeMode,		//モードIndex
				int a_iIsOrigin			//値の変更有無
			)
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;	//戻り値
			// The 9600 baud rate is applied only for mode 2, before the handshake starts.
			int wBaud = 9600;	//ボーレート
			int i = 0;			//ループカウンタ変数
			byte rb = 0;		//拡張機能用_無線機から帰ってくるデータを格納する為のバッファ

			//--------------------------------
			//	▼通信コードの設定
			//--------------------------------
			if (a_iChangeMode != 4)
			{
				// Every mode except 4 clears both buffers first; if the port throws here the
				// method returns false without sending anything.
				try		////ポート切り替え時の初期化
				{
					m_clsSerial.DiscardInBuffer();
					m_clsSerial.DiscardOutBuffer();
				}
				catch (Exception)
				{
					return (ret);
				}
			}

			// Modes 0, 1 and 2 pick their codes; any other value, including 4, sends the same code
			// as mode 0.
			if (a_iChangeMode == 0)
			{
				rb = 64;							//通常
			}
			else if (a_iChangeMode == 1)
			{
				rb = 160;							//CEモード
			}
			else if (a_iChangeMode == 2)
			{
				rb = 48;//PLL
				m_clsSerial.BaudRate = wBaud;
			}
			else	//拡張機能用_不正値の時は通常モードを設定する
			{
				rb = 64;
			}
			//--------------------------------
			//	▼通信
			//--------------------------------
			for (i = 0; i < 100; i++)
			{
				// Up to 100 reads wait for byte 80, and any other byte is dropped. When 80 arrives
				// the mode code is written, one reply byte is read and discarded, and the method
				// returns true. An exception during that exchange ends the loop with false.
				try
				{
					//受信確認
					byte b = (byte)m_clsSerial.ReadByte();

					if (b == 80) //きたっ
					{
						try
						{
							m_clsSerial.Write(new byte[] { rb }, 0, 1); //通信コード送信
							m_clsSerial.ReadByte();
							ret = true;					//戻り値設定
							break;
						}
						catch (Exception)
						{
							break;
						}
					}
				}
				catch (TimeoutException)
				{
					// A timeout alone only retries; the loop stops early only when m_bCancel has
					// been set.
					if (m_bCancel)
					{
						break;
					}
				}
				catch (Exception)
				{
				}
			}

			return (ret);
		}

		/// <summary>
		/// データ読込み将軍
		/// </summary>
		/// <param name="a_iSize">受信させるサイズ</param>
		/// <param name="a_bRecvData"></param>
		/// <param name="a_iRetry">無限ループ防止用＝指定回数内にデータを受信できなければ通信エラーとする</param>
		/// <returns></returns>
		private bool ReadData(
				int a_iSize,
				ref byte[] a_bRecvData,
				int a_iRetry
		)
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;		//戻り値
			int wkSize = 0;			//読出しカウンタ
			int busy = 0;			//バッファ空きかチェック用

			//--------------------------------
			//	▼通信
			//--------------------------------
			for (wkSize = 0; wkSize < a_iSize; wkSize++)
			{
				// Each byte gets up to a_iRetry reads, and only TimeoutException retries. A
				// timeout on the last try, or any other exception, returns false at once and
				// leaves the bytes read so far in a_bRecvData, which must hold at least a_iSize
				// bytes.
				for (busy = 0; busy < a_iRetry; busy++)
				{
					try
					{
						a_bRecvData[wkSize] = (byte)m_clsSerial.ReadByte();
					}
					catch (TimeoutException)		//タイムアウトのとき（指定回数分）
					{
						a_bRecvData[wkSize] = 0;
						if (busy == a_iRetry - 1) { return (ret); }
						continue;
					}
					catch (Exception)			//例外のとき
					{
						return (ret);
					}
					break;
				}
				// Success is set only when the last index is reached, so an a_iSize of 0 returns
				// false.
				if (wkSize == a_iSize - 1)
				{
					ret = true;					//戻り値設定
				}
			}

			return (ret);
		}

		/// <summary>
		/// 特殊機能リードコマンド
		/// </summary>
		/// <param name="a_iAddr"></param>
		/// <param name="a_bSize"></param>
		/// <param name="a_bRecv"></param>
		/// <returns></returns>
		public bool FlashSpecialRead(
			int a_iAddr,
			byte a_bSize,
			ref byte[] a_bRecv)
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;			//戻り値
			bool dataCheck = false;		//戻り値
			int wkSize = 0;				//配列カウンタ変数
			// The reply is the 6-byte echo followed by a_bSize + 4 bytes ending in the check byte.
			// For example, an a_bSize of 3 expects 13 bytes in all.
			int rcvSize = a_bSize + CMD_SEND_AFTERWAIT;	//受信サイズ
			byte data;					//クローン側から来る値を加工して格納する為のバッファ
			byte[] sbuffer = new byte[6];		//送信用一時バッファ
			byte[] rdata = new byte[a_bSize + 4];	//受信用一時バッファ
			byte[] rcvbuffer = new byte[rcvSize];	//受信用一時バッファ

			//--------------------------------
			//	▼通信
			//--------------------------------
			try
			{
				//	送信データの作成
				m_clsSerial.DiscardInBuffer();
				m_clsSerial.DiscardOutBuffer();

				// The address is sent as 16 bits, high byte first, so only its low 16 bits reach
				// the radio; the check byte covers the five bytes before it.
				sbuffer[0] = 242;
				sbuffer[1] = 4;
				sbuffer[2] = (byte)((a_iAddr & 0xff00) >> 8);
				sbuffer[3] = (byte)(a_iAddr & 0xff);
				sbuffer[4] = a_bSize;
				sbuffer[5] = m_clsComSub.CalculationSubordinateByte(sbuffer, 5);

				// A one-byte read allows 3 timeouts per reply byte, and any other size allows
				// CMD_SEND_AFTERWAIT.
				m_clsSerial.Write(sbuffer, 0, 6);			//	送信
				//	受信データの作成
				if (a_bSize != 1) { dataCheck = this.ReadData(rcvSize, ref rcvbuffer, CMD_SEND_AFTERWAIT); }
				else { dataCheck = this.ReadData(rcvSize, ref rcvbuffer, 3); }

				//	正常に受信できなかった場合は終了
				if (!dataCheck) { return (ret); }

				//	送信した内容が返ってきていたら後で比較して送信できた内容か調べる
				for (wkSize = 0; wkSize < 6; wkSize++)
				{
					// Any echo byte that differs from the sent frame returns false before the data
					// is examined.
					if (rcvbuffer[wkSize] != sbuffer[wkSize]) { return (ret); }
				}

				//	戻ってきたデータ（項目以外）を仕分けしてバッファーに渡す
				for (wkSize = 0; wkSize < rcvSize - 6; wkSize++)
				{
					// rdata receives everything after the echo, which is exactly a_bSize + 4
					// bytes.
					rdata[wkSize] = rcvbuffer[wkSize + 6];
				}

				m_clsLog.LogWrite("FlashSpecialRead:データ受信完了");
				//--------------------------------
				//	BCC比較
				//--------------------------------
				data = m_clsComSub.CalculationSubordinateByte(rdata, a_bSize + 3);

				// The check byte is computed over rdata's first a_bSize + 3 bytes and compared
				// with the byte after them. Only rdata[3] onward is payload. For example, with an
				// a_bSize of 3, rdata[3..5] goes to a_bRecv[0..2] and rdata[6] is the check byte.
				// a_bRecv must hold a_bSize bytes.
				string logStr = string.Format("FlashSpecialRead:BCC結果 計算{0:X2} データ{1:X2}", data, rdata[a_bSize + 3]);
				m_clsLog.LogWrite(logStr);

				//	BCCの検査
				if (data == rdata[a_bSize + 3])
				{
					for (wkSize = 3; wkSize < a_bSize + 3; wkSize++)
					{
						a_bRecv[wkSize - 3] = rdata[wkSize];
					}
					//	成功処理
					ret = true;
					m_clsLog.LogWrite("FlashSpecialRead:データコピー完了");
				}
			}
			//--------------------------------
			//	エラー通知
			//--------------------------------
			catch (TimeoutException)
			{
				// Both exception paths only log, so any exception leaves the result false.
				m_clsLog.LogWrite("FlashSpecialRead:タイムアウト");
			}
			catch (Exception)
			{
				m_clsLog.LogWrite("FlashSpecialRead:通信エラー");
			}

			return (ret);
		}

		/// <summary>
		/// 特殊機能ライトコマンド
		/// </summary>
		/// <param name="a_iAddr"></param>
		/// <param name="a_bSize"></param>
		/// <param name="a_bData"></param>
		/// <returns></returns>
		public bool FlashSpecialWrite(
			int a_iAddr,
			byte a_bSize,
			byte[] a_bData)
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;
			int wkLng = 0;
			int wkSize = 0;
			byte[] sbuffer = new byte[a_bSize + 7];	//送信用一時バッファ

			try
			{
				//	送信データの作成
				m_clsSerial.DiscardInBuffer();
				m_clsSerial.DiscardOutBuffer();

				// The frame is a_bSize + 7 bytes: command, a 16-bit length of 4 + a_bSize, a
				// 16-bit address, the size, the data, and a check byte over all before it. For
				// example, an a_bSize of 2 gives length 6, a 9-byte frame, and the check byte at
				// index 8.
				wkLng = 4 + a_bSize;
				sbuffer[0] = 243;
				sbuffer[1] = (byte)((wkLng & 0xff00) >> 8);
				sbuffer[2] = (byte)(wkLng & 0xff);
				sbuffer[3] = (byte)((a_iAddr & 0xff00) >> 8);
				sbuffer[4] = (byte)(a_iAddr & 0xff);
				sbuffer[5] = a_bSize;
				for (wkSize = 0; wkSize < a_bSize; wkSize++)
				{
					sbuffer[6 + wkSize] = a_bData[wkSize];
				}
				sbuffer[a_bSize + 6] = m_clsComSub.CalculationSubordinateByte(sbuffer, a_bSize + 6);
				// CommandSend clears the buffers again, writes the frame and succeeds only when
				// the full echo and an ACK come back.
				m_clsLog.LogWrite("FlashSpecialWrite:書込み要求送信");

				//	ここで通信をして数値を渡している	シンボルのアップロード・書込みはここ
				ret = this.CommandSend(sbuffer, "FlashSpecialWrite");
			}
			catch (Exception)
			{
				// An a_bData shorter than a_bSize throws while the frame is built and ends here as
				// false.
				m_clsLog.LogWrite("FlashSpecialWrite:通信異常");
			}
			return (ret);
		}

		/// <summary>
		/// ADコマンド（指定アドレス）
		/// </summary>
		/// <param name="a_bRecv"></param>
		/// <returns></returns>
		public bool AdValueRead(
			ref byte[] a_bRecv)
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;
			bool dataCheck = false;

			int wkSize = 0;
			byte wkBcc = 0;
			byte[] sbuffer = new byte[3];			//送信用一時バッファ
			byte[] rcvallbuffer = new byte[CMD_SEND_AFTERWAIT];	//受信用一時バッファ
			byte[] rcvbuffer = new byte[7];			//受信用一時バッファ
			string logStr;

			try
			{
				//-----------
				//	送信データを作成
				//-----------
				m_clsSerial.DiscardInBuffer();
				m_clsSerial.DiscardOutBuffer();
				// This is a fixed 3-byte frame, so its check byte is written in directly rather
				// than calculated.
				sbuffer[0] = 49;		//コマンド
				sbuffer[1] = 1;			//全長
				sbuffer[2] = 50;		//BCC
				//-----------
				//	通信
				//-----------
				m_clsSerial.Write(sbuffer, 0, 3);
				// Ten bytes are expected: the 3-byte echo, then 7 data bytes.
				dataCheck = this.ReadData(CMD_SEND_AFTERWAIT, ref rcvallbuffer, CMD_SEND_AFTERWAIT);
				if (!dataCheck) { return (ret); }
				//	送信した内容が帰ってくるので比較して送信できたか調べる
				for (wkSize = 0; wkSize < 3; wkSize++)
				{
					if (rcvallbuffer[wkSize] != sbuffer[wkSize])
					{
						m_clsLog.LogWrite("AdValueRead:送信コマンドエラー");
						return (ret);
					}
				}

				// 返ってきた値
				for (wkSize = 0; wkSize < 7; wkSize++)
				{
					// 3 ~ 9(AD~PN値) と受け渡す
					rcvbuffer[wkSize] = rcvallbuffer[wkSize + 3];
				}

				//-----------
				//	Bccの計算を行う
				//-----------
				wkBcc = m_clsComSub.CalculationSubordinateByte(rcvbuffer, 6);

				// The check byte is computed over the first 6 data bytes and compared with the
				// 7th. On a match all 7 bytes, check byte included, are copied, so a_bRecv must
				// hold 7.
				logStr = string.Format("AdValueRead:BCC結果 計算{0:X2} データ{1:X2}", wkBcc, rcvbuffer[6]);
				m_clsLog.LogWrite(logStr);

				//-----------
				//	照合して問題なければa_bRecvにコピーして戻り値に正常を指定
				//-----------
				if (wkBcc == rcvbuffer[6])
				{
					for (wkSize = 0; wkSize < 7; wkSize++)
					{
						a_bRecv[wkSize] = rcvbuffer[wkSize];
					}
					ret = true;
					m_clsLog.LogWrite("AdValueRead:データコピー完了");
					// The pause runs only after a successful read.
					this.ComSleep(CMD_SEND_AFTERWAIT);
				}
			}
			catch (TimeoutException)
			{
				m_clsLog.LogWrite("AdValueRead(31h) : TimeOut");
			}
			catch (Exception)
			{
				m_clsLog.LogWrite("AdValueRead(31h) : Exception");
			}
			return (ret);
		}

		/// <summary>
		/// RESETコマンド
		/// </summary>
		/// <returns></returns>
		public bool ResetRequest()
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;
			byte[] sbuffer = new byte[3];			//送信用一時バッファ
			byte[] cmparebuffer = new byte[3];		//送信用一時バッファ
			int wkSize = 0;

			try
			{
				//	送信データを作成
				m_clsSerial.DiscardInBuffer();
				m_clsSerial.DiscardOutBuffer();
				sbuffer[0] = 56;		//コマンド
				sbuffer[1] = 1;			//全長
				sbuffer[2] = 57;		//BCC
				//	送信
				m_clsSerial.Write(sbuffer, 0, 3);

				//	送信した内容が返ってきていたら	チェックをせずに返す！
				ReadData(3, ref cmparebuffer, CMD_SEND_AFTERWAIT);

				//	送信した内容が帰ってくるので比較して送信できたか調べる
				for (wkSize = 0; wkSize < 3; wkSize++)
				{
					// The echo comparison alone decides the result. Bytes ReadData could not fill
					// stay 0, and 0 never equals a byte of this frame.
					if (cmparebuffer[wkSize] != sbuffer[wkSize])
					{
						m_clsLog.LogWrite("Reset : Error");
						return (ret);
					}
				}
				//	成功処理
				ret = true;
			}
			catch (TimeoutException)
			{
				m_clsLog.LogWrite("Reset : time out");
			}
			catch (Exception)
			{
			}
			// Non-timeout exceptions return false without a log entry.
			return (ret);
		}

		/// <summary>
		/// チャンネルコマンド送信（3Eh）
		/// </summary>
		public bool ChCalcRequest()
		{
			// Fixed frames skip AlignCommandSend because their check byte is already part of the
			// literal.
			return this.CommandSend(new byte[] { 0x3E, 0x01, 0x3F }, "ChCalcRequest(3Eh)");
		}

		/// <summary>
		/// F/Wコード・基板バージョン番号要求（3Fh）
		/// </summary>
		/// <returns></returns>
		public bool ChDataChangeRequest()
		{
			return this.CommandSend(new byte[] { 63, 1, 64 }, "ChDataChangeRequest(3Fh)");
		}

		/// <summary>
		/// チャンネル切替要求（30h）
		/// </summary>
		/// <param name="a_bTestCh">255:テストチャンネル</param>
		/// <param name="a_bChNo">チャンネル番号 0:低 ～ 4:高</param>
		public bool ChannelChangeRequest(byte a_bTestCh, byte a_bChNo)
		{
			// The resulting frame is 0x30, 3, a_bTestCh, a_bChNo, then the check byte.
			return this.AlignCommandSend(CST_CHANNELCHANGE_CMD, CST_CHANNELCHANGE_LNG, new byte[] { a_bTestCh, a_bChNo }, "ChannelChangeRequest(30h)");
		}

		/// <summary>
		/// 出力（TXチューン）変更要求（32h）
		/// </summary>
		public bool TxtuneChangeRequest(byte a_bValue)
		{
			return this.AlignCommandSend(CST_TXPOWER_CMD, CST_TXPOWER_LNG, new byte[] { a_bValue }, "TxtuneChangeRequest(32h)");
		}

		/// <summary>
		/// 変調変更要求（33h）
		/// </summary>
		public bool DeviationChangeRequest(byte a_bValue, byte a_bArg, byte a_bModBal)
		{
			return this.AlignCommandSend(CST_DEVCHANGE_CMD, CST_DEVCHANGE_LNG, new byte[] { a_bValue, a_bArg, a_bModBal }, "DeviationChangeRequest(33h)");
		}

		/// <summary>
		/// 送信状態送信要求（34h）
		/// </summary>
		public bool TxSendRequest()
		{
			// Commands without data pass an empty array and become 3-byte frames: command, 1,
			// check byte.
			return this.AlignCommandSend(CST_TXSENDREQUEST_CMD, CST_TXSENDREQUEST_LNG, new byte[0], "TxSendRequest(34h)");
		}

		/// <summary>
		/// 受信データ送信要求（35h）
		/// </summary>
		public bool RxReceiveRequest()
		{
			return this.AlignCommandSend(CST_RXSENDREQUEST_CMD, CST_RXSENDREQUEST_LNG, new byte[0], "RxReceiveRequest(35h)");
		}

		/// <summary>
		/// 静噪切り換え要求（3Ah）
		/// </summary>
		public bool SqlSettingChangeRequest()
		{
			// This request always sends the single data byte 0.
			return this.AlignCommandSend(CST_SQLSETTINGCHANGE_CMD, CST_SQLSETTINGCHANGE_LNG, new byte[] { 0 }, "SqlSettingChangeRequest(3Ah)");
		}

		/// <summary>
		/// 周波数調整レジスタ変更要求（3Bh）
		/// </summary>
		public bool FrequencyAlignChangeRequest(byte a_bValue, byte a_bArg, byte a_bMicGain)
		{
			return this.AlignCommandSend(CST_FREQUENCYALCH_CMD, CST_FREQUENCYALCH_LNG, new byte[] { a_bValue, a_bArg, a_bMicGain }, "FrequencyAlignChangeRequest(3Bh)");
		}

		/// <summary>
		/// 動作モード切換要求（3Ch）0:広帯域 2:狭帯域
		/// </summary>
		public bool ModeSettingRequest(byte a_bMode)
		{
			return this.AlignCommandSend(CST_MODESETTING_CMD, CST_MODESETTING_LNG, new byte[] { a_bMode }, "ModeSettingRequest(3Ch)");
		}

		/// <summary>
		/// 無線機の品種チェック（Flash 0～2 を読み、品種コードを確認する）
		/// </summary>
		public bool SpecCheck()
		{
			byte[] rdata = new byte[3];

			// Reads Flash bytes 0 to 2; a failed read means the model is reported as not matching.
			if (!this.FlashSpecialRead(0, 3, ref rdata))
			{
				return false;
			}
			m_clsLog.LogWrite(string.Format("SpecCheck:品種コード {0:X2}", rdata[PRODUCTCODE_ADDR]));

			return (rdata[PRODUCTCODE_ADDR] == PRODUCTCODE_VER100 || rdata[PRODUCTCODE_ADDR] == PRODUCTCODE_VER300);
		}

		/// <summary>
		/// 書込みデータのチェック（CE99のメモリマップであること）
		/// </summary>
		public bool SpecCheckData(CERomData a_clsRomData)
		{
			// A missing object or either missing array counts as a wrong memory map rather than
			// throwing.
			if (a_clsRomData == null || a_clsRomData.m_bFlash == null || a_clsRomData.m_bFiveTone == null)
			{
				return false;
			}
			return (a_clsRomData.m_bFlash.Length >= ROMDATA_FLASHSIZE && a_clsRomData.m_bFiveTone.Length >= ROMDATA_FIVETONESIZE);
		}

		/// <summary>
		/// 調整コマンド送信（CMD, LNG, データ, BCC）
		/// </summary>
		private bool AlignCommandSend(byte a_bCmd, byte a_bLng, byte[] a_bData, string a_strName)
		{
			// a_bData is expected to hold LNG - 1 bytes; any missing ones stay 0. The check byte
			// goes at index LNG + 1 and covers every byte before it.
			byte[] sbuffer = new byte[a_bLng + 2];	//送信用一時バッファ

			sbuffer[0] = a_bCmd;
			sbuffer[1] = a_bLng;
			for (int wkSize = 0; wkSize < a_bData.Length; wkSize++)
			{
				sbuffer[2 + wkSize] = a_bData[wkSize];
			}
			sbuffer[a_bLng + 1] = m_clsComSub.CalculationSubordinateByte(sbuffer, a_bLng + 1);

			return this.CommandSend(sbuffer, a_strName);
		}

		/// <summary>
		/// コマンド送信：エコーと結果（06h:ACK）を確認する
		/// </summary>
		private bool CommandSend(byte[] a_bSend, string a_strName)
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;
			bool dataCheck = false;
			// The reply is the echo plus one result byte, so the buffer is one longer than the
			// frame.
			byte[] rcvbuffer = new byte[a_bSend.Length + 1];	//受信用一時バッファ
			byte result = 0xff;

			try
			{
				//-----------
				//	送信データを作成
				//-----------
				m_clsSerial.DiscardInBuffer();
				m_clsSerial.DiscardOutBuffer();
				m_clsLog.LogWrite(a_strName + " : CMD = " + a_bSend[0].ToString());
				//-----------
				//	通信
				//-----------
				m_clsSerial.Write(a_bSend, 0, a_bSend.Length);
				dataCheck = this.ReadData(a_bSend.Length + 1, ref rcvbuffer, CMD_SEND_AFTERWAIT);
				if (!dataCheck) { return (ret); }

				//	送信した内容が帰ってくるので比較して送信できたか調べる
				for (int wkSize = 0; wkSize < a_bSend.Length; wkSize++)
				{
					if (rcvbuffer[wkSize] != a_bSend[wkSize])
					{
						m_clsLog.LogWrite(a_strName + " : 送信コマンドエラー");
						return (ret);
					}
				}
				//	成功 or 失敗処理
				result = rcvbuffer[a_bSend.Length];
				m_clsLog.LogWrite(a_strName + " : ReceiveResult = " + result.ToString());
				// Only result 6 (ACK) counts as success; any other value is logged as NAK and
				// returns false.
				if (result == 6)
				{
					ret = true;
					m_clsLog.LogWrite(a_strName + " : ACK");
				}
				else
				{
					m_clsLog.LogWrite(a_strName + " : NAK");
				}
			}
			catch (TimeoutException)
			{
				m_clsLog.LogWrite(a_strName + " : Timeout");
			}
			catch (Exception)
			{
				m_clsLog.LogWrite(a_strName + " : Port Exception");
			}
			return (ret);
		}
	}
}
