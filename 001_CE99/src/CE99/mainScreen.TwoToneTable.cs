/*
 * Handles the DTMF pane and the two-tone table, system, parameter and encode panes of the main
 * form. It fills the encode time combos, marks the two-tone table pane as having unsaved edits
 * when its fields change, and rewrites each of twenty frequency boxes as a clamped "x.x Hz" value
 * on leave, on Enter or after a picker dialog. Each frequency box is identified by its integer
 * Tag, which selects one of twenty m_strTextBoxN_Default strings. These strings are the fallback
 * when typed text fails to parse, and they are refreshed on OK, Apply or a confirmed pick.
 * m_ToneCreatFlg gates the marking of edits, so ToneCreatControl must run before edits count;
 * Cancel lowers the flag while it reloads the table. OK and Cancel also write or reload those
 * other two-tone panes that are not visible, close the table pane, and point the help browser at
 * the two-tone topic.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using System.Globalization;
using CommonDialogs;
using System.Threading;
using System.Timers;
using C1.Win.C1FlexGrid;
using System.Runtime.Remoting.Messaging;

namespace CE99 {
    public partial class mainScreen : System.Windows.Forms.Form {
        #region DTMF

        /// <summary>
        /// Once m_DTMFCreatFlg is set, any change flags unsaved DTMF edits, enables Apply and
        /// switches the pane tab to its check title; the text is then forced to upper case.
        /// </summary>
        private void dtmfTextBox1_TextChanged(object sender, System.EventArgs e)
        {
            if (m_DTMFCreatFlg) {
                m_blDTMF_NoSaveChangeFlg = true;
                this.dtmfApplyButton.Enabled = true;
                this.dcpDtmf.TextTab = DTMF_TITLE_CHECK;
            }

            try
            {
                // Assigning Text moves the caret, so its position is saved first and restored
                // afterward; any exception from the cast or the assignment is swallowed and the
                // text is left as it was.
                int x = ((TextBox)sender).SelectionStart;
                ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                ((TextBox)sender).SelectionStart = x;
            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region 2音系统

        /// <summary>
        /// Fills both encode time combos with 256 entries, where index i shows i/10 seconds, e.g.
        /// index 37 gives "3.7秒" and index 255 gives "25.5秒"; it then selects index 0 in three
        /// combos.
        /// </summary>
        public void ToneCreatControl()
        {
            int i = 0;
            double wVal = 0;

            //2音编码コントロール生成
            this.toneEncodeCombo3.Items.Clear();
            this.toneEncodeCombo4.Items.Clear();
            for (i = 0; i < 256; i++)
            {
                wVal = i;
                wVal = wVal / 10;
                string tempSt = string.Format("{0:#0.0}秒", wVal);
                this.toneEncodeCombo3.Items.Add(tempSt);
                this.toneEncodeCombo4.Items.Add(tempSt);
            }

            // m_ToneCom11Flg is held false while the three default selections are made and is
            // restored to true right after them.
            m_ToneCom11Flg = false;
            this.toneEncodeCombo3.SelectedIndex = 0;
            this.toneEncodeCombo4.SelectedIndex = 0;
            this.toneParameterCombo11.SelectedIndex = 0;
            m_ToneCom11Flg = true;

            // Only from here on do the two-tone table TextChanged handlers mark the pane as
            // edited.
            m_ToneCreatFlg = true;

        }
        #endregion

        #region 2音列表

        /// <summary>
        /// Once m_ToneCreatFlg is set, a combo change flags unsaved table edits, enables Apply and
        /// shows the check title on the pane tab until OK, Apply or Cancel resets it.
        /// </summary>
        private void toneTableCombo_TextChanged(object sender, System.EventArgs e)
        {
            if (m_ToneCreatFlg)
            {
                m_blToneTable_NoSaveChangeFlg = true;
                this.toneTableApplyButton.Enabled = true;
                this.dcp2ToneTable.TextTab = TONETABLE_TITLE_CHECK;
            }
        }

        /// <summary>
        /// Same marking as the combo handler, shared by the table's text boxes; changes made while
        /// m_ToneCreatFlg is false are not counted.
        /// </summary>
        private void toneTableTextBox_TextChanged(object sender, System.EventArgs e)
        {
            if (m_ToneCreatFlg) {
                m_blToneTable_NoSaveChangeFlg = true;
                this.toneTableApplyButton.Enabled = true;
                this.dcp2ToneTable.TextTab = TONETABLE_TITLE_CHECK;
            }
        }

        //周波数ＴＥＸＴＢＯＸ　フォーカスが外れるとき
        private void toneTableListTextBox_Leave(object sender, System.EventArgs e)
        {
            // Trailing unit letters, dots, commas and spaces are stripped before parsing, e.g.
            // "1200.5 hz" becomes "1200.5 HZ" and then "1200.5", which displays again as "1200.5
            // Hz".
            char[] delimiter = { 'H', 'Z', 'K', 'M', '.', ',', ' ' };
            double wVal=0;
            int iTag = 0;

            // 小数点を変換
            ((TextBox)sender).Text = ((TextBox)sender).Text.Replace('.'.ToString(), m_CurrentNFI.NumberDecimalSeparator);
            // カンマを変換
            ((TextBox)sender).Text = ((TextBox)sender).Text.Replace(','.ToString(), m_CurrentNFI.NumberDecimalSeparator);


            // By this point both '.' and ',' have been turned into the current culture's decimal
            // separator, so the culture-sensitive double.Parse below accepts either key the user
            // typed.
            string wStr = ((TextBox)sender).Text.ToUpper();
            wStr = wStr.TrimEnd(delimiter);


            try
            {
                // Empty text, or letters left inside the number, make this parse fail, and the
                // box's stored default is used instead.
                wVal = double.Parse(wStr);
            }
            catch (Exception)
            {
                // Tag must hold an integer from 1 to 20 naming the box, e.g. Tag "7" restores
                // m_strTextBox7_Default; a Tag that is not an integer throws here.
                iTag = int.Parse(((TextBox)sender).Tag.ToString());
                switch (iTag)
                {
                    case 1:
                        wStr = m_strTextBox1_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 2:
                        wStr = m_strTextBox2_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 3:
                        wStr = m_strTextBox3_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 4:
                        wStr = m_strTextBox4_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 5:
                        wStr = m_strTextBox5_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 6:
                        wStr = m_strTextBox6_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 7:
                        wStr = m_strTextBox7_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 8:
                        wStr = m_strTextBox8_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 9:
                        wStr = m_strTextBox9_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 10:
                        wStr = m_strTextBox10_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 11:
                        wStr = m_strTextBox11_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 12:
                        wStr = m_strTextBox12_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 13:
                        wStr = m_strTextBox13_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 14:
                        wStr = m_strTextBox14_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 15:
                        wStr = m_strTextBox15_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 16:
                        wStr = m_strTextBox16_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 17:
                        wStr = m_strTextBox17_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 18:
                        wStr = m_strTextBox18_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 19:
                        wStr = m_strTextBox19_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    case 20:
                        wStr = m_strTextBox20_Default.ToUpper().TrimEnd(delimiter);
                        break;
                    default:
                        wVal = 0;
                        break;
                }
                // Defaults copied from the boxes carry the " Hz" suffix, which the TrimEnd above
                // removes so the default parses the same way as typed text.
                wVal = double.Parse(wStr);
            }

 			// Clamp to the allowed range: values below 288.5 become 288.5 and values of 3000 or
 			// more become 3000, e.g. 100 shows "288.5 Hz" and 3500 shows "3000.0 Hz".
 			if (wVal < 288.5 )
            { wVal = 288.5; }
            else if (wVal >= 3000)
            { wVal = 3000; }


            ((TextBox)sender).Text = string.Format("{0:#0.0} Hz", wVal);
        }


        //周波数ＴＥＸＴＢＯＸ　キー入力時にEnterあたるとき
        private void toneTableListTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyValue 13 is Enter; every other key passes through untouched, and after handling
            // Enter the whole box is selected.
            if (e.KeyValue == 13)
            {
                // Unlike the Leave handler, this delimiter set lacks ','; commas have already been
                // replaced by the culture separator by the time trimming runs.
                char[] delimiter = { 'H', 'Z', 'K', 'M', '.', ' ' };
                double wVal = 0;
                int iTag = 0;

                // 小数点を変換
                ((TextBox)sender).Text = ((TextBox)sender).Text.Replace('.'.ToString(), m_CurrentNFI.NumberDecimalSeparator);
                // カンマを変換
                ((TextBox)sender).Text = ((TextBox)sender).Text.Replace(','.ToString(), m_CurrentNFI.NumberDecimalSeparator);

                string wStr = ((TextBox)sender).Text.ToUpper();
                int i1 = ((TextBox)sender).TextLength;
                int i2 = ((TextBox)sender).SelectionLength;

                // When the whole text is selected, Enter opens the picker dialog instead of
                // parsing. An empty box has length 0 and selection 0, so Enter there also opens
                // the picker.
                if (i1 == i2) { toneTableTextBox1_DoubleClick(sender, e); }
                else
                {
                    // Otherwise the text is normalized exactly as on leave: trim, parse, fall back
                    // to the default chosen by Tag, clamp and reformat.
                    wStr = wStr.TrimEnd(delimiter);
                    try
                    {
                        wVal = double.Parse(wStr);
                    }
                    catch (Exception)
                    {
                        iTag = int.Parse(((TextBox)sender).Tag.ToString());
                        switch (iTag)
                        {
                            case 1:
                                wStr = m_strTextBox1_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 2:
                                wStr = m_strTextBox2_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 3:
                                wStr = m_strTextBox3_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 4:
                                wStr = m_strTextBox4_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 5:
                                wStr = m_strTextBox5_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 6:
                                wStr = m_strTextBox6_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 7:
                                wStr = m_strTextBox7_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 8:
                                wStr = m_strTextBox8_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 9:
                                wStr = m_strTextBox9_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 10:
                                wStr = m_strTextBox10_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 11:
                                wStr = m_strTextBox11_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 12:
                                wStr = m_strTextBox12_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 13:
                                wStr = m_strTextBox13_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 14:
                                wStr = m_strTextBox14_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 15:
                                wStr = m_strTextBox15_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 16:
                                wStr = m_strTextBox16_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 17:
                                wStr = m_strTextBox17_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 18:
                                wStr = m_strTextBox18_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 19:
                                wStr = m_strTextBox19_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            case 20:
                                wStr = m_strTextBox20_Default.ToUpper().TrimEnd(delimiter);
                                break;
                            default:
                                // An unknown Tag falls back to "0", which the clamp below then
                                // raises to 288.5.
                                wStr = "0";
                                break;
                        }
                        wVal = double.Parse(wStr);
                    }
                    // Same 288.5 to 3000 clamp as the Leave handler, so both paths leave the box
                    // in the same "x.x Hz" form.
                    if (wVal < 288.5)
                    { wVal = 288.5; }
                    else if (wVal >= 3000)
                    { wVal = 3000; }

                    ((TextBox)sender).Text = string.Format("{0:#0.0} Hz", wVal);
                }
                ((TextBox)sender).SelectAll();
            }


        }

        //周波数ＴＥＸＴＢＯＸ　キー入力時にあたるとき(小数点は１つまで)
        private void toneTableListTextBox_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
			// Digits pass unchecked and backspace passes. '.' or ',' pass only while the culture
			// separator is not found past the first character, so a separator at index 0 does not
			// block a second one. '-' and all other characters are suppressed. The accepted key is
			// inserted as typed and converted later on leave or Enter.
			if ( e.KeyChar < '0' || '9' < e.KeyChar )
            {
				System.Globalization.NumberFormatInfo wNumberFormatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
				switch ( e.KeyChar )
                {
				   case '\b':
					  break;
				   case ','	:
				   case '.'	: 
                      int iTemp = ((TextBox)sender).Text.IndexOf(wNumberFormatInfo.NumberDecimalSeparator);
					  if (  0 < iTemp )
                      { 
						 e.Handled = true;
						 return;
					  }
					  break;
				   case '-':
					  e.Handled = true;
					  break;
				   default:
					  e.Handled = true;
					  break;
				}
			}
        }


        //周波数ＴＥＸＴＢＯＸ　ダブルクリック時にあたるとき
        private void toneTableTextBox1_DoubleClick(System.Object sender, System.EventArgs e)
        {
            // Opens toneTableList seeded with the box text. On confirm, the picked m_strValBuf
            // becomes this box's default and is displayed; on cancel, the dialog's m_strTextBoxBuf
            // is reformatted and shown.
            string wStr = "";
            char[] delimiter = { 'H', 'Z', 'K', 'M', '.', ' ' };
            double wVal=0;
            int iTag = 0;

            toneTableList wTable = new toneTableList();
			wTable.m_strTextBoxBuf = ((TextBox)sender).Text;

			// The dialog is shown modally, and its m_blCancelFlg, m_strValBuf and m_strTextBoxBuf
			// fields are read only after this call returns.
			wTable.ShowDialog();

			while (wTable.Visible)
            {
                System.Threading.Thread.Sleep(100);
			}

			// The Tag is parsed on both branches, so a Tag that is not an integer throws even when
			// the dialog was cancelled.
			iTag = int.Parse(((TextBox)sender).Tag.ToString());
			if (!wTable.m_blCancelFlg)
            {
				wStr = wTable.m_strValBuf;
				switch (iTag)
                {
				   case 1: 
					   m_strTextBox1_Default = wStr;
					   break;
				   case 2: 
					   m_strTextBox2_Default = wStr;
					   break;
				   case 3: 
					   m_strTextBox3_Default = wStr;
					   break;
				   case 4: 
					   m_strTextBox4_Default = wStr;
					   break;
				   case 5: 
					   m_strTextBox5_Default = wStr;
					   break;
				   case 6: 
					   m_strTextBox6_Default = wStr;
					   break;
				   case 7: 
					   m_strTextBox7_Default = wStr;
					   break;
				   case 8: 
					   m_strTextBox8_Default = wStr;
					   break;
				   case 9: 
					   m_strTextBox9_Default = wStr;
					   break;
				   case 10: 
					   m_strTextBox10_Default = wStr;
					   break;
			       case 11: 
					   m_strTextBox11_Default = wStr;
					   break;
				   case 12: 
					   m_strTextBox12_Default = wStr;
					  break;
				   case 13: 
					   m_strTextBox13_Default = wStr;
					  break;
				   case 14: 
					   m_strTextBox14_Default = wStr;
					  break;
				   case 15: 
					   m_strTextBox15_Default = wStr;
					  break;
				   case 16: 
					   m_strTextBox16_Default = wStr;
					  break;
				   case 17: 
					   m_strTextBox17_Default = wStr;
					  break;
				   case 18: 
					   m_strTextBox18_Default = wStr;
					  break;
				   case 19: 
					   m_strTextBox19_Default = wStr;
					  break;
				   case 20: 
					   m_strTextBox20_Default = wStr;
					  break;
				   // An unknown Tag stores nothing and shows "0.0 Hz"; this path applies no 288.5
				   // to 3000 clamp.
				   default: 
					  wStr = "0";
					  break;
				}

			}
			else
            {
			   wStr = wTable.m_strTextBoxBuf;
			}

            // Parsing is not guarded here, so the dialog's text must be numeric once its unit
            // suffix is trimmed.
            wStr = wStr.ToUpper().TrimEnd(delimiter);

			wVal = double.Parse(wStr);

            ((TextBox)sender).Text = string.Format("{0:#0.0} Hz", wVal);
            ((TextBox)sender).SelectionLength = 9;
        }


        /// <summary>
        /// With unsaved edits, runs the final value check, commits the table to data and snapshots
        /// all twenty boxes as new defaults. It then clears the edit state, closes the pane and
        /// syncs the hidden sibling panes.
        /// </summary>
        private void toneTableOK_Click(System.Object sender, System.EventArgs e)
        {
			if(m_blToneTable_NoSaveChangeFlg)
            {
                toneTable_FinelValueCheck();
				TwoToneTBLToData();
				// The snapshot is taken after the commit; these strings become the fallbacks that
				// the Leave, Enter and picker paths use when parsing fails.
				m_strTextBox1_Default = toneTableTextBox1.Text;
				m_strTextBox2_Default = toneTableTextBox2.Text;
				m_strTextBox3_Default = toneTableTextBox3.Text;
				m_strTextBox4_Default = toneTableTextBox4.Text;
				m_strTextBox5_Default = toneTableTextBox5.Text;
				m_strTextBox6_Default = toneTableTextBox6.Text;
				m_strTextBox7_Default = toneTableTextBox7.Text;
				m_strTextBox8_Default = toneTableTextBox8.Text;
				m_strTextBox9_Default = toneTableTextBox9.Text;
				m_strTextBox10_Default = toneTableTextBox10.Text;
			    m_strTextBox11_Default = toneTableTextBox11.Text;
				m_strTextBox12_Default = toneTableTextBox12.Text;
				m_strTextBox13_Default = toneTableTextBox13.Text;
				m_strTextBox14_Default = toneTableTextBox14.Text;
				m_strTextBox15_Default = toneTableTextBox15.Text;
				m_strTextBox16_Default = toneTableTextBox16.Text;
				m_strTextBox17_Default = toneTableTextBox17.Text;
				m_strTextBox18_Default = toneTableTextBox18.Text;
				m_strTextBox19_Default = toneTableTextBox19.Text;
				m_strTextBox20_Default = toneTableTextBox20.Text;
				
                // Raises the form-wide change flag, which is set only when table edits were
                // actually committed.
                m_blChangeFlg = true;
			}
			// The table's edit flag and Apply button are reset even when nothing was pending, so
			// pressing OK twice commits only once.
			m_blToneTable_NoSaveChangeFlg = false;
            
			toneTableApplyButton.Enabled = false;

            this.dcp2ToneTable.TextTab = TONETABLE_TITLE;
			if (this.dcp2ToneTable != null)
            {
                if (this.dcp2ToneTable.ParentFloating != null)
                {
                    this.dcp2ToneTable.ParentFloating.Close();
                }
            }

            //プロパティー以外のデータ更新
            if (!this.dcp2ToneSystem.IsVisible)
            {
                TwoToneSysToData();
                this.dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
            }
            if (!this.dcp2ToneParameter.IsVisible)
            {
                TwoTonePramToData();
                this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
            }
            if (!this.dcp2ToneEncode.IsVisible)
            {
                TwoToneEncToData();
                this.dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
            }
 

            // The docked parent is closed only after the hidden panes are synced.
            if (this.dcp2ToneTable != null)
            {
                if (this.dcp2ToneTable.ParentDocked != null)
                {
                    this.dcp2ToneTable.ParentDocked.Close();
                }
            }
            // Switches the help browser to the two-tone topic after the pane closes.
            this.topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_2TONC.htm"));
        }

        /// <summary>
        /// If focus is outside the table pane, Cancel hands off to Alt_CDorp and returns without
        /// reverting anything.
        /// </summary>
        private void toneTableCancel_Click(System.Object sender, System.EventArgs e)
        {
            if (!this.dcp2ToneTable.Control.ContainsFocus)
            {
                Alt_CDorp();
                return;
            }

            // m_ToneCreatFlg is lowered around the reload, so any text changes that
            // DataToTwoToneTBL raises are not marked as edits; it is raised again at the end.
            m_ToneCreatFlg = false;
            // Refills the table controls from data, discarding unapplied edits; the
            // m_strTextBoxN_Default strings are left as they were.
            DataToTwoToneTBL();
            m_blToneTable_NoSaveChangeFlg = false;
            toneTableApplyButton.Enabled = false;

            this.dcp2ToneTable.TextTab = TONETABLE_TITLE;
            if (this.dcp2ToneTable != null)
            {
                if (this.dcp2ToneTable.ParentFloating != null)
                {
                    this.dcp2ToneTable.ParentFloating.Close();
                }
            }

            //表示していない場合はデータを読んで表示する
            if (!this.dcp2ToneSystem.IsVisible)
            {
                // Hidden sibling panes are reloaded from data and their own edit flags cleared,
                // mirroring how OK writes them out.
                DataToTwoToneSys();
                this.dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
                m_blToneSystem_NoSaveChangeFlg = false;
            }
            if (!this.dcp2ToneParameter.IsVisible)
            {
                DataToTwoTonePram();
                this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
                m_blToneParam_NoSaveChangeFlg = false;
            }
            if (!this.dcp2ToneEncode.IsVisible)
            {
                DataToTwoToneEnc();
                this.dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
                m_blToneEncode_NoSaveChangeFlg = false;
            }


            if (this.dcp2ToneTable != null)
            {
                if (this.dcp2ToneTable.ParentDocked != null)
                {
                    this.dcp2ToneTable.ParentDocked.Close();
                }
            }
            // Restores edit tracking only after every reload above has finished.
            m_ToneCreatFlg = true;
            this.topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_2TONC.htm"));

        }

        /// <summary>
        /// Commits and snapshots the defaults like OK, but without the final value check, and
        /// leaves the pane and the sibling panes open and untouched.
        /// </summary>
        private void toneTableApply_Click(System.Object sender, System.EventArgs e)
        {
			if (m_blToneTable_NoSaveChangeFlg)
            {
				TwoToneTBLToData();
				m_strTextBox1_Default = toneTableTextBox1.Text;
				m_strTextBox2_Default = toneTableTextBox2.Text;
				m_strTextBox3_Default = toneTableTextBox3.Text;
				m_strTextBox4_Default = toneTableTextBox4.Text;
				m_strTextBox5_Default = toneTableTextBox5.Text;
				m_strTextBox6_Default = toneTableTextBox6.Text;
				m_strTextBox7_Default = toneTableTextBox7.Text;
				m_strTextBox8_Default = toneTableTextBox8.Text;
				m_strTextBox9_Default = toneTableTextBox9.Text;
				m_strTextBox10_Default = toneTableTextBox10.Text;
			    m_strTextBox11_Default = toneTableTextBox11.Text;
				m_strTextBox12_Default = toneTableTextBox12.Text;
				m_strTextBox13_Default = toneTableTextBox13.Text;
				m_strTextBox14_Default = toneTableTextBox14.Text;
				m_strTextBox15_Default = toneTableTextBox15.Text;
				m_strTextBox16_Default = toneTableTextBox16.Text;
				m_strTextBox17_Default = toneTableTextBox17.Text;
				m_strTextBox18_Default = toneTableTextBox18.Text;
				m_strTextBox19_Default = toneTableTextBox19.Text;
				m_strTextBox20_Default = toneTableTextBox20.Text;

                m_blChangeFlg = true;

			}
			// Clearing the flag and disabling Apply leaves a repeated Apply with nothing to
			// commit.
			m_blToneTable_NoSaveChangeFlg = false;

			toneTableApplyButton.Enabled = false;

            this.dcp2ToneTable.TextTab = TONETABLE_TITLE;

        }

        /// <summary>
        /// Returns true only when the ushort from StrTrimData lies between 2885 and 30000
        /// inclusive, e.g. 2884 gives false and 30000 gives true.
        /// </summary>
        private bool MaxMinValueCheck(string a_Str)
        {
            bool bFlag = false;
            ushort wVal = 0;

            wVal = StrTrimData(a_Str);

            if (wVal >= 2885 && wVal <= 30000)
            { bFlag = true; }

            return bFlag;
        }

        /// <summary>
        /// Converts the text through StrTrimData and then ChangeDouble, and formats the result with
        /// at least one integer digit and one decimal, e.g. 1200 shows as "1200.0 Hz".
        /// </summary>
        private string ViewData(string a_Str)
        {
            string wStr;
            ushort wVal = 0;
            double wRet = 0;

            wVal = StrTrimData(a_Str);
            wRet = ChangeDouble(wVal);

            wStr = string.Format("{0:###0.0} Hz", wRet);
            return wStr;
        }
        #endregion




    }
}
