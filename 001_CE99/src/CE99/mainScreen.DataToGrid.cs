/*
 * Fills the channel-settings grid and the main window's status bar from the radio's ROM data image
 * held in channelSettingForm.m_ceRomDataObj. fromDatatoGrid reads each channel's fields from 16
 * records spaced 32 apart. It turns them into cell text, numeric frequency buffers and checkbox
 * flags for grid rows 2 to 17, keeping redraw off until it finishes. Partway through it calls
 * UpdataViewStatus, which sets the band number and the five-tone flag that the rest of
 * fromDatatoGrid relies on. It then runs the other tab loaders, resets undo state and puts the
 * grid cursor back on the first channel row. UpdataViewStatus can also be called on its own to
 * refresh the band, firmware, serial and product text.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;


namespace CE99
{
	public partial class mainScreen : Form
	{
        /// <summary>
        /// Loads every channel row from the ROM image, then refreshes the status bar, runs the
        /// other tab loaders and resets undo state; the steps must run in this order because later
        /// ones read flags set by earlier ones.
        /// </summary>
        public void fromDatatoGrid()
        {
            int i, iBuf, iMdlBndBuf;
            byte bBuf;
            byte x = 0;
            byte y = 0;
            ushort ujBuf;
            double dBuf;
            string strBuf;
            string strBuf8;

            //===========================================================================
            // COMMONのCommon ROM dataに対応する処理
            //===========================================================================
            /*
            ・高クロック幅取得		
            ・低クロック幅取得		
            */
            ushort usCommonHighByte, usCommonLowByte;
            double stepBand;		// StepBand
            // Step sizes picked by the 2-bit field read into ujBuf3; the first four values are the
            // same step factors used per channel in the Rx and Tx loops below.
            double[] stepBandNo = new double[] { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };

            usCommonHighByte = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(661, 0, 16);
            usCommonLowByte = (ushort)channelSettingForm.m_ceRomDataObj.GetFlashData(658, 0, 1);
            int ujBuf3 = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);

            // Places the low field as bit 16 above the 16-bit high field to form one step count,
            // then scales it by the chosen step. For example, a count of 64000 with the 0.00625
            // step gives 400.0, which falls in the 400 to 400.1 window and selects band 1.
            stepBand = (double)(((double)usCommonLowByte * 65536) + (double)usCommonHighByte) * stepBandNo[ujBuf3];


            // Each window is 0.1 wide to absorb floating-point error in the product, and any value
            // outside all four falls back to band 0. UpdataViewStatus, called later in this
            // method, assigns m_iBandNum again.
            if (134 <= stepBand && stepBand <= 134.1)
            {
                m_iBandNum = 0;
            }
            else if (400 <= stepBand && stepBand <= 400.1)
            {
                m_iBandNum = 1;
            }
            else if (450 <= stepBand && stepBand <= 450.1)
            {
                m_iBandNum = 2;
            }
            else if (350 <= stepBand && stepBand <= 350.1)
            {
                m_iBandNum = 3;
            }
            else
            {
                m_iBandNum = 0;
            }

            //===========================================================================
            // CHANNELSETTINGのCH DATAに対応する処理
            //===========================================================================

            ujBuf = (ushort)(channelSettingForm.m_ceRomDataObj.Get2byteFlashData(638, 0, 16) / 10);		// 受信用 Low
            // The value at offset 638 is divided by 10 with integer truncation, and the result is
            // compared with 300 in the Rx loop to decide whether the offset is subtracted or
            // added.
            ushort uiLimitLow = (ushort)ujBuf;
            ujBuf = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(642, 0, 16);
            double tmp = double.Parse(ujBuf.ToString());
            // The raw 16-bit value is in hundredths, so 2145 becomes an offset of 21.45 that is
            // applied to every receive frequency.
            double uiLimitPlusMinus = tmp / 100.0;

            // Redraw stays off while all 16 rows are written and is turned back on near the end of
            // the method, so the grid repaints once.
            channelSettingForm.channelSettingGrid.Redraw = false;

            // Skip
            for (i = 2; i <= 17; ++i)
            {
                // Row i reads the record at base + 32 * (i - 2), so row 2 uses the base offset and
                // row 17 uses base + 480; every per-channel loop below uses this mapping.
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((27 + (32 * (i - 2))), 7, 1);

                if (bBuf == 1)
                {
                    channelSettingForm.m_blEnableDisableBuf[i] = true;
                }
                else if (i == 2)
                {
                    channelSettingForm.m_blEnableDisableBuf[i] = true;	  // ローカル（Grid）がFalseなのにもかかわらず
                }														  // Read時にGridがFalseに設定されてしまう対処
                else
                {
                    channelSettingForm.m_blEnableDisableBuf[i] = false;
                }
            }
            // Column 1 flags are all cleared first so that at most one row ends up marked as the
            // common channel below.
            for (i = 2; i <= 17; ++i)
            {
                channelSettingForm.m_blCheckBoxFlg[i, 1] = false;
            }

            // Common CH (Group No.)
            iBuf = channelSettingForm.m_ceRomDataObj.GetFlashData(15, 7, 1);		// チェックボックスが有効の時だけGroup Noを表示
            if (iBuf == 1)
            {
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData(15, 0, 4);
                // The group number is a 4-bit field, so adding 2 maps 0 to row 2 and 15 to row 17,
                // which keeps the index inside the channel rows.
                channelSettingForm.m_blCheckBoxFlg[(int)(bBuf + 2), 1] = true;
            }

            // Channel Type
            for (i = 2; i <= 17; ++i)
            {
                iBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((27 + (32 * (i - 2))), 5, 2);

                // A code of 0 shows W5, 1 shows W4, and any other value shows N.
                if (iBuf == 0)
                {
                    channelSettingForm.channelSettingGrid[i, 2] = "W5";
                }
                else if (iBuf == 1)
                {
                    channelSettingForm.channelSettingGrid[i, 2] = "W4";
                }
                else
                {
                    channelSettingForm.channelSettingGrid[i, 2] = "N";
                }
            }

            // Rx
            for (i = 2; i <= 17; ++i)
            {
                ujBuf = channelSettingForm.m_ceRomDataObj.Get2byteFlashData((36 + (32 * (i - 2))), 0, 16);
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((28 + (32 * (i - 2))), 1, 1);		// 受信サブバンドフラグ取得
                iMdlBndBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((27 + (32 * (i - 2))), 3, 2);

                // With the sub-band flag set, the 16-bit count gains bit 16. For example, a raw 0
                // with the flag becomes 65536, which at the 0.00625 step gives 409.6 before the
                // offset is applied.
                if (bBuf == 1)			// サブバンド判定
                {
                    iBuf = ujBuf + 65536;
                }
                else
                {
                    iBuf = ujBuf;
                }

                // VHF or UHFを判断
                if (uiLimitLow < 300)
                {
                    // Step codes 0, 1 and 2 select 0.00625, 0.005 and 0.003125, and any other
                    // value uses 0.0025. With code 1, a count of 90000 and an offset of 21.45, the
                    // cell gets 450 - 21.45 = 428.55.
                    if (iMdlBndBuf == 0)
                    {
                        channelSettingForm.channelSettingGrid[i, 3] = iBuf * 0.00625 - uiLimitPlusMinus;
                    }
                    else if (iMdlBndBuf == 1)
                    {
                        channelSettingForm.channelSettingGrid[i, 3] = iBuf * 0.005 - uiLimitPlusMinus;
                    }
                    else if (iMdlBndBuf == 2)
                    {
                        channelSettingForm.channelSettingGrid[i, 3] = iBuf * 0.003125 - uiLimitPlusMinus;
                    }
                    else
                    {
                        channelSettingForm.channelSettingGrid[i, 3] = iBuf * 0.0025 - uiLimitPlusMinus;
                    }

                }
                else
                {
                    if (iMdlBndBuf == 0)
                    {
                        channelSettingForm.channelSettingGrid[i, 3] = iBuf * 0.00625 + uiLimitPlusMinus;
                    }
                    else if (iMdlBndBuf == 1)
                    {
                        channelSettingForm.channelSettingGrid[i, 3] = iBuf * 0.005 + uiLimitPlusMinus;
                    }
                    else if (iMdlBndBuf == 2)
                    {
                        channelSettingForm.channelSettingGrid[i, 3] = iBuf * 0.003125 + uiLimitPlusMinus;
                    }
                    else
                    {
                        channelSettingForm.channelSettingGrid[i, 3] = iBuf * 0.0025 + uiLimitPlusMinus;
                    }
                }

                // The numeric copy is parsed from the cell's own text, so the buffer holds the
                // value the cell was just given.
                channelSettingForm.m_dblChnSetReceiveColBuf[i] = double.Parse(channelSettingForm.channelSettingGrid[i, 3].ToString());
            }

			// Tx
            for (i = 2; i <= 17; ++i)
            {
                // The disable bit is read first but applied only after the frequency and its
                // numeric buffer have been written.
                byte bTxDisable = channelSettingForm.m_ceRomDataObj.GetFlashData((28 + (32 * (i - 2))), 5, 1);		// Tx Disable判定
                ujBuf = channelSettingForm.m_ceRomDataObj.Get2byteFlashData((38 + (32 * (i - 2))), 0, 16);
                iMdlBndBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((27 + (32 * (i - 2))), 1, 2);

                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((28 + (32 * (i - 2))), 0, 1);		// 送信サブバンドフラグ取得
                if (bBuf == 1)			// サブバンド判定
                {
                    iBuf = ujBuf + 65536;
                }
                else
                {
                    iBuf = ujBuf;
                }

                // Transmit frequencies use the same step codes as receive but have no offset added
                // or subtracted.
                if (iMdlBndBuf == 0)
                {
                    channelSettingForm.channelSettingGrid[i, 4] = iBuf * 0.00625;
                }
                else if (iMdlBndBuf == 1)
                {
                    channelSettingForm.channelSettingGrid[i, 4] = iBuf * 0.005;
                }
                else if (iMdlBndBuf == 2)
                {
                    channelSettingForm.channelSettingGrid[i, 4] = iBuf * 0.003125;
                }
                else
                {
                    channelSettingForm.channelSettingGrid[i, 4] = iBuf * 0.0025;
                }
                // Saved before the disable check, so a Tx-disabled channel keeps its real transmit
                // frequency in the buffer while the cell shows dashes.
                channelSettingForm.m_dblChnSetTransmitColBuf[i] = double.Parse(channelSettingForm.channelSettingGrid[i, 4].ToString());
			
				// グレーアウト表示判断
                if (bTxDisable != 0)
                {
                    channelSettingForm.channelSettingGrid[i, 4] = "---.-----";
                }
            }

            // Rx Ctcss Fq
            for (i = 2; i <= 17; ++i)
            {
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((34 + (32 * (i - 2))), 7, 1);		// CTCSS有効判定
                // When the enable bit is clear, the cell shows six dashes and none of the format
                // fields are read.
                if (bBuf == 1)
                {
                    x = channelSettingForm.m_ceRomDataObj.GetFlashData((34 + (32 * (i - 2))), 6, 1);		// CTCSSフォーマット判定
                    ujBuf = channelSettingForm.m_ceRomDataObj.Get2byteFlashData((34 + (32 * (i - 2))), 0, 12);

                    if (x == 0)
                    {
                        // Analog tones are stored in tenths, so a 12-bit value of 885 shows as
                        // C-88.5.
                        dBuf = (double)(ujBuf) / 10.0;
                        strBuf = "C-" + dBuf.ToString("f1");
                        channelSettingForm.channelSettingGrid[i, 5] = strBuf;
                    }
                    else
                    {
                        strBuf8 = "";
                        // Digital codes are shown in octal, padded to three digits: a value of 23
                        // is 27 in octal and shows as D-027.
                        strBuf8 = Convert.ToString((int)ujBuf, 8);

                        strBuf8 = strBuf8.PadLeft(3, '0');
                        x = channelSettingForm.m_ceRomDataObj.GetFlashData((34 + (32 * (i - 2))),5,1 );
                        y = channelSettingForm.m_ceRomDataObj.GetFlashData((34 + (32 * (i - 2))),4,1 );
						// Two bits pick the suffix: both 0 gives N, x = 1 with y = 0 gives I, and
						// any combination with y = 1 gives B.
						if(x==0 && y==0    ){
							strBuf = "D-" + strBuf8 + " N";
						}
						else if(x==1 && y==0){
							strBuf = "D-" + strBuf8 + " I";
						}
						else {
							strBuf = "D-" + strBuf8 + " B";
						}
                        channelSettingForm.channelSettingGrid[i, 5] = strBuf;
                    }
                }
                else
                {
                    channelSettingForm.channelSettingGrid[i, 5] = "------";
                }
            }


			// Tx Ctcss Fq
            for (i = 2; i <= 17; ++i)
            {
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((32 + (32 * (i - 2))), 7, 1);		// CTCSS有効判定
                if (bBuf == 1)
                {
                    x = channelSettingForm.m_ceRomDataObj.GetFlashData((32 + (32 * (i - 2))), 6, 1);		// CTCSSフォーマット判定
                    ujBuf = channelSettingForm.m_ceRomDataObj.Get2byteFlashData((32 + (32 * (i - 2))), 0, 12);

                    if (x == 0)
                    {
                        dBuf = (double)(ujBuf) / 10.0;
                        strBuf = "C-" + dBuf.ToString("f1");
                        channelSettingForm.channelSettingGrid[i, 6] = strBuf;
                    }
                    else
                    {
                        strBuf8 = "";
                        strBuf8 = Convert.ToString((int)ujBuf, 8);

                        strBuf8 = strBuf8.PadLeft(3, '0');

                        x = channelSettingForm.m_ceRomDataObj.GetFlashData((32 + (32 * (i - 2))), 5, 1);		// N:0、I:1
                        if(x==0 )
						{
							strBuf = "D-" + strBuf8 + " N";
						}
						else {							
							strBuf = "D-" + strBuf8 + " I";
						}

                        channelSettingForm.channelSettingGrid[i, 6] = strBuf;
                    }
                }
                else
                {
                    channelSettingForm.channelSettingGrid[i, 6] = "------";
                }
            }

            // TX Ctcss Signal
            for (i = 2; i <= 17; ++i)
            {
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((28 + (32 * (i - 2))), 6, 1);		// サイレント設定判定
                // In this and the following checkbox loops, a bit of 1 checks the box and anything
                // else clears it; the flags reach the grid through checkBoxReflection near the end
                // of the method.
                if (bBuf == 1)
                {
                    channelSettingForm.m_blCheckBoxFlg[i, 7] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[i, 7] = false;
                }
            }

            // TOT
            for (i = 2; i <= 17; ++i)
            {
                if (channelSettingForm.m_ceRomDataObj.GetFlashData((28 + (32 * (i - 2))), 7, 1) == 1)		// TOT
                {
                    channelSettingForm.m_blCheckBoxFlg[i, 8] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[i, 8] = false;
                }
            }

            // RF Power
            for (i = 2; i <= 17; ++i)
            {
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((28 + (32 * (i - 2))), 4, 1);		// RFパワー判定
                if (bBuf == 0)
                {
                    channelSettingForm.channelSettingGrid[i, 9] = "高";
                }
                else
                {
                    channelSettingForm.channelSettingGrid[i, 9] = "低";
                }
            }

            // Scan Ack Key Enable Disable
            ushort uItem = 0x0001;

			ushort uiLow = channelSettingForm.m_ceRomDataObj.GetFlashData( 6, 0, 8 );
			ushort uiHigh = channelSettingForm.m_ceRomDataObj.GetFlashData( 7, 0, 8 );

            // Bytes 6 and 7 form one 16-bit mask with byte 7 as the high byte; bit 0 belongs to
            // row 2 and bit 15 to row 17.
            ushort uiBuf2 = (ushort)((uiHigh & 0x00ff) << 8);
            uiBuf2 |= (ushort)(uiLow & 0x00ff);

			for (i = 2; i < 18; i++)
			{
				if ((uiBuf2 & uItem) == uItem)
				{
					channelSettingForm.m_blCheckBoxFlg[i, 10] = true;
				}
				else
				{
					channelSettingForm.m_blCheckBoxFlg[i, 10] = false;
				}

				// The test bit moves up one place per row. After the sixteenth row it has shifted
				// out to 0, but the loop has already ended and never tests it.
				uItem <<= 1;
			}

            // Skip Disable
            for (i = 2; i <= 17; ++i)
            {
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((29 + (32 * (i - 2))), 5, 1);
                if (bBuf == 1)
                {
                    channelSettingForm.m_blCheckBoxFlg[i, 11] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[i, 11] = false;
                }
            }

			// Tx-Off(Only Scan)
			for( i = 2; i <= 17; ++i )
			{
				bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData( (28 + (32 * (i - 2))), 3, 1 );
				if( bBuf == 1 )
				{
					channelSettingForm.m_blCheckBoxFlg[i, 12] = true;
				}
				else
				{
					channelSettingForm.m_blCheckBoxFlg[i, 12] = false;
				}
			}



			// Memory Channel
			for ( i = 2; i <= 17; ++i )
			{
				int memory;
				// The memory number is a 4-bit field read from the record at
				// COMMONTABPANELHEIGHTDIF plus the 32 stride, and it is stored in the cell as
				// text.
				memory = channelSettingForm.m_ceRomDataObj.GetFlashData( ( ( COMMONTABPANELHEIGHTDIF + (32 * ( i - 2 ) ) ) ), 4, 4 );
				channelSettingForm.channelSettingGrid[( i ), 13] = memory.ToString() ;
			}
			for ( i = 2; i <= 17; ++i )
			{
				bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData( ( ( COMMONTABPANELHEIGHTDIF + (32 * ( i - 2 ) ) ) ), 0, 1 );
				if( bBuf == 1 )
				{
					channelSettingForm.m_blCheckBoxFlg[i, 14] = true;
				}
				else
				{
					channelSettingForm.m_blCheckBoxFlg[i, 14] = false;
				}
			}

            // 2CD/5CD Search Lock Out
            for (i = 2; i <= 17; ++i)
            {
                // A 2-bit code: 1 shows BCLO, 2 shows BTLO, and 0 or 3 show two dashes.
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((29 + (32 * (i - 2))), 6, 2);
                if (bBuf == 1)			// 2CD
                {
                    channelSettingForm.channelSettingGrid[i, 15] = "BCLO";
                }
                else if (bBuf == 2)		// 5CD
                {
                    channelSettingForm.channelSettingGrid[i, 15] = "BTLO";
                }
                else
                {
                    channelSettingForm.channelSettingGrid[i, 15] = "--";
                }
            }


            // 2CD/5CD Code/Time
            for (i = 2; i <= 17; ++i)
            {
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((31 + (32 * (i - 2))), 7, 1);
                if (bBuf == 0)
                {
                    channelSettingForm.channelSettingGrid[i, 16] = "-";
                }
                else
                {
                    byte select = channelSettingForm.m_ceRomDataObj.GetFlashData((31 + (32 * (i - 2))), 6, 1);
                    bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((31 + (32 * (i - 2))), 0, 4);
                    // The stored code runs from 0 to 15 and is shown one-based, so 0 becomes 01
                    // and 15 becomes 16, formatted to two digits.
                    bBuf += 0x0001;
                    // A select bit of 0 gives the 2- prefix, and any other value gives 5-.
                    if (select == 0)
                    {
                        channelSettingForm.channelSettingGrid[i, 16] = "2-" + string.Format("{0:00}", bBuf);
                    }
                    else
                    {
                        channelSettingForm.channelSettingGrid[i, 16] = "5-" + string.Format("{0:00}", bBuf);

                        // This loop runs after the column 14 loop above, so a channel shown with
                        // 5- always ends with its column 14 flag cleared. checkBoxReflection is
                        // called at once for it rather than waiting for the call after the
                        // loaders.
                        channelSettingForm.m_blCheckBoxFlg[i, 14] = false;
                        channelSettingForm.checkBoxReflection();
                    }
                }
            }

            // RS
            for (i = 2; i <= 17; ++i)
            {
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((29 + (32 * (i - 2))), 3, 1);
                if (bBuf == 1)
                {
                    channelSettingForm.m_blCheckBoxFlg[i, 17] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[i, 17] = false;
                }
            }

            // Talk Around
            for (i = 2; i <= 17; ++i)
            {
                bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData((27 + (32 * (i - 2))), 0, 1);
                if (bBuf == 1)
                {
                    channelSettingForm.m_blCheckBoxFlg[i, 18] = true;
                }
                else
                {
                    channelSettingForm.m_blCheckBoxFlg[i, 18] = false;
                }
            }

			//===========================================================================
			// CHANNELSETTINGのCH DATAに対応する処理（ここまで）
			//===========================================================================
			channelSettingForm.channelSettingGrid.Col = 0;
			// Places the cursor on the first channel row before the status refresh and loaders
			// run.
			channelSettingForm.channelSettingGrid.Row = 2;
			//-------------------
			// 初期化
			//-------------------
            m_blChangeFlg = false;
            // Called here, after all channel rows are filled, because it sets FifeToneFlag and
            // m_iBandNum, and the five-tone branch below reads FifeToneFlag.
            UpdataViewStatus();		// ステータスバー更新

			// The three creation flags stay false for the whole run of the loaders below and are
			// set true only after fiveTone_LoadData returns.
			m_CommonCreatFlg = false;
			m_ToneCreatFlg = false;
			m_DTMFCreatFlg = false;

            datatoCommon();
            DatatoDTMFANI();
            datatoDTMF();
            DataToTwoToneTBL();
            DataToTwoToneSys();
            DataToTwoTonePram();
            DataToTwoToneEnc();

            // When the firmware version turned five-tone support off, all 323 entries of the
            // five-tone buffer are zeroed before fiveTone_LoadData reads it.
            if (!FifeToneFlag)
            {
                for (i = 0; i < 323; i++)
                {
                    channelSettingForm.m_ceRomDataObj.m_bFiveTone[i] = 0;
                }
            }

			fiveTone_LoadData();

			m_CommonCreatFlg = true;
			m_ToneCreatFlg = true;
			m_DTMFCreatFlg = true;

            // The undo buffers are replaced with new empty 5 by 18 arrays and the counters are
            // reset, discarding any undo history from before this load.
            channelSettingForm.m_strUndoBuf = new string[5, 18];
            channelSettingForm.m_bUndoEnableBuf = new bool[5, 18];
            channelSettingForm.m_bUndoColorbuf = new bool[5, 18];
            channelSettingForm.m_iUndoCounter = 0;
            channelSettingForm.m_iUndoExecutCounter = 1;
            channelSettingForm.m_UndoFlg = false;

            // The checkbox flags and the enable/disable buffer filled above reach the grid through
            // these two calls.
            channelSettingForm.checkBoxReflection();
            channelSettingForm.enableDisableReflection();

            // Only columns 10, 13 and 16 are resized; all other column widths are left unchanged.
            for (i = 0; i < channelSettingForm.channelSettingGrid.Cols.Count; ++i)
            {
                if (i == 10 || i == 13)
                {
                    channelSettingForm.channelSettingGrid.Cols[i].Width = 62;
                }
                else if (i == 16)
                {
                    channelSettingForm.channelSettingGrid.Cols[i].Width = 74;
                }
            }
            // datatoCommon runs a second time here, after the reflection calls and column sizing.
            datatoCommon();

            // Redraw is restored last, then focus and the cursor are set to column 0, row 2, the
            // first channel row.
            channelSettingForm.channelSettingGrid.Redraw = true;
            channelSettingForm.channelSettingGrid.Focus();
            channelSettingForm.channelSettingGrid.Col = 0;
            channelSettingForm.channelSettingGrid.Row = 2;

        }

        /// <summary>
        /// Reads the band limits, firmware version, serial bytes and product byte from the ROM
        /// image and writes them to the status bar. It also sets m_iBandNum and FifeToneFlag on
        /// both this window and channelSettingForm.
        /// </summary>
        public void UpdataViewStatus()
        {
            int iBuf = 0;
            int i = 0;
            byte x = 0;
            byte y = 0;
            byte[] a = new byte[4];
            string strBuf;
            ushort usBuf = 0;
            ushort uBuf = 0;

            //===========================================================================
            // COMMONのCommon ROM dataに対応する処理
            //===========================================================================
            // ケース用：Up Limit取得
            iBuf = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(638, 0, 16) / 10;		// 上限、受信用高クロック幅

            // The division by 10 truncates. A result below 300 shows VHF and sets band 0;
            // otherwise it shows UHF and sets band 1. These values stay unless one of the range
            // tests below matches.
            if (iBuf < 300)		// VHF or UHF を判断
            {
                strBuf = "VHF";
                m_iBandNum = 0;
            }
            else
            {
                strBuf = "UHF";
                m_iBandNum = 1;
            }

            // ケース用：Low Limit、Up Limitを取得
            usBuf = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(640, 0, 16);		// 下限、送信用低クロック幅
            uBuf = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(638, 0, 16);		// 上限

            usBuf /= 10;
            uBuf /= 10;

            // The label shows the offset 638 value first and the offset 640 value second, both
            // truncated by the divisions above, for example UHF(400-470).
            statusBandValue.Text = strBuf + "(" + String.Format("{0:0}", uBuf) + "-" + String.Format("{0:0}", usBuf) + ")";



            //---------- Case 本来の表示

            if (((uBuf <= usBuf) && (uBuf >= 400)) && (usBuf < 450))		// UHF
            {
                m_iBandNum = 1;
            }
            else if (((uBuf <= usBuf) && (uBuf >= 450)) && (usBuf <= 520))	// 50MHz
            {
                m_iBandNum = 2;
            }
            else if (((uBuf <= usBuf) && (uBuf >= 350)) && (usBuf <= 390))	// 200MHz
            {
                m_iBandNum = 3;
            }
            // The channel form gets its own copy of the final band number.
            channelSettingForm.m_iBandNum = m_iBandNum;
            //---------- Case 本来の表示
            //===========================================================================
            // COMMONのCommon ROM dataに対応する処理（ここまで）
            //===========================================================================

            //===========================================================================
            // RADIO SETのCommon ROM dataに対応する処理
            //===========================================================================
            byte bBuf1;
            byte bBuf;
            bBuf = channelSettingForm.m_ceRomDataObj.GetFlashData(0, 0, 8);		// ファームWのBCD取得
            bBuf1 = channelSettingForm.m_ceRomDataObj.GetFlashData(1, 0, 8);		// ファームWのBCD取得

            // Each byte is BCD, so 0x12 becomes 1 * 10 + 2 = 12.
            x = (byte)(((bBuf & 0xf0) >> 4) * 10 + (bBuf & 0x0f));
            y = (byte)(((bBuf1 & 0xf0) >> 4) * 10 + (bBuf1 & 0x0f));
            statusFarmVerValue.Text = String.Format("{0:#0}.{1:00}", x, y);
            // Major and minor are packed as major * 256 + minor, so version 2.05 gives 517, and
            // the 512 threshold below corresponds to version 2.00.
            m_usFirmwareVersionNum = (ushort)(x * 256 + y);

            // Versions below 2.00 turn five-tone support off; the flag is also copied to the
            // channel form.
            if (m_usFirmwareVersionNum < 512)
			{
				FifeToneFlag = false;
			}
			else
			{
				FifeToneFlag = true;
			}
			channelSettingForm.theFifToneFlg = FifeToneFlag;

            if (FifeToneFlag)
            {
                // The signal-number column gets the list that matches five-tone support, and the
                // five-tone menu item is shown only when support is on.
                channelSettingForm.channelSettingGrid.Cols[16].ComboList = channelSettingForm.m_strChnSetSigNumBuf2;
                fiveToneToolStripMenuItem.Visible = true;
            }
            else
            {
                channelSettingForm.channelSettingGrid.Cols[16].ComboList = channelSettingForm.m_strChnSetSigNumBuf;
                fiveToneToolStripMenuItem.Visible = false;
            }


            // シリアル番号情報
            for (i = 0; i < 4; i++)
            {
                // Serial bytes come from four consecutive offsets starting at 0x302 and are
                // formatted by GetStrSerialNum after the model-family prefix.
                a[i] = channelSettingForm.m_ceRomDataObj.GetFlashData(0x302 + i, 0, 8);
            }
            // シリアルVXを追加
            strBuf = GetStrModelFamily(channelSettingForm.m_ceRomDataObj);
            statusSerialValue.Text = strBuf + GetStrSerialNum(a);

            // プロダクト名情報
            iBuf = channelSettingForm.m_ceRomDataObj.GetFlashData(0x5, 0, 8);
            // Only a product byte of exactly 0x1F selects the first name; any other value shows
            // the second.
            if (iBuf == 0x1F)
            {
                statusProductValue.Text = "VX-298R";
            }
            else
            {
                statusProductValue.Text = "VX-230";
            }
            //===========================================================================
            // RADIO SETのCommon ROM dataに対応する処理
            //===========================================================================
        }

        //====================================================================
        // END UpdataViewStatus
        //====================================================================
    }
}
