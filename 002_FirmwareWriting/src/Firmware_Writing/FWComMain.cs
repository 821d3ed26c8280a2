/*
 * Drives one SerialPort for the device link. PortOpen closes any open port, sets COMn with fixed
 * framing, opens it and raises DTR. PortClose closes the port through a two-pass sequence.
 * ComSleep gives the fixed pauses between these steps. Both port methods catch every exception and
 * report failure only by returning false.
 */
using System;
using System.IO.Ports;

namespace Firmware_Writing
{
    public class FWComMain
    {

        // --------------------------
        //  Public field
        // --------------------------
        #region パブリック変数


        public SerialPort       m_fwsSerial;    // RS-232C通信インスタンス
      
        #endregion


        // --------------------------
        //  public method
        // --------------------------
        #region パブリックメソッド

        // ***********************
        //    コンストラクタ
        // ***********************
        
        /// <summary>
        /// RS-232Cポートコントローラーを初期化します
        /// </summary>
        public FWComMain()
        {
            // RS-232C通信用インスタンス作成
            m_fwsSerial = new SerialPort();
        }


        // ***********************
        //    オープン
        // ***********************

        /// <summary>
        /// 指定した通信仕様でポートのオープン処理を行います
        /// </summary>
        /// <param name="a_iPortNum">通信ポート番号</param>
        /// <param name="a_iBaudRate">通信速度</param>
        public bool PortOpen(int a_iPortNum, int a_iBaudRate)
        {
            // 戻り値用
            bool bret = false;

            // エラーチェック用
            try
            {
                // ポートが既にオープンされていた場合
                if (m_fwsSerial.IsOpen)
                {
                    // クローズ
                    m_fwsSerial.Close();

                    // クローズ処理完了まで若干待つ
                    ComSleep(200);
                }

                // COMポート番号のセットと接続文字列の作成
                string strPort = string.Format("COM{0,0:D}", a_iPortNum);
                // Port 3 becomes "COM3". If the port was open, it was closed just above, so the
                // name can be changed.
                m_fwsSerial.PortName = strPort;

                // 各種通信設定を代入
                m_fwsSerial.BaudRate           = a_iBaudRate;   // ビットレート
                m_fwsSerial.Parity             = Parity.None;   // パリティビット
                m_fwsSerial.DataBits           = 8;             // データビット
                m_fwsSerial.StopBits           = StopBits.Two;  // ストップビット
                // A read that waits longer than 100 ms throws TimeoutException.
                m_fwsSerial.ReadTimeout        = 100;           // 受信タイムアウト 100ms
                m_fwsSerial.RtsEnable          = true;          // RS-232C端子のRTS/CTSを有効

                // RS-232C接続オープン
                m_fwsSerial.Open();
 
                // Each pause is a busy-wait, so the calling thread is blocked for the whole time.
                ComSleep(100);

                // Option CE-99cのCPUをリスタート
                m_fwsSerial.DtrEnable = true;
                ComSleep(100);

                // 成功
                bret = true;
            }


            // エラー時
            catch (Exception)
            {
                // 何もしない。失敗はbret == false
            }


            // 戻り値返却
            return bret ;
         }


        // ***********************
        //    クローズ
        // ***********************

        /// <summary>
        /// 開いているポートをクローズします
        /// </summary>
        /// <returns>true, false</returns>
        public bool PortClose()
        {
            // 戻り値用
            bool bret = false;


            // エラーチェック用
            try
            {
                // On the first pass an open port is closed. On the second pass, if the port is
                // closed, it is opened again with the previous settings, RTS and DTR are raised,
                // and it is closed once more. From an open port this takes about 800 ms of waits;
                // from a closed port about 600 ms. Either way the method returns true if no step
                // throws.
                for (int iCount = 0; iCount < 2; iCount++)
                {
                    if (m_fwsSerial.IsOpen == false && iCount != 0)
                    {
                        m_fwsSerial.Open();

                        ComSleep(200);

                        // BaudRateを15200設定に必要なトグル処理
                        m_fwsSerial.RtsEnable = true;
                        m_fwsSerial.DtrEnable = true;

                        ComSleep(200);
                    }

                    // ポートが既にオープンされていた場合
                    if (m_fwsSerial.IsOpen)
                    {
                        m_fwsSerial.Close();    // クローズ

                        ComSleep(200);          // クローズ処理完了まで若干待つ

                        // 成功
                        bret = true;
                    }
                }
            }


            // エラー時
            catch (Exception)
            {
                // 何もしない。失敗はbret == false
            }


            // 戻り値返却
            return bret;
        }
        #endregion

        // --------------------------
        //  Private method
        // --------------------------
        #region プライベートメソッド

        // =======================
        //   Com WAIT
        // =======================
        /// <summary>
        /// 指定した時間ディレイさせます
        /// </summary>
        /// <param name="a_iMsec">ディレイさせる時間(ms)</param>
        public void ComSleep(int a_iMsec)
        {
            // Spins on DateTime.Now until a_iMsec * 10000 ticks of 100 ns have passed, so 200 ms
            // is 2,000,000 ticks. Zero or a negative value returns after one check.
            long laststicks, nowsticks, systicks;

            // 当日からのクロック数を取得（100ナノ秒単位）
            DateTime dts = DateTime.Now;   // システム時刻を取得
            laststicks = dts.Ticks;     // tickに直す

            // 指定時間分また
            systicks = a_iMsec * 10000; // 指定ミリ秒をtickに直す

            // クロック更新
            do
            {
                // 指定時刻経過したか
                nowsticks = DateTime.Now.Ticks - laststicks;
            }
            while (nowsticks < systicks);
        }
        #endregion
    }
}
