/*
 * Watches the channel-setting form's selected column and, whenever it changes, shows that
 * setting's help page in topicsBrowser and fills relatedItemGrid with label/value pairs taken from
 * the form's other controls. relatedItemReflection is a polling loop that runs while the form is
 * visible. It posts page changes through showTopic and pushes grid fills onto the form's thread
 * with Invoke. ShowRelatedItem handles the signaling column by decoding the cell text into a
 * tone-system kind and an index. relatedItemInitial blanks grid rows 1 to 10 before each new fill.
 */
using System;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
	/// CE99程式頭檔.
	/// </summary>
	/// 
    public partial class mainScreen : System.Windows.Forms.Form
    {
        //ReflectionSub:

        /// <summary>
        /// Write Webrowsers URL according to setting changes.
        /// </summary>
        private void relatedItemReflection()
        {
            int oldCoordinates;
			
            string wordString;
			
            // Twelve fill routines, one for each column that has related items. Each is built the
            // first time its column is reached during this call and is then reused on later
            // visits. They all share the captured wordString local, so they must not run at the
            // same time; Invoke keeps them one at a time.
            UseControl myUseControl0 = null;
            UseControl myUseControl1 = null;
            UseControl myUseControl2 = null;
            UseControl myUseControl3 = null;
            UseControl myUseControl4 = null;
            UseControl myUseControl5 = null;
            UseControl myUseControl6 = null;
            UseControl myUseControl7 = null;
            UseControl myUseControl8 = null;
            UseControl myUseControl9 = null;
            UseControl myUseControl10 = null;
            UseControl myUseControl11 = null;

            oldCoordinates = 0;

			// Called once before the loop starts, not on each pass.
			m_ceINIObj.GetIniDefSplit(); //每次都會生成.
            String CurrentPath = System.Environment.CurrentDirectory;


            // Seeding with the current value means the column selected when the loop starts gets
            // no page or fill until the selection moves to another column.
            oldCoordinates = channelSettingForm.m_iCoordinates_X;

            // The method only returns once the form is hidden, so whichever thread calls it stays
            // busy for the form's visible lifetime.
            while (this.Visible)
            {
                // Work is done only on a change of column, so staying on one column does not
                // refill the grid. Edits made to the source controls after the switch show up only
                // after leaving the column and coming back.
                if (oldCoordinates != channelSettingForm.m_iCoordinates_X)
                {
                    oldCoordinates = channelSettingForm.m_iCoordinates_X;

                    // Columns 0, 2, 6, 11, 13, 15 and 17 only switch the help page. showTopic's
                    // posted step then leaves rows 1 to 10 blank.
                    if (channelSettingForm.m_iCoordinates_X == 0)
                    {   //General_Channel_number
                        showTopic("Ce99_Main\\HLP_CHAN_NR.htm");
                        
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 1)
                    {   //General_Priority_A#B
                        // The page is requested before the fill is invoked. When this loop runs
                        // off the form's thread, showTopic's posted clear is queued ahead of the
                        // Invoke below, so it runs before the fill instead of wiping it.
                        showTopic("Ce99_Main\\HLP_PRIORITY.htm");
                        if (myUseControl0 == null)
                        {
                            // Fills rows 1 to 3: two label/value pairs from the scanning controls,
                            // then the side-key assignment for dual-watch monitoring ("双频监听").
                            myUseControl0 = delegate()
                            {
                                string the_word1, the_word2 = null;
                                // A null Text writes null into the cell instead of calling
                                // Substring on it.
                                if (scanningLabel7.Text != null)
                                {
                                    wordString = scanningLabel7.Text;
                                    // Drops the last four characters of the label text, so a
                                    // 7-character label keeps its first 3. A label shorter than
                                    // four characters makes Substring throw
                                    // ArgumentOutOfRangeException on the form's thread, and that
                                    // exception comes back through Invoke.
                                    the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                    relatedItemGrid[1, 0] = the_word1;
                                }
                                else
                                {
                                    relatedItemGrid[1, 0] = null;
                                }

                                // The null test is made on scanningCombo6, while the value written
                                // comes from scanningCombo7.
                                if (scanningCombo6.Text != null)
                                {
                                    relatedItemGrid[1, 1] = scanningCombo7.Text;
                                }
                                else
                                {
                                    relatedItemGrid[1, 1] = null;
                                }

                                // Unlike row 1, this row's label is also trimmed of surrounding
                                // white space after the last four characters are cut.
                                if (scanningLabel3.Text != null)
                                {
                                    wordString = scanningLabel3.Text;
                                    the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                    // Row 2's value cell comes from scanningCombo3 in the next
                                    // block.
                                    relatedItemGrid[2, 0] = the_word1.Trim();
                                }
                                else
                                {
                                    relatedItemGrid[2, 0] = null;
                                }

                                if (scanningCombo3.Text != null)
                                {
                                    relatedItemGrid[2, 1] = scanningCombo3.Text;
                                }
                                else
                                {
                                    relatedItemGrid[2, 1] = null;
                                }

                                // The row 3 label is fixed text, not read from a control.
                                the_word1 = "双频监听键";
                                // The four key-function combos are checked in order: side key 1
                                // press, side key 2 press, side key 1 press-and-hold, side key 2
                                // press-and-hold. The first combo whose text equals the function
                                // name decides the value, so if two keys carry the function, only
                                // the earlier one is shown.
                                if (keyfunctionCombo1.Text == "双频监听")
                                {
                                    the_word2 = "侧键1(按下)";
                                }
                                else if (keyfunctionCombo2.Text == "双频监听")
                                {
                                    the_word2 = "侧键2(按下)";
                                }
                                else if (keyfunctionCombo3.Text == "双频监听")
                                {
                                    the_word2 = "侧键1(按下并保持)";
                                }
                                else if (keyfunctionCombo4.Text == "双频监听")
                                {
                                    the_word2 = "侧键2(按下并保持)";
                                }
                                else
                                {
                                    // No combo carries the function, so the value shows "无"
                                    // (none).
                                    the_word2 = "无";
                                }
                                relatedItemGrid[3, 0] = the_word1;
                                relatedItemGrid[3, 1] = the_word2;
                            };
                        }
                        // Invoke runs the routine on the form's thread and waits for it to finish
                        // before the loop continues.
                        this.Invoke(myUseControl0);
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 2)
                    {   //General_Wide/Narrow
                        showTopic("Ce99_Main\\HLP_WIDE.htm");
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 3)
                    {   //Hardware_Channel Rx & Bell&Ring & BL
                        showTopic("Ce99_Main\\HLP_RECEIVE.htm");
                        // Columns 3 and 4 fill the same four rows from the same hardware and
                        // miscellaneous controls; only the help page differs.
                        if (myUseControl1 == null)
                        {
                            myUseControl1 = delegate()
                            {
                                string the_word1;
                                // Unlike column 1's routine, there is no null check here, so a
                                // null label Text would throw at wordString.Length.
                                wordString = hardwareLabel5.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[1, 0] = the_word1;
                                relatedItemGrid[1, 1] = hardwareCombo3.Text;

                                wordString = hardwareLabel3.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[2, 0] = the_word1;
                                relatedItemGrid[2, 1] = hardwareText4.Text;

                                wordString = hardwareLabel4.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[3, 0] = the_word1;
                                relatedItemGrid[3, 1] = hardwareText5.Text;

                                wordString = label72.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[4, 0] = the_word1;
                                relatedItemGrid[4, 1] = miscellaneousText1.Text;

                            };
                        }
                        this.Invoke(myUseControl1);
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 4)
                    {   //Hardware_Channel Tx
                        showTopic("Ce99_Main\\HLP_TRANSMIT.htm");
                        // Column 4 keeps its own delegate slot even though the body matches column
                        // 3's, so each column is built at most once.
                        if (myUseControl2 == null)
                        {
                            myUseControl2 = delegate()
                            {
                                string the_word1;
                                wordString = hardwareLabel5.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[1, 0] = the_word1;
                                relatedItemGrid[1, 1] = hardwareCombo3.Text;

                                wordString = hardwareLabel3.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[2, 0] = the_word1;
                                relatedItemGrid[2, 1] = hardwareText4.Text;

                                wordString = hardwareLabel4.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[3, 0] = the_word1;
                                relatedItemGrid[3, 1] = hardwareText5.Text;

                                wordString = label72.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[4, 0] = the_word1;
                                relatedItemGrid[4, 1] = miscellaneousText1.Text;
                            };
                        }
                        this.Invoke(myUseControl2);
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 5)
                    {   //Callsign_Decode
                        // Fills a single row: a trimmed label and its combo value.
                        showTopic("Ce99_Main\\HLP_DECODE.htm");
                        if (myUseControl3 == null)
                        {
                            myUseControl3 = delegate()
                            {

                                String the_word1;
                                wordString = label66.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[1, 0] = the_word1;
                                relatedItemGrid[1, 1] = miscellaneousCombo3.Text;
                                
                            };
                        }
                        this.Invoke(myUseControl3);
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 6)
                    {   //Callsign_Encode Is 2
                        // Only the page changes for this column; the grid stays as showTopic's
                        // posted step left it.
                        showTopic("Ce99_Main\\HLP_ENCODE.htm");
						
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 7)
                    {   //Power_Save_RX
                        showTopic("Ce99_Main\\HLP_PWR_SAVERX.htm");
                        // Fills one row from label36 and powerSaveCombo4.
                        if (myUseControl4 == null)
                        {
                            myUseControl4 = delegate()
                            {
                                string the_word1;
                                wordString = label36.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[1, 0] = the_word1;
                                relatedItemGrid[1, 1] = powerSaveCombo4.Text;
                            };
                        }
                        this.Invoke(myUseControl4);
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 8)
                    {   //Power_Save_TX
                        showTopic("Ce99_Main\\HLP_PWR_SAVETX.htm");
                        if (myUseControl5 == null)
                        {
                            // Same side-key lookup as column 1, here for the transmit power-save
                            // function ("禁止发射省电"), written into row 1.
                            myUseControl5 = delegate()
                            {
                                string the_word1, the_word2 = null;
                                the_word1 = "禁止发射省电键";
                                if (keyfunctionCombo1.Text == "禁止发射省电")
                                {
                                    the_word2 = "侧键1(按下)";
                                }
                                else if (keyfunctionCombo2.Text == "禁止发射省电")
                                {
                                    the_word2 = "侧键2(按下)";
                                }
                                else if (keyfunctionCombo3.Text == "禁止发射省电")
                                {
                                    the_word2 = "侧键1(按下并保持)";
                                }
                                else if (keyfunctionCombo4.Text == "禁止发射省电")
                                {
                                    the_word2 = "侧键2(按下并保持)";
                                }
                                else
                                {
                                    the_word2 = "无";
                                }
                                relatedItemGrid[1, 0] = the_word1;
                                relatedItemGrid[1, 1] = the_word2;
                            };
                        }
                        this.Invoke(myUseControl5);
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 9)
                    {   //Power_RF_Mode
                        showTopic("Ce99_Main\\HLP_PWR_MODE.htm");
                        if (myUseControl6 == null)
                        {
                            // Same side-key lookup for the low-power function ("低功率"), written
                            // into row 1.
                            myUseControl6 = delegate()
                            {
                                string the_word1, the_word2 = null;
                                the_word1 = "低功率键";
                                if (keyfunctionCombo1.Text == "低功率")
                                {
                                    the_word2 = "侧键1(按下)";
                                }
                                else if (keyfunctionCombo2.Text == "低功率")
                                {
                                    the_word2 = "侧键2(按下)";
                                }
                                else if (keyfunctionCombo3.Text == "低功率")
                                {
                                    the_word2 = "侧键1(按下并保持)";
                                }
                                else if (keyfunctionCombo4.Text == "低功率")
                                {
                                    the_word2 = "侧键2(按下并保持)";
                                }
                                else
                                {
                                    the_word2 = "无";
                                }
                                relatedItemGrid[1, 0] = the_word1;
                                relatedItemGrid[1, 1] = the_word2;
                            };
                        }
                        this.Invoke(myUseControl6);
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 10)
                    {   //Scan_setting
                        // Fills six rows, the most of any column in this method. Rows 1 and 2 use
                        // labels with ampersands removed, rows 3 to 5 use labels with their last
                        // four characters cut, and row 6 is a side-key lookup.
                        showTopic("Ce99_Main\\HLP_CH_SCAN.htm");
                        if (myUseControl7 == null)
                        {
                            myUseControl7 = delegate()
                            {
                                string the_word1, the_word2 = null;
                                // The "&" characters are stripped rather than the trailing four
                                // characters cut, so these two labels have no length precondition.
                                relatedItemGrid[1, 0] = scanningLabel1.Text.Replace("&","");
                                relatedItemGrid[1, 1] = scanningCombo1.Text;

                                relatedItemGrid[2, 0] = scanningLabel2.Text.Replace("&","");
                                relatedItemGrid[2, 1] = scanningCombo2.Text;

                                wordString = scanningLabel4.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[3, 0] = the_word1;
                                relatedItemGrid[3, 1] = scanningCombo4.Text;

                                wordString = scanningLabel5.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[4, 0] = the_word1;
                                relatedItemGrid[4, 1] = scanningCombo5.Text;

                                wordString = scanningLabel6.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[5, 0] = the_word1;
                                relatedItemGrid[5, 1] = scanningCombo6.Text;

                                // Row 6's label comes from SCANKEYLABEL as it stands, with no
                                // trimming.
                                wordString = SCANKEYLABEL;
                                the_word1 = wordString;
                                // Same first-match order as the other side-key lookups, for the
                                // scan function ("扫描").
                                if (keyfunctionCombo1.Text == "扫描")
                                {
                                    the_word2 = "侧键1(按下)";
                                }
                                else if (keyfunctionCombo2.Text == "扫描")
                                {
                                    the_word2 = "侧键2(按下)";
                                }
                                else if (keyfunctionCombo3.Text == "扫描")
                                {
                                    the_word2 = "侧键1(按下并保持)";
                                }
                                else if (keyfunctionCombo4.Text == "扫描")
                                {
                                    the_word2 = "侧键2(按下并保持)";
                                }
                                else
                                {
                                    the_word2 = "无";
                                }
                                relatedItemGrid[6, 0] = the_word1;
                                relatedItemGrid[6, 1] = the_word2;

                            };
                        }
                        this.Invoke(myUseControl7);
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 11)
                    {   //Scan_dtmf
                        showTopic("Ce99_Main\\HLP_DIAL_SCAN.htm");
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 12)
                    {   //Timer
                        showTopic("Ce99_Main\\HLP_TX_TIMER.htm");
                        // Fills rows 1 to 3, pairing label42, label41 and label40 with
                        // powerSaveCombo1 to powerSaveCombo3.
                        if (myUseControl8 == null)
                        {
                            myUseControl8 = delegate()
                            {
                                string the_word1;
                                wordString = label42.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[1, 0] = the_word1;
                                relatedItemGrid[1, 1] = powerSaveCombo1.Text;

                                wordString = label41.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[2, 0] = the_word1;
                                relatedItemGrid[2, 1] = powerSaveCombo2.Text;

                                wordString = label40.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[3, 0] = the_word1;
                                relatedItemGrid[3, 1] = powerSaveCombo3.Text;
                            };
                        }
                        this.Invoke(myUseControl8);
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 13)
                    {   //SQC_channel
                        showTopic("Ce99_Main\\HLP_SQL.htm");
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 14)
                    {   //ANI_Enable
                        showTopic("Ce99_Main\\HLP_ANI.htm");
                        if (myUseControl9 == null)
                        {
                            // Fills rows 1 to 4 from the DTMF/ANI labels. Rows 1, 3 and 4 take
                            // combo values, and row 2 takes a text box value.
                            myUseControl9 = delegate()
                            {
                                string the_word1;
                                wordString = dtmfAniLabel1.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[1, 0] = the_word1;
                                relatedItemGrid[1, 1] = dtmfAniCombo1.Text;

                                wordString = dtmfAniLabel2.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[2, 0] = the_word1;
                                relatedItemGrid[2, 1] = dtmfAniText1.Text;

                                wordString = dtmfAniLabel3.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[3, 0] = the_word1;
                                relatedItemGrid[3, 1] = dtmfAniCombo2.Text;

                                wordString = dtmfAniLabel4.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[4, 0] = the_word1;
                                relatedItemGrid[4, 1] = dtmfAniCombo3.Text;
                            };
                        }
                        this.Invoke(myUseControl9);
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 15)
                    {   //General_Scrambler
                        showTopic("Ce99_Main\\HLP_LOCKOUT.htm");

                    }
                    else if (channelSettingForm.m_iCoordinates_X == 16)
                    {   //Signaling
                        // Column 16 does not go through showTopic. ShowRelatedItem sets the page
                        // and clears the grid itself, synchronously on the form's thread, so the
                        // clear always comes before its own fill.
                        if (myUseControl10 == null)
                        {
                            myUseControl10 = delegate()
                            {
                                // The argument 16 is both the switch selector and the column of
                                // channelSettingGrid that ShowRelatedItem reads.
                                ShowRelatedItem(16);
                            };
                        }
                        this.Invoke(myUseControl10);
                    }
                    else if (channelSettingForm.m_iCoordinates_X == 17)
                    {   //Clock Settings
                        // Only the page changes for this column.
                        showTopic("Ce99_Main\\HLP_CLK_SHFT.htm");

                    }
                    else if (channelSettingForm.m_iCoordinates_X == 18)
                    {   //CH ARTS
                        showTopic("Ce99_Main\\HLP_CH_ARTS.htm");

                        // Fills one row from label69 and miscellaneousCombo6.
                        if (myUseControl11 == null)
                        {
                            myUseControl11 = delegate()
                            {
                                string the_word1;
                                wordString = label69.Text;
                                the_word1 = wordString.Substring(0, (wordString.Length - 4));
                                relatedItemGrid[1, 0] = the_word1;
                                relatedItemGrid[1, 1] = miscellaneousCombo6.Text;
                            };
                        }
                        this.Invoke(myUseControl11);
                    }
                    else
                    {
                        // Any column value not listed above, such as a negative one, clears the
                        // grid without changing the page. This is skipped when the form has no
                        // handle, because BeginInvoke needs one.
                        if (this.IsHandleCreated)
                        {
                            // Posted without waiting, unlike the fills, since it does nothing but
                            // blank cells.
                            this.BeginInvoke((MethodInvoker)relatedItemInitial);
                        }
                    }

                }//if (oldCoordinates != channelSettingForm.m_iCoordinates_X)


                // This runs on every pass, about ten times a second, for as long as the flag stays
                // set, not just when the column changes.
                if (channelSettingForm.m_blFileDataOpen)
                {
                    fromDatatoFileData();
                }

                // The polling interval, so a column change is picked up within about 100 ms plus
                // the time of the previous pass.
                System.Threading.Thread.Sleep(100);
                // Checking again after the sleep lets the loop end without one more pass once the
                // form has been hidden during the wait.
                if (!this.Visible)
                {
                    break;
                }
            }//while (this.Visible)

        }//private void relatedItemReflection()

        /// <summary>
        /// Init. text of right panel for channel setting change.
        /// </summary>
        private void relatedItemInitial()
        {
            //Clean the Words.
            relatedItemGrid[1, 0] = "";
            // Rows 1 to 10 in both columns are reset to empty strings; row 0 is never touched. Ten
            // rows is the most any fill in this file writes, which column 16's five-tone case
            // uses.
            relatedItemGrid[1, 1] = "";
            relatedItemGrid[2, 0] = "";
            relatedItemGrid[2, 1] = "";
            relatedItemGrid[3, 0] = "";
            relatedItemGrid[3, 1] = "";
            relatedItemGrid[4, 0] = "";
            relatedItemGrid[4, 1] = "";
            relatedItemGrid[5, 0] = "";
            relatedItemGrid[5, 1] = "";
            relatedItemGrid[6, 0] = "";
            relatedItemGrid[6, 1] = "";
            relatedItemGrid[7, 0] = "";
            relatedItemGrid[7, 1] = "";
            relatedItemGrid[8, 0] = "";
            relatedItemGrid[8, 1] = "";
            relatedItemGrid[9, 0] = "";
            relatedItemGrid[9, 1] = "";
            relatedItemGrid[10, 0] = "";
            relatedItemGrid[10, 1] = "";
        }

        /// <summary>
        /// Switches topicsBrowser to the page for a column and then clears the related-item grid.
        /// Both steps run later on the form's thread, in that order.
        /// </summary>
        private void showTopic(string page)
        {
            // Posted without waiting, so the loop goes on as it did when it set the page itself. A
            // window without its handle (closing, or being rebuilt) has nothing to show.
            if (!this.IsHandleCreated)
            {
                return;
            }
            // The disposal check runs when the posted delegate executes, because the form may
            // close between posting and running.
            this.BeginInvoke((MethodInvoker)delegate()
            {
                if (!this.IsDisposed)
                {
                    // The page path is built by getToipcUri from st_FilePash and the relative page
                    // name. The grid is cleared only after the new page is assigned.
                    topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, page));
                    relatedItemInitial();
                }
            });
        }

        //Write Webrowsers URL according to setting changes3.
        public void ShowRelatedItem(int row_num)
        {
            string charPosition1, charPosition2;
            charPosition1 = "";
            charPosition2 = "";
            // coordinate holds the tone-system kind read from the cell; only 2 and 5 lead to a
            // fill.
            int coordinate = 2;
            int TopRow;
            int i;
            string test;
            int row_num3;

            row_num3 = row_num;

            switch (row_num3)
            {  //整定列訊號2,5指示列明細,,:
                case 16:
                    topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Main\\HLP_SIGNO.htm"));
                    relatedItemInitial();
                    i = 0;
                    // Uses the top row of the current selection, so with several rows selected
                    // only the first is described.
                    TopRow = channelSettingForm.channelSettingGrid.Selection.TopRow;
                    // The cast to String assumes the cell holds a string or null.
                    test = (String)channelSettingForm.channelSettingGrid[TopRow, row_num];
                    // A "-" or null cell leaves rows 1 to 10 blank, because relatedItemInitial has
                    // already run.
                    if ((test != "-") && test != null)
                    {
                        // Texts under four characters stop here with the grid left blank.
                        if (test.Length < 4)
                        {
                            break;
                        }
                        // Character 0 gives the kind, character 1 is skipped, and characters 2 and
                        // 3 give the index. For a cell whose first character is 5 and whose third
                        // and fourth are "03", coordinate is 5 and i is 3.
                        charPosition1 = test.Substring(0, 1);
                        // Int32.Parse throws FormatException if these characters are not digits,
                        // and nothing here catches it.
                        coordinate = Int32.Parse(charPosition1);
                        charPosition2 = test.Substring(2, 2);
                        i = Int32.Parse(charPosition2);
                        // Any kind other than 2 or 5 leaves the grid blank after the clear above.
                        if (coordinate == 2)
                        {
                            relatedItemGrid[1, 0] = "第一";
                            // Index 0 means no entry is chosen, so the value is left empty and
                            // every flag row below shows "禁止" (not allowed) without reading the
                            // buffers.
                            if (i == 0)
                            {
                                relatedItemGrid[1, 1] = "";
                            }
                            else
                            {
                                // toneSystemGrid is indexed by i directly, with no offset, while
                                // the five-tone grid below uses i + 1.
                                relatedItemGrid[1, 1] = (String)toneSystemGrid[i, 1];
                            }
                            relatedItemGrid[2, 0] = "第二";
                            // Columns 2, 3 and 4 of m_blToneSystemCheckBuf for row i give "允许"
                            // (allowed) or "禁止" (not allowed) for rows 2, 3 and 4.
                            if (i != 0)
                            {
                                if (m_blToneSystemCheckBuf[i,2])
                                {
                                    relatedItemGrid[2, 1] = "允许";
                                }
                                else
                                {
                                    relatedItemGrid[2, 1] = "禁止";
                                }
                            }
                            else
                            {
                                relatedItemGrid[2, 1] = "禁止";
                            }
                            relatedItemGrid[3, 0] = "自动复位";
                            if (i != 0)
                            {
                                if (m_blToneSystemCheckBuf[i,3])
                                {
                                    relatedItemGrid[3, 1] = "允许";
                                }
                                else
                                {
                                    relatedItemGrid[3, 1] = "禁止";
                                }
                            }
                            else
                            {
                                relatedItemGrid[3, 1] = "禁止";
                            }
                            relatedItemGrid[4, 0] = "静音";
                            if (i != 0)
                            {
                                if (m_blToneSystemCheckBuf[i,4])
                                {
                                    relatedItemGrid[4, 1] = "允许";
                                }
                                else
                                {
                                    relatedItemGrid[4, 1] = "禁止";
                                }
                            }
                            else
                            {
                                relatedItemGrid[4, 1] = "禁止";
                            }
                        }
                        else if (coordinate == 5)
                        {
                            // The five-tone case labels all ten rows with fixed text before
                            // reading any values.
                            relatedItemGrid[1, 0] = "音频格式";
                            relatedItemGrid[2, 0] = "监听键改变静噪状态";
                            relatedItemGrid[3, 0] = "信道旋钮改变静噪状态";
                            relatedItemGrid[4, 0] = "呼叫键改变静噪状态";
                            relatedItemGrid[5, 0] = "PTT键改变静噪状态";
                            relatedItemGrid[6, 0] = "启动中转代码";
                            relatedItemGrid[7, 0] = "呼叫代码";
                            relatedItemGrid[8, 0] = "ID代码";
                            relatedItemGrid[9, 0] = "流程";
                            relatedItemGrid[10, 0] = "ANI码发射";
                            // Values come from row i + 1 of fiveToneSystemFlexGrid, so i = 3 reads
                            // grid row 4. Because ToString is called on each cell, every cell read
                            // this way must hold a value.
                            relatedItemGrid[1, 1] = fiveToneSystemFlexGrid[i + 1, 1].ToString();
                            relatedItemGrid[2, 1] = fiveToneSystemFlexGrid[i + 1, 2].ToString();
                            relatedItemGrid[3, 1] = fiveToneSystemFlexGrid[i + 1, 3].ToString();
                            // Columns 4 and 5 are check cells, read through fiveTone_GetChecked
                            // and shown as allowed or not allowed instead of as text.
                            if (fiveTone_GetChecked(fiveToneSystemFlexGrid, (i + 1), 4))
                            {
                                relatedItemGrid[4, 1] = "允许";
                            }
                            else
                            {
                                relatedItemGrid[4, 1] = "禁止";
                            }
                            if (fiveTone_GetChecked(fiveToneSystemFlexGrid, (i + 1), 5))
                            {
                                relatedItemGrid[5, 1] = "允许";
                            }
                            else
                            {
                                relatedItemGrid[5, 1] = "禁止";
                            }
                            // Columns 6 to 10 of the same grid row are copied one-to-one into rows
                            // 6 to 10.
                            relatedItemGrid[6, 1] = fiveToneSystemFlexGrid[i + 1, 6].ToString();
                            relatedItemGrid[7, 1] = fiveToneSystemFlexGrid[i + 1, 7].ToString();
                            relatedItemGrid[8, 1] = fiveToneSystemFlexGrid[i + 1, 8].ToString();
                            relatedItemGrid[9, 1] = fiveToneSystemFlexGrid[i + 1, 9].ToString();
                            relatedItemGrid[10, 1] = fiveToneSystemFlexGrid[i + 1, 10].ToString();
                        }
                    }
                    break;

                // Reached for any argument other than 16. It only shows the signaling page and
                // clears the grid.
                default:
                    // Here the path is st_FilePash joined to the page by plain string
                    // concatenation, not built through getToipcUri as in case 16 and showTopic.
                    topicsBrowser.Url = new System.Uri(st_FilePash + "Ce99_Main\\HLP_SIGNO.htm");
                    relatedItemInitial();
                    break;
            }//switch (row_num)

        }//public void ShowRelatedItem(int row_num)

    }//public partial class mainScreen : System.Windows.Forms.Form
}//namespace CE99
