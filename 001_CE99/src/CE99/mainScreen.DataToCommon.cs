/*
 * Fills the settings screen's controls from the radio's flash image held in
 * channelSettingForm.m_ceRomDataObj. datatoCommon reads one bit field after another and turns each
 * into either a combo index or a fixed display text, going tab by tab, and calls TabDefault once
 * every control is set. Combos that take a raw index fall back to index 0 when the index is
 * rejected. The if-chains leave a control's text unchanged for any code they do not list. Static
 * helpers build the model-family and serial texts from the four bytes at 770..773, and test the
 * firmware version word in m_usFirmwareVersionNum to decide whether the emergency receive-beep
 * field is loaded at all. The enums lay out row and column indexes for the FIVETONE grids, and two
 * small structs pair an object with a default.
 */
using System;
using System.Windows.Forms;
using System.Globalization;




namespace CE99
{
    public partial class mainScreen : Form
    {
        private static System.String     st_FilePash = null;
        /// <summary>
        /// Firmware version word whose high byte IsEmgRxBeep treats as a model type; datatoCommon
        /// passes it there to decide whether emergencyCombo8 is read from flash. It starts at 0,
        /// and for a zero high byte IsEmgRxBeep returns false.
        /// </summary>
        public static ushort m_usFirmwareVersionNum = 0;
        /// <summary>
        /// Captured once, when the type is initialized, from the culture current at that moment; a
        /// later change of culture does not update it.
        /// </summary>
        public static System.Globalization.NumberFormatInfo m_CurrentNFI = CultureInfo.CurrentCulture.NumberFormat;
        /// <summary>
        /// Starts at 1.0, an unscaled factor.
        /// </summary>
        public static System.Single      m_fZoom = 1.0f;
        /// <summary>
        /// Pairs any object with an integer default; the constructor sets both fields, so neither
        /// is left unset.
        /// </summary>
        private struct ObjectDefault
        {
            public System.Object obj;
            public int def;
            public ObjectDefault( System.Object _obj, int _def )
            {
                obj = _obj;
                def = _def;
            }
        }
        /// <summary>
        /// Same pairing as ObjectDefault, but the default is a string.
        /// </summary>
        private struct ObjectString
        {
            public System.Object obj;
            public String def;
            public ObjectString( System.Object _obj, String _def )
            {
                obj = _obj;
                def = _def;
            }
        }

        /// <summary>
        /// FIXED_MAX counts the fixed leading columns and is also the first data column, which is
        /// why CODE shares its value 1. COL_MAX (12) counts the grid columns; _TRANS reuses 12 as a
        /// slot past them, and PARAM_MAX (13) counts every slot including that extra one.
        /// </summary>
        private enum FIVETONEDECODE_COL : int
        {
            NO = 0,
            FIXED_MAX = 1,
            CODE = 1,
            TRANSPOND = 2,
            IDDECODE = 3,
            CALLDISP = 4,
            MUTEMODE = 5,
            SCAN = 6,
            BEEPTONE = 7,
            BEEPMODE = 8,
            STUN = 9,
            AUTOTX = 10,
            EMGOFF = 11,
            COL_MAX = 12,
            _TRANS = 12,
            PARAM_MAX = 13,
        }

        /// <summary>
        /// Rows 0 and 1 are fixed, so data rows start at FIXED_MAX = ROW1 = 2. ROWGRP is the last
        /// row (7) and ROW_MAX (8) is the total row count.
        /// </summary>
        private enum FIVETONEDECODE_ROW : int
        {
            FIXED1 = 0,
            FIXED2 = 1,
            FIXED_MAX = 2,
            ROW1 = 2,
            ROW2 = 3,
            ROW3 = 4,
            ROW4 = 5,
            ROW5 = 6,
            ROWGRP = 7,
            ROW_MAX = 8,
        }

        /// <summary>
        /// Same pattern as the decode columns: one fixed column, so CODE starts at 1, and COL_MAX
        /// (5) counts all columns. No extra slots follow.
        /// </summary>
        private enum FIVETONEENCODE_COL : int
        {
            NO = 0,
            FIXED_MAX = 1,
            CODE = 1,
            FIRSTEXT = 2,
            TRANSDEC = 3,
            TRANSBEEP = 4,
            COL_MAX = 5,
        }

        /// <summary>
        /// Two fixed rows, then twenty data rows ROW1..ROW20 at indexes 2..21; ROW_MAX (22) is the
        /// total.
        /// </summary>
        private enum FIVETONEENCODE_ROW : int
        {
            FIXED1 = 0,
            FIXED2 = 1,
            FIXED_MAX = 2,
            ROW1 = 2,
            ROW2 = 3,
            ROW3 = 4,
            ROW4 = 5,
            ROW5 = 6,
            ROW6 = 7,
            ROW7 = 8,
            ROW8 = 9,
            ROW9 = 10,
            ROW10 = 11,
            ROW11 = 12,
            ROW12 = 13,
            ROW13 = 14,
            ROW14 = 15,
            ROW15 = 16,
            ROW16 = 17,
            ROW17 = 18,
            ROW18 = 19,
            ROW19 = 20,
            ROW20 = 21,
            ROW_MAX = 22,
        }

        /// <summary>
        /// Columns 1..18 are grid columns and COL_MAX is 19. _REP, _CALL and _ID add three slots at
        /// 19..21, so PARAM_MAX is 22.
        /// </summary>
        private enum FIVETONESYSTEM_COL : int
        {
            NO = 0,
            FIXED_MAX = 1,
            TONE_FORMAT = 1,
            MONISW = 2,
            CHSW = 3,
            CALLSW = 4,
            PTTSW = 5,
            REPCOD = 6,
            CALLCOD = 7,
            IDCOD = 8,
            FLOW = 9,
            ANITRANS = 10,
            AUTORST = 11,
            COMP = 12,
            DUTY = 13,
            DECODE1 = 14,
            DECODE2 = 15,
            DECODE3 = 16,
            DECODE4 = 17,
            DECODE5 = 18,
            COL_MAX = 19,
            _REP = 19,
            _CALL = 20,
            _ID = 21,
            PARAM_MAX = 22,
        }

        #region public void datatoCommon() 

        /// <summary>
        /// Each GetFlashData call is given an address, a bit offset and a bit width, and the codes
        /// each branch chain handles fit that width: width 3 gives 0..7, width 4 gives 0..15.
        /// Addresses 5, 9, 12, 13, 18, 23 and 629 are each split into several fields below, so one
        /// byte can feed up to five controls. Controls are only written, never read, except that
        /// emergencyCombo2's Enabled state is set and then consulted.
        /// </summary>
        public void datatoCommon()
        {
            Byte memory = 0;
            // Reused for several reads: eight bytes of emergency text, two and then four marketing
            // bytes, and three password bytes. Each later use overwrites only the front of the
            // array.
            Byte[] memoryArry = new Byte[8]; // 8byte取得用配列定義  
            // Starts as a single space, and the emergency-text check below treats a single space
            // as "no text".
            String memoryStringBuff = " ";
            int i = 0;
            int nComboSelectInc = 0;
            UInt16 m_iDataBuf = 0;
            double m_dbFloat = 0;

            // Band selection comes from m_iBandNum, not from a flash read.
            hardwareCombo1.SelectedIndex = m_iBandNum;


            // Hardware　SettingTAB
            m_iDataBuf = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(642, 0, 16);
            // The 16-bit word is in hundredths of a MHz, so dividing by 100 gives MHz. For
            // example, 4550 becomes 45.50 and is shown as "45.50 MHz".
            m_dbFloat = (double)m_iDataBuf;
            m_dbFloat = m_dbFloat / 100;
            hardwareText2.Text = string.Format("{0:#0.00} MHz", m_dbFloat);

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(629, 0, 1);
            // Bit 0 of address 629 is the same bit that GetStrModelFamily reads as the model byte.
            if (1 == memory) { hardwareCombo2.Text = HARDWARECOMBO2DEFAULTVALUE; }
            else { hardwareCombo2.Text = "调低"; }

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(629, 6, 2);
            // SelectedIndex throws when the index is outside the combo's items. The catch then
            // shows the first item, so a bad flash value cannot stop the rest of the loading.
            try { hardwareCombo3.SelectedIndex = (int)memory; }
            catch (Exception) { hardwareCombo3.SelectedIndex = 0; }

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(644, 0, 3); // コンボボックスの値を取得
            // All eight codes of this 3-bit field are listed, so this text is always replaced.
            if (0 == memory) { hardwareCombo4.Text = "  0 毫秒"; } // 0 ms
            else if (1 == memory) { hardwareCombo4.Text = " 40 毫秒"; } // 40 ms
            else if (2 == memory) { hardwareCombo4.Text = " 80 毫秒"; } // 80 ms
            else if (3 == memory) { hardwareCombo4.Text = "120 毫秒"; } // 120 ms
            else if (4 == memory) { hardwareCombo4.Text = "160 毫秒"; } // 160 ms
            else if (5 == memory) { hardwareCombo4.Text = "200 毫秒"; } // 200 ms
            else if (6 == memory) { hardwareCombo4.Text = HARDWARECOMBO4DEFAULTVALUE; } // 240 ms
            else if (7 == memory) { hardwareCombo4.Text = "280 毫秒"; } // 280 ms

            // マイクゲイン
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(645, 4, 4);
            try { hardwareCombo5.SelectedIndex = (int)memory; }
            catch (Exception) { hardwareCombo5.SelectedIndex = 0; }

            // スピーカゲイン
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(645, 0, 4);
            try { hardwareCombo6.SelectedIndex = (int)memory; }
            catch (Exception) { hardwareCombo6.SelectedIndex = 0; }

            // ハンディキー
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(629, 4, 1); // コンボボックスの値を取得
            // The handy-key and mobile-key flags use the same two constant texts: 0 takes the
            // first and any other value the second.
            if (0 == memory) { hardwareCombo7.Text = HARDWARECOMBO7DEFAULTVALUE; } // 発信禁止
            else { hardwareCombo7.Text = HARDWARECOMBO8DEFAULTVALUE; } // 発信OK

            // モバイルキー
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(629, 5, 1); // コンボボックスの値を取得
            if (0 == memory) { hardwareCombo8.Text = HARDWARECOMBO7DEFAULTVALUE; } // 発信禁止
            else { hardwareCombo8.Text = HARDWARECOMBO8DEFAULTVALUE; } // 発信OK

            // Bit 7 of address 18; bits 0..2 and 5..6 of the same byte feed other controls further
            // down.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(18, 7, 1); // コンボボックスの値を取得
            if (0 == memory) { hardwareCombo9.Text = HARDWARECOMBO9DEFAULTVALUE; }
            else { hardwareCombo9.Text = "200 毫秒"; }

            // min freq
            m_iDataBuf = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(638, 0, 16);
            // This word is in tenths of a MHz, unlike the hardware word above, which is in
            // hundredths. For example, 1360 becomes 136.0. The value is also kept in m_dbMinFreq.
            m_dbFloat = (double)m_iDataBuf;
            m_dbFloat = m_dbFloat / 10;
            m_dbMinFreq = m_dbFloat;
            hardwareText4.Text = string.Format("{0:###.#0000} MHz", m_dbFloat);

            // max freq
            m_iDataBuf = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(640, 0, 16);
            // Same scaling as the minimum; the result is kept in m_dbMaxFreq.
            m_dbFloat = (double)m_iDataBuf;
            m_dbFloat = m_dbFloat / 10;
            m_dbMaxFreq = m_dbFloat;
            hardwareText5.Text = string.Format("{0:###.#0000} MHz", m_dbFloat);


            // Scanning SettingTAB
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(16, 4, 4); // コンボボックスの値を取得
            // This 4-bit field lists all sixteen codes, so the text is always set.
            if (0 == memory) { scanningCombo1.Text = "0.25 秒"; } // 0.25s
            else if (1 == memory) { scanningCombo1.Text = " 0.5 秒"; } // 0.5s
            else if (2 == memory) { scanningCombo1.Text = "   1 秒"; } // 1.0s
            else if (3 == memory) { scanningCombo1.Text = "   2 秒"; } // 2.0s
            else if (4 == memory) { scanningCombo1.Text = "   3 秒"; } // 3.0s
            else if (5 == memory) { scanningCombo1.Text = "   4 秒"; } // 4.0s
            else if (6 == memory) { scanningCombo1.Text = "   5 秒"; } // 5.0s
            else if (7 == memory) { scanningCombo1.Text = "   6 秒"; } // 6.0s
            else if (8 == memory) { scanningCombo1.Text = "   7 秒"; } // 7.0s
            else if (9 == memory) { scanningCombo1.Text = "   8 秒"; } // 8.0s
            else if (10 == memory) { scanningCombo1.Text = "   9 秒"; } // 9.0s
            else if (11 == memory) { scanningCombo1.Text = "  10 秒"; } // 10.0s
            else if (12 == memory) { scanningCombo1.Text = "  11 秒"; } // 11.0s
            else if (13 == memory) { scanningCombo1.Text = "  12 秒"; } // 12.0s
            else if (14 == memory) { scanningCombo1.Text = "  13 秒"; } // 13.0s
            else if (15 == memory) { scanningCombo1.Text = "  14 秒"; } // 14.0s

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(16, 0, 4);
            try { scanningCombo2.SelectedIndex = (int)memory; }
            catch (Exception) { scanningCombo2.SelectedIndex = 0; }

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(12, 5, 2);
            // Codes 0..2 pass through unchanged and code 3 maps to 0, so the index is always 0..2
            // and needs no try/catch.
            switch (memory)
            {
                case 0: i = 0; break;
                case 1: i = 1; break;
                case 2: i = 2; break;
                default: i = 0; break;
            }
            scanningCombo3.SelectedIndex = i;

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(12, 2, 1); // コンボボックスの値を取得
            // This flag pattern repeats below: only 1 gives the first text, and 0, or any other
            // value, gives the second.
            if (1 == memory) { scanningCombo4.Text = "允许"; } // 許可
            else { scanningCombo4.Text = "禁止"; } // 禁止

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(12, 0, 2); // コンボボックスの値を取得
            // This 2-bit field lists codes 0..2 only, so code 3 leaves the previous text in place.
            if (0 == memory) { scanningCombo5.Text = SCANNINGCOMBO5DEFAULTVALUE; } // 周波数旋鈕位置
            else if (1 == memory) { scanningCombo5.Text = "频道旋钮位置"; } // チャンネルノブ位置
            else if (2 == memory) { scanningCombo5.Text = "上回使用频道"; } // 前回使用チャンネル

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(13, 4, 1); // コンボボックスの値を取得
            if (1 == memory) { scanningCombo6.Text = "允许"; } // 許可
            else { scanningCombo6.Text = "禁止"; } // 禁止

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(12, 7, 1); // コンボボックスの値を取得
            if (1 == memory) { scanningCombo7.Text = "允许"; } // 許可
            else { scanningCombo7.Text = "禁止"; } // 禁止


            // PowerSaving SettingTAB
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(9, 4, 3); // コンボボックスの値を取得
            // All eight codes of the 3-bit field are listed; code 1 uses the default constant.
            if (0 == memory) { powerSaveCombo1.Text = "0.5 分"; } // 0.5min
            else if (1 == memory) { powerSaveCombo1.Text = POWERSAVINGCOMBO1DEFAULTVALUE; } // 1.0min
            else if (2 == memory) { powerSaveCombo1.Text = "  2 分"; } // 2.0min
            else if (3 == memory) { powerSaveCombo1.Text = "  3 分"; } // 3.0min
            else if (4 == memory) { powerSaveCombo1.Text = "  4 分"; } // 4.0min
            else if (5 == memory) { powerSaveCombo1.Text = "  5 分"; } // 5.0min
            else if (6 == memory) { powerSaveCombo1.Text = "  6 分"; } // 6.0min
            else if (7 == memory) { powerSaveCombo1.Text = "  7 分"; } // 7.0min

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(9, 2, 2); // コンボボックスの値を取得
            // Sleep-related combos 2 and 3 share POWERSAVINGCOMBO2DEFAULTVALUE for code 0; each
            // 2-bit code 0..3 is listed.
            if (0 == memory) { powerSaveCombo2.Text = POWERSAVINGCOMBO2DEFAULTVALUE; } // ON
            else if (1 == memory) { powerSaveCombo2.Text = "  6 秒"; } // 6s
            else if (2 == memory) { powerSaveCombo2.Text = " 20 秒"; } // 20s
            else if (3 == memory) { powerSaveCombo2.Text = " 60 秒"; } // 60s

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(9, 0, 2); // コンボボックスの値を取得
            if (0 == memory) { powerSaveCombo3.Text = POWERSAVINGCOMBO2DEFAULTVALUE; } // ON
            else if (1 == memory) { powerSaveCombo3.Text = "  2 秒"; } // 2s
            else if (2 == memory) { powerSaveCombo3.Text = "  3 秒"; } // 3s
            else if (3 == memory) { powerSaveCombo3.Text = "  5 秒"; } // 5s

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(10, 0, 3); // コンボボックスの値を取得
            if (0 == memory) { powerSaveCombo4.Text = "ABS"; } // ABS
            else if (1 == memory) { powerSaveCombo4.Text = "1 : 1"; } // 1:1
            else if (2 == memory) { powerSaveCombo4.Text = "1 : 1.5"; } // 1:1.5
            else if (3 == memory) { powerSaveCombo4.Text = "1 : 2"; } // 1:2
            else if (4 == memory) { powerSaveCombo4.Text = "1 : 2.5"; } // 1:2.5
            else if (5 == memory) { powerSaveCombo4.Text = "1 : 3"; } // 1:3
            else if (6 == memory) { powerSaveCombo4.Text = "1 : 3.5"; } // 1:3.5
            else if (7 == memory) { powerSaveCombo4.Text = "1 : 4"; } // 1:4

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(17, 7, 1); // コンボボックスの値を取得
            if (1 == memory) { powerSaveCombo5.Text = "允许"; } // 許可
            else { powerSaveCombo5.Text = "禁止"; } // 禁止

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(17, 6, 1); // コンボボックスの値を取得
            if (1 == memory) { powerSaveCombo6.Text = "允许"; } // 許可
            else { powerSaveCombo6.Text = "禁止"; } // 禁止

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(17, 4, 2); // コンボボックスの値を取得
            if (0 == memory) { powerSaveCombo7.Text = "0.5 秒"; } // 0.5s
            else if (1 == memory) { powerSaveCombo7.Text = "  2 秒"; } // 2.0s
            else if (2 == memory) { powerSaveCombo7.Text = "  5 秒"; } // 5.0s
            else if (3 == memory) { powerSaveCombo7.Text = " 10 秒"; } // 10.0s

            // Codes 0..2 are listed; code 3 leaves the text unchanged.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(13, 6, 2); // コンボボックスの値を取得
            if (0 == memory) { powerSaveCombo8.Text = POWERSAVINGCOMBO8DEFAULTVALUE; } // 0 dB
            else if (1 == memory) { powerSaveCombo8.Text = "+6 dB"; } // +6 dB
            else if (2 == memory) { powerSaveCombo8.Text = "-6 dB"; } // -6 dB

            /// Miscellaneous SettingTAB
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(18, 2, 1);
            if (1 == memory) { frontPanelCombo1.Text = "允许"; } // 許可
            else { frontPanelCombo1.Text = "禁止"; } // 禁止

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(18, 1, 1);
            if (1 == memory) { frontPanelCombo2.Text = "允许"; } // 許可
            else { frontPanelCombo2.Text = "禁止"; } // 禁止

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(18, 0, 1);
            if (1 == memory) { frontPanelCombo3.Text = "允许"; } // 許可
            else { frontPanelCombo3.Text = "禁止"; } // 禁止

            // Key functions for four keys sit in full bytes at addresses 19..22, all decoded by
            // the same table. Codes 20..255 are not listed and leave the text as it was.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(19, 0, 8);
            if (0 == memory) { keyfunctionCombo1.Text = "无"; } // 無
            else if (1 == memory) { keyfunctionCombo1.Text = KEYFUNCTIONCOMBO1DEFAULTVALUE; } // モニタ
            else if (2 == memory) { keyfunctionCombo1.Text = "关闭静噪"; } // スケルチオフ
            else if (3 == memory) { keyfunctionCombo1.Text = KEYFUNCTIONCOMBO3DEFAULTVALUE; } // 発射解除
            else if (4 == memory) { keyfunctionCombo1.Text = "低功率"; } // 低出力
            else if (5 == memory) { keyfunctionCombo1.Text = "扫描"; } // スキャン
            else if (6 == memory) { keyfunctionCombo1.Text = "跟随扫描"; } // AFC
            else if (7 == memory) { keyfunctionCombo1.Text = "扫描设定"; } // スキャン設定
            else if (8 == memory) { keyfunctionCombo1.Text = "双频监听"; } // 2F
            else if (9 == memory) { keyfunctionCombo1.Text = "脱网扫描"; } // スタンドアローン設定
            else if (10 == memory) { keyfunctionCombo1.Text = "脱网"; } // スタンドアローン
            else if (11 == memory) { keyfunctionCombo1.Text = "禁止发射省电"; } // 送信禁止省電
            else if (12 == memory) { keyfunctionCombo1.Text = "复位"; } // CPU復帰
            else if (13 == memory) { keyfunctionCombo1.Text = "呼叫"; } // 6Tone発信
            else if (14 == memory) { keyfunctionCombo1.Text = "快捷拨号"; } // ヘディング番号
            else if (15 == memory) { keyfunctionCombo1.Text = "锁定"; } // オペレーションロック
            else if (16 == memory) { keyfunctionCombo1.Text = "紧急报警"; } // 緊急
            else if (17 == memory) { keyfunctionCombo1.Text = "独处"; } // ひとりきり
            else if (18 == memory) { keyfunctionCombo1.Text = "呼叫 2"; } // コール2
            else if (19 == memory) { keyfunctionCombo1.Text = "呼叫 3"; } // コール3

            // Same table as the first key, read from address 20.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(20, 0, 8);
            if (0 == memory) { keyfunctionCombo2.Text = "无"; } // 無
            else if (1 == memory) { keyfunctionCombo2.Text = KEYFUNCTIONCOMBO1DEFAULTVALUE; } // モニタ
            else if (2 == memory) { keyfunctionCombo2.Text = "关闭静噪"; } // スケルチオフ
            else if (3 == memory) { keyfunctionCombo2.Text = KEYFUNCTIONCOMBO3DEFAULTVALUE; } // 発射解除
            else if (4 == memory) { keyfunctionCombo2.Text = "低功率"; } // 低出力
            else if (5 == memory) { keyfunctionCombo2.Text = "扫描"; } // スキャン
            else if (6 == memory) { keyfunctionCombo2.Text = "跟随扫描"; } // AFC
            else if (7 == memory) { keyfunctionCombo2.Text = "扫描设定"; } // スキャン設定
            else if (8 == memory) { keyfunctionCombo2.Text = "双频监听"; } // 2F
            else if (9 == memory) { keyfunctionCombo2.Text = "脱网扫描"; } // スタンドアローン設定
            else if (10 == memory) { keyfunctionCombo2.Text = "脱网"; } // スタンドアローン
            else if (11 == memory) { keyfunctionCombo2.Text = "禁止发射省电"; } // 送信禁止省電
            else if (12 == memory) { keyfunctionCombo2.Text = "复位"; } // CPU復帰
            else if (13 == memory) { keyfunctionCombo2.Text = "呼叫"; } // 6Tone発信
            else if (14 == memory) { keyfunctionCombo2.Text = "快捷拨号"; } // ヘディング番号
            else if (15 == memory) { keyfunctionCombo2.Text = "锁定"; } // オペレーションロック
            else if (16 == memory) { keyfunctionCombo2.Text = "紧急报警"; } // 緊急
            else if (17 == memory) { keyfunctionCombo2.Text = "独处"; } // ひとりきり
            else if (18 == memory) { keyfunctionCombo2.Text = "呼叫 2"; } // コール2
            else if (19 == memory) { keyfunctionCombo2.Text = "呼叫 3"; } // コール3

            // Same table, read from address 21.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(21, 0, 8);
            if (0 == memory) { keyfunctionCombo3.Text = "无"; } // 無
            else if (1 == memory) { keyfunctionCombo3.Text = KEYFUNCTIONCOMBO1DEFAULTVALUE; } // モニタ
            else if (2 == memory) { keyfunctionCombo3.Text = "关闭静噪"; } // スケルチオフ
            else if (3 == memory) { keyfunctionCombo3.Text = KEYFUNCTIONCOMBO3DEFAULTVALUE; } // 発射解除
            else if (4 == memory) { keyfunctionCombo3.Text = "低功率"; } // 低出力
            else if (5 == memory) { keyfunctionCombo3.Text = "扫描"; } // スキャン
            else if (6 == memory) { keyfunctionCombo3.Text = "跟随扫描"; } // AFC
            else if (7 == memory) { keyfunctionCombo3.Text = "扫描设定"; } // スキャン設定
            else if (8 == memory) { keyfunctionCombo3.Text = "双频监听"; } // 2F
            else if (9 == memory) { keyfunctionCombo3.Text = "脱网扫描"; } // スタンドアローン設定
            else if (10 == memory) { keyfunctionCombo3.Text = "脱网"; } // スタンドアローン
            else if (11 == memory) { keyfunctionCombo3.Text = "禁止发射省电"; } // 送信禁止省電
            else if (12 == memory) { keyfunctionCombo3.Text = "复位"; } // CPU復帰
            else if (13 == memory) { keyfunctionCombo3.Text = "呼叫"; } // 6Tone発信
            else if (14 == memory) { keyfunctionCombo3.Text = "快捷拨号"; } // ヘディング番号
            else if (15 == memory) { keyfunctionCombo3.Text = "锁定"; } // オペレーションロック
            else if (16 == memory) { keyfunctionCombo3.Text = "紧急报警"; } // 緊急
            else if (17 == memory) { keyfunctionCombo3.Text = "独处"; } // ひとりきり
            else if (18 == memory) { keyfunctionCombo3.Text = "呼叫 2"; } // コール2
            else if (19 == memory) { keyfunctionCombo3.Text = "呼叫 3"; } // コール3

            // Same table, read from address 22.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(22, 0, 8);
            if (0 == memory) { keyfunctionCombo4.Text = "无"; } // 無
            else if (1 == memory) { keyfunctionCombo4.Text = KEYFUNCTIONCOMBO1DEFAULTVALUE; } // モニタ
            else if (2 == memory) { keyfunctionCombo4.Text = "关闭静噪"; } // スケルチオフ
            else if (3 == memory) { keyfunctionCombo4.Text = KEYFUNCTIONCOMBO3DEFAULTVALUE; } // 発射解除
            else if (4 == memory) { keyfunctionCombo4.Text = "低功率"; } // 低出力
            else if (5 == memory) { keyfunctionCombo4.Text = "扫描"; } // スキャン
            else if (6 == memory) { keyfunctionCombo4.Text = "跟随扫描"; } // AFC
            else if (7 == memory) { keyfunctionCombo4.Text = "扫描设定"; } // スキャン設定
            else if (8 == memory) { keyfunctionCombo4.Text = "双频监听"; } // 2F
            else if (9 == memory) { keyfunctionCombo4.Text = "脱网扫描"; } // スタンドアローン設定
            else if (10 == memory) { keyfunctionCombo4.Text = "脱网"; } // スタンドアローン
            else if (11 == memory) { keyfunctionCombo4.Text = "禁止发射省电"; } // 送信禁止省電
            else if (12 == memory) { keyfunctionCombo4.Text = "复位"; } // CPU復帰
            else if (13 == memory) { keyfunctionCombo4.Text = "呼叫"; } // 6Tone発信
            else if (14 == memory) { keyfunctionCombo4.Text = "快捷拨号"; } // ヘディング番号
            else if (15 == memory) { keyfunctionCombo4.Text = "锁定"; } // オペレーションロック
            else if (16 == memory) { keyfunctionCombo4.Text = "紧急报警"; } // 緊急
            else if (17 == memory) { keyfunctionCombo4.Text = "独处"; } // ひとりきり
            else if (18 == memory) { keyfunctionCombo4.Text = "呼叫 2"; } // コール2
            else if (19 == memory) { keyfunctionCombo4.Text = "呼叫 3"; } // コール3

            /// Emergency SettingTAB
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(23, 6, 2);
            // Bits 6..7 of address 23. The channel-select combo is enabled only for code 2; code 3
            // sets no text here but still disables it.
            if (0 == memory) { emergencyCombo1.Text = EMERGENCYCOMBO1DEFAULTVALUE; }
            else if (1 == memory) { emergencyCombo1.Text = SCANNINGCOMBO5DEFAULTVALUE; } // Scan
            else if (2 == memory) { emergencyCombo1.Text = "所选频道"; } // Channel Select
            if (2 == memory) { emergencyCombo2.Enabled = true; }
            else { emergencyCombo2.Enabled = false; }

            // A full byte that selects the emergency channel; it is read even when channel
            // selection is disabled.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(24, 0, 8);
            // チャンネル選択が無効の場合は一時的に有効にしておく
            bool flag = false;
            // The flag remembers that the combo was enabled only so its text could be set. Only in
            // that case is it disabled again afterwards, so the state chosen from emergencyCombo1
            // is kept.
            if (false == emergencyCombo2.Enabled)
            {
                flag = true;
                emergencyCombo2.Enabled = true;
            }

            // Codes 0..15 map to channels 1..16; any higher code leaves the text unchanged.
            if (0 == memory) { emergencyCombo2.Text = EMERGENCYCOMBO2DEFAULTVALUE; } // 1 Channel
            else if (1 == memory) { emergencyCombo2.Text = " 2 频道"; } // 2 Channel
            else if (2 == memory) { emergencyCombo2.Text = " 3 频道"; } // 3 Channel
            else if (3 == memory) { emergencyCombo2.Text = " 4 频道"; } // 4 Channel
            else if (4 == memory) { emergencyCombo2.Text = " 5 频道"; } // 5 Channel
            else if (5 == memory) { emergencyCombo2.Text = " 6 频道"; } // 6 Channel
            else if (6 == memory) { emergencyCombo2.Text = " 7 频道"; } // 7 Channel
            else if (7 == memory) { emergencyCombo2.Text = " 8 频道"; } // 8 Channel
            else if (8 == memory) { emergencyCombo2.Text = " 9 频道"; } // 9 Channel
            else if (9 == memory) { emergencyCombo2.Text = "10 频道"; } // 10 Channel
            else if (10 == memory) { emergencyCombo2.Text = "11 频道"; } // 11 Channel
            else if (11 == memory) { emergencyCombo2.Text = "12 频道"; } // 12 Channel
            else if (12 == memory) { emergencyCombo2.Text = "13 频道"; } // 13 Channel
            else if (13 == memory) { emergencyCombo2.Text = "14 频道"; } // 14 Channel
            else if (14 == memory) { emergencyCombo2.Text = "15 频道"; } // 15 Channel
            else if (15 == memory) { emergencyCombo2.Text = "16 频道"; } // 16 Channel

            if (flag == true)
            {
                flag = false;
                emergencyCombo2.Enabled = false;
            }


            // Home Channel Return
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(23, 5, 1);
            // Bit 5 of address 23; the index falls back to 0 when the combo rejects it.
            try
            {
                emergencyCombo3.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                emergencyCombo3.SelectedIndex = 0;
            }

            // emergency-Text
            for (i = 0; i < 8; i++)
            {
                // Eight bytes at 621..628 hold the emergency text; CodeToStr turns them into a
                // string in memoryStringBuff.
                memoryArry[i] = channelSettingForm.m_ceRomDataObj.GetFlashData(621 + i, 0, 8);
            }
            CodeToStr(ref memoryStringBuff, memoryArry);

            // A result equal to the single space the buffer started with is shown as an empty box.
            if (memoryStringBuff == " ")
            {
                emergencyText1.Text = "";
            }
            else
            {
                emergencyText1.Text = memoryStringBuff;
            }

            // Address 25 holds two 4-bit fields, the high half for combo 4 and the low half for
            // combo 5.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(25, 4, 4);
            try
            {
                emergencyCombo4.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                emergencyCombo4.SelectedIndex = 0;
            }

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(25, 0, 4);
            try
            {
                emergencyCombo5.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                emergencyCombo5.SelectedIndex = 0;
            }

            // Bits 2..3 of address 23.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(23, 2, 2);
            try
            {
                emergencyCombo6.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                emergencyCombo6.SelectedIndex = 0;
            }

            // Low four bits of address 26.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(26, 0, 4);
            try
            {
                emergencyCombo7.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                emergencyCombo7.SelectedIndex = 0;
            }

            // Only loaded when the firmware passes IsEmgRxBeep. Otherwise emergencyCombo8 keeps
            // whatever selection it already had.
            if (IsEmgRxBeep(m_usFirmwareVersionNum))
            {
                // Bit 4 of address 23, the last field taken from that byte here.
                memory = channelSettingForm.m_ceRomDataObj.GetFlashData(23, 4, 1); // 緊急受信時音声出力切替
                try
                {
                    emergencyCombo8.SelectedIndex = (int)memory;
                }
                catch (Exception)
                {
                    emergencyCombo8.SelectedIndex = 0;
                }
            }


            ///// Marketing SettingTAB
            memoryArry[0] = channelSettingForm.m_ceRomDataObj.GetFlashData(768, 0, 8);
            memoryArry[1] = channelSettingForm.m_ceRomDataObj.GetFlashData(769, 0, 8);
            // Two bytes shown as four uppercase hex digits; for example, 0x12 and 0xAB give
            // "12AB".
            memoryStringBuff = string.Format("{0:X2}{1:X2}", memoryArry[0], memoryArry[1]);
            marketingText1.Text = memoryStringBuff;

            // Bytes 770..773 fill the first four array entries, so the entries left from the two
            // reads above are overwritten.
            for (i = 0; i < 4; i++) // serial No.は4byte分
            {
                memoryArry[i] = channelSettingForm.m_ceRomDataObj.GetFlashData(770 + i, 0, 8);
            }
            marketingText2.Text = GetStrSerialNum(memoryArry);

            // GetStrModelFamily reads bytes 770..773 again directly from the ROM object instead of
            // using memoryArry.
            string strBuff = GetStrModelFamily(channelSettingForm.m_ceRomDataObj);
            marketingSerialFamily.Text = strBuff;

            // The byte at address 5 is written out in decimal, parsed back and written again, so
            // the box ends up with a plain decimal number such as "31". The same byte also drives
            // visibility further down and is read inside GetStrModelFamily.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(5, 0, 8);
            marketingText3.Text = System.Convert.ToString(memory, 10);
            int mutong;
            mutong = System.Convert.ToInt32(marketingText3.Text, 10);
            marketingText3.Text = mutong.ToString();

            // The only value here that comes from the INI object rather than from flash; it is
            // shown with one decimal.
            m_dbFloat = m_ceINIObj.GetIniDefSplit();
            miscellaneousText1.Text = string.Format("{0:#0.0} MHz", m_dbFloat);


            ////// Miscellaneous SettingTAB
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(8, 0, 2);
            // Code 1 and unknown codes both map to index 0, while codes 2 and 3 map to indexes 1
            // and 2, so the combo has three entries for a 2-bit field.
            switch (memory)
            {
                case 0: nComboSelectInc = 0; break;
                case 2: nComboSelectInc = 1; break;
                case 3: nComboSelectInc = 2; break;
                default: nComboSelectInc = 0; break;
            }
            miscellaneousCombo1.SelectedIndex = (int)nComboSelectInc;

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(13, 5, 1);
            try
            {
                miscellaneousCombo2.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                miscellaneousCombo2.SelectedIndex = 0;
            }

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(18, 5, 2);
            try
            {
                miscellaneousCombo3.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                miscellaneousCombo3.SelectedIndex = 0;
            }

            // Bit 6 of address 11; this combo and miscellaneousCombo8 below may be hidden later,
            // but their indexes are still set here.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(11, 6, 1);
            try
            {
                miscellaneousCombo4.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                miscellaneousCombo4.SelectedIndex = 0;
            }

            // Bits 2, 3 and 5 of address 13 feed combos 6, 11 and 2, and bits 4 and 6..7 went to
            // scanning and power-saving controls above.
            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(13, 2, 1);
            try
            {
                miscellaneousCombo6.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                miscellaneousCombo6.SelectedIndex = 0;
            }

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(11, 4, 1);
            try
            {
                miscellaneousCombo8.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                miscellaneousCombo8.SelectedIndex = 0;
            }

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(11, 7, 1);
            try
            {
                miscellaneousCombo10.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                miscellaneousCombo10.SelectedIndex = 0;
            }

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(13, 3, 1);
            try
            {
                miscellaneousCombo11.SelectedIndex = (int)memory;
            }
            catch (Exception)
            {
                miscellaneousCombo11.SelectedIndex = 0;
            }

            // 対象周波数 取得
            int n_iCountry = channelSettingForm.m_ceRomDataObj.GetFlashData(5, 0, 8);
            // Despite its name, the flag is used as a Visible value. It is false only when the
            // byte at address 5 equals 31, and then both labels and both combos are hidden; every
            // other value shows them.
            bool n_bHiddenFlg = n_iCountry == 31 ? false : true;
            label64.Visible = n_bHiddenFlg;
            miscellaneousCombo4.Visible = n_bHiddenFlg;
            label67.Visible = n_bHiddenFlg;
            miscellaneousCombo8.Visible = n_bHiddenFlg;

            memory = channelSettingForm.m_ceRomDataObj.GetFlashData(764, 0, 1);
            // A 1-bit value gives index 0 or 1. It is set without the try/catch used above, so
            // passwordCombo1 must already hold at least two items.
            this.passwordCombo1.SelectedIndex = memory;

            for (i = 0; i < 3; i++)
            {
                memoryArry[i] = channelSettingForm.m_ceRomDataObj.GetFlashData(765 + i, 0, 8);
            }
            // Three password bytes at 765..767 are shown as six hex digits, first byte first.
            this.passwordText1.Text = string.Format("{0:X2}{1:X2}{2:X2}", memoryArry[0], memoryArry[1], memoryArry[2]);

            // Runs only after every control above has been filled.
            TabDefault();
        }
        #endregion public void datatoCommon()

        /// <summary>
        /// Reads the four serial bytes itself, so it can be called with any CERomData object. Only
        /// the low nibble of byte 0 and all of byte 1 decide the case. A nibble of 1..12 gives "".
        /// A nibble of 0 together with byte 1 equal to 0 also gives "". Every other pair, for
        /// example nibble 0 with byte 1 = 5, or nibble 13, falls to the last branch: "1U" when
        /// address 5 holds 31 or 32, otherwise "1N" when bit 0 of address 629 is 1, otherwise "1P".
        /// </summary>
        public static string GetStrModelFamily(CERomData rom)
        {
            String str = "";
            Byte [] arry = new Byte[4];
            int nLoop;

            for (nLoop = 0; nLoop < 4; nLoop++) // serial No.は4byte分
            {
                arry[nLoop] = rom.GetFlashData(770 + nLoop, 0, 8);
            }

            int nBuff = arry[0] & 0x0F;
            int nRegion = arry[1];
            if( (1 <= nBuff) && (nBuff <= 12) )
            { // 認証品
                str = "";
            }
            else if( (nBuff == 0) && (nRegion == 0) )
            { // （Marketingでは）空欄に見える
                str = "";
            }
            else
            { // 非認証品
                Byte byCountry = rom.GetFlashData(5, 0, 8);
                Byte byModel = rom.GetFlashData(629, 0, 1);
                if( 31 == byCountry
                    || 32 == byCountry )
                {
                    str = "1U";
                }
                else if( 1 == byModel )
                {
                    str = "1N";
                }
                else
                {
                    str = "1P";
                }
            }

            return ( str );
        }
        /// <summary>
        /// Needs at least four bytes. The result is the high nibble of byte 0 as one hex digit,
        /// then the text SerialNumGetData gives for the low nibble, then bytes 1, 3 and 2 as hex,
        /// with the last two in swapped order. For example, {0x3A, 0x12, 0x34, 0x56} yields "3",
        /// then the text for 10, then "125634".
        /// </summary>
        public string GetStrSerialNum(Byte[] a_Data)
        {
            String str, strBuff, strBuff2;
            Byte byBuff;
            Int32 nBuff = 0;

            byBuff = (byte)( ( a_Data[0] & 0xF0 ) >> 4 );
            nBuff = a_Data[0] & 0x0F;
            strBuff = SerialNumGetData(nBuff);
            strBuff2 = string.Format("{0:X1}" + strBuff, byBuff);

            strBuff = string.Format("{0:X2}{1:X2}{2:X2}", a_Data[1], a_Data[3], a_Data[2]);
            str = strBuff2 + strBuff;

            return (str);
        }

        /// <summary>
        /// The high byte of the version word selects the model type. Types 1 and 2 look up their
        /// minimum version in sArry at index type-1, and the full 16-bit word is compared, so type
        /// 1 passes from 0x0108 up, for example 0x0107 gives false and 0x0109 gives true. Type 2
        /// passes from 0x0204 up. Type 0 always returns false, and any other type, for example
        /// 0x0305, always returns true.
        /// </summary>
        public static bool IsEmgRxBeep(ushort a_usFirmVersion)
        {
            bool n_bRet = false;
            Byte byModelType = ( byte )( ( a_usFirmVersion & 0xFF00 ) >> 8 );
            ushort[] sArry = new ushort[] {0x0108, 0x0204};

            switch (byModelType)
            {
                case 1: // CE99HP
                case 2: // CE99UP
                    if (sArry[byModelType - 1] <= a_usFirmVersion) n_bRet = true;
                    break;
                case 0:
                    break;
                default:
                    n_bRet = true;
                    break;
            }

            return ( n_bRet );
        }

        /// <summary>
        /// A single threshold with no split by model type: any word of 0x0205 or more passes. So
        /// 0x0300 returns true while 0x0109 and 0x0204 return false.
        /// </summary>
        public static bool Is5ToneSideTone(ushort a_usFirmVersion)
        {
            bool n_bRet = false;

            if (0x0205 <= a_usFirmVersion) n_bRet = true;

            return (n_bRet);
        }
    }
}
