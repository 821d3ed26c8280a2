/*
 * Loads a HEX text file into two byte images for firmware writing and works out a 16-bit checksum
 * and a version number. Each line is a ':'-prefixed record: two hex characters for the byte count,
 * four for the address and two for the record type, with data from character 8. Read counts the
 * lines, reads them again into an array, and for each type 00 record copies its data bytes into
 * the 4096-byte protected-area image or the 47104-byte flash image. The target depends on a
 * running count of data bytes, not on the record's address field. Every data byte is also added to
 * the checksum, and the bytes at count 0x100 and 0x101 form the version kept in m_lVer and m_sVer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Firmware_Writing;

    class FWFileInfo
    {
        // *********************
        //    private field
        // *********************
        #region プライベート定数

        /// <summary>フォーマットエラーメッセージ</summary>
        private const string m_ErrMsg1 = "File format error!";

        /// <summary>読み出しエラーメッセージ</summary>
        private const string m_ErrMsg2 = "The specified file is not found.";

        /// <summary>読み出しエラーメッセージ</summary>
        private const string m_ErrMsg3 = "The specified file is read only.";

        /// <summary>フラッシュのバイト数(内部変数)</summary>
        private int m_FlashSize;

        #endregion

        // *********************
        //    public field
        // *********************
        #region パブリック変数

        /// <summary>解析読み込みファイルのバージョン番号を格納する変数</summary>
        public long m_lVer;

        /// <summary>解析読み込みファイルのバージョンを格納する変数</summary>
        public string m_sVer;

        #endregion

        // *********************
        //    public method
        // *********************
        #region パブリックメソッド

        /// <summary>
        /// フラッシュサイズを保持するコンストラクタ
        /// </summary>
        public FWFileInfo(int a_iFlashSize)
        {
            // m_sVer starts empty, so it stays "" if a file never reaches data byte 0x100.
            m_sVer = "";
            m_FlashSize = a_iFlashSize;
        }

        /// <summary>
        /// フラッシュのロム展開処理
        /// </summary>
        /// <param name="a_strFilePath">パス指定されたファイル名</param>
        /// <param name="a_bFlashData">フラッシュにセットされるデータ</param>
        /// <param name="a_bFlashData1">プロテクトエリアの内容</param>
        /// <param name="a_lSum">チェックサムの値</param>
        /// <returns>成功/失敗（true/false）</returns>
        public bool Read(string a_strFilePath, ref byte[] a_bFlashData, ref byte[] a_bFlashData1, ref long a_lSum)
        {

            // 戻り値用
            bool bret = false;

            // チェックサム格納用
            ulong addSum    = 0x00000000;

            // 下２バイトのみ取り出したチェックサムを格納
            ulong sSum      = 0x0000;
 
            int  j = 0;         // ロム登録済みか（j=max）のループ用変数
            int FlashAdr = 0;   // フラッシュデータ書き込みアドレス
            int LoadExAdr = 0;  // 書き出しアドレス初期化
            int BsLoadExAdr = 0;  // 書き出しアドレス初期化

            // 8 is the index of the first data byte after the ':' is trimmed: 2 count characters,
            // 4 address characters and 2 type characters.
            int Baseval     = 8;    // データ文字列抜き出し開始
            long fc         = 0;    // データの個数を格納する

            byte LValue = 0;
            long l = 0;
            string opCmd1 = null;       // アドレスデータ文字列格納
            string opCmd2 = null;       // データ部文字列格納
            string sVer;
            const char     R  = ':';                            // :を探すための変数へ代入　パート１へ続く
            char[] L = new char[] { R };                         // :を探すための変数へ代入　パート２へ続く
            StreamReader   Stream;                               //读取流
            string[] buffer; 
            StreamReader   fStream = null;                       // Writing流

            // ファイル処理のエラー処理。FIF10プロジェクト対応 012
            try
            {
                Stream                    = new StreamReader(File.OpenRead(a_strFilePath));       // Readingクラスにスト-リームで読み込み
                // Both images are filled with 0xFF first, so positions no record covers read as
                // 0xFF. The arrays must hold at least 47104 and 4096 bytes; a smaller array throws
                // inside the try and Read returns false.
                for (j = 0; j < 47104; j++ )
                {
                    // データクリア(穴あきファイルを読み出しても壊れないように)
                    a_bFlashData[j] = 0xFF;
                }

                for (j = 0; j < 4096; j++)
                {
                    // データクリア(穴あきファイルを読み出しても壊れないように)
                    a_bFlashData1[j] = 0xFF;
                }

                j = 0;                                                                          // 初期化

                // This first pass only counts lines, which sets the size of the array read in the
                // second pass.
                while (Stream.ReadLine() != null)//開いたファイルを１行ずつ書き出して行数をカウント
                {
                    j += 1; // 行数カウント
                }

                Stream.Close();

                // The last line of the file is never parsed: a 10-line file fills 9 entries. An
                // empty file gives a size of -1, which throws and lands in the silent catch, so
                // Read returns false.
                j -= 1;     // 最後の文字列のもう一つ２重＊がありひとつ加算されたので余りを引く

                buffer = new string[j];                                                         // データ個数分配列を確保
                buffer.Initialize();                                                

                fStream = new StreamReader(File.OpenRead(a_strFilePath));                       // ファイルをOpen

                j = 0;                                                                          // 初期化に戻して
                while (j != buffer.Length)                                             // 行数分繰り返し
                {
                    buffer[j] = fStream.ReadLine();                                             // 配列に行のデータをいれる
                    // After the ':' is removed, character 0 is the start of the byte count and
                    // characters 6-7 are the record type.
                    buffer[j] = buffer[j].TrimStart(L);                    // 先頭の：を消去

                    // A whole line is routed by LoadExAdr as it stands at the start of the line.
                    // Below 0x0FFF it goes to the protected area, from 0x2000 to 0xD7FF it goes to
                    // flash, and between those values it is only summed.
                    if (LoadExAdr < 0x0FFF)
                    {
                        opCmd2 = buffer[j].Substring(0, 2);       // 行の最初は２ケタ程度なので２つとり出す
                        opCmd1 = buffer[j].Substring(6, 2);       // 5ケタ目から＋数字のデータ分

                        if (opCmd1 == "00")              // #0はデータ部
                        {
                            LValue = Convert.ToByte(opCmd2, 16);        // その先が読み出し個数

                            while (LValue != 0)                         // 繰り返しバイト分
                            {
                                opCmd1 = buffer[j].Substring(Baseval, 2); // 左から８ケタめから２ケタずつ取り出し
                                // Bytes past the 4096th are skipped but still consumed, so the
                                // column position stays correct.
                                if (BsLoadExAdr != FWDef.INT_FILESIZE4096)                    // プロテクトエリアの終わりか？
                                {
                                    a_bFlashData1[BsLoadExAdr] = Convert.ToByte(opCmd1, 16);  // データ配列に登録
                                    BsLoadExAdr += 1;                                   // データおき場アドレスを次の行へ
                                }
                                LValue -= 1;                                        // 読み込むバイト数を減らして
                                Baseval += 2;                                       // 次の列へ
                            }
                            Baseval = 8;                                            // 列を次の行に戻します
                        }
                    }
                    else if (LoadExAdr >= 0x2000 && LoadExAdr <= 0xD7FF)
                    {
                        // 0x2000 to 0xD7FF covers 0xB800 = 47104 byte positions, the same size as
                        // the flash image.
                        opCmd2 = buffer[j].Substring(0, 2);       // 行の最初は２ケタ程度なので２つとり出す
                        opCmd1 = buffer[j].Substring(6, 2);       // 5ケタ目から＋数字のデータ分

                        if (opCmd1 == "00")              // #0はデータ部
                        {
                            LValue = Convert.ToByte(opCmd2, 16);        // その先が読み出し個数

                            while (LValue != 0)                         // 繰り返しバイト分
                            {

                                opCmd1 = buffer[j].Substring(Baseval, 2); // 左から８ケタめから２ケタずつ取り出し
                                // Once 47104 bytes are stored, further flash bytes are dropped
                                // without error.
                                if (FlashAdr != FWDef.INT_FILESIZE47104)                    // フラッシュエリアの終わりか？
                                {
                                    a_bFlashData[FlashAdr] = Convert.ToByte(opCmd1, 16);  // データ配列に登録

                                    FlashAdr += 1;   // データおき場アドレスを次の行へ
                                }
                                LValue -= 1;                                        // 読み込むバイト数を減らして
                                Baseval += 2;                                       // 次の列へ
                            }
                            Baseval = 8;                                            // 列を次の行に戻します
                        }
                    }
                    // This pass runs for every type 00 line, whatever the routing above did. It
                    // advances LoadExAdr, adds to the checksum and picks out the version.
                    opCmd2 = buffer[j].Substring(0, 2);           // 行の最初は２ケタ程度なので２つとり出す
                    opCmd1 = buffer[j].Substring(6, 2);           // 5ケタ目から＋数字のデータ分

                    if (opCmd1 == "00")                  // #0はデータ部
                    {
                        LValue = Convert.ToByte(opCmd2, 16);            // その先が読み出し個数
                        while (LValue != 0)                             // 繰り返しバイト分
                        {

                            opCmd1 = buffer[j].Substring(Baseval, 2);     // 左から８ケタめから２ケタずつ取り出し

                            // バージョンを表示するための読み出し
                            if (LoadExAdr == 0x100)
                            {
                                // The two hex characters are parsed as decimal, so they must be
                                // digits 0-9. Bytes "01" and "23" give m_lVer = (1 << 8) + 23 =
                                // 279 and m_sVer = "1.23". A digit A-F throws, and Read returns
                                // false.
                                m_lVer = Convert.ToInt32(opCmd1, 10);
                                m_sVer = m_lVer.ToString();           // バージョン文字列表示に代入
                            }
                            else if (LoadExAdr == 0x101)
                            {
                                m_lVer <<= 8;
                                m_lVer += Convert.ToInt32(opCmd1, 10);
                                l = Convert.ToInt32(opCmd1, 10);
                                sVer = String.Format("{0:00}", l);   // 2ケタ右に詰めたストリング
                                m_sVer = m_sVer + "." + sVer;//文字列つなげて最終バージョン文字列
                            }
                            // The sum covers every type 00 data byte, including bytes that were
                            // not stored in either image.
                            addSum += Convert.ToByte(opCmd1, 16);           // 下準備　足し算でチェックサムを作る
                            LValue -= 1;                                    // 読み込むバイト数を減らして
                            Baseval += 2;                                   // 次の列へ

                            // LoadExAdr counts data bytes across all type 00 records and is not
                            // taken from the address field in the record.
                            LoadExAdr++;
                        }
                        Baseval = 8;                                            // 列を次の行に戻します
                    }

                    j += 1;                                                     // 次の行へ
                }
                bret = true;
            }
            catch (System.IO.EndOfStreamException)
            {
                // Only an EndOfStreamException shows this dialog. Every other failure, including a
                // missing file, returns false without a message.
                String str = m_ErrMsg1;
                MessageBox.Show(str, FWDef.STR_FIRMWARE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


            // エラー。読み出しに失敗
            catch (FileNotFoundException)
            {
            }


            // これより下は、FileNotFoundException以外のエラー索引処理用
            catch (System.Exception)
            {
            }

            // 読み出し用ストリームを閉じる
            finally
            {
                if (fStream != null)
                {
                    fStream.Dispose();
                }
            }
            // ファイル処理のエラー処理。FIF10プロジェクト対応 012 ここまで

            sSum = addSum & 0xFFFF;                                 // 下２バイトのみ取り出したチェックサムを格納
            // Only the low 16 bits are kept: a total of 0x12345 gives 0x2345. a_lSum is set even
            // when Read fails, and then holds the partial sum reached before the error.
            a_lSum = (long)sSum;                                    // チェックサムのサイドに代入
            return bret;
        }

        #endregion
    }
