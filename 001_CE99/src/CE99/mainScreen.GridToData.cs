/*
 * Converts the channel-setting grid into a flash data image in channelSettingForm.m_ceRomDataObj,
 * and dumps that image as hex text into a second grid. fromGridtoData reads rows 2 to 17 of
 * channelSettingGrid, together with the m_blCheckBoxFlg and m_blEnableDisableBuf arrays, one pass
 * per column. It packs each row into a 32-byte channel record and also writes a few shared bytes
 * (6, 7 and 15), then calls correctionCalculation once all columns are stored. fromDatatoFileData
 * reads the same object byte by byte from address 0 into fileDataForm.fileDataGrid, so it shows
 * the grid's values only when it runs after fromGridtoData.
 */
using Infragistics.Win;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace CE99
{
    public partial class mainScreen : Form
    {
        //**========================================================================**
        //** 概  要：データ変換：GridからFlashデータ
        //** 引  数：なし
        //** 返り値：True = 処理OK
        //** 備  考：Channel Setting
        //**========================================================================**
        public bool fromGridtoData()
        {
            // Characters removed from both ends of the tone cells' text before parsing; only
            // leading and trailing runs of them go, so digits and a decimal point in the middle
            // stay.
            char[] cha = { 'D', 'C', '-', ' ', 'N', 'I', 'B' };  //Trim用文字列
            
            byte toneEnable = 0;
            // BSLen serves as a general byte scratch value for several 2- and 4-bit fields below
            // (columns 2, 13, 15 and 16), not only the one in its comment.
            byte BSLen = 0;                     //補正ステータス
            Int32 i = 0;                        //Index用変数
            UInt16 offSet = 0;                  //区分けオフセット
            double band = 0;                    //周波数
            Int32 dummyi = 0;

            byte TrunkBandWidth_Bf = 0;
            string dummyCharStr1 = "";
            string dummyCharStr2 = "";
            double dummyDouble = 0;
            UInt16 dummyUshort = 0;
            Int32 freqCode = 0;
            Int32 spacingCode = 0;
            Int32 dummyx = 0;
            Int32 dummyy = 1;
            Int32 toneKind = 0;
            byte fiveToneBit = 0;
            string toneCell = "";
            string toneNoStr = "";

            // Candidate channel spacings. Scaled by 1,000,000 they are 6250, 5000, 3125 and 2500,
            // tried in that order. The fifth entry is never read, because both search loops stop
            // at j < 4.
            double[] ChannelSpacingFreq = { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };    //channel spacing

            // Two-byte value at address 638, divided by 10 with integer division (2500 becomes
            // 250). dummyi keeps this value through the column 3 pass, where it decides whether
            // the offset is added or subtracted; only the column 13 pass overwrites it later.
            dummyi = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(638, 0, 16);
            dummyi /= 10;
            offSet = (UInt16)dummyi;
            // Value at address 642 scaled by 1/100 (4500 becomes 45.00); it is the amount that
            // shifts every column 3 frequency.
            dummyDouble = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(642, 0, 16);

            dummyDouble /= 100;   //標準装備+LoOffset周波数0.01単位調整

            // Rows 2 to 17 are 16 channels, and row i maps to a 32-byte record starting at address
            // 27 + 32 * (i - 2): row 2 starts at 27 and row 17 at 507. Below, "byte +n" means that
            // start plus n. Each loop uses this base with a fixed offset.
            for (i = 2; i < 18; i++)
            {
                if (channelSettingForm.m_blEnableDisableBuf[i])
                {
                // Bit 7 of byte +0 mirrors the row's enable flag.
                channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (i - 2), 7, 1, 1); 
                }else
                {
                channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (i - 2), 7, 1, 0);
                }
            }

            bool blPriorityChecked = false;
            // The loop does not stop at the first checked row. When several rows are checked, the
            // highest one leaves its channel number in the 4-bit field of byte 15. For example,
            // rows 4 and 9 checked store 7.
            for (i = 2; i < 18; i++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[i, 1])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(15, 7, 1, 1);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(15, 0, 4, (byte)(i - 2));
                    blPriorityChecked = true;
                    
                }
            }
            // With no row checked, both the flag in bit 7 and the 4-bit channel number of byte 15
            // are written as 0.
            if (!blPriorityChecked)
            {
                channelSettingForm.m_ceRomDataObj.SetFlashData(15, 7, 1, 0);
                channelSettingForm.m_ceRomDataObj.SetFlashData(15, 0, 4, 0);
            }           

            // Column 2 text becomes a 2-bit code at bit 5 of byte +0: "W5" gives 0, "W4" gives 1,
            // and any other text gives 2.
            for (i = 2; i < 18; i++)
            {
                if (channelSettingForm.channelSettingGrid[i, 2].ToString() == "W5")
                {
                    BSLen = 0;
                }
                else if (channelSettingForm.channelSettingGrid[i, 2].ToString() == "W4")
                {
                    BSLen = 1;
                }
                else
                {
                    BSLen = 2;
                }

                channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (i - 2), 5, 2, BSLen);
            }

            // Column 3 frequency pass. The cell is parsed, shifted by the 642 offset, and scaled
            // to an integer by 1,000,000. It is then divided by the first spacing that divides it
            // evenly and stored as a 17-bit code: 16 bits at byte +9 and bit 16 in byte +1.
            for (i = 2; i < 18; i++)
            {
                offSet = 0;
                // Double.Parse follows the current culture and throws FormatException on text it
                // cannot read, which ends the method with an exception.
                band = Double.Parse(channelSettingForm.channelSettingGrid[i, 3].ToString());

                TrunkBandWidth_Bf = channelSettingForm.m_ceRomDataObj.GetFlashData(27 + 32 * (i - 2), 3, 2);
                // dummyi still holds the address-638 value divided by 10. Below 300 the offset is
                // added, otherwise subtracted: 250 with an offset of 45.00 turns 150.125 into
                // 195.125.
                if (dummyi < 300)
                {
                    band += dummyDouble;
                }
                else
                {
                    band -= dummyDouble;
                }
                
                freqCode = 0;
                dummyCharStr1 = "";
                dummyCharStr2 = "";
                // Fixing five decimals and joining the integer and fraction digits with one extra
                // "0" multiplies by 1,000,000 without floating-point rounding: 150.125 gives
                // "150.12500", then "150125000". The Replace covers comma-decimal cultures so the
                // Split finds '.'. Frequencies above 2147.483647 exceed Int32 and make Int32.Parse
                // throw OverflowException.
                dummyCharStr1 = String.Format("{0:000.00000}", band);
                dummyCharStr1 = dummyCharStr1.Replace(',', '.');
                dummyCharStr2 = dummyCharStr1.Split(new char[] { '.' })[0]+dummyCharStr1.Split(new char[] { '.' })[1] +"0";
                freqCode = Int32.Parse(dummyCharStr2);

                offSet = 0;
                // Spacing search: the first index j whose scaled spacing divides freqCode with no
                // remainder is kept as the 2-bit spacing code. If none divides it, offSet stays 0
                // and the division below truncates to a multiple of 6250.
                for (Int32 j = 0; j < 4; j++)
                {
                    spacingCode = (Int32)(ChannelSpacingFreq[j] * 1000000);
                    if ((freqCode % spacingCode) == 0)
                    {
                        offSet = (UInt16)j;
                        break;
                    }
                }

                // For example, 150125000 / 6250 = 24020, which fits in 16 bits; 450.000 would give
                // 450000000 / 6250 = 72000, which does not.
                freqCode /= (Int32)(ChannelSpacingFreq[offSet] * 1000000);

                // Bit 1 of byte +1 carries bit 16 of the code, and the & 0xFFFF below keeps the
                // other 16 bits: 72000 sets the flag and stores 6464. Codes of 0x20000 or more
                // lose their higher bits.
                if (freqCode >= 0x10000)
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 1, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 1, 1, 0);
                }

                freqCode &= 0xFFFF;

                // The spacing index 0-3 goes into the 2-bit field at bit 3 of byte +0, so it is
                // read back together with the 16-bit code.
                channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (i - 2), 3, 2, (byte)offSet);

                channelSettingForm.m_ceRomDataObj.Set2byteFlashData(36 + 32 * (i - 2), 0, 16, (UInt16)freqCode);

            }

            // Column 4 uses the same encoding but without the 638/642 offset. Its spacing index
            // goes to bit 1 of byte +0, its overflow to bit 0 of byte +1, and its 16-bit code to
            // byte +11.
            for (i = 2; i < 18; i++)
            {
                offSet = 0;
                // The text "---.-----" marks an empty cell. In that case bit 5 of byte +1 is set
                // and the row's value from m_dblChnSetTransmitColBuf is encoded instead. Any other
                // text is parsed and clears that bit.
                if (channelSettingForm.channelSettingGrid[i, 4].ToString() != "---.-----")
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 5, 1, 0);
                    band = Double.Parse(channelSettingForm.channelSettingGrid[i, 4].ToString());
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 5, 1, 1);
                    band = channelSettingForm.m_dblChnSetTransmitColBuf[i];
                }

                TrunkBandWidth_Bf = channelSettingForm.m_ceRomDataObj.GetFlashData(27 + 32 * (i - 2), 1, 2);

                freqCode = 0;
                dummyCharStr1 = "";
                dummyCharStr2 = "";
                dummyCharStr1 = String.Format("{0:000.00000}", band);
                dummyCharStr1 = dummyCharStr1.Replace(',', '.');
                dummyCharStr2 = dummyCharStr1.Split(new char[] { '.' })[0] + dummyCharStr1.Split(new char[] { '.' })[1] + "0";
                freqCode = Int32.Parse(dummyCharStr2);

                offSet = 0;
                for (Int32 j = 0; j < 4; j++)
                {
                    spacingCode = (Int32)(ChannelSpacingFreq[j] * 1000000);
                    if ((freqCode % spacingCode) == 0)
                    {
                        offSet = (UInt16)j;
                        break;
                    }
                }

                freqCode /= (Int32)(ChannelSpacingFreq[offSet] * 1000000);

                if (freqCode >= 0x10000)
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 0, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 0, 1, 0);
                }

                freqCode &= 0xFFFF;

                channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (i - 2), 1, 2, (byte)offSet);

                channelSettingForm.m_ceRomDataObj.Set2byteFlashData(38 + 32 * (i - 2), 0, 16, (UInt16)freqCode);

            }

            // Column 5 fills a 12-bit value and flag bits in the 2-byte field at byte +7. "------"
            // writes 0 to flags and value. Text starting with 'C' is stored as a decimal number
            // times 10 with bit 6 cleared. All other text is read as a three-digit octal code with
            // bit 6 set.
            for (i = 2; i < 18; i++)
            {
                dummyCharStr1 = dummyCharStr2 = channelSettingForm.channelSettingGrid[i, 5].ToString();
                if (dummyCharStr2 == "------")
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (i - 2), 7, 1, 0);

                    channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (i - 2), 6, 1, 0);

                    channelSettingForm.m_ceRomDataObj.Set2byteFlashData(34 + 32 * (i - 2), 0, 12, 0);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (i - 2), 7, 1, 1);             //tone pre flag

                    if (dummyCharStr1[0] == 'C')
                    {
                        channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (i - 2), 6, 1, 0);          //CTC flag set

                        // After trimming, a cell such as "C88.5" leaves 88.5, which is stored as
                        // 885. The (UInt16) cast drops any fraction left after multiplying by 10,
                        // so 88.55 also stores 885.
                        dummyCharStr2 = dummyCharStr1.TrimStart(cha);
                        dummyCharStr2 = dummyCharStr2.TrimEnd(cha);
                        band = Double.Parse(dummyCharStr2);
                        band *= 10;                                                    //CTC周波数10倍後、整数設定

                        channelSettingForm.m_ceRomDataObj.Set2byteFlashData(34 + 32 * (i - 2), 0, 12, (UInt16)band);
                    }
                    else                                                            //DCS 場合
                    {
                        channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (i - 2), 6, 1, 1);

                        dummyCharStr2 = dummyCharStr1.TrimStart(cha);             //Trim
                        dummyCharStr2 = dummyCharStr2.TrimEnd(cha);
                        // PadLeft turns "23" into "023". The loop then weights the digits from the
                        // right by 1, 8 and 64, because dummyy shifts left by 3 each step, which
                        // reads them as octal: "023" gives 3 + 2*8 + 0*64 = 19.
                        dummyCharStr2 = dummyCharStr2.PadLeft(3, '0');
                        dummyx = 0;
                        dummyy = 1;
                        dummyUshort= 0;
                        for (dummyx = 0; dummyx < 3; dummyx++)
                        {
                            dummyUshort += (UInt16)(UInt16.Parse(dummyCharStr2[2 - dummyx].ToString()) * dummyy);
                            dummyy <<= 3;
                        }
                        channelSettingForm.m_ceRomDataObj.Set2byteFlashData(34 + 32 * (i - 2), 0, 12, dummyUshort);

                        // The characters at positions 5 and 6 of the untrimmed cell set bits 4 and
                        // 5. " I" sets bit 5, " N" clears both, and anything else sets bit 4. Text
                        // shorter than seven characters makes Substring throw
                        // ArgumentOutOfRangeException.
                        dummyCharStr1 = dummyCharStr1.Substring(5, 2);
                        if (dummyCharStr1 == " I")
                        {
                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (i - 2), 5, 1, 1);

                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (i - 2), 4, 1, 0);
                        }
                        else if(dummyCharStr1 == " N")
                        {
                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (i - 2), 5, 1, 0);
                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (i - 2), 4, 1, 0);
                        }
                        else                                                            //"B" 兼用対応
                        {
                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (i - 2), 5, 1, 0);

                            channelSettingForm.m_ceRomDataObj.SetFlashData(34 + 32 * (i - 2), 4, 1, 1);
                        }
                    }
                }
            }


            // Column 6 repeats the column 5 encoding in the 2-byte field at byte +5. The only
            // difference is that its suffix drives just bit 5 (" I" sets it, anything else clears
            // it); bit 4 is not written here.
            for (i = 2; i < 18; i++)
            {
                dummyCharStr1 = dummyCharStr2 = channelSettingForm.channelSettingGrid[i, 6].ToString();

                if (dummyCharStr2 == "------")
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (i - 2), 7, 1, 0);

                    channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (i - 2), 6, 1, 0);

                    channelSettingForm.m_ceRomDataObj.Set2byteFlashData(32 + 32 * (i - 2), 0, 12, 0);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (i - 2), 7, 1, 1);             //tone pre flag

                    if (dummyCharStr1[0] == 'C')
                    {
                        channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (i - 2), 6, 1, 0);          //CTC flag set

                        dummyCharStr2 = dummyCharStr1.TrimStart(cha);
                        dummyCharStr2 = dummyCharStr2.TrimEnd(cha);
                        band = Double.Parse(dummyCharStr2);
                        band *= 10;                                                    //CTC周波数10倍後、整数設定

                        channelSettingForm.m_ceRomDataObj.Set2byteFlashData(32 + 32 * (i - 2), 0, 12, (UInt16)band);
                    }
                    else                                                            //DCS 場合
                    {
                        channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (i - 2), 6, 1, 1);

                        dummyCharStr2 = dummyCharStr1.TrimStart(cha);             //Trim
                        dummyCharStr2 = dummyCharStr2.TrimEnd(cha);
                        dummyCharStr2 = dummyCharStr2.PadLeft(3, '0');
                        dummyx = 0;
                        dummyy = 1;
                        dummyUshort = 0;
                        for (dummyx = 0; dummyx < 3; dummyx++)
                        {
                            dummyUshort += (UInt16)(UInt16.Parse(dummyCharStr2[2 - dummyx].ToString())*dummyy);
                            dummyy <<= 3;
                        }
                        channelSettingForm.m_ceRomDataObj.Set2byteFlashData(32 + 32 * (i - 2), 0, 12, dummyUshort);

                        dummyCharStr1 = dummyCharStr1.Substring(5, 2);
                        if (dummyCharStr1 == " I")
                        {
                            channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (i - 2), 5, 1, 1);
                        }
                        else
                        {
                            channelSettingForm.m_ceRomDataObj.SetFlashData(32 + 32 * (i - 2), 5, 1, 0);
                        }
                    }
                }
            }
            // Column 7 check box sets bit 6 of byte +1.
            for (i = 2; i < 18; i++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[i, 7])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 6, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 6, 1, 0);
                }                
                dummyUshort = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(38 + 32 * (i - 2), 0, 16);
            }
            // Column 8 check box sets bit 7 of byte +1.
            for(i = 2; i < 18; i++  )
            {
                if (channelSettingForm.m_blCheckBoxFlg[i, 8])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 7, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 7, 1, 0);
                }
            }
            for (i = 2; i < 18; i++)
            {
                // Text "高" stores 0 in bit 4 of byte +1, and every other value stores 1.
                if (channelSettingForm.channelSettingGrid[i, 9].ToString() == "高")
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 4, 1, 0);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 4, 1, 1);
                }
            }

            // Column 10 is packed across all channels instead of per record: row i sets bit (i -
            // 2) of a 16-bit mask. Rows 2 and 11 checked give 0x0001 + 0x0200 = 0x0201.
            UInt16 dummyPlaneFlg = 0;
            UInt16 dummyV16 = 1;
            byte dummyHighLow = 0;
            byte dummyLowArm = 0;
            i = 2;

            while(i < 18)
            {
                if (channelSettingForm.m_blCheckBoxFlg[i, 10])
                {
                    dummyPlaneFlg += dummyV16;
                }           
                i++;dummyV16 <<= 1;
            }

            // The low byte goes to address 6 and the high byte to address 7, so 0x0201 writes 0x01
            // and 0x02.
            dummyHighLow = (byte)((dummyPlaneFlg & 0xFF00) >> 8);
            dummyLowArm = (byte)((dummyPlaneFlg & 0x00FF));

            channelSettingForm.m_ceRomDataObj.SetFlashData(6, 0, 8, dummyLowArm);

            channelSettingForm.m_ceRomDataObj.SetFlashData(7, 0, 8, dummyHighLow);

            // Column 11 check box sets bit 5 of byte +2.
            for (i = 2; i < 18; i++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[i, 11])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(29 + 32 * (i - 2), 5, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(29 + 32 * (i - 2), 5, 1, 0);
                }
            }

            // Column 12 check box sets bit 3 of byte +1.
            for (i = 2; i < 18; i++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[i, 12])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 3, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(28 + 32 * (i - 2), 3, 1, 0);
                }
            }
           
            // Column 13 is parsed as an integer and written to the 4-bit field at bit 4 of byte
            // +3. The byte cast keeps only the low 8 bits, and non-numeric text throws
            // FormatException.
            for (i = 2; i < 18; i++)
            {
                dummyi = Int32.Parse(channelSettingForm.channelSettingGrid[i, 13].ToString());
                BSLen = (byte)dummyi;
                channelSettingForm.m_ceRomDataObj.SetFlashData(30 + 32 * (i - 2), 4, 4, BSLen);
            }
            // Column 14 check box sets bit 0 of byte +3.
            for (i = 2; i < 18; i++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[i, 14])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(30 + 32 * (i - 2), 0, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(30 + 32 * (i - 2), 0, 1, 0);
                }
            }

            // Column 15: "BCLO" gives 1, "BTLO" gives 2 and any other text 0, stored in the 2-bit
            // field at bit 6 of byte +2.
            for (i = 2; i < 18; i++)
            {
                if (channelSettingForm.channelSettingGrid[i, 15].ToString() == "BCLO")
                {
                    BSLen = 1;
                }
                else if (channelSettingForm.channelSettingGrid[i, 15].ToString() == "BTLO")
                {
                    BSLen = 2;
                }
                else
                {
                    BSLen = 0;
                }
                channelSettingForm.m_ceRomDataObj.SetFlashData(29 + 32 * (i - 2), 6, 2, BSLen);
            }

            // Column 16 goes to byte +4. "-" writes enable 0, number 0 and bit 6 clear. Otherwise
            // the first character must be a digit giving the kind, and characters 2-3 give a
            // number stored minus one in the low 4 bits. For example, "5-03" sets enable, sets bit
            // 6 because the kind is 5, and stores 2.
            for (i = 2; i < 18; i++)
            {
                toneKind = 0;
                fiveToneBit = 0;
                if (channelSettingForm.channelSettingGrid[i, 16].ToString() == "-")
                {
                    toneEnable = 0;
                    BSLen = 0;
                }
                else
                {
                    toneEnable = 1;
                    toneCell = channelSettingForm.channelSettingGrid[i, 16].ToString();
                    toneNoStr = toneCell.Substring(2, 2);
                    toneKind = Int32.Parse(toneCell.Substring(0, 1));
                    if (toneKind == 5)
                    {
                        fiveToneBit = 1;
                    }
                    else
                    {
                        fiveToneBit = 0;
                    }
                    dummyi = Int32.Parse(toneNoStr);
                    BSLen = (byte)(dummyi - 1);
                }
                channelSettingForm.m_ceRomDataObj.SetFlashData(31 + 32 * (i - 2), 7, 1, toneEnable);
                channelSettingForm.m_ceRomDataObj.SetFlashData(31 + 32 * (i - 2), 0, 4, BSLen);
                channelSettingForm.m_ceRomDataObj.SetFlashData(31 + 32 * (i - 2), 6, 1, fiveToneBit);
            }

            // Column 17 check box sets bit 3 of byte +2.
            for (i = 2; i < 18; i++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[i, 17])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(29 + 32 * (i - 2), 3, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(29 + 32 * (i - 2), 3, 1, 0);
                }
            }

            // Column 18 check box sets bit 0 of byte +0.
            for (i = 2; i < 18; i++)
            {
                if (channelSettingForm.m_blCheckBoxFlg[i, 18])
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (i - 2), 0, 1, 1);
                }
                else
                {
                    channelSettingForm.m_ceRomDataObj.SetFlashData(27 + 32 * (i - 2), 0, 1, 0);
                }
            }

            // correctionCalculation is called only after every column has been written to
            // m_ceRomDataObj.
            correctionCalculation();

            // Every path that reaches this point returns true; unreadable cell text ends the
            // method with an exception, not a false result.
            return true;
        }


        //**========================================================================**
        //** 概  要：データ変換：Fileファイルデータ
        //** 引  数：なし
        //** 返り値：なし
        //**========================================================================**
        public void fromDatatoFileData()
        {

            Int32 i = 0;
            Int32 j = 0;
            byte dummyi = 0;
            Int32 dummyI = 0;
            Int32 dummyX = 0;
            Int32 dummyZ = 0;

            // FifeToneFlag picks the dump size. False gives grid rows 1-49 and 773 bytes; true
            // gives rows 1-71 and 1123 bytes. At 16 cells per row that is 784 or 1136 cells, so
            // the last 11 or 13 cells show "--".
            if (!FifeToneFlag)
            {
                dummyI = 50;
                dummyX = 773;
            }
            else
            {
                dummyI = 72;
                dummyX = 1123;
            }
                        
            // Row 0 and column 0 of fileDataGrid are never written. Columns 1-16 each hold one
            // byte, and dummyZ walks addresses from 0 across the rows, so row 2, column 1 shows
            // address 16.
            for(i=1;i<dummyI;i++)
            {
                for(j=1;j<17;j++)
                {
                    if(j != 0)
                    {
                        if (dummyZ < dummyX)
                        {
                            dummyi = channelSettingForm.m_ceRomDataObj.GetFlashData(dummyZ, 0, 8);
                            // Values below 0x10 get a leading "0" because "X1" prints a single
                            // digit for them. As a result, every cell shows two uppercase hex
                            // digits: 0x0A gives "0A" and 0xC3 gives "C3".
                            if (dummyi < 0x10)
                            {
                                channelSettingForm.fileDataForm.fileDataGrid[i, j] = "0" + dummyi.ToString("X1");
                            }
                            else
                            {
                                channelSettingForm.fileDataForm.fileDataGrid[i, j] = dummyi.ToString("X1");
                            }
                        }
                        else
                        {
                            channelSettingForm.fileDataForm.fileDataGrid[i, j] = "--";
                        }
                        dummyZ++;
                    }
                }
            }
            // m_blFileDataOpen is cleared only after every cell of the dump has been filled.
            channelSettingForm.m_blFileDataOpen = false;
        }
    }
}
