/*
 * Sends framed commands to the radio over the serial port inherited from FWComMain and checks each
 * reply. Most command methods first empty both port buffers, then build a frame of command byte,
 * length, address or payload, and a trailing check byte (the low byte of the sum, from FWComSub).
 * They write the frame and read the reply through ReadData, which expects the radio to echo the
 * frame before its answer. They compare the echo, then judge either a result byte (6 accepted, 21
 * rejected) or a returned check byte. FirmDataWrite keeps block-sum state in public fields across
 * calls, and RecvCompWait shares flags with the WaitTimer thread.
 */
using System;

namespace Firmware_Writing {
	/// <summary>
	/// 無線機へ送ると処理を実行させるコマンド機能
	/// </summary>
	public class FWComCommand : FWComMain {
		//-------------------------------
		//	☆「変更可能な定数」略称「定」
		//-------------------------------
		private const int SEND_WAIT_TIME = 2000;			//送信完了までの待ち時間（デリゲート用）
		/// <summary>
		/// Upper bound on WaitTimer loop passes; each pass polls the receive buffer once.
		/// </summary>
		private const int SEND_WAIT_TIME_THREAD = 2000;		//送信完了までの待ち時間（スレッド用）
		private const int SEND_WAIT_TIME_CLONE = 35;		//送信完了までの待ち時間（WV－3500/4000 クローン機用）
		/// <summary>
		/// Used as the per-byte retry count in ReadData, as the extra receive length in
		/// FlashSpecialRead, as the whole reply length of both AD reads (3 echo bytes plus 7 data
		/// bytes), and as the pause after AdValueRead.
		/// </summary>
		private const int CMD_SEND_AFTERWAIT = 10;			//コマンド送信後のウェイト時間

		/// <summary>
		/// FirmDataWrite compares this with the write address; on a match it reads a 2-byte sum
		/// back and then adds 16. Starting from 79, the checks fall at addresses 79, 95, 111 and so
		/// on.
		/// </summary>
		public long m_BccCom = 79L;							//BCC計算通信の種類
		/// <summary>
		/// FirmDataWrite sums all 2048 bytes of this buffer into the expected 16-bit value. Nothing
		/// in this class writes to it.
		/// </summary>
		public byte[ ] m_blockBcc = new byte[ 2048 ];		//BCC計算用ブロック
		public long m_FileBcc;								//ファイル上で計算されたBCC
		public long m_ReturnBcc;							//無線機から返却されたBCC

		/// <summary>
		/// Starts true. FirmDataWrite sets it true on NAK (21) or on a matching sum, and false when
		/// the sums differ or the sum cannot be read.
		/// </summary>
		public bool bNackflg = true;

		//	☆サブクラスのインスタンス変数
		public FWComSub m_fwComSub;     //通信サブ機能   

		private FWLogging	m_fwsLog;                           //ログ機能
		private delegate void UseControl ();                    //デリゲート 
		/// <summary>
		/// Set true by RecvCompWait before the thread starts. It is cleared there on timeout so
		/// that WaitTimer leaves its loop.
		/// </summary>
		private bool m_WaitTimerFlg;							//スレッド・ウェイト用フラグ
		/// <summary>
		/// Cleared only by WaitTimer once enough bytes are buffered; RecvCompWait polls it to end
		/// its wait early.
		/// </summary>
		private bool m_ThreadAliveFlg;							//スレッド生存確認フラグ
		public bool m_BccFlg;									//BCC比較フラグ
		/// <summary>
		/// Byte count that WaitTimer and RecvCompWait compare against BytesToRead.
		/// </summary>
		private int m_RecvByteSize;								//受信させるサイズ
		private System.Threading.Thread m_thrTimer;				//ウェイト用スレッド
		/// <summary>
		/// Only ModeChangeCommand reads this, and only after a read timeout.
		/// </summary>
		public bool m_bCancel;									//中断ボタンフラグ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FWComCommand ()
			: base () {
			//-------------------------------
			//	☆インスタンス初期化
			//-------------------------------
			m_fwComSub = new FWComSub();
			m_fwsLog = new FWLogging( "CECommand" );
		}
		/// <summary>
		/// モード切替えコマンド
		/// </summary>
		/// <param name="a_iChangeMode"></param>
		/// <param name="a_iIsOrigin"></param>
		/// <returns></returns>
		public bool	ModeChangeCommand (
				int	a_iChangeMode	 ,      //モードIndex
			    int	a_iIsOrigin			//値の変更有無 
			) {
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool		ret		= false;	//戻り値
			// Applied to the port only in mode 2; other modes keep the current baud rate.
			int			wBaud	= 9600;																					//ボーレート
			int			i		= 0;																					//ループカウンタ変数
			byte		rb		= 0;																					//拡張機能用_無線機から帰ってくるデータを格納する為のバッファ

			//--------------------------------
			//	▼通信コードの設定
			//--------------------------------
			if (a_iChangeMode != 4)
			{
				// Mode 4 skips this buffer flush but still sends code 64 through the final else
				// branch.
				try		////ポート切り替え時の初期化
				{
					m_fwsSerial.DiscardInBuffer();
					m_fwsSerial.DiscardOutBuffer();
				}
				catch ( Exception a_ex )
				{
					// Any failure while flushing ends the call with false before anything is sent.
					return ( ret );
				}
			}

			// Mode to code: 0 gives 64, 1 gives 160, 2 gives 48 at 9600 baud, and any other value
			// gives 64.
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
				m_fwsSerial.BaudRate = wBaud;
			}
			else    //拡張機能用_不正値の時は通常モードを設定する
			{
				rb = 64;
			}
			//--------------------------------
			//	▼通信
			//--------------------------------
			for (i = 0; i < 100; i++)
			{
				// Up to 100 reads, each bounded by the port's read timeout. Bytes other than 80
				// are dropped and each uses up one attempt.
				try
				{
					//受信確認 
					byte b = (byte)m_fwsSerial.ReadByte();

					// The mode code is written only after the radio has sent 80.
					if (b == 80) //きたっ
					{
						try
						{
							m_fwsSerial.Write(new byte[] { rb }, 0, 1); //通信コード送信
							// One reply byte is read and its value is not checked; any byte counts
							// as success.
							m_fwsSerial.ReadByte();
							ret = true;																							//戻り値設定
							break;
						}
						catch (Exception exp)
						{
							// A failed write or reply read ends the loop, so the result is false.
							break;
						}
					}
				}
				catch (TimeoutException exp)
				{
					// Without cancel, a timeout just uses up one of the 100 attempts.
					if (m_bCancel)
					{
						break;
					}
				}
				catch (Exception exp)
				{
				}
			}

			return (ret);
		}
		/// <summary>
		/// 受信完了待ち将軍
		/// </summary>
		/// <param name="a_iSize"></param>
		/// <returns></returns>
		public bool	RecvCompWait (
			int	a_iSize		//受信させるサイズ
		) {
			bool	ret = false;

			try
			{
				m_RecvByteSize = a_iSize;
				// WaitTimer runs on this thread and reports through m_ThreadAliveFlg, reading the
				// target size set just above.
				m_thrTimer = new System.Threading.Thread(new System.Threading.ThreadStart(this.WaitTimer));		//スレッド初期化
				m_WaitTimerFlg = true;																				//カウント開始にする
				m_ThreadAliveFlg = true;																			//生存確認フラグはあると思い込む
				m_fwsLog.LogWrite("RecvCompWait:スレッド起動");														//スレッド起動
				m_thrTimer.Start();

				long calctime = 0;	
				long timer;
				// Shadows the class constant. The unit is DateTime ticks of 100 ns, so 20 ×
				// 1,000,000 ticks is 2 seconds.
				long SEND_WAIT_TIME = 20 * 1000000;			//送信完了までの待ち時間（スレッド用）

				// 現時刻を取得
				m_fwsLog.LogWrite("RecvCompWait:カウント開始");
				System.DateTime time = System.DateTime.Now;
				timer = time.Ticks;

				do
				{
					// The thread stopped on its own, so the buffer count is checked again here
					// rather than trusted.
					if (!m_ThreadAliveFlg)																			//再起不能？
					{
						if (m_fwsSerial.BytesToRead >= m_RecvByteSize)												//受信バッファ側がちゃんとしてるかチェック
						{
							ret = true;																				//ちゃんとしてる！
							return ( ret );																			//おわる
						}
						// Fewer bytes than requested: give up at once with false.
						return ( ret );																				//受信バッファ側がおかしい！
					}
					// 現在の時間からコマンド送信直前の時間を引き，待受時間を算出
					calctime = System.DateTime.Now.Ticks - timer;
					
				} while (calctime < SEND_WAIT_TIME);

				m_fwsLog.LogWrite("RecvCompWait:タイムアウト");

				// Timed out: clearing the flag stops WaitTimer on its next pass, and the join
				// waits at most 100 ms for it.
				m_WaitTimerFlg = false;																				//意図的にカウント停止させた
				m_thrTimer.Join(100);	//「0.1秒間の間にカウントスレッドが終わったかの確認を行う！」
			}
			catch (Exception e)
			{
				// Exceptions are logged and false is returned.
				m_fwsLog.LogWrite("RecvCompWait:例外発生");
			}

			return (ret);
		}
		/// <summary>
		/// データ読込み将軍
		/// </summary>
		/// <param name="a_iSize"></param>
		/// <returns></returns>
		public	bool		ReadData (
				int			a_iSize		,
				ref byte[]	a_bRecvData
		) {
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool		ret		= false;		//戻り値
			// ret becomes true only when the last index is reached. For a_iSize 4 that happens at
			// wkSize 3, and for a_iSize 0 the loop never runs and false is returned.
			int			wkSize	= 0;			//読出しカウンタ
			int			busy	= 0;			//バッファ空きかチェック用
			int			cnt		= CMD_SEND_AFTERWAIT;
		
			//--------------------------------
			//	▼通信
			//--------------------------------
			for (wkSize=0; wkSize<a_iSize; wkSize++)
			{
				// Each byte gets up to cnt (10) read attempts; a successful read breaks out to the
				// next byte.
				for (busy = 0; busy < cnt; busy++)
				{
					try
					{
						a_bRecvData[wkSize] = (byte)m_fwsSerial.ReadByte();
					}
					catch (TimeoutException exp)		//タイムアウトのとき（指定回数分大砲を発射し続ける）
					{
						// A timed-out slot is zeroed before retrying. On the tenth timeout for the
						// same byte the whole read fails.
						a_bRecvData[wkSize] = 0;
						if (busy == cnt - 1) { return ( ret ); }
						continue;
					}
					catch (Exception exp)			//例外のとき（データ全体を救えなくなったらファックだー）
					{
						// Any other port exception ends the read with false. Bytes already stored
						// stay in the caller's array.
						return ( ret );
					}
					break;
				}
				if(wkSize == a_iSize-1)
				{
					ret = true;					//戻り値設定
				}
			}

			return ( ret );
		}

		/// <summary>
		/// 特定周波数受信待ち時間の短いの
		/// </summary>
		/// <param name="a_iSize"></param>
		/// <param name="a_bRecvData"></param>
		/// <returns></returns>
		public	bool		ReadData_sp (
				int			a_iSize		,
				ref byte[]	a_bRecvData
		) {
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool		ret		= false;		//戻り値
			int			wkSize	= 0;			//読出しカウンタ
			int			busy	= 0;			//バッファ空きかチェック用
			// Same loop as ReadData with only 3 attempts per byte. FlashSpecialRead uses it when
			// it asks for a single byte.
			int			cnt		= 3;			//無限ループ防止用＝指定回数内にデータを受信できなければ通信エラーとする
		
			//--------------------------------
			//	▼通信
			//--------------------------------
			for (wkSize=0; wkSize<a_iSize; wkSize++)
			{
				for (busy = 0; busy < cnt; busy++)
				{
					try
					{
						a_bRecvData[wkSize] = (byte)m_fwsSerial.ReadByte();
					}
					catch (TimeoutException exp)		//タイムアウトのとき（指定回数分大砲を発射し続ける）
					{
						a_bRecvData[wkSize] = 0;
						if (busy == cnt - 1) { return ( ret ); }
						continue;
					}
					catch (Exception exp)			//例外のとき（データ全体を救えなくなったらファックだー）
					{
						return ( ret );
					}
					break;
				}
				if(wkSize == a_iSize-1)
				{
					ret = true;					//戻り値設定
				}
			}

			return ( ret );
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
			// The echoed 6-byte frame, then a_bSize data bytes wrapped in 3 header bytes and 1
			// check byte. For a_bSize 16 this is 26 bytes.
			int rcvSize = a_bSize + CMD_SEND_AFTERWAIT;	//受信サイズ
			byte data;					//クローン側から来る値を加工して格納する為のバッファ
			byte[] sbuffer = new byte[ 6 ];		//送信用一時バッファ
			// Laid out as 3 header bytes, a_bSize data bytes and a check byte. For a_bSize 16 the
			// data is rdata[3..18] and the check byte is rdata[19].
			byte[] rdata = new byte[ a_bSize + 4 ];	//受信用一時バッファ
			byte[] cmparebuffer = new byte[ 6 ];	//送信用一時バッファ
			byte[] rcvbuffer = new byte[ rcvSize ];	//受信用一時バッファ

			//--------------------------------
			//	▼通信
			//--------------------------------
			try
			{
				//	送信データの作成
				m_fwsSerial.DiscardInBuffer();
				m_fwsSerial.DiscardOutBuffer();

				// Frame: 242, length 4, address high and low bytes (only the low 16 bits of
				// a_iAddr), size, and the low byte of the sum of those five bytes.
				sbuffer[ 0 ] = 242;
				sbuffer[ 1 ] = 4;
				sbuffer[ 2 ] = (byte)( ( a_iAddr & 0xff00 ) >> 8 );
				sbuffer[ 3 ] = (byte)( a_iAddr & 0xff );
				sbuffer[ 4 ] = a_bSize;
				sbuffer[ 5 ] = m_fwComSub.CalculationSubordinateByte( sbuffer, 5 );

				m_fwsSerial.Write( sbuffer, 0, 6 );			//	送信
				//	受信データの作成
				if ( a_bSize != 1 ) { dataCheck = this.ReadData( rcvSize, ref rcvbuffer); }
				else { dataCheck = this.ReadData_sp( rcvSize, ref rcvbuffer ); }
				
				//	正常に受信できなかった場合は終了
				if ( !dataCheck ) { return ( ret ); }

				//	送信した内容が返ってきていたら
				//	後で比較して送信できた内容か調べる
				//	ここでは
				//		CMD
				//		送信した文字数
				//		読み込む先頭アドレスの上位
				//		読み込む先頭アドレスの下位
				//		読み込む文字数を調べている
				for (wkSize=0; wkSize<6; wkSize++)
				{
					// The first 6 reply bytes must equal the sent frame; any mismatch returns
					// false before the data is looked at.
					cmparebuffer[ wkSize ] = rcvbuffer[ wkSize ];
					if (cmparebuffer[ wkSize ] != sbuffer[ wkSize ]) { return ( ret ); }
				}

				//	戻ってきたデータ（項目以外）を仕分けしてバッファーに渡す
				for (wkSize=0; wkSize<rcvSize-6; wkSize++)
				{
					// Moves the a_bSize + 4 bytes after the echo into rdata.
					rdata[ wkSize ] = rcvbuffer[ wkSize+6 ];
				}

				m_fwsLog.LogWrite( "FlashSpecialRead:データ受信完了" );
				//--------------------------------
				//	BCC比較
				//--------------------------------
				//	BCCの計算
				data = m_fwComSub.CalculationSubordinateByte(rdata, a_bSize + 3);

				//	ログ
				string logStr = string.Format( "FlashSpecialRead:BCC結果 計算{0:X2} データ{1:X2}", data, rdata[ a_bSize + 3 ] );
				m_fwsLog.LogWrite( logStr );

				//	BCCの検査
				if (data == rdata[a_bSize + 3])
				{
					//	DispDataを渡し
					for (wkSize = 3; wkSize < a_bSize + 3; wkSize++)
					{
						// Reached only when the sum of the first a_bSize + 3 bytes matches;
						// a_bRecv must hold at least a_bSize bytes.
						a_bRecv[wkSize - 3] = rdata[wkSize];
					}
					//	成功処理
					ret = true;
					m_fwsLog.LogWrite("FlashSpecialRead:データコピー完了");
				}
			}
			//--------------------------------
			//	エラー通知
			//--------------------------------
			catch (TimeoutException e)
			{
				m_fwsLog.LogWrite("FlashSpecialRead:タイムアウト");
			}
			catch (Exception e)
			{
				m_fwsLog.LogWrite("FlashSpecialRead:通信エラー");
			}

			return ( ret );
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
			bool dataCheck = false;
			// Echo of the a_bSize + 7 byte frame plus one result byte.
			int rcvSize = a_bSize + 8;		//受信用バッファサイズ
			int wkLng = 0;
			int wkSize = 0;
			byte[] sbuffer = new byte[ a_bSize + 7 ];	//送信用一時バッファ
			byte[] cmparebuffer = new byte[ a_bSize + 7 ];	//送信用一時バッファ
			byte[] rcvbuffer = new byte[ rcvSize ];		//受信用一時バッファ
			byte result = 0xff;

			try
			{
				//	送信データの作成
				m_fwsSerial.DiscardInBuffer();
				m_fwsSerial.DiscardOutBuffer();

				// A 16-bit length field covering address, size and data. For a_bSize 32 it is 36,
				// sent as 0x00 0x24, making a 39-byte frame and a 40-byte reply.
				wkLng = 4 + a_bSize;
				sbuffer[ 0 ] = 243;
				sbuffer[ 1 ] = (byte)( ( wkLng & 0xff00 ) >> 8 );
				sbuffer[ 2 ] = (byte)( wkLng & 0xff );
				sbuffer[ 3 ] = (byte)( ( a_iAddr & 0xff00 ) >> 8 );
				sbuffer[ 4 ] = (byte)( a_iAddr & 0xff );
				sbuffer[ 5 ] = a_bSize;
				for (wkSize = 0; wkSize < a_bSize; wkSize++)
				{
					sbuffer[ 6 + wkSize ] = a_bData[ wkSize ];
				}
				// The check byte covers everything before it, command byte included.
				sbuffer[ a_bSize + 6 ] = m_fwComSub.CalculationSubordinateByte( sbuffer, a_bSize + 6 );
				m_fwsLog.LogWrite( "FlashSpecialWrite:書込み要求送信" );

				//	ここで通信をして数値を渡している	シンボルのアップロード・書込みはここ
				m_fwsSerial.Write( sbuffer, 0, a_bSize + 7 );
				dataCheck = this.ReadData( rcvSize, ref rcvbuffer);
				if ( !dataCheck ) { return ( ret ); }

				//	Errorコードを検査	
				for (wkSize = 0; wkSize < a_bSize + 7; wkSize++)
				{
					cmparebuffer[ wkSize ] = rcvbuffer[ wkSize ];
					if (cmparebuffer[ wkSize ] != sbuffer[ wkSize ])
					{
						m_fwsLog.LogWrite( "FlashSpecialWrite:送信コマンドエラー" );
						return ( ret );
					}
				}
				// After a full echo match wkSize equals a_bSize + 7, the byte following the echo.
				result = rcvbuffer[ wkSize ];

				//	ログ
				string logStr = string.Format( "FlashSpecialWrite:結果 0x{0:X2}", result );
				m_fwsLog.LogWrite( logStr );

				// Only 6 counts as accepted; any other value returns false after being logged.
				if (result == 6)
				{
					//	成功処理
					ret = true;
				}
			}
			catch (TimeoutException e)
			{
				m_fwsLog.LogWrite( "FlashSpecialWrite:タイムアウト" );
			}
			catch (Exception e)
			{
				m_fwsLog.LogWrite( "FlashSpecialWrite:通信異常" );
			}
			return ( ret );
		}

		/// <summary>
		/// ADコマンド（指定アドレス）
		/// </summary>
		/// <param name="a_bRecv"></param>
		/// <returns></returns>
		public bool AdValueRead(
			ref byte[ ] a_bRecv	)
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;
			bool dataCheck = false;

			int wkSize = 0;
			byte wkBcc = 0;
			byte[ ] sbuffer = new byte[ 3 ];			//送信用一時バッファ
			byte[ ] cmparebuffer = new byte[ 3 ];		//送信用一時バッファ
			// 3 echo bytes plus 7 reply bytes; ReadData must fill all 10.
			byte[ ] rcvallbuffer = new byte[ CMD_SEND_AFTERWAIT ];	//受信用一時バッファ
			byte[ ] rcvbuffer = new byte[ 7 ];			//受信用一時バッファ
			string logStr;

			try
			{
				//-----------
				//	送信データを作成
				//-----------
				m_fwsSerial.DiscardInBuffer();
				m_fwsSerial.DiscardOutBuffer();
				sbuffer[ 0 ] = 49;															//コマンド
				sbuffer[ 1 ] = 1;															//全長
				// The check byte is the low byte of 49 + 1, as CalculationSubordinateByte would
				// give.
				sbuffer[ 2 ] = 50;															//BCC
				//-----------
				//	通信
				//-----------
				m_fwsSerial.Write( sbuffer, 0, 3 );
				dataCheck = this.ReadData( CMD_SEND_AFTERWAIT , ref rcvallbuffer);
				if ( !dataCheck ) { return ( ret ); }
				//	送信した内容が帰ってくるので比較して送信できたか調べる 
				//	cmdLNGBcc の順
				for (wkSize = 0; wkSize < 3; wkSize++)
				{
					cmparebuffer[ wkSize ] = rcvallbuffer[ wkSize ];
					if (cmparebuffer[ wkSize ] != sbuffer[ wkSize ])
					{
						m_fwsLog.LogWrite( "AdValueRead:送信コマンドエラー" );
						return ( ret );
					}
				}
				
				// 返ってきた値
				for (wkSize = 0; wkSize < 7; wkSize++)
				{
					// 3 ~ 9(AD~PN値) と受け渡す
					rcvbuffer[ wkSize ] = rcvallbuffer[ wkSize + 3 ];
				}

				//-----------
				//	Bccの計算を行う
				//-----------
				wkBcc = m_fwComSub.CalculationSubordinateByte(rcvbuffer, 6);

				logStr = string.Format( "AdValueRead:BCC結果 計算{0:X2} データ{1:X2}", wkBcc, rcvbuffer[ 6 ] );
				m_fwsLog.LogWrite( logStr );

				//-----------
				//	照合して問題なければ
				//	a_bRecvにコピーして戻り値に正常を指定
				//-----------	AD側とPC側でSUM値が合致した場合の処理（通常処理）
				if (wkBcc == rcvbuffer[ 6 ])
				{
					for (wkSize = 0; wkSize < 7; wkSize++)
					{
						a_bRecv[ wkSize ] = rcvbuffer[ wkSize ];
					}
					ret = true;
					m_fwsLog.LogWrite( "AdValueRead:データコピー完了" );
					// Pause after a successful read only.
					this.ComSleep( CMD_SEND_AFTERWAIT );
				}
			}
			catch (TimeoutException e)
			{
				m_fwsLog.LogWrite( "AdValueRead(31h) : TimeOut" );
			}
			catch (Exception e)
			{
				m_fwsLog.LogWrite( "AdValueRead(31h) : Exception" );
			}
			return ( ret );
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
			byte[ ] sbuffer = new byte[ 3 ];			//送信用一時バッファ
			byte[ ] cmparebuffer = new byte[ 3 ];		//送信用一時バッファ
			int wkSize = 0;

			try
			{
				//	送信データを作成
				m_fwsSerial.DiscardInBuffer();
				m_fwsSerial.DiscardOutBuffer();
				sbuffer[ 0 ] = 56;															//コマンド
				sbuffer[ 1 ] = 1;															//全長
				// 57 is the low byte of 56 + 1.
				sbuffer[ 2 ] = 57;															//BCC
				//	送信
				m_fwsSerial.Write( sbuffer, 0, 3 );

				//	送信した内容が返ってきていたら	チェックをせずに返す！
				ReadData(3, ref cmparebuffer);
				
				//	送信した内容が帰ってくるので比較して送信できたか調べる
				for (wkSize = 0; wkSize < 3; wkSize++)
				{
					if (cmparebuffer[ wkSize ] != sbuffer[ wkSize ])
					{
						m_fwsLog.LogWrite("Reset : Error");
						return ( ret );
					}
				}
				//	成功処理だー
				ret = true;
			}
			catch (TimeoutException e)
			{
				m_fwsLog.LogWrite( "Reset : time out" );
			}
			catch (Exception e)
			{
			}
			return ( ret );
		}
		/// <summary>
		/// 書き込みコマンド
		/// </summary>
		/// <param name="WriteByte"></param>
		/// <param name="WriteDate"></param>
		public bool FirmDataWrite(
			long WriteByte,
			byte[] WriteDate,
			byte Data )	//WVBFreqData擬似化
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;
			bool dataCheck = false;
			//
			long wkBcc = 0;
			//
			long wkWriteData = WriteByte;
			int wkSize = 0;

			// 4 header bytes, Data payload bytes, and one check byte; the reply adds one result
			// byte after the echo.
			byte[ ] sbuffer = new byte[ Data + 5 ];	//送信用一時バッファ
			byte[ ] cmparebuffer = new byte[ Data + 5 ];	//送信用一時バッファ
			byte[ ] rcvbuffer = new byte[ Data + 6 ];		//受信用一時バッファ
			byte result = 0xff;
			byte[] bccArray = new byte[2];

			try
			{
				//-----------
				//	送信データを作成
				//-----------
				m_fwsSerial.DiscardInBuffer();
				m_fwsSerial.DiscardOutBuffer();
				sbuffer[ 0 ] = 224;															//コマンド
				// The length byte is the fixed 131 whatever Data is.
				sbuffer[ 1 ] = 131;															//全長
				// Only the low 16 bits of the write address are sent, high byte first.
				sbuffer[ 2 ] = (byte)( ( wkWriteData & 0xff00 ) >> 8 );						//アドレス指定
				sbuffer[ 3 ] = (byte)( wkWriteData & 0xff );								//アドレス指定の下位8bit
				for (wkSize = 0; wkSize < Data; wkSize++)
				{
					sbuffer[ 4 + wkSize ] = WriteDate[ wkSize ];
				}
				sbuffer[ Data + 4 ] = m_fwComSub.CalculationSubordinateByte(sbuffer, Data + 4);
				//	通信（書込み要求）
				m_fwsSerial.Write( sbuffer, 0, Data + 5 );
				m_fwsLog.LogWrite( "FirmWrite:書込み要求送信" );

				//	ここで通信をして数値を渡している
				dataCheck = this.ReadData( Data + 6, ref rcvbuffer);
				if ( !dataCheck ) { return ( ret ); }

				//	Errorコードを検査	
				//	成功 or 失敗処理
				for (wkSize = 0; wkSize < (Data + 5); wkSize++)
				{
					cmparebuffer[ wkSize ] = rcvbuffer[ wkSize ];
					if (cmparebuffer[ wkSize ] != sbuffer[ wkSize ])
					{
						m_fwsLog.LogWrite("FirmWrite:送信コマンドエラー");
						return ( ret );
					}
				}
				// After the echo loop wkSize equals Data + 5, the result byte.
				result = rcvbuffer[ wkSize ];

				//	ログ
				string logStr = string.Format( "FirmWrite:結果 0x{0:X2}", result );
				m_fwsLog.LogWrite( logStr );

				// On ACK the write counts as good unless this address also triggers the block-sum
				// check below.
				if (result == 6)
				{
					//	成功処理
					ret = true;
					
					// Block-sum check happens only when this write's address equals m_BccCom.
					if (m_BccCom == WriteByte)
					{
						if (m_BccCom == 31)
						{
							this.ComSleep(600);
						}

						// The wait is 400 in every case, with 600 more before it when m_BccCom is
						// 31.
						this.ComSleep(400);
						if (this.ReadData(2, ref bccArray))
						{
							// Two bytes, high byte first: 0x12 then 0x34 give 0x1234.
							wkBcc = bccArray[0];	//	受け取った値
							wkBcc = wkBcc << 8;
							wkBcc += bccArray[1];	//	受け取った値

							// The 16-bit sum of m_blockBcc, compared with the radio's value below.
							m_FileBcc = m_fwComSub.CalculationSubordinateByte2(m_blockBcc, 2048);	//ファイル単体から求めたBCC値
							m_ReturnBcc = wkBcc;							//無線機から来たBCC値
							//------------------------------------------------------
							//	値を比較して一致すれば
							//	.BINファイルと無線機側の値が合っていると判定
							//------------------------------------------------------
							if (m_FileBcc == wkBcc)
							{
								ret = true;			//  ファイル単体から求めたBCC値　＝　無線機から来たBCC値　→　ｒｅｔ　ＯＫ
								bNackflg = true;
							}
							else
							{
								ret = false;		//　比較結果　→　違う　→　ｒｅｔ　ＮＧ
								bNackflg = false;
							}
							//	値を比較した場合の戻り値、比較できたかどうか
							m_BccFlg = true;
							// Advances to the next checkpoint once a sum was read, whether or not
							// it matched.
							m_BccCom += 16;
						}
						else
						{
							// No sum came back; m_BccCom is not advanced and m_BccFlg is left as
							// it was.
							ret = false;		//　無線機側から値が帰ってこなかったor通信で不具合が発生した場合はＥＲＲＯＲ
							bNackflg = false;
						}
					}
				}
				else if (result == 21 )
				{
					// 21 means rejected; other result values leave ret false and both flags
					// unchanged.
					ret = false;
					bNackflg = true;
				}
			}
			catch (TimeoutException e)
			{
				m_fwsLog.LogWrite("FirmWrite:タイムアウト");
			}
			catch (Exception e)
			{
				m_fwsLog.LogWrite("FirmWrite:通信異常");
			}
			return ( ret );
		}
		/// <summary>
		/// FirmWareのADコマンド
		/// </summary>
		/// <param name="a_bRecv"></param>
		/// <returns></returns>
		public bool FirmDataAdValueRead(ref byte[] a_bRecv)
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;
			// The same exchange as AdValueRead with command 225 and check byte 226. It has no
			// pause after success and writes the same log texts.
			bool dataCheck = true;

			int wkSize = 0;
			byte wkBcc = 0;
			byte[] sbuffer = new byte[3];			//送信用一時バッファ
			byte[] cmparebuffer = new byte[3];		//送信用一時バッファ
			byte[] rcvallbuffer = new byte[CMD_SEND_AFTERWAIT];	//受信用一時バッファ
			byte[] rcvbuffer = new byte[7];			//受信用一時バッファ
			string logStr;

			try
			{
				//-----------
				//	送信データを作成
				//-----------
				m_fwsSerial.DiscardInBuffer();
				m_fwsSerial.DiscardOutBuffer();
				sbuffer[ 0 ] = 225;															//コマンド
				sbuffer[ 1 ] = 1;															//全長
				sbuffer[ 2 ] = 226;															//BCC
				
				//-----------
				//	通信
				//-----------
				m_fwsSerial.Write(sbuffer, 0, 3);
				dataCheck = this.ReadData(CMD_SEND_AFTERWAIT, ref rcvallbuffer);
				if (!dataCheck) { return ( ret ); }
				//	送信した内容が帰ってくるので比較して送信できたか調べる 
				//	cmdLNGBcc の順
				for ( wkSize=0; wkSize<3; wkSize++ )
				{
					cmparebuffer[ wkSize ] = rcvallbuffer[ wkSize ];
					if (cmparebuffer[ wkSize ] != sbuffer[ wkSize ])
					{
						m_fwsLog.LogWrite("AdValueRead:送信コマンドエラー");
						return ( ret );
					}
				}

				//	返ってきた値
				for (wkSize = 0; wkSize < 7; wkSize++)
				{
					// Data bytes follow the 3-byte echo; the seventh is the check byte.
					rcvbuffer[wkSize] = rcvallbuffer[wkSize + 3];
				}

				//-----------
				//	Bccの計算を行う
				//-----------
				wkBcc = m_fwComSub.CalculationSubordinateByte(rcvbuffer, 6);

				logStr = string.Format("AdValueRead:BCC結果 計算{0:X2} データ{1:X2}", wkBcc, rcvbuffer[6]);
				m_fwsLog.LogWrite(logStr);

				//-----------
				//	照合して問題なければ
				//	a_bRecvにコピーして戻り値に正常を指定
				//-----------
				if (wkBcc == rcvbuffer[6])
				{
					for (wkSize = 0; wkSize < 7; wkSize++)
					{
						a_bRecv[wkSize] = rcvbuffer[wkSize];
					}
					ret = true;
					m_fwsLog.LogWrite("AdValueRead:データコピー完了");
				}
			}
			catch (TimeoutException e)
			{
				m_fwsLog.LogWrite("AdValueRead(31h) : TimeOut");
			}
			catch (Exception e)
			{
				m_fwsLog.LogWrite("AdValueRead(31h) : Exception");
			}
			return ( ret );
		}

		/// <summary>
		/// （WVのみ）
		/// サブスレッド・ウェイト用関数
		/// </summary>
		private void WaitTimer()
		{
			int timeCount = 0;		//ウェイト中にカウントしておく数値を格納しておくバッファ
			try
			{
				// Ends when enough bytes are buffered (clearing the alive flag), when RecvCompWait
				// clears the wait flag, or after 2000 passes. In the last case the alive flag
				// stays true and RecvCompWait runs to its 2-second limit.
				for (timeCount = 0; timeCount < SEND_WAIT_TIME_THREAD; timeCount++)
				{
					//------------
					//	デバック用:受信バッファに入っているバイト数を喋らせる
					//------------
					m_fwsLog.LogWrite("WaitTimer:要求完了待ち バッファ" + m_fwsSerial.BytesToRead.ToString());
					//------------
					//	ウェイト中に受信が完了していたらループ終了させる
					//------------
					if (m_fwsSerial.BytesToRead >= m_RecvByteSize)
					{
						m_fwsLog.LogWrite("WaitTimer:受信完了 スレッド停止");
						m_ThreadAliveFlg = false;
						break;
					}
					// ウェイト指定がオフだと飛ばす
					if (!m_WaitTimerFlg)
					{
						break;
					}
					// ウェイト中
					this.ComSleep(1);
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// WVのみ使用・チャンネルコマンド送信
		/// </summary>
		public bool ChCalcRequest()
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;
			bool dataCheck = false;
			byte[] sbuffer = new byte[3];		//送信用一時バッファ
			byte[] cmparebuffer = new byte[3];	//送信用一時バッファ
			byte[] ackbuffer = new byte[4];	//受信用一時バッファ
			byte result = 0xff;

			try
			{
				//-----------
				//	送信データを作成
				//-----------	
				m_fwsSerial.DiscardInBuffer();
				m_fwsSerial.DiscardOutBuffer();
				sbuffer[0] = 0x3E;								//コマンド（送信データサイズも指定しとく）
				sbuffer[1] = 0x01;								//番号指定（一覧表の4byte目・詳しくは一覧表に）
				// The computed check byte is 0x3F, the low byte of 0x3E + 0x01.
				sbuffer[2] = m_fwComSub.CalculationSubordinateByte(sbuffer, 2);			//BCC計算
				m_fwsLog.LogWrite("ChannelChangeRequest(3Eh) : CMD = " + sbuffer[0].ToString());
				m_fwsLog.LogWrite("ChannelChangeRequest(3Eh) : LNG = " + sbuffer[1].ToString());
				m_fwsLog.LogWrite("ChannelChangeRequest(3Eh) : BCC = " + sbuffer[2].ToString());
				//-----------
				//	通信
				//-----------
				m_fwsSerial.Write(sbuffer, 0, 3);
				// 3 echo bytes plus one result byte.
				dataCheck = this.ReadData(4, ref ackbuffer);
				if (!dataCheck) { return (ret); }

				//	送信した内容が帰ってくるので比較して送信できたか調べる
				for (int wkSize = 0; wkSize < 3; wkSize++)
				{
					cmparebuffer[wkSize] = ackbuffer[wkSize];
					if (cmparebuffer[wkSize] != sbuffer[wkSize])
					{
						m_fwsLog.LogWrite("ChannelChangeRequest(3Eh) : 送信コマンドエラー");
						return (ret);
					}
				}
				//	成功 or 失敗処理
				result = ackbuffer[cmparebuffer.Length];
				m_fwsLog.LogWrite("ChannelChangeRequest(3Eh) : ReceiveResult = " + result.ToString());
				if (result == 6)
				{
					ret = true;
					m_fwsLog.LogWrite("ChannelChangeRequest(3Eh) : ACK");
				}
				else
				{
					m_fwsLog.LogWrite("ChannelChangeRequest(3Eh) : NAK");		//NAK
				}
			}
			catch (TimeoutException e)
			{
				m_fwsLog.LogWrite("ChannelChangeRequest(3Eh) : Timeout");
			}
			catch (Exception e)
			{
				m_fwsLog.LogWrite("ChannelChangeRequest(3Eh) : Port Exception");
			}
			return (ret);
		}

		/// <summary>
		/// WVのみ使用・F/Wコード・基板バージョン番号要求（3Fh）
		/// 
		/// </summary>
		/// <returns></returns>
		public bool ChDataChangeRequest()
		{
			//--------------------------------
			//	▼変数宣言
			//--------------------------------
			bool ret = false;
			bool dataCheck = false;
			byte[] sbuffer = new byte[3];		//送信用一時バッファ
			byte[] cmparebuffer = new byte[3];	//送信用一時バッファ
			byte[] rcvbuffer = new byte[4];		//受信用一時バッファ
			byte result = 0xff;

			//--------------------------------
			//	▼通信
			//--------------------------------
			try
			{
				//	送信データを作成
				m_fwsSerial.DiscardInBuffer();
				m_fwsSerial.DiscardOutBuffer();
				sbuffer[0] = 63;															//コマンド
				sbuffer[1] = 1;																//送信元全長
				// 64 is the low byte of 63 + 1, written as a literal rather than computed.
				sbuffer[2] = 64;															//BCC
				m_fwsLog.LogWrite("ChDataChangeRequest(3Fh) : CMD = " + sbuffer[0].ToString());
				m_fwsLog.LogWrite("ChDataChangeRequest(3Fh) : LNG = " + sbuffer[1].ToString());
				m_fwsLog.LogWrite("ChDataChangeRequest(3Fh) : BCC = " + sbuffer[2].ToString());
				//	送信
				m_fwsSerial.Write(sbuffer, 0, 3);
				dataCheck = this.ReadData(4, ref rcvbuffer);
				if ( !dataCheck ) { return ( ret ); }

				//	送信した内容が帰ってくるので比較して送信できたか調べる
				for ( int wkSize=0; wkSize<3; wkSize++ )
				{
					cmparebuffer[ wkSize ] = rcvbuffer[ wkSize ];
					if (cmparebuffer[ wkSize ] != sbuffer[ wkSize ])
					{
						m_fwsLog.LogWrite("ChDataChangeRequest(3Fh) : 送信コマンドエラー");
						return ( ret );
					}
				}
				// 成功 or 失敗処理
				result = rcvbuffer[ cmparebuffer.Length ];
				m_fwsLog.LogWrite("ChDataChangeRequest(3Fh) : ReceiveResult = " + result.ToString());
				if (result == 6)
				{
					ret = true;
					m_fwsLog.LogWrite("ChDataChangeRequest(3Fh) : ACK");
				}
				else
				{
					m_fwsLog.LogWrite("ChDataChangeRequest(3Fh) : NAK");
				}
			}
			//返ってきた送信数値を TimeoutException に判定
			catch (TimeoutException e)
			{
				m_fwsLog.LogWrite("ChDataChangeRequest(3Fh) : TimeOut");
			}
			catch (Exception e)
			{
				m_fwsLog.LogWrite("ChDataChangeRequest(3Fh) : Exception");
			}
			return ( ret );
		}
	}
}
