/*
 * Implements the common-settings docker panel of the main form, along with the form-level save,
 * close, title and print-data steps around it. Edits in the panel's controls set
 * m_blCommon_NoSaveChangeFlg, enable the apply button and star the edited tab through TabChange,
 * but only once m_CommonCreatFlg is true. OK and Apply write the panel into data with commontoData
 * and reload it with datatoCommon, while Cancel reloads without writing. saveEditingData flushes
 * every panel whose unsaved flag is set, and setPrintData turns the channel grid into
 * tab-separated text for CEOutputData. The hardware frequency boxes clamp and truncate what is
 * typed, and the emergency handlers fill the related-item grid and rebuild the emergency channel
 * list.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Infragistics.Win.UltraWinDock;
using Microsoft.Win32;
using System.Collections.Generic;

namespace CE99
{
	/// <summary>
	/// Mainシステム
	/// </summary>
	public partial class mainScreen : Form
	{
		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// 各Docker画面またチャンネル設定画面追加新規修正し(変更ある)全部データメモリに保存する
		/// </summary>
		/// *---------------------------------------------------------------------
		private void saveEditingData()
		{
			// Clears the form-wide change flag, which commonOK_Click and commonApply_Click raise
			// after they write the panel into data.
			m_blChangeFlg = false;

			// The channel setting form keeps its own change flag, so it is cleared here as well
			// and both read as saved.
			if (channelSettingForm.m_blChangeFlg)
			{
				channelSettingForm.m_blChangeFlg = false;
			}

			// Each block below follows the same order: write the panel into data, clear its
			// unsaved flag, then disable its apply button, so a later Apply finds nothing pending.
			if (this.m_blCommon_NoSaveChangeFlg)
			{
				this.commontoData();
				this.m_blCommon_NoSaveChangeFlg = false;
				this.commonApplyButton.Enabled = false;
			}
			if (this.m_blDTMFANI_NoSaveChangeFlg)
			{
				this.DTMFANItoData();
				this.m_blDTMFANI_NoSaveChangeFlg = false;
				this.dtmfAniApplyButton.Enabled = false;

                // Resets the DTMF ANI pane title to its constant text once the pending edit has
                // been written.
                dcpDtmfAni.TextTab = DTMFANI_TITLE;
			}
			if (this.m_blDTMF_NoSaveChangeFlg)
			{
				this.DTMFtoData();
				this.m_blDTMF_NoSaveChangeFlg = false;
				this.dtmfApplyButton.Enabled = false;

                dcpDtmf.TextTab = DTMF_TITLE;
			}
			// For the DTMF code pane only the flag and the button are reset; no data write is made
			// here.
			if (this.m_blDTMFCode_NoSaveChangeFlg)
			{
				this.m_blDTMFCode_NoSaveChangeFlg = false;
				this.dtmfCodeApplyButton.Enabled = false;
			}
			if (this.m_blToneTable_NoSaveChangeFlg)
			{
				this.TwoToneTBLToData();
				this.m_blToneTable_NoSaveChangeFlg = false;
				this.toneTableApplyButton.Enabled = false;
			}
			if (this.m_blToneSystem_NoSaveChangeFlg)
			{
				this.TwoToneSysToData();
				this.m_blToneSystem_NoSaveChangeFlg = false;
				this.toneSystemApplyButton.Enabled = false;
			}
			if (this.m_blToneParam_NoSaveChangeFlg)
			{
				this.TwoTonePramToData();
				this.m_blToneParam_NoSaveChangeFlg = false;
				this.toneParameterApplyButton.Enabled = false;
			}
			if (this.m_blToneEncode_NoSaveChangeFlg)
			{
				this.TwoToneEncToData();
				this.m_blToneEncode_NoSaveChangeFlg = false;
				this.toneEncodeApplyButton.Enabled = false;
			}
            // Called unconditionally, unlike the blocks above, so the five-tone save runs whatever
            // the flags hold.
            fiveTone_SaveData();
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// 各DOCKERウィンドが閉じる
		/// </summary>
		/// *---------------------------------------------------------------------
		private void closeChildForm()
		{
			// Each dock area is closed only if its first-time flag is clear and its pane still has
			// a manager; the four checks are independent, so any mix of areas can be closed.
			if (!m_blCommonFirstFlg)
			{
				if (dapCommon.Manager != null)
				{
					ultraDockManager.DockAreas[COMMON_KEY].Close();
				}
			}

			if (!m_blDTMFFirstFlg)
			{
				if (dapDtmf.Manager != null)
				{
					ultraDockManager.DockAreas[DTMF_KEY].Close();
				}
			}

			if (!m_bl2ToneFirstFlg)
			{
				if (dap2Tone.Manager != null)
				{
					ultraDockManager.DockAreas[TONE_KEY].Close();
				}
			}

			if (!m_bl5ToneFirstFlg)
			{
				if (dap5Tone.Manager != null)
				{
					ultraDockManager.DockAreas[FIVETONE_KEY].Close();
				}
			}
		}


		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// タイトルバー値記入<br/>
		/// </summary>
		/// *---------------------------------------------------------------------
		private void ChangeTitleBar(string a_strFilePath)
		{
			// Picks the title suffix from the option mode: 2, 3 and 4 each have their own suffix,
			// and every other value gets CEANDSERIESNAME.
			if (m_CEOptionMode == 2)
			{
				this.Text = a_strFilePath + CEANDSERIESNAME_MANU;
			}
			else if (m_CEOptionMode == 3)
			{
				this.Text = a_strFilePath + CEANDSERIESNAME_SERIAL;
			}
            else if (m_CEOptionMode == 4)
            {
                this.Text = a_strFilePath + CEANDSERIESNAME_SPECIAL;
            }
			else
			{
				this.Text = a_strFilePath + CEANDSERIESNAME;
			}

			// The path is kept in editFileName, which setPrintData later reduces to a bare file
			// name.
			editFileName = a_strFilePath;
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// 印刷データ<br/>
		/// </summary>
		/// <param name="outData">
		/// 出力用CEOutputData<br/>
		/// </param>
		/// *---------------------------------------------------------------------
		private void setPrintData(ref CEOutputData outData)
		{
			// fromGridtoData and AllSetData run before the copy, so the copied buffers are
			// whatever those calls leave in channelSettingForm.m_ceRomDataObj.
			fromGridtoData();	

			AllSetData();

			// Copies the EEPROM, flash, SG and five-tone buffers of the channel form's ROM object
			// into the output object.
			outData.m_ceRomDataObj.DataCopy(channelSettingForm.m_ceRomDataObj.m_bEeprom,
				channelSettingForm.m_ceRomDataObj.m_bFlash,
				channelSettingForm.m_ceRomDataObj.m_bSGData,
                channelSettingForm.m_ceRomDataObj.m_bFiveTone);

			try
			{
				// If Path.GetFileName throws on the stored path, the whole path string is used as
				// the file name instead.
				outData.SetFileName(Path.GetFileName(editFileName));
			}
			catch (Exception)
			{
				outData.SetFileName(editFileName);
			}
			// The serial number is taken from the status bar text exactly as displayed.
			outData.SetSerialNo(statusSerialValue.Text);

			// Channels 0 to 15 map to grid rows 2 to 17, so rows 0 and 1 are never read. A channel
			// is exported only when its row allows editing, and a read-only row gets no
			// setChannelData call.
			for (int iForChCnt = 0; iForChCnt < 16; iForChCnt++)
			{
				if (channelSettingForm.channelSettingGrid.Rows[iForChCnt + 2].AllowEditing)
				{
					StringBuilder sb = new StringBuilder();
					// Builds one line from grid columns 0 to 18, each value followed by a tab, so
					// the line always ends with a tab.
					for (int iForGrdRowCnt = 0; iForGrdRowCnt < 19; iForGrdRowCnt++)
					{
						// Columns 3 and 4 are reformatted to five decimal places; every other
						// column is copied as its cell text.
						if (iForGrdRowCnt == 3 || iForGrdRowCnt == 4)
						{
							double dTmp = 0;
							string strTmp = "";
							string strCeConfigurator = "";
							strCeConfigurator = channelSettingForm.channelSettingGrid[iForChCnt + 2, iForGrdRowCnt].ToString();

							// CEConfigurator側に合わせて、グリッドの値をスライスする。
							if (strCeConfigurator != "---.-----")
							{

								// 内部データにが文字列を保存する時、使用される列の値を数値型に変換する。
								try
								{
									// A value that Double.Parse cannot read leaves dTmp at 0, so
									// the cell is written as 0.00000 rather than stopping the
									// export.
									dTmp = Double.Parse(channelSettingForm.channelSettingGrid[iForChCnt + 2, iForGrdRowCnt].ToString());
								}
								catch (System.SystemException)
								{
									// 変換が失敗する場合、無視する
								}

								// 小数第５位まで表示
								strTmp = string.Format("{0:##0.00000}", dTmp);
							}
							else
							{
								// The dashed placeholder is passed through unchanged, so a cell
								// holding it keeps its dashes in the output.
								strTmp = strCeConfigurator;
							}

							// For example, a cell reading 145.5 is parsed and written as 145.50000
							// in the current culture's format, followed by a tab.
							sb.Append(strTmp + "\t");
						}
						else
						{
							// データを保持
							sb.Append(channelSettingForm.channelSettingGrid[iForChCnt + 2, iForGrdRowCnt].ToString() + "\t");
						}
					}

					// CSVファイルに保存して、Excelに正しくロットの各行列内容を操作できるよう、'.'と','を置き続けて置き換える必要あり。
					sb = sb.Replace(",", m_CurrentNFI.NumberDecimalSeparator);
					// After these two replacements every comma and every period in the line, in
					// any column, is the current culture's decimal separator; with a comma
					// separator, a period anywhere in the line becomes a comma.
					sb = sb.Replace(".", m_CurrentNFI.NumberDecimalSeparator);

					// Stored under the zero-based channel index, not the grid row.
					outData.setChannelData(iForChCnt, sb.ToString());
				}
			}

			// setDataforOutput runs once, after every exported channel line has been set.
			outData.setDataforOutput();
		}


		#region common

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// 共通画面初期化<br/>
		/// </summary>
		/// *---------------------------------------------------------------------
		public void CommonCreatControl()
		{
			// 周波数帯コンボボックスを設置
			hardwareCombo1.Items.AddRange(m_strFreqBand);
			// 事前にデフォルト値を選択
			hardwareCombo1.SelectedIndex = 0;

			// 高出力/低出力コンボボックスを事前にデフォルト値を選択
			hardwareCombo5.SelectedIndex = 0;

			// The flag is set only after the default selections, and the change handlers in this
			// file ignore events until it is true, so these selections do not mark the panel as
			// edited even if they raise those handlers.
			m_CommonCreatFlg = true;
		}
		#endregion // common


		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// 周波数帯コンボボックスが比較し、変更した時、使用周波数の初期値が代入する<br/>
		/// </summary>
		/// *---------------------------------------------------------------------
		private void commonCombo_FreqBand_TextChanged(object sender, System.EventArgs e)
		{
			// With the creation flag clear nothing below runs, so loading values into the band
			// combo does not overwrite the overview frequencies.
			int iCurSelectItem = this.hardwareCombo1.SelectedIndex;

			if (m_CommonCreatFlg == true)
			{
				m_blCommon_NoSaveChangeFlg = true;
				iComTabNum = 1;
				this.TabChange(iComTabNum);
				commonApplyButton.Enabled = true;

				// Each band index fills the overview minimum and maximum boxes with its fixed
				// range; for example, index 2 gives 450.00000 MHz and 520.00000 MHz. An index
				// outside 0 to 3, such as -1 when nothing is selected, leaves both boxes as they
				// were.
				if (iCurSelectItem == 0)
				{
					//周波数帯：VHFが選択された場合
					string strOvrViewFreqMin = string.Format("{0:#0.00000} MHz", 134.0);
					string strOvrViewFreqMax = string.Format("{0:#0.00000} MHz", 174.0);

					this.hardwareText4.Text = strOvrViewFreqMin;
					this.hardwareText5.Text = strOvrViewFreqMax;
				}
				else if (iCurSelectItem == 1)
				{
					//周波数帯：400MHzが選択された場合
					string strOvrViewFreqMin = string.Format("{0:#0.00000} MHz", 400.0);
					string strOvrViewFreqMax = string.Format("{0:#0.00000} MHz", 450.0);

					this.hardwareText4.Text = strOvrViewFreqMin;
					this.hardwareText5.Text = strOvrViewFreqMax;
				}
				else if (iCurSelectItem == 2)
				{
					//周波数帯：450MHzが選択された場合
					string strOvrViewFreqMin = string.Format("{0:#0.00000} MHz", 450.0);
					string strOvrViewFreqMax = string.Format("{0:#0.00000} MHz", 520.0);

					this.hardwareText4.Text = strOvrViewFreqMin;
					this.hardwareText5.Text = strOvrViewFreqMax;
				}
				else if (iCurSelectItem == 3)
				{
					//周波数帯：UHF_385MHz対応が選択された場合
					string strOvrViewFreqMin = string.Format("{0:#0.00000} MHz", 350.0);
					string strOvrViewFreqMax = string.Format("{0:#0.00000} MHz", 390.0);

					this.hardwareText4.Text = strOvrViewFreqMin;
					this.hardwareText5.Text = strOvrViewFreqMax;
				}
			}
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// 編程パスコードを設定するを0有効無効チェック
		/// 有効ならbutton enable、無効ならbutton disable
		/// </summary>
		/// *---------------------------------------------------------------------
		private void commonCombo_Password_TextChanged(object sender, System.EventArgs e)
		{
			// f_Password keeps the selected index; index 1 enables the password text box and any
			// other index disables it.
			f_Password = this.passwordCombo1.SelectedIndex;

			if (f_Password == 1)
			{
				// The warning appears only for changes made after creation, not while the flag is
				// clear during loading.
				if (m_CommonCreatFlg == true)
				{
					MessageBox.Show("需要编程密码才能读电台数据。\n无密码时无法读取电台数据。\n当“编程密码”设置为“有效”时，强烈建议在保存电台数据后，再复制保存密码。", "CE99",
						System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				passwordText1.Enabled = true;
			}
			else
			{
				passwordText1.Enabled = false;
			}

			// Unlike the other combo handlers, this one marks the panel changed without starring a
			// tab.
			if (m_CommonCreatFlg == true)
			{
				m_blCommon_NoSaveChangeFlg = true;
				commonApplyButton.Enabled = true;
			}
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// コンボボックスが変更されて、applyボタンがenableになって、
		/// タブに顯示します、「アスタリスク」赤、いつも先頭に顯示します
		/// </summary>
		/// *---------------------------------------------------------------------
		private void commonCombo_TextChanged(object sender, System.EventArgs e)
		{
			// This and the numbered variants share one pattern: after creation, mark the common
			// panel unsaved, enable Apply and star one tab. This one stars tab 1 (hardware), and
			// the variants star tabs 2 to 9 in the same way.
			if (m_CommonCreatFlg == true)
			{
				m_blCommon_NoSaveChangeFlg = true;
				commonApplyButton.Enabled = true;
				iComTabNum = 1;
				this.TabChange(iComTabNum);
			}
		}

		private void commonCombo_TextChanged2(object sender, System.EventArgs e)
		{
			if (m_CommonCreatFlg == true)
			{
				m_blCommon_NoSaveChangeFlg = true;
				commonApplyButton.Enabled = true;
				iComTabNum = 2;
				this.TabChange(iComTabNum);
			}
		}

		private void commonCombo_TextChanged3(object sender, System.EventArgs e)
		{
			if (m_CommonCreatFlg == true)
			{
				m_blCommon_NoSaveChangeFlg = true;
				commonApplyButton.Enabled = true;
				iComTabNum = 3;
				this.TabChange(iComTabNum);
			}
		}

		private void commonCombo_TextChanged4(object sender, System.EventArgs e)
		{
			if (m_CommonCreatFlg == true)
			{
				m_blCommon_NoSaveChangeFlg = true;
				commonApplyButton.Enabled = true;
				iComTabNum = 4;
				this.TabChange(iComTabNum);
			}
		}

		private void commonCombo_TextChanged5(object sender, System.EventArgs e)
		{
			if (m_CommonCreatFlg == true)
			{
				m_blCommon_NoSaveChangeFlg = true;
				commonApplyButton.Enabled = true;
				iComTabNum = 5;
				this.TabChange(iComTabNum);
			}
		}

		private void commonCombo_TextChanged6(object sender, System.EventArgs e)
		{
			if (m_CommonCreatFlg == true)
			{
				m_blCommon_NoSaveChangeFlg = true;
				commonApplyButton.Enabled = true;
				iComTabNum = 6;
				this.TabChange(iComTabNum);
			}

			// The dependent channel combo is enabled only when emergency index 2 is selected; this
			// check runs even before creation, so loading also sets its state.
			if (emergencyCombo1.SelectedIndex == 2)
			{
				//見る
				emergencyCombo2.Enabled = true;
			}
			else
			{
				//非見る
				emergencyCombo2.Enabled = false;
			}
			// The sender must be a ComboBox or the cast throws; only the control with tab index 77
			// refreshes the emergency related items.
			ComboBox comboName = (ComboBox)sender;

			if (comboName.TabIndex == 77)
			{
				this.ShowRelateItem_emcode();
			}
		}

		private void commonCombo_TextChanged7(object sender, System.EventArgs e)
		{
			if (m_CommonCreatFlg == true)
			{
				m_blCommon_NoSaveChangeFlg = true;
				commonApplyButton.Enabled = true;
				iComTabNum = 7;
				this.TabChange(iComTabNum);
			}
		}

		private void commonCombo_TextChanged8(object sender, System.EventArgs e)
		{
			if (m_CommonCreatFlg == true)
			{
				m_blCommon_NoSaveChangeFlg = true;
				commonApplyButton.Enabled = true;
				iComTabNum = 8;
				this.TabChange(iComTabNum);
			}
		}

		private void commonCombo_TextChanged9(object sender, System.EventArgs e)
		{
			if (m_CommonCreatFlg == true)
			{
				m_blCommon_NoSaveChangeFlg = true;
				commonApplyButton.Enabled = true;
				iComTabNum = 9;
				this.TabChange(iComTabNum);
			}
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// tabページに変更があると、赤くのアスタリスクが付き※がつく
		/// </summary>
		/// *---------------------------------------------------------------------
		private void TabChange(int TabNum)
		{
			// Nothing is starred while TabComflg is false. Each number from 1 to 9 appends an
			// asterisk to one page title, and any other number, such as the 0 passed by
			// commonApply_Click, only rebuilds the tab font.
			if (TabComflg == true)
			{
				switch (TabNum)
				{
					case 1:
						// In every case the tab font is rebuilt from itself with its own current
						// style.
						commonTab.Font = new Font(commonTab.Font, commonTab.Font.Style);
						hardwareTab.Text = "硬件*";
						break;
					case 2:
						commonTab.Font = new Font(commonTab.Font, commonTab.Font.Style);
						scanningTab.Text = "扫描*";
						break;
					case 3:
						commonTab.Font = new Font(commonTab.Font, commonTab.Font.Style);
						powerSavingTab.Text = "省电功能*";
						break;
					case 4:
						commonTab.Font = new Font(commonTab.Font, commonTab.Font.Style);
						frontPanelTab.Text = "锁定功能*";
						break;
					case 5:
						commonTab.Font = new Font(commonTab.Font, commonTab.Font.Style);
						keyFunctionTab.Text = "键盘按键定义*";
						break;
					case 6:
						commonTab.Font = new Font(commonTab.Font, commonTab.Font.Style);
						emergencyTab.Text = "紧急报警*";
						break;
					case 7:
						commonTab.Font = new Font(commonTab.Font, commonTab.Font.Style);
						marketingTab.Text = "产品编号*";
						break;
					case 8:
						commonTab.Font = new Font(commonTab.Font, commonTab.Font.Style);
						miscellaneousTab.Text = "其他功能*";
						break;
					case 9:
						commonTab.Font = new Font(commonTab.Font, commonTab.Font.Style);
						PasswordTab.Text = "密码*";
						break;
					default:
						commonTab.Font = new Font(commonTab.Font, commonTab.Font.Style);
						break;
				}
			}
		}
		private void TabDefault()
		{
			// Restores all nine page titles, each ending in a space instead of an asterisk; the
			// password-page comparisons trim both characters, so they match either form.
			commonTab.Font = new Font(commonTab.Font, commonTab.Font.Style);
			hardwareTab.Text = "硬件 ";
			scanningTab.Text = "扫描 ";
			powerSavingTab.Text = "省电功能 ";
			frontPanelTab.Text = "锁定功能 ";
			keyFunctionTab.Text = "键盘按键定义 ";
			emergencyTab.Text = "紧急报警 ";
			marketingTab.Text = "产品编号 ";
			miscellaneousTab.Text = "其他功能 ";
			PasswordTab.Text = "密码 ";
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// OKボタンを押した時は、dcpCommonの全部データが内部メモリに保存する
		/// </summary>
		/// *---------------------------------------------------------------------
		private void commonOK_Click(object sender, System.EventArgs e)
		{
			// When the parsed overview maximum is below the minimum, a warning is shown and the
			// panel is neither saved nor closed, although the tab titles are still reset at the
			// end.
			bool blCheckCobFreqBand = true;
			double dOverviewFreqMax = this.StrTtoDoubleData(this.hardwareText5.Text);
			double dOverviewFreqMin = this.StrTtoDoubleData(this.hardwareText4.Text);
			// 概観周波数(最大)が概観周波数(最小)より小さい場合は保存しない
			if (dOverviewFreqMax < dOverviewFreqMin)
			{
				MessageBox.Show("范围外频率!", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				blCheckCobFreqBand = false;
			}

			// Trimming asterisks and spaces lets the password page match whether or not its title
			// is starred.
			if (commonTab.SelectedTab.Text.TrimEnd('*', ' ') == "密码 ".TrimEnd('*', ' '))
			{
				if (m_blCommon_NoSaveChangeFlg == true)
				{
					// The confirmation showing the entered password appears only when the password
					// page is selected, the panel has unsaved changes and the password is set to
					// enabled (index 1).
					if (passwordCombo1.SelectedIndex == 1)
					{
						string strPassWordSetMssgue = "编程密码已设定为 ";
						strPassWordSetMssgue += passwordText1.Text;
						strPassWordSetMssgue += ".";
						MessageBox.Show(strPassWordSetMssgue, "CE99",
								System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}

            if (blCheckCobFreqBand)
			{
                // commontoData writes the controls into data and datatoCommon reloads the controls
                // from it, so the screen shows the stored values; the form-wide change flag is
                // then raised.
                if (m_blCommon_NoSaveChangeFlg)
                {
                    this.commontoData();
                    datatoCommon();
                    m_blChangeFlg = true;
                }
				m_blCommon_NoSaveChangeFlg = false;
				commonApplyButton.Enabled = false;

				// The pane may be floating, docked or both, and each parent that exists is closed.
				if (dcpCommon.ParentFloating != null)
				{
					dcpCommon.ParentFloating.Close();
				}
				if (dcpCommon.ParentDocked != null)
				{
					dcpCommon.ParentDocked.Close();
				}
			}
			// Runs whether or not the range check passed.
			TabDefault();
		}
		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// キャンセルボタンを押した時_dcpCommon値が変更前に返却
		/// </summary>
		/// *---------------------------------------------------------------------
		private void commonCancel_Click(object sender, System.EventArgs e)
		{
			
			// When focus is outside this panel, Alt_CDorp handles the cancel and nothing here is
			// reverted.
			if(!dcpCommon.Control.ContainsFocus)
			{
				Alt_CDorp();
				return;
			}
            // Clearing the creation flag stops the change handlers from marking the panel dirty
            // while datatoCommon reloads the stored values into the controls; the flag is set back
            // to true after the pane is closed.
            m_CommonCreatFlg = false;            
            datatoCommon();
			m_blCommon_NoSaveChangeFlg = false;
			commonApplyButton.Enabled = false;
			
			if (dcpCommon.ParentFloating != null)
			{
				dcpCommon.ParentFloating.Close();
			}
			if (dcpCommon.ParentDocked != null)
			{
				dcpCommon.ParentDocked.Close();
			}
            m_CommonCreatFlg = true;
			TabDefault();
			
		}
		
		
		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// commonApplyボタンを押して、dcpCommon現在データを保存する<br/>
		/// </summary>
		/// *---------------------------------------------------------------------
		private void commonApply_Click(object sender, System.EventArgs e)
		{
			// Same password confirmation as in commonOK_Click, with the same three conditions.
			if (commonTab.SelectedTab.Text.TrimEnd('*', ' ') == "密码 ".TrimEnd('*', ' '))
			{
				if (m_blCommon_NoSaveChangeFlg == true)
				{
					if (passwordCombo1.SelectedIndex == 1)
					{
						string strPassWordSetMssgue = "编程密码已设定为 ";
						strPassWordSetMssgue += passwordText1.Text;
						strPassWordSetMssgue += ".";

						MessageBox.Show(strPassWordSetMssgue, "CE99",
								System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}

			// Apply writes and reloads like OK, but it skips the frequency-range check and leaves
			// the pane open; iComTabNum returns to 0.
			if (m_blCommon_NoSaveChangeFlg)
			{

				this.commontoData();

				// TabChange(0) falls to the default case and only rebuilds the font.
				TabChange(0);
				datatoCommon();
				m_blChangeFlg = true;
				iComTabNum = 0;
			}
			m_blCommon_NoSaveChangeFlg = false;
			commonApplyButton.Enabled = false;
			TabDefault();

		}

		#region hardware

		private void hardwareText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Digits pass straight through. Backspace is allowed, a comma or period is allowed
			// only while the text has no current-culture decimal separator, and every other
			// character, including the minus sign, is swallowed by setting Handled.
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				System.Globalization.NumberFormatInfo numberInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;

				switch (e.KeyChar)
				{
					case '\b':
						break;
					case ',':
					case '.':
						// For example, with a period separator, typing a period into 12 is
						// accepted, and typing a period or comma into 12.5 is rejected.
						int iNum = ((System.Windows.Forms.TextBox)sender).Text.IndexOf(numberInfo.NumberDecimalSeparator);
						if (iNum < 0)
						{
							break;
						}
						e.Handled = true;
						return;
					case '-':
					default:
						e.Handled = true;
						break;
				}
			}
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// "使用周波数"テキストボックスのEnterキー押す時の状態 
		/// </summary>
		/// *---------------------------------------------------------------------
		private void hardwareText2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			string CalcFreqData;
			double CalcData = 0;

			// Key value 13 is Enter. The text is parsed, clamped to 0 through 99.99 and written
			// back with two decimals, so 120 becomes 99.99 MHz and -3 becomes 0.00 MHz.
			if (e.KeyValue == 13)
			{
				CalcData = this.StrTtoDoubleData(hardwareText2.Text);
				if (CalcData < 0.0)
				{
					CalcData = 0.0;
				}
				else if (CalcData > 99.99)
				{
					CalcData = 99.99;
				}
				CalcFreqData = string.Format("{0:#0.00} MHz", CalcData);
				hardwareText2.Text = CalcFreqData;
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				// F1 opens the hardware help topic for the sender.
				this.showHardware_thehelpFile(sender);
			}
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// "使用周波数"テキストボックスのFocusが外れる時の状態 
		/// </summary>
		/// *---------------------------------------------------------------------
		private void hardwareText2_Leave(object sender, System.EventArgs e)
		{
			string CalcFreqData;
			double CalcData = 0;

			// Same clamp and format as the Enter path, applied whenever focus leaves the box.
			CalcData = this.StrTtoDoubleData(hardwareText2.Text);
			if (CalcData < 0.0)
			{
				CalcData = 0.0;
			}
			else if (CalcData > 99.99)
			{
				CalcData = 99.99;
			}
			CalcFreqData = string.Format("{0:#0.00} MHz", CalcData);
			hardwareText2.Text = CalcFreqData;
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// "概観周波数(最小)"テキストボックスのEnterキー押す時の状態
		/// 1. 555MHzより大きい場合⇒555MHz
		/// 2. 概観周波数(最大)より大きい場合⇒概観周波数(最大)-0.1MHz
		/// 3. 100MHzより小さい場合⇒100MHz
		/// </summary>
		/// *---------------------------------------------------------------------
		private void hardwareText4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			string strtmp;
			bool InvalidInput = false;
			double dFreqMin = 0.0;
			double dFreqMax = 0.0,
				   dCalcData = 0.0;
			byte iTwoTone;
			dFreqMin = this.StrTtoDoubleData(this.hardwareText4.Text);

			if (e.KeyValue == 13)
			{
				// 2トーン設定を取得
				iTwoTone = channelSettingForm.m_ceRomDataObj.GetFlashData(5, 0, 8);
				// iTwoTone is the flash byte read through GetFlashData(5, 0, 8); when it is 0, a
				// minimum between 406.0 and 406.1 inclusive is replaced by 100.0 before any other
				// check.
				dFreqMin = this.StrTtoDoubleData(this.hardwareText4.Text);
				dFreqMax = this.StrTtoDoubleData(this.hardwareText5.Text);

				// 概観周波数(406MHz〜406.1MHz)の場合の特例処理
				if (iTwoTone == 0 && dFreqMin >= 406.0 && dFreqMin <= 406.1)
				{
					dFreqMin = 100.0;
				}
				
				// The clamps run in this order: cap at 555, pull below the maximum, cap at 555
				// again, then raise to at least 100. Each correction sets InvalidInput, and a
				// single warning is shown at the end.
				if (dFreqMin > 555.0)
				{
					InvalidInput = true;
					dFreqMin = 555.0;
				}

				// For example, a minimum of 600 with a maximum of 520 becomes 555, then 519.9, and
				// is reported once.
				if (dFreqMin > dFreqMax)
				{
					InvalidInput = true;
					dFreqMin = dFreqMax - 0.1;
				}

				if (dFreqMin > 555.0)
				{
					InvalidInput = true;
					dFreqMin = 555.0;
				}
				else if (dFreqMin < 100.0)
				{
					InvalidInput = true;
					dFreqMin = 100.0;
				}

				if (InvalidInput == true)
				{
					MessageBox.Show("范围外频率!", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				}

				// 小数第2位以下を切り捨て
				dCalcData = dFreqMin * 10.0;
				// Truncates rather than rounds to one decimal: 405.37 times 10 is 4053.7, the cast
				// gives 4053, and dividing gives 405.3.
				dFreqMin = (int)dCalcData;
				dFreqMin = dFreqMin / 10.0;
				strtmp = string.Format("{0:###.#0000} MHz", dFreqMin);
				hardwareText4.Text = strtmp;
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showHardware_thehelpFile(sender);
			}
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// "概観周波数(最小)"テキストボックスのFocusが外れる時の状態
		/// 1. 555MHzより大きい場合⇒555MHz
		/// 2. 概観周波数(最大)以上の場合⇒概観周波数(最大)-0.1MHz
		/// 3. 100MHzより小さい場合⇒100MHz
		/// </summary>
		/// *---------------------------------------------------------------------
		private void hardwareText4_Leave(object sender, System.EventArgs e)
		{
			string strtmp;
			bool InvalidInput = false;
			double dFreqMin = 0.0;
			double dFreqMax = 0.0,
				   dCalcData = 0.0;
			byte iTwoTone = 0;
			// 2トーン設定を取得
			iTwoTone = channelSettingForm.m_ceRomDataObj.GetFlashData(5, 0, 8);

			// Leave repeats the Enter logic, except that a minimum equal to the maximum is also
			// pulled down by 0.1 here.
			dFreqMin = this.StrTtoDoubleData(this.hardwareText4.Text);
			dFreqMax = this.StrTtoDoubleData(this.hardwareText5.Text);

			// 概観周波数(406MHz〜406.1MHz)の場合の特例処理
			if (iTwoTone == 0 && dFreqMin >= 406.0 && dFreqMin <= 406.1)
			{
				dFreqMin = 100.0;
			}

			if (dFreqMin > 555.0)
			{
				InvalidInput = true;
				dFreqMin = 555.0;
			}

			// For example, with both boxes at 450 the minimum becomes 449.9 and the warning is
			// shown.
			if (dFreqMin >= dFreqMax)
			{
				InvalidInput = true;
				dFreqMin = dFreqMax - 0.1;
			}

			if (dFreqMin > 555.0)
			{
				InvalidInput = true;
				dFreqMin = 555.0;
			}
			else if (dFreqMin < 100.0)
			{
				InvalidInput = true;
				dFreqMin = 100.0;
			}

			if (InvalidInput == true)
			{
				MessageBox.Show("范围外频率!", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			}

			// 小数第2位以下を切り捨て
			dCalcData = dFreqMin * 10.0;
			dFreqMin = (int)dCalcData;
			dFreqMin = dFreqMin / 10.0;
			strtmp = string.Format("{0:###.#0000} MHz", dFreqMin);
			hardwareText4.Text = strtmp;
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// "概観周波数(最大)"テキストボックスのEnterキー押す時の状態
		/// 1. 概観周波数(最小)より小さい場合⇒概観周波数(最小)+0.1MHz(上限555MHz)
		/// 2. 555MHzより大きい場合⇒555MHz
		/// 3. 100MHzより小さい場合⇒100MHz
		/// </summary>
		/// *---------------------------------------------------------------------
		private void hardwareText5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			string strtmp;
			double dFreqMin = 0.0;
			double dFreqMax = 0.0,
				   dCalcData = 0.0;
			bool InvalidInput = false;
			byte iTwoTone = 0;
			if (e.KeyValue == 13)
			{
				// When the two-tone byte is 0, a maximum between 406.0 and 406.1 inclusive is
				// replaced by 555.0.
				iTwoTone = channelSettingForm.m_ceRomDataObj.GetFlashData(5, 0, 8);

				dFreqMax = this.StrTtoDoubleData(this.hardwareText5.Text);
				dFreqMin = this.StrTtoDoubleData(this.hardwareText4.Text);
				// 概観周波数(406MHz〜406.1MHz)の場合の特例処理
				if (iTwoTone == 0 && dFreqMax >= 406.0 && dFreqMax <= 406.1)
				{
					dFreqMax = 555.0;
				}

				// A maximum below the minimum becomes the minimum plus 0.1, capped at 555; for
				// example, minimum 450 and maximum 400 gives 450.1. The 100 to 555 range is then
				// enforced, and every correction feeds the single warning.
				if (dFreqMax < dFreqMin)
				{
					InvalidInput = true;
					dFreqMax = dFreqMin + 0.1;
					if (dFreqMax > 555.0)
					{
						dFreqMax = 555.0;
					}
				}

				if (dFreqMax > 555.0)
				{
					InvalidInput = true;
					dFreqMax = 555.0;
				}
				else if (dFreqMax < 100.0)
				{
					InvalidInput = true;
					dFreqMax = 100.0;
				}

				if (InvalidInput == true)
				{
					MessageBox.Show("范围外频率!", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				}

				// 小数第2位以下を切り捨て
				dCalcData = dFreqMax * 10.0;
				// Same one-decimal truncation as the minimum box, so 450.19 is stored as 450.1.
				dFreqMax = (int)dCalcData;
				dFreqMax = dFreqMax / 10.0;
				strtmp = string.Format("{0:###.#0000} MHz", dFreqMax);
				hardwareText5.Text = strtmp;
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showHardware_thehelpFile(sender);
			}
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// "概観周波数(最大)"テキストボックスのFocusが外れる時の状態
		/// 1. 概観周波数(最小)以下の場合⇒概観周波数(最小)+0.1MHz(上限555MHz)
		/// 2. 555MHzより大きい場合⇒555MHz
		/// 3. 100MHzより小さい場合⇒100MHz
		/// </summary>
		/// *---------------------------------------------------------------------
		private void hardwareText5_Leave(object sender, System.EventArgs e)
		{
			string strtmp;
			double dFreqMin = 0.0;
			double dFreqMax = 0.0,
				   dCalcData = 0.0;
			bool InvalidInput = false;
			byte iTwoTone = 0;
			iTwoTone = channelSettingForm.m_ceRomDataObj.GetFlashData(5, 0, 8);
			dFreqMax = this.StrTtoDoubleData(this.hardwareText5.Text);
			dFreqMin = this.StrTtoDoubleData(this.hardwareText4.Text);
			// 概観周波数(406MHz〜406.1MHz)の場合の特例処理
			if (iTwoTone == 0 && dFreqMax >= 406.0 && dFreqMax <= 406.1)
			{
				dFreqMax = 555.0;
			}

			// Unlike the Enter path, equal values also count as invalid here, so minimum 450 and
			// maximum 450 gives 450.1.
			if (dFreqMax <= dFreqMin)
			{
				InvalidInput = true;
				dFreqMax = dFreqMin + 0.1;
				if (dFreqMax > 555.0)
				{
					dFreqMax = 555.0;
				}
			}

			if (dFreqMax > 555.0)
			{
				InvalidInput = true;
				dFreqMax = 555.0;
			}
			else if (dFreqMax < 100.0)
			{
				InvalidInput = true;
				dFreqMax = 100.0;
			}

			if (InvalidInput == true)
			{
				MessageBox.Show("范围外频率!", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			}

			// 小数第2位以下を切り捨て
			dCalcData = dFreqMax * 10.0;
			dFreqMax = (int)dCalcData;
			dFreqMax = dFreqMax / 10.0;
			strtmp = string.Format("{0:###.#0000} MHz", dFreqMax);
			hardwareText5.Text = strtmp;
		}
		#endregion // hardware

		#region scanning

		private void scanningCombo3_Enter(object sender, System.EventArgs e)
		{
			// Resets the related-item grid, then shows the dual-timer help topic in the browser.
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Scanning\\HLP_SCN_DUALTIMER.htm"));
		}
		/// <summary>
		/// Leaving the combo clears the related-item grid again.
		/// </summary>
		private void scanningCombo3_Leave(object sender, System.EventArgs e)
		{
			relatedItemInitial();
		}

		#endregion // scanning

		#region emergency

		private void emergencyCombo1_Enter(object sender, System.EventArgs e)
		{
			// Shows the emergency-channel help topic and resets the related items. It then fills
			// row 1 with the checked channel and row 2 with the key assigned to the emergency
			// function.
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Emergency\\HLP_EMG_CHAN.htm"));
			relatedItemInitial();
			relatedItemGrid[1, 0] = SCANNINGCOMBO5DEFAULTVALUE;
			int kk = 0;

			// Rows 2 to 17 of the channel grid are scanned, and each checked row overwrites the
			// cell, so when several are checked the last one is shown; column 0 of that row
			// supplies the channel label.
			for (kk = 2; kk < 18; kk++)
			{
				if (channelSettingForm.m_blCheckBoxFlg[kk, 1])
				{
					relatedItemGrid[1, 1] = "频道" + Convert.ToString(channelSettingForm.channelSettingGrid[kk, 0]);
				}
			}
			// If no checked row wrote the cell and it reads empty, 无 is shown instead.
			if ((string)relatedItemGrid[1, 1] == "")
			{
				relatedItemGrid[1, 1] = "无";
			}
			relatedItemGrid[2, 0] = EMERGENCYKEYLABEL;

			// The four key combos are tested in order, and the first one set to 紧急报警 names the
			// key; if none is, 无 is shown.
			if (keyfunctionCombo1.Text == "紧急报警")
			{
				relatedItemGrid[2, 1] = "侧键1(按下)";
			}
			else if (keyfunctionCombo2.Text == "紧急报警")
			{
				relatedItemGrid[2, 1] = "侧键2(按下)";
			}
			else if (keyfunctionCombo3.Text == "紧急报警")
			{
				relatedItemGrid[2, 1] = "侧键1(按下并保持)";
			}
			else if (keyfunctionCombo4.Text == "紧急报警")
			{
				relatedItemGrid[2, 1] = "侧键2(按下并保持)";
			}
			else
			{
				relatedItemGrid[2, 1] = "无";
			}
		}

		/// <summary>
		/// Clears the related-item grid that emergencyCombo1_Enter filled.
		/// </summary>
		private void emergencyCombo1_Leave(object sender, System.EventArgs e)
		{
			relatedItemInitial();
		}

		/// *---------------------------------------------------------------------
		/// <summary>
		/// －概要－<br/>
		/// －機能－<br/>
		/// selectが"への"表⽰を制御する
		/// </summary>
		/// *---------------------------------------------------------------------
		private void emergencyCombo1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same rule as commonCombo_TextChanged6: the channel combo is usable only when index 2
			// is selected.
			int iCombo1Select = emergencyCombo1.SelectedIndex;

			if (iCombo1Select == 2)
			{
				//見る
				emergencyCombo2.Enabled = true;
			}
			else
			{
				//非見る
				emergencyCombo2.Enabled = false;
			}
		}

		public void emergencyCombo2_selectch()
		{
			int num = 2;
			int i = 0;
			int iComboBoxIdx = 1;
			bool flginitial = false;

			// Turns the currently shown channel into a number through selectChannelConversion
			// before the list is cleared, so that channel can be reselected.
			iComboBoxIdx = selectChannelConversion(emergencyCombo2.Text);
			// The creation flag is cleared during the rebuild so that setting Text does not mark
			// the panel changed; it is set to true at the end regardless of its earlier value.
			m_CommonCreatFlg = false;
			// BeginUpdate and EndUpdate suppress repainting while the items are rebuilt.
			emergencyCombo2.BeginUpdate();

			emergencyCombo2.Items.Clear();
			// num runs from 2 to 17 alongside i from 0 to 15, so enable flag num decides whether
			// channel i + 1 is listed; for example, i = 4 checks flag 6 and adds " 5 频道".
			for (i = 0; i < 16; num++, i++)
			{
				if (channelSettingForm.m_blEnableDisableBuf[num] == true)
				{
					switch (i)
					{
						case 0:
							// Channel 1 uses EMERGENCYCOMBO2DEFAULTVALUE as its label, which is
							// also the fallback text used after the loop.
							emergencyCombo2.Items.Add(EMERGENCYCOMBO2DEFAULTVALUE);
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = EMERGENCYCOMBO2DEFAULTVALUE;
								flginitial = true;
							}
							break;
						case 1:
							emergencyCombo2.Items.Add(" 2 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = " 2 频道";
								flginitial = true;
							}
							break;
						case 2:
							emergencyCombo2.Items.Add(" 3 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = " 3 频道";
								flginitial = true;
							}
							break;
						case 3:
							emergencyCombo2.Items.Add(" 4 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = " 4 频道";
								flginitial = true;
							}
							break;
						case 4:
							emergencyCombo2.Items.Add(" 5 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = " 5 频道";
								flginitial = true;
							}
							break;
						case 5:
							emergencyCombo2.Items.Add(" 6 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = " 6 频道";
								flginitial = true;
							}
							break;
						case 6:
							emergencyCombo2.Items.Add(" 7 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = " 7 频道";
								flginitial = true;
							}
							break;
						case 7:
							emergencyCombo2.Items.Add(" 8 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = " 8 频道";
								flginitial = true;
							}
							break;
						case 8:
							emergencyCombo2.Items.Add(" 9 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = " 9 频道";
								flginitial = true;
							}
							break;
						case 9:
							emergencyCombo2.Items.Add("10 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = "10 频道";
								flginitial = true;
							}
							break;
						case 10:
							emergencyCombo2.Items.Add("11 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = "11 频道";
								flginitial = true;
							}
							break;
						case 11:
							emergencyCombo2.Items.Add("12 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = "12 频道";
								flginitial = true;
							}
							break;
						case 12:
							emergencyCombo2.Items.Add("13 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = "13 频道";
								flginitial = true;
							}
							break;
						case 13:
							emergencyCombo2.Items.Add("14 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = "14 频道";
								flginitial = true;
							}
							break;
						case 14:
							emergencyCombo2.Items.Add("15 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = "15 频道";
								flginitial = true;
							}
							break;
						case 15:
							emergencyCombo2.Items.Add("16 频道");
							if (iComboBoxIdx == i + 1)
							{
								emergencyCombo2.Text = "16 频道";
								flginitial = true;
							}
							break;
						default:
							break;
					}
				}
			}
			emergencyCombo2.EndUpdate();
			// If the remembered channel is no longer enabled, the combo shows the default label
			// instead; for example, a remembered channel 3 whose flag 4 is false falls back.
			if (!flginitial)
			{
				emergencyCombo2.Text = EMERGENCYCOMBO2DEFAULTVALUE;
			}
			m_CommonCreatFlg = true;
		}
		#endregion // emergency
    }
}
