using System;
using System.Windows.Forms;



/// <summary>
/// EEPROM Flashデータ格納クラス
/// </summary>
public class CERomData
{
    // 型の定義
    // エラー定数の宣言
    const string m_ErrMsg4 = "Product Type Error!";

    // Eeprom,Flashデータの格納に必要な変数の宣言
    public byte[] m_bEeprom;
    public byte[] m_bFlash;
    public byte[] m_bSGData;
    private Int32 m_iEepWord;
    private Int32 m_iFlashPage;
    private Int32 m_iPageSize;
    private Int32 m_iSGSize;
    private Int32 m_iFifeToneSize;
    public byte[] m_bFiveTone;

    // 各ファイル情報クラスの宣言
    private CEFileInfo m_clCEFile;

    //  関数名      ■ クラスコンストラクタ
    //  機能            CERomDataクラスに対するメモリの確保
    //
    //  引数　I Int32 a_iWord     ：m_strEepromの配列サイズ
    //　　　　I Int32 a_iPage     ：m_strFlashの最大ページ数
    //　　　　I Int32 a_iPageSize ：m_strFlashのページで使用する配列サイズ
    //　　　　I Int32 a_iSGSize   ：m_strSGDataの配列サイズ
    //
    //  戻り値  なし
    //
    //  備考            
    public CERomData( Int32 a_iWord, 
                      Int32 a_iPage, 
                      Int32 a_iPageSize, 
                      Int32 a_iSGSize,
                      Int32 a_iFifToneSize)
    {
        Int32 l_iEepSize = 0;
        Int32 l_iFlashSize = 0;

        // 引数の値をメンバ変数に格納
        m_iEepWord = a_iWord;
        m_iFlashPage = a_iPage;
        m_iPageSize = a_iPageSize;
        m_iSGSize = a_iSGSize;

        // 内容データ格納領域の作成
        l_iEepSize = (m_iEepWord + 1) * 2;       // バイト単位の配列にするので2倍
        // The EEPROM image holds a_iWord + 1 sixteen-bit words stored as two bytes each, so
        // a_iWord is the highest valid word address, not a count. Example: a_iWord 511 gives 1024
        // bytes.
        m_bEeprom = new byte[l_iEepSize];
        l_iFlashSize = (m_iFlashPage + 1) * m_iPageSize;
        // The flash image holds pages 0 through a_iPage, so a_iPage is the highest page index.
        // Example: a_iPage 3 with a page size of 128 gives 512 bytes.
        m_bFlash = new byte[l_iFlashSize];
        m_bSGData = new byte[m_iSGSize];
        m_iFifeToneSize = a_iFifToneSize;
        m_bFiveTone = new byte[a_iFifToneSize];

        // 各ファイル情報クラスの宣言
        m_clCEFile = new CEFileInfo(l_iEepSize, l_iFlashSize, m_iSGSize, a_iFifToneSize);
    }

    //  関数名      ■ クラスデストラクタ
    //  機能            CERomDataクラスに対するメモリの解放
    //
    //  引数　なし
    //
    //  戻り値  なし
    //
    //  備考            
    public void Free()
    {
        // 現状、特に開放するものが無いので、何もしません

    }

    //  関数名      ■ GetEepData
    //  機能            Eepromデータ取得　上位8ビットと下位8ビットを分けて取得する
    //
    //  引数　I   Int32     a_iEepAddr      ：Eepromアドレス
    //  　　  I   Int32     a_iType         ：取得データ1:上位 0:下位
    //  　　　I   Int32     a_iStartBit     ：取得開始ビット
    //        I   Int32     a_iBitCount     ：取得ビット数
    //
    //  戻り値  byte        l_bResult
    //                                      ：255 データ取得エラー
    //                                      ：
    //
    //  備考            アドレス，値は0を含む
    //
    
    public byte GetEepDataHL( Int32 a_iEepAddr,
                              Int32 a_iType,
                              Int32 a_iStartBit,
                              Int32 a_iBitCount)
    {
        byte l_bResult = 0xff;      // 戻り値
        byte l_bBitData = 0;        // ビット抽出データ作成用
        byte l_bBaseData = 1;
        Int32 l_iEepAddr = 0;
        Int32 i = 0;                  // カウンタ

        // 取得可能アドレス以外はエラー
        if( m_iEepWord < a_iEepAddr )
        {
            // 0xff doubles as the error value, so a field whose bits are all set cannot be told
            // apart from a rejected address. The check allows a_iEepAddr up to m_iEepWord, since
            // the image holds m_iEepWord + 1 words, and it does not reject negative addresses.
            return l_bResult;
        }

        // 取得データが上位下位以外はエラー
        if( (a_iType < 0) || (a_iType > 1) )
        {
            return l_bResult;
        }

        // 上位下位が違うなら配列アドレスを+1追加して実際のEepromデータにする
        l_iEepAddr = (a_iEepAddr * 2 ) + a_iType;

        // データ取得
        l_bResult = m_bEeprom[l_iEepAddr];


        // データ抽出フィルタ作成
        for( i = 0;i < a_iBitCount;i++ )
        {
            // This loop builds a mask of a_iBitCount low ones, so a count of 3 gives 0x07. A count
            // of 0 gives mask 0 and the result is 0. A count of 8 or more wraps the byte to 0xff.
            l_bBitData += l_bBaseData;
            l_bBaseData <<=  1;
        }

        // 移動して開始位置あわせる
        l_bBitData <<= a_iStartBit;

        // 該当データのみ抽出
        l_bResult &= l_bBitData;

        // 後ろのビットによる影響を受けないように移動
        l_bResult >>= a_iStartBit;

        // The field is returned right-aligned. Example: byte 0xB4 with start bit 2 and count 3
        // gives (0xB4 & 0x1C) >> 2 = 5.
        return l_bResult;
    }

    //  関数名      ■ GetEepData
    //  機能            Eepromデータ取得　16ビット一度に取得する
    //
    //  引数　I   Int32     a_iEepAddr      ：Eepromアドレス
    //        I   Int32     a_iStartBit     ：取得開始ビット
    //        I   Int32     a_iBitCount     ：取得ビット数
    //
    //  戻り値  Uint16      l_usResult      ：16ビットデータ
    //
    //  備考            アドレス，値は0を含む
    //
    
    public ushort GetEepDataWord( Int32 a_iEepAddr,
                                  Int32 a_iStartBit,
                                  Int32 a_iBitCount)
    {
        ushort l_usResult = 0xffff;     // 戻り値
        ushort l_usBitData = 0;         // ビット抽出データ作成用
        ushort l_usBaseData = 1;
        Int32 l_iEepAddr = 0;
        Int32 i = 0;                    // カウンタ

        // 取得可能アドレス以外はエラー
        if( m_iEepWord < a_iEepAddr )
        {
            return l_usResult;
        }

        // Eeprom配列アドレスを作成
        l_iEepAddr = a_iEepAddr * 2;

        // データ取得(上位下位
        l_usResult = (ushort)(m_bEeprom[l_iEepAddr] << 8 );
        // The byte at the even index is the high byte of the word, so bytes 0x12 and 0x34 combine
        // to 0x1234.
        l_usResult |= m_bEeprom[l_iEepAddr + 1];


        // データ抽出フィルタ作成
        for( i = 0;i < a_iBitCount;i++ )
        {
            l_usBitData += l_usBaseData;
            l_usBaseData <<=  1;
        }

        // 移動して開始位置あわせる
        l_usBitData <<= a_iStartBit;

        // 該当データのみ抽出
        l_usResult &= l_usBitData;

        // 後ろのビットによる影響を受けないように移動
        l_usResult >>= a_iStartBit;

        // This is the same mask-and-shift as the byte version widened to 16 bits. 0xffff is the
        // error value, and it collides with a field whose bits are all set.
        return l_usResult;
    }

    //  関数名      ■ SetEepData
    //  機能            Eepromデータ上書き
    //
    //  引数　I   Int32     a_iEepAddr      ：Eepromアドレス
    //　　　I   Int32     a_iType         ：取得データ1:上位 0:下位
    //　　　I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //      I   byte      a_bData         ：書込データ
    //
    //  戻り値  bool        l_expression
    //                                      ：TRUE -> 成功
    //                                      ：FALSE -> 失敗
    //
    //  備考
    //

    public bool SetEepDataHL( Int32 a_iEepAddr,
                              Int32 a_iType,
                              Int32 a_iStartBit,
                              Int32 a_iBitCount,
                              byte a_bData )
    {
        bool l_expression = false;  // 戻り値
        byte l_bResult = 0 ;        // 書込データ作成用
        byte l_bBitData = 0;        // ビット抽出データ作成用
        byte l_bBaseData = 1;
        byte l_bBitFilter = 0;      // 書込データAND演算用
        Int32 l_iEepAddr = 0;
        Int32 i = 0;                  // カウンタ

        // 取得可能アドレス以外はエラー
        if( m_iEepWord < a_iEepAddr )
        {
            // The bound and type checks match GetEepDataHL, so both methods reject exactly the
            // same addresses.
            return l_expression;
        }

        // 取得データが上位下位以外はエラー
        if( (a_iType < 0) || (a_iType > 1) )
        {
            return l_expression;
        }

        // 上位下位が違うなら配列アドレスを+1追加して実際のEepromデータにする
        l_iEepAddr = (a_iEepAddr * 2) + a_iType;

        // 現在のEepromデータを取得する
        l_bResult = m_bEeprom[l_iEepAddr];

        // データ抽出フィルタ作成
        for( i = 0;i < a_iBitCount;i++ )
        {
            // The mask is built as in the getters, then it is inverted below to clear only the
            // target bits and keep the others.
            l_bBitData += l_bBaseData;
            l_bBaseData <<=  1;
        }

        // 移動して開始位置あわせる
        l_bBitData <<= a_iStartBit;

        // 書込データフィルタ作成  NOTを使って前ビットを限りなく0にするように作成
        l_bBitFilter = (byte)(l_bBitData ^ 0xff);
        
        // 該当エリアのビットを上書き
        l_bResult &= l_bBitFilter;

        // 書込データのみ抽出
        l_bResult |= (byte)(a_bData << a_iStartBit);

        // Eepromデータにも上書き
        m_bEeprom[l_iEepAddr] = l_bResult;

        // 正常を返す
        l_expression = true;

        // On success the method returns true and this byte has been updated in place. No other
        // byte is touched.
        return l_expression;
    }

    //  関数名      ■ SetEepData
    //  機能            Eepromデータ上書き
    //
    //  引数　I   Int32     a_iEepAddr      ：Eepromアドレス
    //　　　I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //      I   Uint16    a_shData        ：16ビット書込データ
    //
    //  戻り値  bool        l_expression
    //                                      ：TRUE -> 成功
    //                                      ：FALSE -> 失敗
    //
    //  備考
    //

    public bool SetEepDataWord( Int32 a_iEepAddr,
                                Int32 a_iStartBit,
                                Int32 a_iBitCount,
                                ushort a_shData )
    {
        bool l_expression = false;      // 戻り値
        ushort l_shResult = 0 ;         // 書込データ作成用
        ushort l_shBitData = 0;         // ビット抽出データ作成用
        ushort l_shBitFilter = 0;       // 書込データAND演算用
        ushort l_shBaseData = 1;        // フィルタ作成用
        Int32 l_iEepAddr = 0;
        Int32 l_iLoop = 0;                // カウンタ

        // 取得可能アドレス以外はエラー
        if( m_iEepWord < a_iEepAddr )
        {
            return l_expression;
        }

        // Eepromアドレスを作成
        l_iEepAddr = a_iEepAddr * 2;

        // 現在のEepromデータを取得する
        l_shResult = (ushort)(m_bEeprom[l_iEepAddr] << 8);
        // The method reads, modifies and writes the whole word, so bits outside the field keep
        // their current EEPROM values.
        l_shResult |= m_bEeprom[l_iEepAddr + 1];

        // データ抽出フィルタ作成
        for( l_iLoop = 0;l_iLoop < a_iBitCount;l_iLoop++ )
        {
            l_shBitData += l_shBaseData;
            l_shBaseData <<=  1;
        }

        // 移動して開始位置あわせる
        l_shBitData <<= a_iStartBit;

        // 書込データフィルタ作成  NOTを使って前ビットを限りなく0にするように作成
        l_shBitFilter = (ushort)(l_shBitData ^ 0xffff);
        
        // 該当エリアのビットを上書き
        l_shResult &= l_shBitFilter;

        // 書込データのみ抽出
        l_shResult |= (ushort)(a_shData << a_iStartBit);

        // 上位下位に分けてEepromに上書き
        l_shBitFilter  = (ushort)((l_shResult  & 0xff00) >> 8);
        // The word is written back high byte first, at the even index, which mirrors the layout
        // read by GetEepDataWord.
        m_bEeprom[l_iEepAddr] = (byte)l_shBitFilter;
        m_bEeprom[l_iEepAddr + 1] = (byte)(l_shResult & 0x00ff);


        // 正常を返す
        l_expression = true;

        return l_expression;
    }


    //  関数名      ■ GetFlashData
    //  機能            Flashデータ取得1バイト全部
    //
    //  引数　I   Int32     a_iFlashAddr    ：Flashアドレス
    //　　　I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //
    //  戻り値  byte        l_bResult       ：データ
    //
    //  備考            アドレス，値は0を含む
    //

    public byte GetFlashData(Int32 a_iFlashAddr, 
                                    Int32 a_iStartBit,
                                    Int32 a_iBitCount)
    {
        byte l_bResult = 0xff;      // 戻り値
        byte l_bBitData = 0;        // ビット抽出データ作成用
        byte l_bBaseData = 1;       // ビット抽出データベース値
        Int32 i = 0;                  // カウンタ

        // 最大アドレス超える場合はErr
        if ( a_iFlashAddr <= 773 && (((m_iFlashPage + 1) * m_iPageSize) < a_iFlashAddr) )
        {
            return l_bResult;
        }

        // データ取得
        if ( a_iFlashAddr <= 773 )
        {
            // This indexes flat into the flash image and ignores page boundaries.
            l_bResult = m_bFlash[a_iFlashAddr];
        }
        else if (a_iFlashAddr >= 774 && a_iFlashAddr <= 799)
        {
            // SG配列を超えた場合はErr
            if ( m_iSGSize < a_iFlashAddr - 774 )
            {
                // The bound is tested with "<" against the array length, so an offset equal to
                // m_iSGSize passes this check.
                return l_bResult;
            }
            // Flash address 774 corresponds to SG byte 0. Example: address 780 reads m_bSGData[6].
            l_bResult = m_bSGData[a_iFlashAddr - 774];
        }
        else if (a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            // FiveTone配列を超えた場合はErr
            if ( m_iFifeToneSize < a_iFlashAddr - 800 )
            {
                return l_bResult;
            }
            // Flash address 800 corresponds to FiveTone byte 0. Example: address 812 reads
            // m_bFiveTone[12].
            l_bResult = m_bFiveTone[a_iFlashAddr - 800];
        }
        else
        {
            // Any address above 1122, or negative, falls through to here and returns the 0xff
            // error value.
            return l_bResult;
        }

        // フィルタ作成
        for( i = 0 ;i < a_iBitCount;i++ )
        {
            l_bBitData = (byte)(l_bBitData + l_bBaseData);
            l_bBaseData <<= 1;
        }

        // データ移動
        l_bBitData <<= a_iStartBit;

        // 該当データ抽出
        l_bResult = (byte)(l_bResult & l_bBitData);

        // 取得できた値を返す
        l_bResult >>= a_iStartBit;

        // The field is returned right-aligned, using the same mask-and-shift as GetEepDataHL.
        return l_bResult;
    }

    //  関数名      ■ GetFlashData
    //  機能            Flashデータ取得 1バイトごとに計算して取得できた値を返す
    //
    //  引数　I   Int32     a_iFlashPage    ：Flashページ
    //　　　I   Int32     a_iStartAddr    : ページの何アドレス目からの計算か
    //      I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //
    //  戻り値  byte    l_bResult           ：取得値
    //
    //  備考            アドレス，値は0を含む
    //

    public byte GetFlashDataPage(Int32 a_iPage, Int32 a_iStartAddr, Int32 a_iStartBit, Int32 a_iBitCount)
    {
        byte l_bResult = 0xff;      // 戻り値
        byte l_bBitData = 0;        // ビット抽出データ作成用
        byte l_bBaseData = 1;       // ビット抽出データベース値
        Int32 l_iFlashAddr = 0;
        Int32 i = 0;                  // カウンタ

        // 最大ページより大きい場合はエラー
        if( m_iFlashPage < a_iPage )
        {
            // m_iFlashPage is the highest page index, so a_iPage equal to it is accepted.
            return l_bResult;
        }

        // ページより大きいのを指定して取得する場合はエラー
        if( m_iPageSize < a_iStartAddr )
        {
            return l_bResult;
        }

        // 指定ページとアドレスからページアドレスを算出
        l_iFlashAddr = a_iPage * m_iPageSize;
        // ページアドレスから指定するページ数分算出
        l_iFlashAddr += a_iStartAddr;

        // データ取得
        l_bResult = m_bFlash[l_iFlashAddr];

        // フィルタ作成
        for( i = 0 ;i < a_iBitCount;i++ )
        {
            l_bBitData = (byte)(l_bBitData + l_bBaseData);
            l_bBaseData <<= 1;
        }

        // データ移動
        l_bBitData <<= a_iStartBit;

        // 該当データ抽出
        l_bResult = (byte)(l_bResult & l_bBitData);

        // 取得できた値を返す
        l_bResult >>= a_iStartBit;

        // This returns 0xff on a range error, the same value as a field whose bits are all set.
        return l_bResult;
    }

    //  関数名      ■ SetFlashData
    //  機能            Flashデータ更新  1バイトの更新
    //
    //  引数　I   Int32     a_iFlashAddr    ：Flashアドレス
    //　　　I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //      I   byte      a_bData         ：書込データ
    //
    //  戻り値  bool        l_expression
    //                                      ：TRUE　-> 成功
    //                                      ：FALSE -> 失敗
    //
    //  備考
    //

    public bool SetFlashData( Int32 a_iFlashAddr,
                                Int32 a_iStartBit,
                                Int32 a_iBitCount,
                                byte a_bData )
    {
        bool l_expression = false;  // 戻り値
        byte l_bResult = 0 ;        // 書込データ作成用
        byte l_bBitData = 0;        // ビット抽出データ作成用
        byte l_bBaseData = 1;
        byte l_bBitFilter = 0;      // 書込データAND演算用
        Int32 i = 0;                  // カウンタ

        // 最大アドレスを越えている場合は、エラーを返して終了
        if( a_iFlashAddr <= 773 && (((m_iFlashPage + 1) * m_iPageSize) < a_iFlashAddr) )
        {
            // This applies the same address split as GetFlashData, except that the SG and FiveTone
            // branches below skip their own bound checks.
            return l_expression;
        }

        // 現在のアドレスのFlashデータ取得
        // とりあえずは、Pageとかは考慮しないで外で気をつけてくださーい
        if ( a_iFlashAddr <= 773 )  
        {
            // Page boundaries are ignored. Callers pass an absolute address in the shared 0–1122
            // address space.
            l_bResult = m_bFlash[a_iFlashAddr];
        }
        else if ( a_iFlashAddr >= 774 && a_iFlashAddr <= 799)
        {
            l_bResult = m_bSGData[a_iFlashAddr - 774];
        }
        else if( a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            l_bResult = m_bFiveTone[a_iFlashAddr - 800];
        }
        else
        {
            return l_expression;
        }

        // データ抽出フィルタ作成
        for( i = 0;i < a_iBitCount;i++ )
        {
            l_bBitData += l_bBaseData;
            l_bBaseData <<=  1;
        }

        // 移動して開始位置あわせる
        l_bBitData <<= a_iStartBit;

        // 書込データフィルタ作成  NOTを使って前ビットを限りなく0にするように作成
        l_bBitFilter = (byte)(l_bBitData ^ 0xff);

        // 該当エリアのビットを上書き
        l_bResult &= l_bBitFilter;

        // 書込データのみ抽出
        l_bResult |= (byte)(a_bData << a_iStartBit);

        // Flashにも上書き
        if ( a_iFlashAddr <= 773 )
        {
            // The write-back repeats the three-way address split from the read above, so each
            // write goes back to the same array and offset the byte was read from.
            m_bFlash[a_iFlashAddr] = l_bResult;
        }
        else if ( a_iFlashAddr > 773 && a_iFlashAddr < 800 )
        {
            m_bSGData[a_iFlashAddr - 774] = l_bResult;
        }
        else
        {
            // The only addresses that reach here are 800–1122, because the read branch already
            // returned false for anything else.
            m_bFiveTone[a_iFlashAddr - 800] = l_bResult;
        }


        // 正常終了を返す
        l_expression = true;

        return l_expression;
    }

    //  関数名      ■ SetFlashData
    //  機能            Flashデータ取得
    //
    //  引数　I   Int32     a_iPage         ：Flashページ
    //　　　I   Int32     a_iStartAddr    ：ページの何アドレスから指定するか
    //      I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //      I   byte      a_bData         ：書込データ
    //
    //  戻り値  bool        l_expression
    //                                      ：TRUE　-> 成功
    //                                      ：FALSE -> 失敗
    //
    //  備考
    //

    public bool SetFlashDataPage(Int32 a_iPage, 
                                    Int32 a_iStartAddr, 
                                    Int32 a_iStartBit,
                                    Int32 a_iBitCount,
                                    byte a_bData )
    {
        bool l_expression = false;  // 戻り値
        byte l_bResult = 0 ;        // 書込データ作成用
        byte l_bBitData = 0;        // ビット抽出データ作成用
        byte l_bBaseData = 1;
        byte l_bBitFilter = 0;      // 書込データAND演算用
        Int32 l_iFlashAddr = 0;
        Int32 i = 0;                  // カウンタ

        // 最大ページを越えている場合、エラーを返して終了
        if( m_iFlashPage < a_iPage )
        {
            return l_expression;
        }

        // ページ最大アドレスを越えている場合、エラーを返して終了
        if( m_iPageSize < a_iStartAddr )
        {
            return l_expression;
        }

        // ページからのアドレス算出
        l_iFlashAddr = a_iPage * m_iPageSize;

        // アドレスからのNo分のアドレスを算出
        l_iFlashAddr += a_iStartAddr;

        // 現在のアドレスのFlashデータ取得
        l_bResult = m_bFlash[l_iFlashAddr];

        // データ抽出フィルタ作成
        for( i = 0;i < a_iBitCount;i++ )
        {
            l_bBitData += l_bBaseData;
            l_bBaseData <<=  1;
        }

        // 移動して開始位置あわせる
        l_bBitData <<= a_iStartBit;

        // 書込データフィルタ作成  NOTを使って前ビットを限りなく0にするように作成
        l_bBitFilter = (byte)(l_bBitData ^ 0xff);

        // 該当エリアのビットを上書き
        l_bResult &= l_bBitFilter;

        // 書込データのみ抽出
        l_bResult |= (byte)(a_bData << a_iStartBit);

        // Flashにも上書き
        m_bFlash[l_iFlashAddr] = l_bResult;

        // 正常終了を返す
        l_expression = true;

        return l_expression;
    }

    //  関数名      ■ Get2byteFlashData
    //  機能            Flashデータ取得　2バイトの値
    //
    //  引数　I   Int32     a_iFlashAddr    ：Flashアドレス
    //　　　I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //
    //  戻り値  Uint16      l_usResult      ：取得値(uint16で16ビット)
    //
    //  備考            アドレス，値は0を含む
    //

    public ushort Get2byteFlashData( Int32 a_iFlashAddr,
                                           Int32 a_iStartBit,
                                           Int32 a_iBitCount )
    {
        ushort l_usResult = 0xffff;   // 戻り値
        ushort l_usBitData = 0;       // ビット抽出データ作成用
        ushort l_usBaseData = 1;
        byte l_bUpperData = 0 ;       // 上位データ格納用
        byte l_bLowerData = 0 ;       // 下位データ格納用
        Int32 i = 0;                    // カウンタ

        // 最大アドレスを越えている場合、エラーを返して終了
        if( a_iFlashAddr <= 773 && (((m_iFlashPage + 1) * m_iPageSize) < a_iFlashAddr) )
        {
            return l_usResult;
        }

        // 現在のアドレスのFlashデータ取得
        if ( a_iFlashAddr <= 773 )  
        {
            l_bUpperData = m_bFlash[a_iFlashAddr];
            // The 16-bit value spans this address and the next one, with the high byte first, so
            // the last byte of each range also reads into the following index.
            l_bLowerData = m_bFlash[a_iFlashAddr + 1];
        }
        else if ( a_iFlashAddr >= 774 && a_iFlashAddr <= 799 )
        {
            l_bUpperData = m_bSGData[a_iFlashAddr - 774];
            // m_bSGData[a_iFlashAddr - 773] is the byte after a_iFlashAddr - 774, which means
            // address + 1 in SG offsets.
            l_bLowerData = m_bSGData[a_iFlashAddr - 773];
        }
        else if( a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            l_bUpperData = m_bFiveTone[a_iFlashAddr - 800];
            // This mirrors the SG case, where a_iFlashAddr - 799 is the FiveTone offset plus one.
            l_bLowerData = m_bFiveTone[a_iFlashAddr - 799];
        }
        else
        {
            return l_usResult;
        }

        // 上位下位を作る
        l_usResult = (ushort)( l_bUpperData << 8 );
        l_usResult |= l_bLowerData;

        // データ抽出フィルタ作成
        for( i = 0;i < a_iBitCount;i++ )
        {
            l_usBitData += l_usBaseData;
            l_usBaseData <<=  1;
        }

        // 移動して開始位置あわせる
        l_usBitData <<= a_iStartBit;

        // 該当データのみ抽出
        l_usResult &= l_usBitData;

        // 後ろのビットによる影響を受けないように移動
        l_usResult >>= a_iStartBit;

        // The method returns 0xffff on error, which collides with a 16-bit field whose bits are
        // all set.
        return l_usResult;
    }

    //  関数名      ■ Get2byteFlashDataPage
    //  機能            Flashデータ取得　2バイトの値
    //
    //  引数　I   Int32     a_iFlashPage    ：Flashページ
    //　　　I   Int32     a_iStartAddr    ：ページの何アドレスからか
    //      I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //
    //  戻り値  Uint16      l_usResult      ：取得値(uint16で16ビット)
    //
    //  備考            アドレス，値は0を含む
    //

    public ushort Get2byteFlashDataPage(Int32 a_iPage,
                                           Int32 a_iStartAddr,
                                           Int32 a_iStartBit,
                                           Int32 a_iBitCount)
    {
        // The error value here is 0xff rather than the 0xffff used by Get2byteFlashData, so
        // callers comparing against an error value must use 0xff for this method.
        ushort l_usResult = 0xff;   // 戻り値
        ushort l_usBitData = 0;       // ビット抽出データ作成用
        ushort l_usBaseData = 1;
        byte l_bUpperData = 0 ;       // 上位データ格納用
        byte l_bLowerData = 0 ;       // 下位データ格納用
        Int32 l_iFlashAddr = 0;
        Int32 i = 0;                    // カウンタ

        // 最大ページを越えている場合、エラーを返して終了
        if( m_iFlashPage < a_iPage )
        {
            return l_usResult;
        }

        // ページ最大アドレスを越えている場合、エラーを返して終了
        if( m_iPageSize < a_iStartAddr )
        {
            return l_usResult;
        }

        
        // ページからのアドレス算出
        l_iFlashAddr = a_iPage * m_iPageSize;

        // アドレスからのNo分のアドレスを算出
        l_iFlashAddr += a_iStartAddr;

        // データ取得
        l_bUpperData = m_bFlash[l_iFlashAddr];
        // Both bytes are read from the flash image, high byte first. An offset equal to the page
        // size reads into the next page.
        l_bLowerData = m_bFlash[l_iFlashAddr + 1];

        // 上位下位を作る
        l_usResult = (ushort)( l_bUpperData << 8 );
        l_usResult |= l_bLowerData;

        // データ抽出フィルタ作成
        for( i = 0;i < a_iBitCount;i++ )
        {
            l_usBitData += l_usBaseData;
            l_usBaseData <<=  1;
        }

        // 移動して開始位置あわせる
        l_usBitData <<= a_iStartBit;

        // 該当データのみ抽出
        l_usResult &= l_usBitData;

        // 後ろのビットによる影響を受けないように移動
        l_usResult >>= a_iStartBit;

        // The field is returned right-aligned from the combined big-endian word.
        return l_usResult;
    }


    //  関数名      ■ SetFlashData
    //  機能            Flashデータ取得　2バイトの値の更新
    //
    //  引数　I   Int32     a_iFlashAddr    ：Flashアドレス
    //　　　I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //      I   Uint16    a_ushData       ：16ビット書込データ
    //
    //  戻り値  bool        l_expression
    //                                      ：TRUE -> 成功
    //                                      ：FALSE -> 失敗
    //
    //  備考
    //

    public bool Set2byteFlashData( Int32 a_iFlashAddr,
                                      Int32 a_iStartBit,
                                      Int32 a_iBitCount,
                                      ushort a_ushData )
    {
        bool l_expression = false;  // 戻り値
        byte l_bBitData = 0;        // ビット抽出データ作成用
        ushort l_ushResult = 0 ;      // 書込データ作成用
        ushort l_ushBitData = 0;
        ushort l_ushBitFilter = 0;    // 書込データAND演算用
        ushort l_ushBaseData = 1;
        Int32 i = 0;                  // カウンタ

        // 最大アドレスを越えている場合、エラーを返して終了
        if( a_iFlashAddr <= 773 && (((m_iFlashPage + 1) * m_iPageSize) < a_iFlashAddr) )
        {
            return l_expression;
        }

        // 現在のアドレスのFlashデータ取得
        if ( a_iFlashAddr <= 773 )  
        {
            // Only the high byte is fetched here. The low byte is OR'd in from the same region
            // below, so the two lookups must agree on the offset rule.
            l_bBitData = m_bFlash[a_iFlashAddr];
        }
        else if (a_iFlashAddr >= 774 && a_iFlashAddr <= 799)
        {
            l_bBitData = m_bSGData[a_iFlashAddr - 774];
        }
        else if( a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            l_bBitData = m_bFiveTone[a_iFlashAddr - 800];
        }
        else
        {
            return l_expression;
        }

        // 2バイト分のデータに変更
        l_ushResult = (ushort)(l_bBitData << 8);
        
        if ( a_iFlashAddr <= 773 )  
        {
            l_ushResult  |= m_bFlash[a_iFlashAddr + 1];
        }
        else if (a_iFlashAddr >= 774 && a_iFlashAddr <= 799)
        {
            l_ushResult  |= m_bSGData[a_iFlashAddr - 773];
        }
        else if( a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            l_ushResult  |= m_bFiveTone[a_iFlashAddr - 799];
        }
        else
        {
            return l_expression;
        }

        // データ抽出フィルタ作成
        for( i = 0;i < a_iBitCount;i++ )
        {
            l_ushBitData += l_ushBaseData;
            l_ushBaseData <<=  1;
        }

        // 移動して開始位置あわせる
        l_ushBitData <<= a_iStartBit;

        // 書込データフィルタ作成  NOTを使って前ビットを限りなく0にするように作成
        l_ushBitFilter = (ushort)(l_ushBitData ^ 0xffff);

        // 該当エリアのビットを上書き
        l_ushResult &= l_ushBitFilter;

        // 書込データのみ抽出
        l_ushResult |= (ushort)(a_ushData << a_iStartBit);

        // Flashにも上書き(上位下位に分けて格納)
        l_ushBitFilter  = (ushort)((l_ushResult  & 0xff00) >> 8);
        
        // The high byte goes back to the address, and the low byte goes to the next index in the
        // same region, matching the read order.
        if ( a_iFlashAddr <= 773 )
        {
            m_bFlash[a_iFlashAddr] = (byte)l_ushBitFilter;
        }
        else if ( a_iFlashAddr > 773 && a_iFlashAddr < 800 )
        {
            m_bSGData[a_iFlashAddr - 774] = (byte)l_ushBitFilter;
        }
        else
        {
            m_bFiveTone[a_iFlashAddr - 800] = (byte)l_ushBitFilter;
        }

        // This second dispatch writes the low byte to index + 1 of the region selected above.
        if ( a_iFlashAddr <= 773 )
        {
            m_bFlash[a_iFlashAddr + 1] = (byte)(l_ushResult & 0x00ff);
        }
        else if (a_iFlashAddr >= 774 && a_iFlashAddr <= 799)
        {
            m_bSGData[a_iFlashAddr - 773] = (byte)(l_ushResult & 0x00ff);
        }
        else if( a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            m_bFiveTone[a_iFlashAddr - 799] = (byte)(l_ushResult & 0x00ff);
        }

        // 正常終了を返す
        l_expression = true;

        return l_expression;
    }
    //  関数名      ■ Set2byteFlashData
    //  機能            Flashデータ取得　2バイトの値の更新
    //
    //  引数　I   Int32     a_iFlashPage    ：Flashページ
    //　　　I   Int32     a_iStartAddr    ：ページの何アドレスから始まるか
    //      I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //      I   Uint16    a_ushData       ：16ビット書込データ
    //
    //  戻り値  bool        l_expression
    //                                      ：TRUE -> 成功
    //                                      ：FALSE -> 失敗
    //
    //  備考
    //

    public bool Set2byteFlashDataPage( Int32 a_iPage,
                                          Int32 a_iStartAddr,
                                          Int32 a_iStartBit,
                                          Int32 a_iBitCount,
                                          ushort a_ushData )
    {
        bool l_expression = false;  // 戻り値
        byte l_bBitData = 0;        // ビット抽出データ作成用
        ushort l_ushResult = 0 ;      // 書込データ作成用
        ushort l_ushBitData = 0;
        ushort l_ushBitFilter = 0;    // 書込データAND演算用
        ushort l_ushBaseData = 1;
        Int32 l_iFlashAddr = 0;
        Int32 i = 0;                  // カウンタ

        // 最大ページを越えている場合、エラーを返して終了
        if( m_iFlashPage < a_iPage )
        {
            return l_expression;
        }

        // ページ最大アドレスを越えている場合、エラーを返して終了
        if( m_iPageSize < a_iStartAddr )
        {
            return l_expression;
        }

        // ページからのアドレス算出
        l_iFlashAddr = a_iPage * m_iPageSize;

        // アドレスからのNo分のアドレスを算出
        l_iFlashAddr += a_iStartAddr;

        // 現在のアドレスのFlashデータ取得
        l_bBitData = m_bFlash[l_iFlashAddr];

        // 2バイト分のデータに変更
        l_ushResult = (ushort)(l_bBitData << 8);
        // The word is big-endian within the flash image, with the high byte at l_iFlashAddr.
        l_ushResult |= m_bFlash[l_iFlashAddr + 1];

        // データ抽出フィルタ作成
        for( i = 0;i < a_iBitCount;i++ )
        {
            l_ushBitData += l_ushBaseData;
            l_ushBaseData <<=  1;
        }

        // 移動して開始位置あわせる
        l_ushBitData <<= a_iStartBit;

        // 書込データフィルタ作成  NOTを使って前ビットを限りなく0にするように作成
        l_ushBitFilter = (ushort)(l_ushBitData ^ 0xffff);

        // 該当エリアのビットを上書き
        l_ushResult &= l_ushBitFilter;

        // 書込データのみ抽出
        l_ushResult |= (ushort)(a_ushData << a_iStartBit);

        // Flashにも上書き(上位下位に分けて格納)
        l_ushBitFilter  = (ushort)((l_ushResult  & 0xff00) >> 8);
        // The whole word is written back, so bits outside the field keep their earlier values.
        m_bFlash[l_iFlashAddr] = (byte)l_ushBitFilter;
        m_bFlash[l_iFlashAddr + 1] = (byte)(l_ushResult & 0x00ff);

        // 正常終了を返す
        l_expression = true;

        return l_expression;
    }

    //  関数名      ■ GetSGData
    //  機能            SGデータ取得
    //
    //  引数　I   Int32     a_iSGAddr       ：SGアドレス
    //　　　I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //
    //  戻り値  byte        l_bResult       ：取得値
    //
    //  備考            アドレス，値は0を含む
    //

    public byte GetSGData( Int32 a_iSGAddr,
                           Int32 a_iStartBit,
                           Int32 a_iBitCount )
    {
        byte l_bResult = 0xff;      // 戻り値
        byte l_bBitData = 0;        // ビット抽出データ作成用
        byte l_bBaseData = 1;       // ビット抽出データベース値
        Int32 i = 0;                  // カウンタ

        // SG配列を超えた配列は対象外　エラーで終了
        if ( m_iSGSize < a_iSGAddr )
        {
            // The bound check allows a_iSGAddr up to m_iSGSize inclusive, while valid indexes end
            // at m_iSGSize - 1.
            return l_bResult;
        }

        l_bResult = m_bSGData[a_iSGAddr];

        // ビット抽出データ作成
        for( i = 0 ;i < a_iBitCount;i++ )
        {
            l_bBitData = (byte)(l_bBitData + l_bBaseData);
            l_bBaseData <<= 1;
        }

        // データ移動
        l_bBitData <<= a_iStartBit;

        // 該当データ抽出
        l_bResult = (byte)(l_bResult & l_bBitData);

        // 取得できた値を返す
        l_bResult >>= a_iStartBit;

        // The field is returned right-aligned. 0xff signals an error.
        return l_bResult;
    }

    //  関数名      ■ GetSGData
    //  機能            SGデータ取得
    //
    //  引数　I Byte    a_bData       ：取得値
    //　  I Int32   a_iIndex      ：単位
    //
    //  戻り値  string              ：文字列で表示
    //
    //  備考
    //

    public string GetStrSGInfo(byte a_bData, Int32 a_iIndex)
    {
        string l_str = " ";
        Int32 l_iData = a_bData;
        Double l_dVal = 0;
        Double l_dVal2 = 0;

        //補正値をプラス値に直す
        if ((a_bData & 0x80) > 0)
        {
            // The byte is sign-magnitude, not two's complement: bit 7 is the sign and the low 7
            // bits are the magnitude. Example: 0x85 becomes -5, and 0x80 becomes 0.
            l_iData &= 0x7f;
            l_iData *= -1;
        }

        // 各表記に合わせて送り値変更
        switch (a_iIndex)
        {
            case 0: // dBuV(EMF)
                l_dVal2 = l_iData;
                l_str = String.Format("{0:0} dBuV(EMF)", l_dVal2);
                break;
            case 1: // dBuV(PD)
                // A PD (potential difference) reading is half the EMF, and half is 6 dB, so PD =
                // EMF - 6. Example: 20 dBuV(EMF) becomes 14 dBuV(PD).
                l_dVal2 = l_iData - 6; // 変換後が1/2になるので、補正
                l_str = String.Format("{0:0} dBuV(PD)", l_dVal2);
                break;
            case 2: // uV(EMF)
                l_dVal = l_iData;
                l_dVal /= 20;
                // This converts dBuV to microvolts with 10^(dB/20). Example: 20 dBuV gives 10.00
                // uV.
                l_dVal2 = Math.Pow(10, l_dVal);
                l_str = String.Format("{0:#0.00} uV(EMF)", l_dVal2);
                break;
            case 3: // uV(PD)
                l_dVal = l_iData - 6; // 変換後が1/2になるので、補正
                l_dVal /= 20;
                l_dVal2 = Math.Pow(10, l_dVal);
                l_str = String.Format("{0:#0.00} uV(PD)", l_dVal2);
                break;
            case 4: // dBm
                // The offset of 113 is applied as fixed by this code. Example: 20 dBuV shows as
                // -93 dBm.
                l_dVal2 = l_iData - 113; // dBuVを変換する為
                l_str = String.Format("{0:0} dBm", l_dVal2);
                break;
        }

        // Only positive results get "+". Zero and negative values are left as formatted. An
        // a_iIndex outside 0–4 returns " ".
        if (l_dVal2 > 0)
        {
            // In the uV modes l_dVal2 is always positive, so those strings always carry a "+".
            l_str = "+" + l_str;
        }

        return l_str;
    }

    //  関数名      ■ SetSGData
    //  機能            SGデータ設定
    //
    //  引数　I   Int32     a_iSGAddr       ：SGアドレス
    //　　　I   Int32     a_iStartBit     ：取得開始ビット
    //      I   Int32     a_iBitCount     ：取得ビット数
    //      I   byte      a_bData         ：書込データ
    //
    //  戻り値  bool        l_bool          ：TRUE -> 成功
    //                                      ：FALSE -> 失敗
    //
    //  備考
    //

    public bool SetSGData( Int32 a_iSGAddr,
                           Int32 a_iStartBit,
                           Int32 a_iBitCount,
                           byte a_bData )
    {
        bool l_bool = false;        // 戻り値
        byte l_bResult = 0 ;        // 書込データ作成用
        byte l_bBitData = 0;        // ビット抽出データ作成用
        byte l_bBaseData = 1;
        byte l_bBitFilter = 0;      // 書込データAND演算用
        Int32 i = 0;                  // カウンタ

        // SG配列を超えた配列は対象外　エラーで終了
        if ( m_iSGSize < a_iSGAddr )
        {
            return l_bool;
        }

        // The bound check allows a_iSGAddr equal to m_iSGSize, one past the last index.
        l_bResult = m_bSGData[a_iSGAddr];

        // データ抽出フィルタ作成
        for( i = 0;i < a_iBitCount;i++ )
        {
            l_bBitData += l_bBaseData;
            l_bBaseData <<=  1;
        }

        // 移動して開始位置あわせる
        l_bBitData <<= a_iStartBit;

        // 書込データフィルタ作成  NOTを使って前ビットを限りなく0にするように作成
        l_bBitFilter = (byte)(l_bBitData ^ 0xff);

        // 該当エリアのビットを上書き
        l_bResult &= l_bBitFilter;

        // 書込データのみ抽出
        l_bResult |= (byte)(a_bData << a_iStartBit);

        // SGデータにも上書き
        m_bSGData[a_iSGAddr] = l_bResult;

        // 正常終了を返す
        l_bool = true;

        return l_bool;
    }

    //  関数名      ■ ReadData
    //  機能            指定されたパスからファイルを読み込み、さらにインスタンスの生成、削除を行う
    //
    //  引数　I   String    ：a_strFilePath     Se99ファイルパス
    //
    //  戻り値  boo1        l_expression
    //                                      ：TRUE-> 成功
    //                                      ：FALSE-> 失敗
    //
    //  備考            
    //

    public bool ReadFile(string a_strFilePath)
    {
        bool l_expression = false;  // 戻り値

        // The arrays are passed by ref, so Read can replace the instances these fields refer to.
        l_expression = m_clCEFile.Read(a_strFilePath,
                                            ref m_bEeprom,
                                            ref m_bFlash,
                                            ref m_bSGData,
                                            ref m_bFiveTone
                                           );

        return l_expression;
    }
    //  関数名      ■ ReadData
    //  機能            指定されたパスからファイルを読み込み、さらにインスタンスの生成、削除を行う
    //
    //  引数　I   String    ：a_strFilePath     Se99ファイルパス
    //
    //  戻り値  boo1        l_expression
    //                                      ：TRUE-> 成功
    //                                      ：FALSE-> 失敗
    //
    //  備考            
    //

    public bool ReadFileSilent(string a_strFilePath)
    {
        bool l_expression = false;  // 戻り値

        // This is the same as ReadFile except that it calls ReadSilent.
        l_expression = m_clCEFile.ReadSilent(a_strFilePath,
            ref m_bEeprom,
            ref m_bFlash,
            ref m_bSGData,
            ref m_bFiveTone
           );

        return l_expression;
    }

    //  関数名      ■ WriteData
    //  機能            指定されたパスからファイルを読み込み
    //
    //  引数　I   String    ：a_strFilePath     Se99ファイルパス
    //
    //  戻り値  boo1        l_expression
    //                                      ：TRUE-> 成功
    //                                      ：FALSE-> 失敗
    //
    //  備考            
    //

    public bool WriteFile(string a_strFilePath)
    {
        bool l_expression = false;  // 戻り値

        // The current buffers are passed by value. Write receives the references and does not
        // replace these fields.
        l_expression = m_clCEFile.Write(a_strFilePath,
                                            m_bEeprom,
                                            m_bFlash,
                                            m_bSGData,
                                            m_bFiveTone
                                            );

        return l_expression;
    }

    //  関数名      ■ DataCopy
    //  機能            作成したデータをm_bDataにコピーする
    //
    //  引数　I           byte[]  ：a_bEeprom      コピー元のByte配列
    //  　I           byte[]  ：a_bFlash      コピー元のByte配列
    //  　I           byte[]  ：a_bSG         コピー元のByte配列
    //  　I           byte[]  ：a_bFiveTone   コピー元のByte配列
    //
    //  戻り値  bool            ：l_expression 結果
    //                              TRUE-> 成功
    //                              FALSE-> 失敗
    //
    //  備考
    //

    public bool DataCopy(byte[] a_bEeprom, byte[] a_bFlash, byte[] a_bSG, byte[] a_bFiveTone)
    {
        bool l_expression = true; // 戻り値
        Int32 l_iEepSize = 0;
        Int32 l_iFlashSize = 0;

        // サイズ計算
        l_iEepSize = (m_iEepWord + 1) * 2;
        l_iFlashSize = (m_iFlashPage + 1) * m_iPageSize;

        try
        {
            // Byte配列コピー
            System.Buffer.BlockCopy(a_bEeprom, 0, m_bEeprom, 0, l_iEepSize);
            System.Buffer.BlockCopy(a_bFlash, 0, m_bFlash, 0, l_iFlashSize);
            System.Buffer.BlockCopy(a_bSG, 0, m_bSGData, 0, m_iSGSize);
            System.Buffer.BlockCopy(a_bFiveTone, 0, m_bFiveTone, 0, m_iFifeToneSize);
        }
        catch (Exception)
        {
            // Arrays already copied before the failure stay overwritten, so a false result can
            // leave the images partly updated.
            l_expression = false;
        }

        return l_expression;
    }

    //  関数名      ■ ExpandRomData
    //  機能            拡張ROMをチェックして、標準機を作る
    //
    //  引数　
    //
    //  戻り値  bool            ：l_expression 結果
    //                              TRUE-> 成功
    //                              FALSE-> 失敗
    //
    //  備考
    //

    public bool ExpandRomData()
    {

        Int32 l_iModelProductSystem = 0;

        // This reads all 8 bits of flash byte 5.
        l_iModelProductSystem = this.GetFlashData(5, 0, 8);


        // 拡大されているならば、シリアル№を標準にする
        if (0x1f == l_iModelProductSystem)
        {

            //Flash
            this.SetFlashData(11, 6, 1, 0);
            // This clears bits 6 and 4 of flash byte 11 and leaves its other bits as they were.
            this.SetFlashData(11, 4, 1, 0);

            return true;

        }

        return false;
    }

}
