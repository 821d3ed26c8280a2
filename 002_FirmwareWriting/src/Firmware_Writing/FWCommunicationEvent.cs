/*
 * Runs a serial firmware download to a radio through a shared FWComCommand object and reports each
 * step through the StatusValue event. EventMatrix picks the handler from the ID given to the
 * constructor, and only DOWNLOAD leads to DownLoadEvent. That method opens the port and switches
 * the radio's mode. It checks product code, battery reading and version, writes 368 blocks from
 * m_bFlash and then 32 from m_bFlash1, resets, and reads the firmware version back. For some
 * major-version jumps it then loads default channel data from a .c99 file. m_fwsComCommand's
 * checksum flag and buffer are read and cleared between blocks, and most failure paths close the
 * port before returning.
 */
using System;
using System.Collections.Generic;
using FW4_Com.Properties;

namespace Firmware_Writing
{
    /// <summary>
    /// FirmwareWritin通信オブジェクト
    /// </summary>
    class FWCommunicationEvent
    {
        #region cnst
        private const string SWITCH_ON = "Switch radio OFF,\nthen back ON to start uploading.";
        private const string NOW_UPLOAD = "Now Uploading.";
        private const string NOW_DOWNLOAD = "Now Downloading.";
        /// <summary>
        /// Wait passed to ComSleep after the second write phase and before each default-data chunk.
        /// </summary>
        private const int C_I_AFTRSPCIALWRITE_WAIT = 100; 
        /// <summary>
        /// Lower bound for the average of three readings of byte 5 from FirmDataAdValueRead; a
        /// lower average reports a battery error and aborts before any write.
        /// </summary>
        private const int C_I_ADVVALUEREAD = 80;
        /// <summary>
        /// プロダクトコード（バージョン1.03以下）
        /// </summary>
        private const int PRODUCTCODE_VER100 = 16;
        /// <summary>
        /// プロダクトコード（バージョン3.00以上）
        /// </summary>
        private const int PRODUCTCODE_VER300 = 38;
        #endregion

        #region メンバ変数
        /// <summary>
        /// Shared with the write loops: DownLoadEvent reads and clears its m_BccFlg, bNackflg and
        /// m_blockBcc between blocks, and reads m_FileBcc and m_ReturnBcc for the checksum error
        /// text.
        /// </summary>
        public FWComCommand m_fwsComCommand;

        /// <summary>
        /// Set by the constructor and cast to EventMap in EventMatrix; 0 selects DOWNLOAD, and any
        /// other value makes EventMatrix return false without touching the port.
        /// </summary>
        private int m_iEventID;

        /// <summary>
        /// Set to 1 when opening or closing the port fails and to 3 when the read-back after
        /// writing fails; nothing here clears it, so it keeps an earlier run's value.
        /// </summary>
        public int m_iMessageID;
        /// <summary>
        /// Starts true and is set false on a checksum mismatch in either write phase; nothing in
        /// this class sets it back to true.
        /// </summary>
        public Boolean bBccerrFlg = true;
        /// <summary>
        /// When a caller sets this false, DownLoadEvent stops after reporting the version
        /// comparison, resets the radio and returns true without writing anything.
        /// </summary>
        public Boolean bVersionflg = true;
        /// <summary>
        /// Running index into m_fwsComCommand.m_blockBcc; reset to 0 at the start of a download and
        /// each time the command object raises m_BccFlg.
        /// </summary>
        public long bBlockCount = 0;
        /// <summary>
        /// Set true only after the new firmware is read back with a valid product code.
        /// </summary>
        public Boolean bCompflg = false;

        private FWLogging m_fwsLogging;

        public FWComSub m_fwsComSub = new FWComSub();

        #endregion

        /// <summary>
        /// Value carries nBccaddr as write progress, 2 at the start of the check and write phases,
        /// otherwise 0; Status holds the result only in EventMatrix's final call; MsgID is 0 for
        /// plain log lines, 1 with the version report, 2 with a product code error, 3 after a port
        /// error and 4 with a refused version.
        /// </summary>
        public delegate void CommunicatEventHandler(string Message, int Value, Boolean Status, int MsgID);

        public event CommunicatEventHandler StatusValue;
        protected virtual void OnStatus(string Message, int Value, Boolean Status, int MsgID)
        {
            // With no subscriber the status is dropped.
            if (StatusValue != null)
                StatusValue(Message, Value, Status, MsgID);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FWCommunicationEvent(int a_iID)
        {
            m_fwsComCommand = new FWComCommand();
            //ID
            m_iEventID = a_iID;
            m_fwsLogging = new FWLogging("FWCommEvent");
        }



        public void test()
        {

        }
        /// <summary>
        /// イベントマトリクスコントロール
        /// </summary>
        public Boolean EventMatrix(int a_iPortNum, int a_iBaudRate, ref FWRomData a_fwsRomData)
        {
            Boolean bRetFlg = false;
            m_fwsLogging.LogWrite("CECommunicationEvent:イベントマトリクス開始");

            // For example, an instance constructed with 0 maps to DOWNLOAD.
            EventMap eEvent = (EventMap)m_iEventID;

            switch (eEvent)
            {
                case EventMap.DOWNLOAD:
                    bRetFlg = DownLoadEvent(a_iPortNum, a_iBaudRate, ref a_fwsRomData);
                    break;
                default:
                    break;
            }
            m_fwsLogging.LogWrite("CECommunicationEvent:イベントマトリクス終了");
            // Sent whatever the handler returned, with Status carrying that result and MsgID 0.
            OnStatus("", 0, bRetFlg, 0);

            return bRetFlg;
        }

        /// <summary>
        /// DownLoadイベント
        /// </summary>
        public Boolean DownLoadEvent(int a_iPortNum, int a_iBaudRate, ref FWRomData a_fwsRomData)
        {
            Boolean bRetFlg  = false;
            
            int nBlockno = 0;
            int nBccaddr = 0;
            int nBccsum = 0;
            int nbccavg = 0;
            int iwrite = 0;
            int jwrite = 0;
            int kwrite = 0;
            // nCount is the block number sent to the radio and starts at 0x40 (64) to match
            // nBlockno, while nAddrcount is the offset into the ROM image and grows by 128 per
            // block.
            long nCount = 0x40;
            long nAddrcount = 0;
            long nDataaddress = 0;

            byte[] bdummydata = new byte[255];
            byte[] bwritedata = new byte[128];
            byte[] bgetdata = new byte[255];
            byte bversionup = 0;
            byte bversiondown = 0;
            string str1 = "";
            string smsglog2 = "Ver.";
            string sversup = "";
            string sversdown = "";
            string sversget = "";
            Boolean bflgver1 = false;

            // Per-run state is cleared first so a repeated call starts with index 0 and a cleared
            // checksum flag; m_BccCom is 79 for the first write phase and changed to 15 for the
            // second.
            bBlockCount = 0;
            m_fwsComCommand.m_blockBcc.Initialize();
            m_fwsComCommand.m_BccFlg = false;
            m_fwsComCommand.m_BccCom = 79;

            // On open failure the method returns true, not false, and signals the error through
            // MsgID 3 and m_iMessageID = 1.
            bRetFlg = m_fwsComCommand.PortOpen(a_iPortNum, a_iBaudRate );
            if (!bRetFlg)
            {
                OnStatus("", 0, true, 3);
                OnStatus("P", 0, true, 0);
                m_iMessageID = 1;
                return true;
            }
            OnStatus(FW4_Com.Properties.Resources.STR_LOG_USERRESET_COMMAND, 0, true, 0);

            bRetFlg = m_fwsComCommand.ModeChangeCommand(1, 0);
            if (!bRetFlg)
            {
                OnStatus("P", 0, true, 0);

                bRetFlg = m_fwsComCommand.PortClose();
                return false;
            }
            OnStatus("P", 0, true, 0);
            OnStatus(FW4_Com.Properties.Resources.STR_LOG_RESETSTART_COMMAND, 0, true, 0);
            OnStatus(FW4_Com.Properties.Resources.STR_LOG_FIRMWAREWRITING_COMMAND, 0, true, 0);
            m_fwsComCommand.ComSleep(700);

            OnStatus(FW4_Com.Properties.Resources.STR_LOG_RADIODATACHECK_COMMAND, 2, true, 0);
            // Byte 5 of three readings is summed; bytes 2 to 4 used below come from the last
            // reading only.
            for (int ij = 0; ij < 3; ij++)
            {
                bRetFlg = m_fwsComCommand.FirmDataAdValueRead(ref bgetdata);
                iwrite = bgetdata[5];
                nBccsum = nBccsum + iwrite;
            }

            // Byte 4 must equal one of the two known product codes; otherwise MsgID 2 is raised
            // and the method returns true without writing.
            if (bgetdata[4] != PRODUCTCODE_VER100 && bgetdata[4] != PRODUCTCODE_VER300)
            {
                // The second argument of Convert.ToString is the radix, so PRODUCTCODE_VER100 (16)
                // prints the byte in hexadecimal, e.g. 38 becomes "26".
                str1 = FW4_Com.Properties.Resources.STR_LOG_PRODUCTCODE_ERROR + "[ " + System.Convert.ToString(bgetdata[4], PRODUCTCODE_VER100).PadLeft(2, '0').ToUpper() + " ]";
                OnStatus(str1, 0, true, 0);
                OnStatus("", 0, true, 2);

                m_fwsComCommand.PortClose();
                return true;
            }

            // Integer division: readings 85, 82 and 80 sum to 247 and average 82, which passes the
            // check against 80.
            nbccavg = nBccsum / 3;

            if (nbccavg < C_I_ADVVALUEREAD)
            {
                OnStatus(FW4_Com.Properties.Resources.STR_LOG_BATTERY_ERROR, 0, true, 0);
                bRetFlg = m_fwsComCommand.ResetRequest();
                m_fwsComCommand.PortClose();

                return false;
            }

            nDataaddress = bgetdata[2];
            nDataaddress <<= 8;
            nDataaddress += bgetdata[3];
            // Each version byte is printed as hex and parsed back as decimal, so each nibble acts
            // as a digit: 0x01 and 0x03 give 1 and 3, shown as "1.03"; byte.Parse throws
            // FormatException if a nibble is A to F.
            sversget = string.Format("{0:X}", bgetdata[2]);
            sversdown = string.Format("{0:X}", bgetdata[3]);
            bversionup = byte.Parse(sversget);
            bversiondown = byte.Parse(sversdown);
            sversup = a_fwsRomData.m_lVer.ToString();
            System.Convert.ToInt32(sversup, 16);

            sversget = string.Format("{0:0}.{1:00}", bversionup, bversiondown);
            smsglog2 = smsglog2 + sversget +" > Ver." + a_fwsRomData.m_sVer;

            // Only the text before the first '.' of m_sVer is compared with the radio's major
            // version. Equal leaves bflgver1 false. A higher file major sets it only when the
            // radio major is 0 or 1: radio 1.03 with file "3.00" sets it. Radio 2 with file 1 is
            // refused with MsgID 4 and a reset.
            char[] delimiterChars = { '.' };
            string[] words = a_fwsRomData.m_sVer.Split(delimiterChars);
            byte bverDown = byte.Parse(words[0]);
            if (bverDown == bversionup)
            {
                bflgver1 = false;
            }
            else if (bverDown > bversionup)
            {
                if (bversionup < 2)
                {
                    bflgver1 = true;
                }
            }
            else if ((bverDown < bversionup) && (bversionup == 2) && (bverDown == 1))
            {
                OnStatus(smsglog2, 0, true, 4);
                bRetFlg = m_fwsComCommand.ResetRequest();
                m_fwsComCommand.PortClose();
                return false;
            }
            OnStatus(smsglog2, 0, true, 1);
            if (!bVersionflg)
            {
                bRetFlg = m_fwsComCommand.ResetRequest();
                m_fwsComCommand.PortClose();
                return true;
            }
            OnStatus(FW4_Com.Properties.Resources.STR_LOG_WRITING_START, 2, true, 0);


            // Phase one sends blocks 64 to 431, 368 blocks of 128 bytes, so m_bFlash needs at
            // least 47,104 bytes; each byte is also copied into m_blockBcc at bBlockCount for the
            // command object's checksum.
            for (nBlockno = 64; nBlockno < 432; nBlockno++)
            {
                for (iwrite = 0; iwrite < 128; iwrite++)
                {
                    bwritedata[iwrite] = a_fwsRomData.m_bFlash[nAddrcount + iwrite];

                    m_fwsComCommand.m_blockBcc[bBlockCount] = a_fwsRomData.m_bFlash[nAddrcount + iwrite];

                    bBlockCount = bBlockCount + 1;
                }
                
                // Block label in hex padded to four digits, e.g. nCount 0x40 gives "0040".
                str1 = FW4_Com.Properties.Resources.STR_LOG_BLOCK + System.Convert.ToString((int)nCount, PRODUCTCODE_VER100).PadLeft(4,'0').ToUpper();
                OnStatus(str1, nBccaddr, true, 0);
                m_fwsComCommand.ComSleep(10);
                
                bRetFlg = m_fwsComCommand.FirmDataWrite((long)nCount, bwritedata, 128);
                // A NACK gets up to three more attempts, and setting kwrite to 4 ends the retries
                // on success; if all fail, the error shows the ROM offset nAddrcount in hex.
                if (!bRetFlg && m_fwsComCommand.bNackflg)
                {
                    for (kwrite = 0; kwrite < 3; kwrite++)
                    {
                        
                        bRetFlg = m_fwsComCommand.FirmDataWrite((long)nCount, bwritedata, 128);
                        if (bRetFlg)
                        {
                            kwrite = 4;
                            m_fwsComCommand.bNackflg = true;
                        }
                    }
                    if (!bRetFlg)
                    {
                        str1 = FW4_Com.Properties.Resources.STR_LOG_WRITING_ERROR + "[ " +System.Convert.ToString(nAddrcount, PRODUCTCODE_VER100).PadLeft(4,'0').ToUpper() + " ]";
                        OnStatus(str1, 0, true, 0);

                        m_fwsComCommand.PortClose();

                        return false;
                    }
                }
                else if (!bRetFlg && !(m_fwsComCommand.bNackflg))
                {
                    // A failure without NACK counts as a checksum mismatch: bBccerrFlg is cleared
                    // and the file and returned checksums are reported before closing.
                    bBccerrFlg = false;
                    str1 = FW4_Com.Properties.Resources.STR_LOG_BCC_ERROR + "(File = " + System.Convert.ToString(m_fwsComCommand.m_FileBcc, PRODUCTCODE_VER100).PadLeft(4,'0').ToUpper() + ") (Return = " + System.Convert.ToString(m_fwsComCommand.m_ReturnBcc,PRODUCTCODE_VER100).PadLeft(4,'0').ToUpper() + ")";
                    OnStatus(str1, 0, true, 0);

                    m_fwsComCommand.PortClose();

                    return false;
                }
                // When the command object flags a finished checksum group, the buffer and index
                // restart and progress grows by 4, e.g. 0 to 4 after the first group.
                if (m_fwsComCommand.m_BccFlg)
                {
                    nBccaddr = nBccaddr + 4;
                    bBlockCount = 0;
                    m_fwsComCommand.m_blockBcc.Initialize();
                    m_fwsComCommand.m_BccFlg = false;
                    OnStatus(FW4_Com.Properties.Resources.STR_LOG_BCC_OK, nBccaddr, true, 0);
                }
                nAddrcount = nAddrcount + 128;
                nCount = nCount + 1;
            }

            // Phase two sends 32 blocks from m_bFlash1 numbered from 0, pausing 30 before each
            // write and 40 before each retry; bBlockCount is not reset, so it keeps the count left
            // by phase one.
            m_fwsComCommand.m_BccCom = 15;
            nAddrcount = 0;
            nCount = 0;
            m_fwsComCommand.m_blockBcc.Initialize();
            for (nBlockno = 0; nBlockno < 32; nBlockno++)
            {
                for (jwrite = 0; jwrite < 128; jwrite++)
                {
                    bwritedata[jwrite] = a_fwsRomData.m_bFlash1[nAddrcount + jwrite];
                    m_fwsComCommand.m_blockBcc[bBlockCount] = a_fwsRomData.m_bFlash1[nAddrcount + jwrite];
                    bBlockCount = bBlockCount + 1;
                }
                str1 = FW4_Com.Properties.Resources.STR_LOG_BLOCK + System.Convert.ToString((int)nCount, PRODUCTCODE_VER100).PadLeft(4, '0').ToUpper();
                OnStatus(str1, nBccaddr, true, 0);

                m_fwsComCommand.ComSleep(30);
                bRetFlg = m_fwsComCommand.FirmDataWrite((long)nCount, bwritedata, 128);

                if (!bRetFlg && m_fwsComCommand.bNackflg)
                {
                    for (kwrite = 0; kwrite < 3; kwrite++)
                    {
                        
                        m_fwsComCommand.ComSleep(40);
                        bRetFlg = m_fwsComCommand.FirmDataWrite((long)nCount, bwritedata, 128);
                        if (bRetFlg)
                        {
                            kwrite = 4;
                            m_fwsComCommand.bNackflg = true;
                        }
                    }
                    if (!bRetFlg)
                    {
                        str1 = FW4_Com.Properties.Resources.STR_LOG_WRITING_ERROR + "[ " + System.Convert.ToString(nAddrcount, PRODUCTCODE_VER100).PadLeft(4, '0').ToUpper() + " ]";
                        OnStatus(str1, 0, true, 0);

                        m_fwsComCommand.PortClose();

                        return false;
                    }
                }
                else if (!bRetFlg && !(m_fwsComCommand.bNackflg))
                {
                    bBccerrFlg = false;
                    str1 = FW4_Com.Properties.Resources.STR_LOG_BCC_ERROR + "(File = " + System.Convert.ToString(m_fwsComCommand.m_FileBcc, PRODUCTCODE_VER100).PadLeft(4, '0').ToUpper() + ") (Return = " + System.Convert.ToString(m_fwsComCommand.m_ReturnBcc, PRODUCTCODE_VER100).PadLeft(4, '0').ToUpper() + ")";
                    OnStatus(FW4_Com.Properties.Resources.STR_LOG_BCC_ERROR, 0, true, 0);

                    m_fwsComCommand.PortClose();

                    return false;
                }
                if (m_fwsComCommand.m_BccFlg)
                {
                    nBccaddr = nBccaddr + 4;
                    bBlockCount = 0;
                    m_fwsComCommand.m_blockBcc.Initialize();
                    m_fwsComCommand.m_BccFlg = false;
                    OnStatus(FW4_Com.Properties.Resources.STR_LOG_BCC_OK, nBccaddr, true, 0);
                }
                nAddrcount = nAddrcount + 128;
                nCount = nCount + 1;
            }
            // After writing, the radio is reset and switched with ModeChangeCommand(0, 0);
            // failures at these two steps return false without calling PortClose.
            m_fwsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);                      //Wait
            OnStatus(FW4_Com.Properties.Resources.STR_LOG_WRITING_END, nBccaddr, true, 0);
            OnStatus(FW4_Com.Properties.Resources.STR_LOG_RESETREQUEST_COMMAND, nBccaddr, true, 0);
            bRetFlg = m_fwsComCommand.ResetRequest();
            if (!bRetFlg)
            {
                OnStatus("Reset Error", 0, true, 0);
                return false;
            }

            OnStatus(FW4_Com.Properties.Resources.STR_LOG_RESETSTART_COMMAND, nBccaddr, true, 0);
            bRetFlg = m_fwsComCommand.ModeChangeCommand(0, (int)0);
            if (!bRetFlg)
            {
                OnStatus("Clone Mode Error", 0, true, 0);
                return false;
            }
            OnStatus(FW4_Com.Properties.Resources.STR_LOG_PCPROGRAMMINGCODE_COMMAND, nBccaddr, true, 0);


            m_fwsComCommand.ComSleep(700);

            OnStatus(FW4_Com.Properties.Resources.STR_LOG_FLASHSPCREAD_COMMAND, nBccaddr, true, 0);
            // On success bdummydata holds the firmware version in bytes 0 and 1, decoded as above,
            // and the product code in byte 2.
            bRetFlg = m_fwsComCommand.FlashSpecialRead((int)0, (byte)0x03, ref bdummydata);
            if (!bRetFlg)
            {
                m_iMessageID = 3;
                OnStatus("Data Eria Check Error", 0, true, 0);
                m_fwsComCommand.PortClose();
                return bRetFlg;
            }

            sversget = string.Format("{0:X}", bdummydata[0]);
            sversdown = string.Format("{0:X}", bdummydata[1]);
            bversionup = byte.Parse(string.Format("{0:X}", bdummydata[0]));
            bversiondown = byte.Parse(string.Format("{0:X}", bdummydata[1]));

            sversget = string.Format("{0:0}.{1:00}", bversionup, bversiondown);

            str1 = FW4_Com.Properties.Resources.STR_LOG_FIRMVERSION + "[ " + sversget + " ]";
            OnStatus(str1, nBccaddr, true, 0);
 

            // Unlike the first check, this message shows the code unpadded, and MsgID 2 is raised
            // after the port is closed.
            if (bdummydata[2] != PRODUCTCODE_VER100 && bdummydata[2] != PRODUCTCODE_VER300)
            {
                str1 = FW4_Com.Properties.Resources.STR_LOG_PRODUCTCODE_ERROR + "[ " + System.Convert.ToString(bdummydata[2], PRODUCTCODE_VER100) + " ]";
                bRetFlg = m_fwsComCommand.ResetRequest();
                m_fwsComCommand.PortClose();
                OnStatus(str1, nBccaddr, true, 2);
                return false;
            }

            OnStatus(FW4_Com.Properties.Resources.STR_LOG_FIRMCOMPLETE, nBccaddr, true, 0);
            bCompflg = true;

            m_fwsComCommand.ComSleep(10);

            OnStatus(FW4_Com.Properties.Resources.STR_LOG_RESETREQUEST_COMMAND, nBccaddr, true, 0);
            // Runs only when the version comparison set bflgver1: default data from a .c99 file in
            // the program's folder is written through FlashSpecialWrite.
            if (bflgver1)
            {
                System.Reflection.Assembly oAssembly = System.Reflection.Assembly.GetEntryAssembly();
                // Cuts the last seven characters from the entry assembly path, so the folder comes
                // out right only when the executable's name, extension included, is seven
                // characters long.
                string sCurrentDir = oAssembly.Location.Remove(oAssembly.Location.Length - 7);
                string CE99name = sCurrentDir + "CE99.INI";
                CEINIFile ceini = new CEINIFile(CE99name);
                // Band values 0 to 3 each pick one default file; any other value falls back to the
                // band-0 file.
                int iVfoBand = ceini.GetIniBAND();
                string sd1;
                switch (iVfoBand)
                {
                    case 0:
                        sd1 = "defaultvc.c99";
                        break;
                    case 1:
                        sd1 = "defaultua.c99";
                        break;
                    case 2:
                        sd1 = "defaultud.c99";
                        break;
                    case 3:
                        sd1 = "defaultui.c99";
                        break;
                    default:
                        sd1 = "defaultvc.c99";
                        break;
                }
                sd1 = sCurrentDir + "\\" + sd1;
                CERomData fwversup = new CERomData(0, 0, 774, 26, 323);
                fwversup.ReadFile(sd1);
                int iacount = 800;
                int jcount = 0;
                int iaddcount = 800;
                Boolean bflverret1 = true;
                // Sends image indices 800 through 1122 inclusive: 800–927 at address 800, 928–1055
                // at 928, then 67 bytes, 1056–1122, at 1056. The extra jcount increment on
                // reaching 1122 counts that last byte, and the loop ends because iacount stays at
                // 1122.
                while (iacount != 1122)
                {
                    m_fwsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);                      //Wait
                    jcount = 0;
                    for (jcount = 0; jcount < 128; jcount++)
                    {
                        bwritedata[jcount] = fwversup.GetFlashData(iacount, 0, 8);
                        if (iacount == 1122)
                        {
                            jcount = jcount + 1;
                            break;
                        }
                        iacount = iacount + 1;
                    }
                    bRetFlg = m_fwsComCommand.FlashSpecialWrite(iaddcount, (byte)jcount, bwritedata);
                    // A failed chunk does not stop the loop; failures are gathered in bflverret1
                    // and handled after every chunk is sent.
                    if (!bRetFlg)
                    {
                        bflverret1 = false;
                    }
                    iaddcount = iaddcount + jcount;
                }
                if (!bflverret1)
                {
                    bRetFlg = m_fwsComCommand.ResetRequest();
                    m_fwsComCommand.PortClose();
                    return false;
                }

                m_fwsComCommand.ComSleep(500);
                // ChDataChangeRequest is sent twice with 500 pauses; either failure closes the
                // port and returns false.
                bRetFlg = m_fwsComCommand.ChDataChangeRequest();
                if (!bRetFlg)
                {
                    m_fwsComCommand.PortClose();
                    return bRetFlg;
                }
            
        
                m_fwsComCommand.ComSleep(500);
                bRetFlg = m_fwsComCommand.ChDataChangeRequest();
                if (!bRetFlg)
                {
                    m_fwsComCommand.PortClose();
                    return bRetFlg;
                }
                m_fwsComCommand.ComSleep(C_I_AFTRSPCIALWRITE_WAIT);
            }
            bRetFlg = m_fwsComCommand.ResetRequest();

            if(!bRetFlg)
            {
                return false;
            }

            // A close failure sets m_iMessageID to 1 and raises MsgID 3, as on open failure, but
            // here returns false.
            bRetFlg = m_fwsComCommand.PortClose();
            if (!bRetFlg)
            {
                m_iMessageID = 1;
                OnStatus("", 0, true, 3);
                return bRetFlg;
            }
            return true;

        }
    }
}
