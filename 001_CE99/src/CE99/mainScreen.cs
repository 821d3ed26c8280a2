/*
 * Part of the main form's partial class. It fills the related-items grid from channel settings or
 * tone-table text boxes, keeps the docked common pane's controls sized to its pane, and limits
 * docking. It also moves DTMF and two-tone settings between the form's controls and the flash
 * image held by channelSettingForm.m_ceRomDataObj. Each write-preparation method first restores
 * its pane's tab text, clears its unsaved-change flag and disables its Apply button, then packs
 * values into the image through SetFlashData calls; each read method does the reverse, falling
 * back to index 0 when a stored value is rejected by its combo box. StrToCode/CodeToStr and
 * StrTrimData/ChangeDouble are the paired text converters those methods share.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinDock;
using C1.Win.C1FlexGrid;
namespace CE99
{
    public partial class mainScreen : System.Windows.Forms.Form
    {
        //相关项目的显示
        private void ShowRelateItem_emcode()
        {
            string sRetSW;
            string[] valSplit;
            char[] cSplit = new char[] { '.' };
            string sSplit = ".";
            int i;
            int j;
            int iSelect;

            // Nothing happens, not even clearing the grid, while emergencyCombo2 is disabled.
            if (emergencyCombo2.Enabled == true)
            {
                // Clears the grid before refilling it, so rows this method does not set do not
                // keep values from an earlier display.
                relatedItemInitial();

                // The channel's grid row is the converted selection plus one; label cells
                // elsewhere in this method come from row 0 of channelSettingGrid.
                iSelect = selectChannelConversion(emergencyCombo2.Text) + 1;
                relatedItemGrid[1, 0] = (string)channelSettingForm.channelSettingGrid[1, 2];
                relatedItemGrid[1, 1] = channelSettingForm.channelSettingGrid[iSelect, 2].ToString();

                relatedItemGrid[2, 0] = "接收" + channelSettingForm.channelSettingGrid[0, 3];
                sRetSW = channelSettingForm.channelSettingGrid[iSelect, 3].ToString();
                sRetSW.IndexOf(sSplit);
                // The value is split on '.' and its fraction is padded with zeros to five digits.
                // For example, "145" becomes "145.00000", "145.5" becomes "145.50000", and a
                // fraction already five or more digits long is kept as it is. Only the first two
                // parts are used if the text holds more than one dot.
                valSplit = sRetSW.Split(cSplit);
                if (valSplit.Length == 1)
                {
                    relatedItemGrid[2, 1] = sRetSW + sSplit + "00000";
                }
                else
                {
                    // j is the count of zeros still needed; it is zero or negative when the
                    // fraction is long enough, and then the loop is skipped.
                    j = 5 - valSplit[1].Length;
                    if (j > 0)
                    {
                        for (i = 0; i < j; i++)
                        {
                            valSplit[1] = valSplit[1] + "0";
                        }
                    }
                    relatedItemGrid[2, 1] = valSplit[0] + sSplit + valSplit[1];
                }

                // Same five-digit padding as above, applied to column 4 of the selected channel.
                relatedItemGrid[3, 0] = "接收" + channelSettingForm.channelSettingGrid[0, 4];
                sRetSW = channelSettingForm.channelSettingGrid[iSelect, 4].ToString();
                sRetSW.IndexOf(sSplit);
                valSplit = sRetSW.Split(cSplit);
                if (valSplit.Length == 1)
                {
                    relatedItemGrid[3, 1] = sRetSW + sSplit + "00000";
                }
                else
                {
                    j = 5 - valSplit[1].Length;
                    if (j > 0)
                    {
                        for (i = 0; i < j; i++)
                        {
                            valSplit[1] = valSplit[1] + "0";
                        }
                    }
                    relatedItemGrid[3, 1] = valSplit[0] + sSplit + valSplit[1];
                }

                // Labels for columns 5 and 6 get a suffix so the two entries can be told apart in
                // the grid.
                relatedItemGrid[4, 0] = channelSettingForm.channelSettingGrid[0, 5] + "(解码)";
                relatedItemGrid[4, 1] = channelSettingForm.channelSettingGrid[iSelect, 5].ToString();

                relatedItemGrid[5, 0] = channelSettingForm.channelSettingGrid[0, 6] + "(编码)";
                relatedItemGrid[5, 1] = channelSettingForm.channelSettingGrid[iSelect, 6].ToString();


                relatedItemGrid[6, 0] = channelSettingForm.channelSettingGrid[0, 9]; 
                relatedItemGrid[6, 1] = channelSettingForm.channelSettingGrid[iSelect, 9].ToString();
            }
        }

        //相关项目的显示编译
        private void ShowRelateItem_ts(int tIndex)
        {
            // The grid is cleared first; any tIndex outside 1 to 10 leaves both value cells as
            // empty strings.
            relatedItemInitial();

            string strText = "";
            string freqText = strText;
            string tblNo = strText;
            string bufcarry = strText;
            string bufnum = strText;

            tblNo = "1st";
            freqText = "2nd";
            // Entry n pairs text box n (first value) with text box n+10 (second value), the same
            // pairing that TwoToneTBLToData uses when it writes the table.
            switch (tIndex)
            {
                case 1:
                    bufnum = toneTableTextBox1.Text;
                    bufcarry = toneTableTextBox11.Text;
                    break;

                case 2:
                    bufnum = toneTableTextBox2.Text;
                    bufcarry = toneTableTextBox12.Text;

                    break;

                case 3:
                    bufnum = toneTableTextBox3.Text;
                    bufcarry = toneTableTextBox13.Text;

                    break;

                case 4:
                    bufnum = toneTableTextBox4.Text;
                    bufcarry = toneTableTextBox14.Text;

                    break;

                case 5:
                    bufnum = toneTableTextBox5.Text;
                    bufcarry = toneTableTextBox15.Text;

                    break;

                case 6:
                    bufnum = toneTableTextBox6.Text;
                    bufcarry = toneTableTextBox16.Text;
                    break;

                case 7:
                    bufnum = toneTableTextBox7.Text;
                    bufcarry = toneTableTextBox17.Text;
                    break;

                case 8:
                    bufnum = toneTableTextBox8.Text;
                    bufcarry = toneTableTextBox18.Text;
                    break;

                case 9:
                    bufnum = toneTableTextBox9.Text;
                    bufcarry = toneTableTextBox19.Text;
                    break;

                case 10:
                    bufnum = toneTableTextBox10.Text;
                    bufcarry = toneTableTextBox20.Text;
                    break;
            }

                relatedItemGrid[1, 0] = tblNo;
                relatedItemGrid[1, 1] = bufnum;
                relatedItemGrid[2, 0] = freqText;
                relatedItemGrid[2, 1] = bufcarry;
        }

        public void ShowEditItem(int opFlg)
        {
            // Only 0 hides the separator and the enable/disable menu items; every other value
            // shows them.
            if (opFlg == 0)
            {
                toolStripSeparator17.Visible = false;
                enableToolStripMenuItem.Visible = false;
                disableToolStripMenuItem.Visible = false;
            }
            else
            {
                toolStripSeparator17.Visible = true;
                enableToolStripMenuItem.Visible = true;
                disableToolStripMenuItem.Visible = true;
            }


        }

        //ペインの表示変更イベント
        //ペインの形状が変わるたびに呼ばれる
        private void ultraDockManager_PropertyChange(object sender, Infragistics.Win.PropertyChangedEventArgs e)
        {
            Infragistics.Win.UltraWinDock.DockAreaPane bufAreaPane;
            Infragistics.Win.UltraWinDock.DockableControlPane bufPane;

            // The handler does nothing while m_blCommonFirstFlg is true. Otherwise it acts only on
            // a NestedChange caused by a Tabs change that was itself caused by a DockedSize
            // change, which is the chain raised when a docked area is resized.
            if (m_blCommonFirstFlg == false)
                if (e.ChangeInfo.PropId is Infragistics.Win.UltraWinDock.PropertyIds &&
                    (Infragistics.Win.UltraWinDock.PropertyIds)e.ChangeInfo.PropId == Infragistics.Win.UltraWinDock.PropertyIds.NestedChange &&
                    e.ChangeInfo.Trigger.PropId is Infragistics.Win.UltraWinDock.PropertyIds &&
                    (Infragistics.Win.UltraWinDock.PropertyIds)e.ChangeInfo.Trigger.PropId == Infragistics.Win.UltraWinDock.PropertyIds.Tabs &&
                    e.ChangeInfo.Trigger.Trigger.PropId is Infragistics.Win.UltraWinDock.PropertyIds &&
                    (Infragistics.Win.UltraWinDock.PropertyIds)e.ChangeInfo.Trigger.Trigger.PropId == Infragistics.Win.UltraWinDock.PropertyIds.DockedSize)
                {
                    bufAreaPane = e.ChangeInfo.Trigger.Trigger.Source as Infragistics.Win.UltraWinDock.DockAreaPane;
                    // Only a left-docked area that contains commonPanel is handled; resizing any
                    // other area leaves the common controls alone.
                    if (bufAreaPane != null && bufAreaPane.DockedLocation == Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft)
                    {
                        bufPane = this.ultraDockManager.PaneFromControl(commonPanel);
                        if (bufPane != null)
                        {
                            if (bufPane.DockAreaPane == bufAreaPane)
                            {
                                commonTab.Width = bufAreaPane.Size.Width;
                                // The tab is kept 95 pixels, scaled by m_fZoom, shorter than the
                                // pane. Every section panel then takes the tab's width and its
                                // height minus COMMONTABPANELHEIGHTDIF, so all sections fit
                                // whichever tab is shown.
                                commonTab.Height = bufAreaPane.Size.Height - (Int32)(95 * m_fZoom);
                                hardwarePanel.Width = scanningPanel.Width = powerSavingPanel.Width = frontPanelPanel.Width = keyFunctionPanel.Width = emergencyPanel.Width = marketingPanel.Width = miscellaneousPanel.Width = passwordpanel.Width = commonTab.Width;
                                hardwarePanel.Height = scanningPanel.Height = powerSavingPanel.Height = frontPanelPanel.Height = keyFunctionPanel.Height = emergencyPanel.Height = marketingPanel.Height = miscellaneousPanel.Height = passwordpanel.Height = commonTab.Height - COMMONTABPANELHEIGHTDIF;
                                commonPanel.Height = bufAreaPane.Size.Height;
                                commonPanel.Width = bufAreaPane.Size.Width;
                                // The buttons are placed at fixed scaled distances from the pane's
                                // right edge. At width 600 and zoom 1, OK sits at x=191, Cancel at
                                // 319 and Apply at 447, and the button panel is 568 wide; at
                                // widths up to 430 the buttons keep their positions.
                                if (bufAreaPane.Size.Width > 430)               //画面を横に広げると当ボタンを移動させる為の対応
                                {
                                    commonOKButton.Location = new Point(bufAreaPane.Size.Width - (Int32)(409 * m_fZoom), commonOKButton.Location.Y);
                                    commonCancelButton.Location = new Point(bufAreaPane.Size.Width - (Int32)(281 * m_fZoom), commonCancelButton.Location.Y);
                                    commonApplyButton.Location = new Point(bufAreaPane.Size.Width - (Int32)(153 * m_fZoom), commonApplyButton.Location.Y);
                                    commonButtonPanel.Size = new Size(bufAreaPane.Size.Width - (Int32)(32 * m_fZoom), commonButtonPanel.Size.Height);
                                }
                                if (bufAreaPane.Size.Height > RELATEDITEMWIDTH)
                                {
                                    // The button panel is kept 18 scaled pixels below the bottom
                                    // of the tab.
                                    commonButtonPanel.Location = new Point(commonButtonPanel.Location.X, commonTab.Location.Y + commonTab.Height + (Int32)(18 * m_fZoom));
                                }
                            }
                        }
                    }
                }
        }

        //ペイン移動前イベント（左右固定ペインの移動制限）
        private void ultraDockManager_BeforeDockChange(object sender, BeforeDockChangeEventArgs e)
        {
            // Cancelling BecomeTabbed stops panes from being merged into tab groups; every other
            // dock change goes ahead.
            if (e.ChangeType == DockChangeType.BecomeTabbed)
            {
                e.Cancel = true;        //タブ化実行ならば何もしない
            }
        }

        //ペインクローズイベント
        private void ultraDockManager_PaneHidden(object sender, PaneHiddenEventArgs e)
        {
            if (e.Pane != null)
            {
                // Hiding without closing keeps the menu check marks; a closed pane is matched by
                // its title text to uncheck the menu item that toggles it.
                if (e.Pane.Closed == true)
                {
                    if (e.Pane.Text == TOPICS_TITLE)
                    {
                        helpTopicToolStripMenuItem1.Checked = false;
                    }
                    if (e.Pane.Text == RELATEDITEM_TITLE)
                    {
                        relatedItemToolStripMenuItem.Checked = false;
                    }
                }
            }
        }

        #region ******** フラッシュ書込み準備 ********

        //DTMF ANI識別码のフラッシュデータ書込み準備
        public void DTMFANItoData()
        {
            string txt = "";
            int buf = 0;
            int i = 0;
            byte[] bWork = new byte[8];

            // The pane may not exist yet, so the null check guards resetting its tab text.
            if (dcpDtmfAni != null)
            {
                dcpDtmfAni.TextTab = DTMFANI_TITLE;
            }
            m_blDTMFANI_NoSaveChangeFlg = false;
            dtmfAniApplyButton.Enabled = false;

            buf = dtmfAniCombo1.SelectedIndex;
            // The three combo indexes go into separate fields of byte 0x25B; DatatoDTMFANI reads
            // the same three fields back.
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x25B, 4, 1, (byte)buf);
            buf = dtmfAniCombo2.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x25B, 0, 2, (byte)buf);
            buf = dtmfAniCombo3.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x25B, 2, 2, (byte)buf);

            //ANI識別コードの変換
            txt = dtmfAniText1.Text;
            // Spaces at either end are removed before encoding, so they never count toward the
            // length stored in the first nibble.
            txt = txt.Trim();
            StrToCode(txt, ref bWork);
            for (i = 0; i < 8; i++)
            {
                // All eight encoded bytes are written, to 0x25D through 0x264, including trailing
                // zero bytes when the code is short.
                channelSettingForm.m_ceRomDataObj.SetFlashData(0x25D + i, 0, 8, bWork[i]);
            }
        }

        //DTMFのフラッシュデータ書込み準備
        public void DTMFtoData()
        {
            string txt = "";
            int buf = 0;
            int i = 0;
            byte[] bWork = new byte[8];

            if (dcpDtmf != null)
            {
                dcpDtmf.TextTab = DTMF_TITLE;
            }
            m_blDTMF_NoSaveChangeFlg = false;
            dtmfApplyButton.Enabled = false;

            buf = dtmfCombo1.SelectedIndex;
            // Index 0 writes a clear flag and a zero value. Any other index sets the flag and
            // stores the index minus one; index 3, for example, stores flag 1 and value 2. Address
            // 602 is 0x25A, the byte just before 0x25B.
            if (buf == 0)
            {
                channelSettingForm.m_ceRomDataObj.SetFlashData(602, 3, 1, 0);
                channelSettingForm.m_ceRomDataObj.SetFlashData(602, 4, 4, 0);
            }
            else
            {
                channelSettingForm.m_ceRomDataObj.SetFlashData(602, 3, 1, 1);
                channelSettingForm.m_ceRomDataObj.SetFlashData(602, 4, 4, (byte)(buf - 1));
            }
            buf = dtmfCombo2.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x25C, 5, 3, (byte)buf);

            //識別コードの変換
            txt = dtmfTextBox1.Text;
            txt = txt.Trim();
            StrToCode(txt, ref bWork);
            for (i = 0; i < 8; i++)
            {
                // The code bytes occupy 0x265 through 0x26C, right after the ANI code's block.
                channelSettingForm.m_ceRomDataObj.SetFlashData(0x265 + i, 0, 8, bWork[i]);
            }
        }

        #endregion

        #region ******** フラッシュデータ読み込み ********

        //DTMF ANI識別码のデータ読込み
        public void DatatoDTMFANI()
        {
            byte bufNum = 0;
            byte[] bWork = new byte[8];
            int i = 0;
            string txt = " ";

            bufNum = channelSettingForm.m_ceRomDataObj.GetFlashData(0x25B, 4, 1);
            // Assigning an index the combo box does not have throws, and the catch then shows the
            // first item instead.
            try 
            {
                dtmfAniCombo1.SelectedIndex = (Int32)bufNum;
            }
            catch (Exception) 
            {
                dtmfAniCombo1.SelectedIndex = 0;
            }

            bufNum = channelSettingForm.m_ceRomDataObj.GetFlashData(0x25B, 0, 2);
            try
            {
                dtmfAniCombo2.SelectedIndex = (Int32)bufNum;
            }
            catch (Exception)
            {
                dtmfAniCombo2.SelectedIndex = 0;
            }
            bufNum = channelSettingForm.m_ceRomDataObj.GetFlashData(0x25B, 2, 2);
            try
            {
                dtmfAniCombo3.SelectedIndex = (Int32)bufNum;
            }
            catch (Exception)
            {
                dtmfAniCombo3.SelectedIndex = 0;
            }

                //ANI識別コードの変換
            for (i = 0; i < 8; i++)
            {
                bWork[i] = channelSettingForm.m_ceRomDataObj.GetFlashData(0x25D + i, 0, 8);
            }
            // CodeToStr replaces txt entirely, so its starting value of a single space is
            // discarded; a result of exactly one space is shown as an empty box.
            CodeToStr(ref txt, bWork);
            if (txt == " ")
            {
                dtmfAniText1.Text = "";
            }
            else
            {
                dtmfAniText1.Text = txt;
            }
        }

        //DTMFのデータ読込み
        public void datatoDTMF()
        {
            byte bufKind = 0;
            byte bufSw = 0;
            byte[] bWork = new byte[8];
            int i = 0;
            string txt = " ";

            bufKind = channelSettingForm.m_ceRomDataObj.GetFlashData(602, 3, 1);
            // This reverses the mapping in DTMFtoData: a clear flag selects index 0, otherwise the
            // stored value plus one is selected (value 2 gives index 3).
            if (bufKind == 0)
            {
                dtmfCombo1.SelectedIndex = 0;
            }
            else
            {
                bufSw = channelSettingForm.m_ceRomDataObj.GetFlashData(602, 4, 4);
                try
                {
                    dtmfCombo1.SelectedIndex = bufSw + 1;
                }
                catch (Exception)
                {
                    dtmfCombo1.SelectedIndex = 0;
                }
            }

            bufSw = channelSettingForm.m_ceRomDataObj.GetFlashData(0x25C, 5, 3);
            try
            {
                dtmfCombo2.SelectedIndex = (Int32)bufSw;
            }
            catch (Exception)
            {
                dtmfCombo2.SelectedIndex = 0;
            }

            // These are the same eight bytes that DTMFtoData writes at 0x265.
            for (i=0; i < 8; i++)
            {
                bWork[i] = channelSettingForm.m_ceRomDataObj.GetFlashData(0x265 + i, 0, 8);
            }
            CodeToStr(ref txt, bWork);
            if (txt == " ")
            {
                dtmfTextBox1.Text = "";
            }
            else
            {
                dtmfTextBox1.Text = txt;
            }
        }

        //阿拉伯数字⇔代码的变换
        public void StrToCode(string a_StrCode, ref byte[] a_bCode)        //将阿拉伯数字转换为代码
        {
            int i;                      //变换用计算
            int j;                      //变换用计算
            int bufLen;                 //变换用计算
            int[] intWork = new int[16];    //变换用计算

            //长度获取
            bufLen = a_StrCode.Length;

            //编码用内秋组
            intWork[0] = bufLen & 0x0f;
            // The first nibble holds the length masked to four bits, so at most 15 characters are
            // encoded. A 16-character string encodes none, and a 17-character one encodes only its
            // first character.
            for (i = 0; i < intWork[0]; i++)
            {
                string s = a_StrCode.Substring(i, 1);
                for (j = 0; j < 16; j++)
                {
                    // A character is coded as its index in the 16-entry CodeTBL. A character not
                    // found there leaves its slot at 0, because the work array starts zeroed.
                    if (s == CodeTBL[j])
                    {
                        intWork[i + 1] = j;
                        break;
                    }
                }
            }

            //编码化
            for (i = 0; i < 8; i++)
            {
                // Nibbles are packed two per byte, the even slot high. For "12", byte 0 is (2 <<
                // 4) | index of "1", and byte 1 is (index of "2" << 4) | 0. a_bCode must have room
                // for eight bytes.
                a_bCode[i] = (byte)(((intWork[i * 2]) << 4) | (intWork[i * 2 + 1]));
            }
        }

        public void CodeToStr(ref string a_StrCode, byte[] a_bCode)
        {
            int i;              //变换用计算
            int[] intWork = new int[16];

            a_StrCode = "";

            //code化
            for (i = 0; i < 8; i++)
            {
                // Each byte is split back into high and low nibbles, giving the same 16 slots that
                // StrToCode built.
                intWork[i * 2] = ((a_bCode[i]) & 0xF0) >> 4;
                intWork[i * 2 + 1] = (a_bCode[i]) & 0x0F;
            }

            //代码的合成
            for (i = 0; i < intWork[0]; i++)
            {
                // The count nibble is at most 15, so slots 1 to 15 are read, and each slot indexes
                // one of CodeTBL's 16 entries.
                a_StrCode = a_StrCode + CodeTBL[intWork[i + 1]];
            }
        }

        public UInt16 StrTrimData(string a_Str)           //获取的数据由「HZ」和「.」分开后会被取消1位数
        {
            UInt16 usWork;
            string strWork;
            string strWork1;
            double dWork;
            char[] cTrim = new char[] { ' ' , 'H', 'Z' };

            try
            {
                strWork = a_Str.ToUpper();         //小写变成大写
                // An empty string, a string made only of spaces, H and Z, and any text that fails
                // to parse all return 2885.
                if (strWork == "")
                {
                    return 2885;
                }

                // Trailing spaces, H and Z are removed after uppercasing, so "88.5 hz" becomes
                // "88.5".
                strWork1 = strWork.TrimEnd(cTrim);
                if (strWork1 == "")
                {
                    return 2885;
                }
                strWork1 = strWork1.TrimEnd();
                // Both '.' and ',' are replaced with the decimal separator of m_CurrentNFI before
                // parsing, so either one is accepted as the decimal mark.
                strWork1 = strWork1.Replace('.'.ToString(), m_CurrentNFI.NumberDecimalSeparator);
                strWork1 = strWork1.Replace(','.ToString(), m_CurrentNFI.NumberDecimalSeparator);
                dWork = double.Parse(strWork1);
                // The value is stored in tenths, and the cast drops further digits: "88.5" gives
                // 885 and "88.55" gives 885. ChangeDouble divides by 10 to turn it back.
                usWork = (UInt16)(dWork * 10);
                
            }
            catch (Exception)
            {
                usWork = 2885;
            }

            return usWork;
        }
        #endregion

        #region ******** フラッシュデータ書込み準備 ********

        //2音列表的フラッシュデータ書込み準備
        public void TwoToneTBLToData()
        {
            string txt;
            UInt16[] bufArray = new UInt16[20];
            Int32 i = 0;

            if (dcp2ToneTable != null)
            {
                dcp2ToneTable.TextTab = TONETABLE_TITLE;
            }
            m_blToneTable_NoSaveChangeFlg = false;
            toneTableApplyButton.Enabled = false;

            // The array interleaves each entry's two values: even slots take text boxes 1 to 10,
            // and odd slots take boxes 11 to 20.
            txt = toneTableTextBox1.Text;
            bufArray[0] = StrTrimData(txt);
            txt = toneTableTextBox11.Text;
            bufArray[1] = StrTrimData(txt);
            txt = toneTableTextBox2.Text;
            bufArray[2] = StrTrimData(txt);
            txt = toneTableTextBox12.Text;
            bufArray[3] = StrTrimData(txt);
            txt = toneTableTextBox3.Text;
            bufArray[4] = StrTrimData(txt);
            txt = toneTableTextBox13.Text;
            bufArray[5] = StrTrimData(txt);
            txt = toneTableTextBox4.Text;
            bufArray[6] = StrTrimData(txt);
            txt = toneTableTextBox14.Text;
            bufArray[7] = StrTrimData(txt);
            txt = toneTableTextBox5.Text;
            bufArray[8] = StrTrimData(txt);
            txt = toneTableTextBox15.Text;
            bufArray[9] = StrTrimData(txt);
            txt = toneTableTextBox6.Text;
            bufArray[10] = StrTrimData(txt);
            txt = toneTableTextBox16.Text;
            bufArray[11] = StrTrimData(txt);
            txt = toneTableTextBox7.Text;
            bufArray[12] = StrTrimData(txt);
            txt = toneTableTextBox17.Text;
            bufArray[13] = StrTrimData(txt);
            txt = toneTableTextBox8.Text;
            bufArray[14] = StrTrimData(txt);
            txt = toneTableTextBox18.Text;
            bufArray[15] = StrTrimData(txt);
            txt = toneTableTextBox9.Text;
            bufArray[16] = StrTrimData(txt);
            txt = toneTableTextBox19.Text;
            bufArray[17] = StrTrimData(txt);
            txt = toneTableTextBox10.Text;
            bufArray[18] = StrTrimData(txt);
            txt = toneTableTextBox20.Text;
            bufArray[19] = StrTrimData(txt);

            for (i = 0; i < 20; i++)
            {
                // Each value is written as a 16-bit word at TONEAREAHEIGHT plus twice its slot, so
                // the table fills 40 bytes. For example, slot 3 (text box 12) is written at
                // TONEAREAHEIGHT + 6.
                channelSettingForm.m_ceRomDataObj.Set2byteFlashData(TONEAREAHEIGHT + (i * 2), 0, 16, bufArray[i]);
            }
        }

        //2音系统的フラッシュデータ書込み準備
        public void TwoToneSysToData()
        {
            Int32 i = 0;
            Int32 j = 0;
            byte bWork = 0;

            if (dcp2ToneSystem != null)
            {
                dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
            }
            m_blToneSystem_NoSaveChangeFlg = false;
            toneSystemApplyButton.Enabled = false;

            // Grid rows 1 to 16 are written as one byte each to 0x24A through 0x259.
            for (i = 0; i < 16; i++)
            {
                bWork = 0;
                // Any cell other than "-" or null sets bit 3, and its index in PrimaryTBL goes
                // into the upper nibble. For a match at index 5 with only column 2 checked, the
                // byte is 0x50 | 0x08 | 0x04 = 0x5C. A text not found in the table still sets bit
                // 3 and leaves the upper nibble at 0.
                if (((string)toneSystemGrid[i + 1, 1] != "-") && ((string)toneSystemGrid[i + 1, 1] != null))
                {
                    string cellname = toneSystemGrid[i + 1, 1].ToString();
                    bWork = (byte)(bWork | 0x08);
                    for (j = 0; j < 10; j++)
                    {
                        if (cellname == PrimaryTBL[j])
                        {
                            bWork = (byte)(bWork | (j << 4));
                            break;
                        }
                    }
                }
                // Check-state columns 2, 3 and 4 map to bits 2, 1 and 0 of the same byte.
                if (m_blToneSystemCheckBuf[i + 1, 2])
                {
                    bWork = (byte)(bWork | 0x04);
                }
                if (m_blToneSystemCheckBuf[i + 1, 3])
                {
                    bWork = (byte)(bWork | 0x02);
                }
                if (m_blToneSystemCheckBuf[i + 1, 4])
                {
                    bWork = (byte)(bWork | 0x01);
                }
                channelSettingForm.m_ceRomDataObj.SetFlashData(0x24A + i, 0, 8, bWork);
            }
        }

        //2音参数的フラッシュデータ書込み準備
        public void TwoTonePramToData()
        {
            Int32 buf = 0;

            if (dcp2ToneParameter != null)
            {
                dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
            }
            m_blToneParam_NoSaveChangeFlg = false;
            toneParameterApplyButton.Enabled = false;


            buf = toneParameterCombo1.SelectedIndex;
            // Several combo boxes share a byte, each in its own field. Byte 0x21E, for example,
            // receives four of them: toneParameterCombo3, 4, 8 and 9.
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x221, 0, 4, (byte)buf);
            buf = toneParameterCombo2.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x221, 7, 1, (byte)buf);
            buf = toneParameterCombo3.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x21E, 6, 2, (byte)buf);
            buf = toneParameterCombo4.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x21E, 4, 2, (byte)buf);
            buf = toneParameterCombo5.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x21F, 4, 4, (byte)buf);

            buf = toneParameterCombo6.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x21F, 3, 1, (byte)buf);
            buf = toneParameterCombo8.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x21E, 1, 3, (byte)buf);
            buf = toneParameterCombo9.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x21E, 0, 1, (byte)buf);
            buf = toneParameterCombo10.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x220, 4, 4, (byte)buf);
            buf = toneParameterCombo11.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x220, 0, 3, (byte)buf);
        }

        //2音编码的フラッシュデータ書込み準備
        public void TwoToneEncToData()
        {
            Int32 buf = 0;

            if (dcp2ToneEncode != null)
            {
                dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
            }
            m_blToneEncode_NoSaveChangeFlg = false;
            toneEncodeApplyButton.Enabled = false;

            buf = toneEncodeCombo1.SelectedIndex;
            // Byte 0x21B holds two fields, while 0x21C and 0x21D each take a combo index as a
            // whole byte.
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x21B, 6, 2, (byte)buf);
            buf = toneEncodeCombo2.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x21B, 0, 4, (byte)buf);
            buf = toneEncodeCombo3.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x21C, 0, 8, (byte)buf);
            buf = toneEncodeCombo4.SelectedIndex;
            channelSettingForm.m_ceRomDataObj.SetFlashData(0x21D, 0, 8, (byte)buf);
        }
        #endregion

        //メモリマップの値を実数値に変換
        private double ChangeDouble(UInt16 a_ushData)
        {
            double dWork=0;
            // The stored value is in tenths, so 885 becomes 88.5; this reverses the scaling done
            // in StrTrimData.
            string strWork = a_ushData.ToString();
            dWork = double.Parse(strWork);
            dWork = dWork / 10;

            return dWork;
        }
    }
}
