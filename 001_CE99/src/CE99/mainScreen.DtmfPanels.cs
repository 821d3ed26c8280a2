/*
 * Handles user actions on the five-tone grids and on the three DTMF docking panels (DTMF, DTMF ANI
 * and DTMF code) of the main form. Clicks on the five-tone grids fill relatedItemGrid with details
 * for the clicked cell. For a decode row, those details are read from the matching row of the
 * encode grid. Common five-tone text boxes are normalised on Enter to a whole number of unit
 * steps. The DTMF and ANI panels share one cycle: a TextChanged handler marks the panel unsaved
 * and enables Apply, and OK or Apply writes controls to data and sets m_blChangeFlg. Cancel or
 * Escape reloads the controls from data with m_DTMFCreatFlg cleared, then sets it again. Key
 * filtering relies on KeyDown storing a verdict that the following KeyPress reads.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace CE99
{
	public partial class mainScreen : System.Windows.Forms.Form
	{
		#region 5Tone控件动作
		/// <summary>
		/// 解码点击事件
		/// </summary>
		private void fiveToneDecodeFlexGrid_Click(object sender, System.EventArgs e)
		{
			C1.Win.C1FlexGrid.C1FlexGrid Grid = fiveToneDecodeFlexGrid;
			int intRow = Grid.Row;
			int intIndex = -1;

			// Called before any related row is written, so every click starts from the initial
			// related-item state even when no column below matches.
			relatedItemInitial();

			if (Grid.Col == 2)
			{
				C1.Win.C1FlexGrid.C1FlexGrid encodeGrid = fiveToneEncodeFlexGrid;
				// Finds the position of the column-2 text in FIVETONEDECODE_STR_TRANSPOND; the
				// encode grid row used is that position plus one, e.g. a match on the third entry
				// gives intIndex 2 and reads encode row 3.
				for (int i = 0; i < FIVETONEDECODE_STR_TRANSPOND.Length; i++)
				{
					if ( Grid[intRow, 2] != null && Grid[intRow, 2].ToString() == FIVETONEDECODE_STR_TRANSPOND[i] )
					{
						intIndex = i;
						break;
					}
				}
				// No match (including a null cell) gives -1, and a match on the first entry gives
				// 0; in both cases only relatedItemInitial has run.
				if (intIndex != -1 && intIndex != 0)
				{
					relatedItemGrid[1, 0] = "代码";

					// For positions 21 and 22 the code row is shown empty, while the three check
					// rows below are still read from encode row intIndex + 1.
					if ( intIndex != 0 && intIndex != 21 && intIndex != 22 )
					{
						if (encodeGrid[intIndex + 1, 1] != null)
						{
							relatedItemGrid[1, 1] = encodeGrid[intIndex + 1, 1].ToString();
						}
						else
						{
							relatedItemGrid[1, 1] = "";
						}
					}
					else
					{
						relatedItemGrid[1, 1] = "";
					}

					relatedItemGrid[2, 0] = "延长第一字符";

					// fiveTone_GetChecked reads the check state at (row, column); encode columns
					// 2, 3 and 4 fill related rows 2, 3 and 4, shown as the disabled or allowed
					// label.
					if (fiveTone_GetChecked(encodeGrid, intIndex + 1, 2) == false)
					{
						relatedItemGrid[2, 1] = "禁止";
					}
					else
					{
						relatedItemGrid[2, 1] = "允许";
					}

					relatedItemGrid[3, 0] = "应答解码";

					if (fiveTone_GetChecked(encodeGrid, intIndex + 1, 3) == false)
					{
						relatedItemGrid[3, 1] = "禁止";
					}
					else
					{
						relatedItemGrid[3, 1] = "允许";
					}

					relatedItemGrid[4, 0] = "应答提示音";

					if (fiveTone_GetChecked(encodeGrid, intIndex + 1, 4) == false)
					{
						relatedItemGrid[4, 1] = "禁止";
					}
					else
					{
						relatedItemGrid[4, 1] = "允许";
					}
				}
			}
			else if (Grid.Col == 7)
			{
				relatedItemGrid[1, 0] = "提示音重复间隙";
				relatedItemGrid[1, 1] = this.fiveToneCommonText7.Text;
			}
			else if (Grid.Col == 8)
			{
				relatedItemGrid[1, 0] = "提示音重复间隙";
				relatedItemGrid[1, 1] = this.fiveToneCommonText7.Text;
			}
			else if (Grid.Col == 10)
			{
				// Row 7 of column 10 adds no related row.
				if (Grid.Row != 7)
				{
					relatedItemGrid[1, 0] = "自动发射时间";
					relatedItemGrid[1, 1] = this.fiveToneCommonText8.Text;
				}
			}
			else if (Grid.Col == 3)
			{
				relatedItemGrid[1, 0] = "ID解码时间";
				relatedItemGrid[1, 1] = this.fiveToneCommonText9.Text;
			}
			// The keyword is computed for every sender, but a Button sender returns before the
			// help topic is switched, so only the related items change.
			String strKeyWord = "";
			strKeyWord = fiveToneDecode_GetKeyWord(sender);
			if (sender is Button)
			{
				return;
			}
			fiveTone_TopicKeyWord(strKeyWord);
		}

		/// <summary>
		/// 编码点击事件
		/// </summary>
		private void fiveToneEncodeFlexGrid_Click(object sender, System.EventArgs e)
		{
			C1.Win.C1FlexGrid.C1FlexGrid Grid = fiveToneEncodeFlexGrid;

			relatedItemInitial();

			// Only column 2 of the encode grid adds a related row; other columns leave the initial
			// state.
			if (Grid.Col == 2)
			{
				relatedItemGrid[1, 0] = "延长第一字符时间";
				relatedItemGrid[1, 1] = this.fiveToneCommonText1.Text;
			}
			String strKeyWord = "";
			strKeyWord = fiveToneEncode_GetKeyWord(sender);
			if (sender is Button)
			{
				return;
			}
			fiveTone_TopicKeyWord(strKeyWord);
		}

		/// <summary>
		/// 编码Grid相关说明表示
		/// </summary>
		public void showfivetoneEncodeItem(int tIndex)
		{
			// tIndex is a zero-based item position mapped to encode row tIndex + 1, the same
			// offset the decode click uses; a negative tIndex leaves only the initial state.
			relatedItemInitial();
			C1.Win.C1FlexGrid.C1FlexGrid Grid = fiveToneEncodeFlexGrid;
			if (tIndex >= 0)
			{
				relatedItemGrid[1, 0] = "代码";
				if (Grid[tIndex + 1, 1] != null)
				{
					relatedItemGrid[1, 1] = Grid[tIndex + 1, 1].ToString();
				}
				else
				{
					relatedItemGrid[1, 1] = "";
				}

				relatedItemGrid[2, 0] = "延长第一字符";

				if (fiveTone_GetChecked(Grid, tIndex + 1, 2) == false)
				{
					relatedItemGrid[2, 1] = "禁止";
				}
				else
				{
					relatedItemGrid[2, 1] = "允许";
				}

				relatedItemGrid[3, 0] = "应答解码";

				if (fiveTone_GetChecked(Grid, tIndex + 1, 3) == false)
				{
					relatedItemGrid[3, 1] = "禁止";
				}
				else
				{
					relatedItemGrid[3, 1] = "允许";
				}

				relatedItemGrid[4, 0] = "应答提示音";

				if (fiveTone_GetChecked(Grid, tIndex + 1, 4) == false)
				{
					relatedItemGrid[4, 1] = "禁止";
				}
				else
				{
					relatedItemGrid[4, 1] = "允许";
				}
			}
		}

		/// <summary>
		/// 5Tone共通项目(第一字符解码、重复间隙等)改变事件
		/// </summary>
		private void fiveToneCommonText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only Enter (key value 13) commits; other keys leave the typed text as it is until
			// then.
			if(e.KeyValue == 13)
			{
				fiveToneCommonText_commit((TextBox)sender);
			}
		}

		/// <summary>
		/// 5Tone共通项目(第一字符解码、重复间隙等)Commit
		/// </summary>
		private void fiveToneCommonText_commit(TextBox text)
		{
			// Normalises the typed text to a multiple of the box's step, clamped to 0..255 steps,
			// and writes it back as number, space, unit; e.g. with a step of 10, "1234" becomes
			// 1230, "3000" becomes 2550, and unparsable text becomes 0.
			string value = text.Text;
			// 空格和单位文字去掉
			string[] strRemove = {" ", "毫", "秒"};
			for (int i = 0; i < strRemove.Length; i++)
			{
				value = value.Replace(strRemove[i], "");
			}
			int intIndex = FiveToneCommon_GetTextIndex(text);
			string strUnit = FiveToneCommon_GetTextUnit(intIndex);
			// The step from FiveToneCommon_GetIntUnit must be nonzero, since it is used as a
			// divisor below.
			int intCaluation = FiveToneCommon_GetIntUnit(intIndex);
			// The unit text is stripped only when it ends the string, so a unit-like substring in
			// the middle stays and makes TryParse fail, giving 0.
			int intUnit = value.LastIndexOf(strUnit);
			if (intUnit != -1)
			{
				if (intUnit == value.Length - strUnit.Length)
				{
					value = value.Remove(intUnit);
				}
			}
			// 后面空格去掉
			value = value.TrimEnd(' ');

			int intData;
			Boolean result = int.TryParse(value, out intData);
			if (result == false)
			{
				intData = 0;
			}
			
			// C# remainder keeps the dividend's sign, so this truncates toward zero; e.g. -15 with
			// step 10 becomes -10, which the next check then raises to 0.
			if ((int)(intData % intCaluation) != 0)
			{
				intData = intData - (int)(intData % intCaluation);
			}

			if(intData < 0)
			{
				intData = 0;
			}
			else if ( (int)(intData / intCaluation) > 255)
			{
				intData = 255 * intCaluation;
			}
			text.Text = intData.ToString() + " " + strUnit;
		}
#endregion
		 #region 公有方法
		/// <summary>
		/// 与Application类中，alt键动作联动的func
		/// </summary>
		public void Alt_CDorp()
		{
			// Opens the common menu and selects the hardware item; the cancel handlers below call
			// this instead of cancelling when their panel does not contain focus.
			commonToolStripMenuItem.ShowDropDown();
			hardwareToolStripMenuItem.Select();
		}

		/// <summary>
		/// DTMF系统开始创建标志
		/// </summary>
		public void DTMFCreatControl()
		{
			// Until this sets the flag, the DTMF and ANI TextChanged handlers do not mark their
			// panels unsaved or enable Apply.
			m_DTMFCreatFlg = true;
		}
		#endregion
		/// <summary>
		/// Marks the ANI panel unsaved only while m_DTMFCreatFlg is true; the upper-casing below
		/// runs either way.
		/// </summary>
		private void dtmfAniCombo_TextChanged(object sender, System.EventArgs e)
		{
			// 开始创建时不处理
			if ( m_DTMFCreatFlg == true )
			{
				dcpDtmfAni.Text = DTMFANI_TITLE;
				dcpDtmfAni.TextTab = DTMFANI_TITLE_CHECK;
				m_blDTMFANI_NoSaveChangeFlg = true;

				dtmfAniApplyButton.Enabled = true;
			}
			// 字母大文字转化
			try
			{
				// Casting a non-TextBox sender throws and the catch ends the step without
				// upper-casing; the caret position is saved because assigning Text moves it, and a
				// second TextChanged from the assignment finds the text already upper-case.
				int test = ((TextBox)sender).SelectionStart;
				((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
				((TextBox)sender).SelectionStart = test;
			}
			catch ( Exception e1)
			{
			}

		}

		/// <summary>
		/// Writes ANI controls to data only when they were changed, then clears the flag and Apply,
		/// closes the panel's floating and docked windows, and points the help browser at the ANI
		/// topic.
		/// </summary>
		private void dtmfAniOK_Click(object sender, System.EventArgs e)
		{
			// 控件处理状况放到最前面
			if ( m_blDTMFANI_NoSaveChangeFlg == true )
			{
				DTMFANItoData();
				m_blChangeFlg = true;
			}
			m_blDTMFANI_NoSaveChangeFlg = false;
			// 应用按钮在有未保存的数据时变可用
			dtmfAniApplyButton.Enabled = false;

			// 浮动窗口关闭
			dcpDtmfAni.TextTab = DTMFANI_TITLE;
			if (dcpDtmfAni.ParentFloating != null)
			{
				dcpDtmfAni.ParentFloating.Close();
			}

			// When the DTMF panel is hidden its controls are also written to data, whether or not
			// its own unsaved flag is set.
			if(dcpDtmf.IsVisible == false)
			{
				DTMFtoData();
				dcpDtmf.TextTab = DTMF_TITLE;
			}

			// 聚焦窗口
			if (dcpDtmfAni.ParentDocked != null)
			{
				dcpDtmfAni.ParentDocked.Close();
			}

			// 关联说明
			topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_ANI.htm"));
			return;
		}

		private void dtmfAniCancel_Click(object sender, System.EventArgs e)
		{
			// Without focus inside the panel, Cancel only opens the menu and returns, so nothing
			// is reverted.
			if (dcpDtmfAni.Control.ContainsFocus == false )
			{
				Alt_CDorp();
				return;
			}

			// 开始创建时不处理
			m_DTMFCreatFlg = false;
			// 控件更改为原来的状态
			DatatoDTMFANI();

			m_blDTMFANI_NoSaveChangeFlg = false;
			// 应用按钮在有未保存的数据时变可用
			dtmfAniApplyButton.Enabled = false;

			// 浮动窗口关闭
			dcpDtmfAni.TextTab = DTMFANI_TITLE;
			if (dcpDtmfAni.ParentFloating != null)
			{
				dcpDtmfAni.ParentFloating.Close();
			}

			if(dcpDtmf.IsVisible == false)
			{
				datatoDTMF();
				dcpDtmf.TextTab = DTMF_TITLE;
			}

			// 聚焦窗口
			if (dcpDtmfAni.ParentDocked != null)
			{
				dcpDtmfAni.ParentDocked.Close();
			}
			m_DTMFCreatFlg = true;

			// 关联说明
			topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_ANI.htm"));
		}

		/// <summary>
		/// Same save step as OK, but the windows stay open and the help topic is not changed.
		/// </summary>
		private void dtmfAniApply_Click(object sender, System.EventArgs e)
		{
			// 控件处理状况放到最前面
			if ( m_blDTMFANI_NoSaveChangeFlg == true )
			{
				DTMFANItoData();
				m_blChangeFlg = true;
			}
			m_blDTMFANI_NoSaveChangeFlg = false;
			// 应用按钮在有未保存的数据时变可用
			dtmfAniApplyButton.Enabled = false;

			// 浮动窗口关闭
			dcpDtmfAni.TextTab = DTMFANI_TITLE;
		}

		/// <summary>
		/// Unlike the ANI handler, no upper-casing is done here.
		/// </summary>
		private void dtmfCombo_TextChanged(object sender, System.EventArgs e)
		{
			// 开始创建时不处理
			if ( m_DTMFCreatFlg == true )
			{
				dcpDtmf.TextTab = DTMF_TITLE_CHECK;
				m_blDTMF_NoSaveChangeFlg = true;

				dtmfApplyButton.Enabled = true;
			}
		}

		/// <summary>
		/// A changed DTMF panel writes both DTMF and ANI controls to data; ANI is written again
		/// below if its panel is hidden.
		/// </summary>
		private void dtmfOK_Click(object sender, System.EventArgs e)
		{
			// 控件处理状况放到最前面
			if ( m_blDTMF_NoSaveChangeFlg == true )
			{
				DTMFtoData();
				DTMFANItoData();
				m_blChangeFlg = true;
			}
			m_blDTMF_NoSaveChangeFlg = false;
			// 应用按钮在有未保存的数据时变可用
			dtmfApplyButton.Enabled = false;

			// 浮动窗口关闭
			dcpDtmf.TextTab = DTMF_TITLE;
			if (dcpDtmf.ParentFloating != null)
			{
				dcpDtmf.ParentFloating.Close();
			}

			if(dcpDtmfAni.IsVisible == false)
			{
				DTMFANItoData();
				dcpDtmfAni.TextTab = DTMFANI_TITLE;
			}

			// 聚焦窗口
			if (dcpDtmf.ParentDocked != null)
			{
				dcpDtmf.ParentDocked.Close();
			}

			// 关联说明
			topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_DTMF.htm"));
			return;
		}

		private void dtmfCancel_Click(object sender, System.EventArgs e)
		{
			// As with the ANI cancel, lost focus only opens the menu.
			if (dcpDtmf.Control.ContainsFocus == false )
			{
				Alt_CDorp();
				return;
			}

			// 开始创建时不处理
			m_DTMFCreatFlg = false;
			// 控件更改为原来的状态
			datatoDTMF();

			m_blDTMF_NoSaveChangeFlg = false;
			// 应用按钮在有未保存的数据时变可用
			dtmfApplyButton.Enabled = false;

			// 浮动窗口关闭
			dcpDtmf.TextTab = DTMF_TITLE;
			if (dcpDtmf.ParentFloating != null)
			{
				dcpDtmf.ParentFloating.Close();
			}

			// A hidden ANI panel is also reloaded from data and its unsaved flag cleared, so both
			// panels end in their stored state.
			if(dcpDtmfAni.IsVisible == false)
			{
				DatatoDTMFANI();
				dcpDtmfAni.TextTab = DTMFANI_TITLE;
				m_blDTMFANI_NoSaveChangeFlg = false;
			}
			// 聚焦窗口
			if (dcpDtmf.ParentDocked != null)
			{
				dcpDtmf.ParentDocked.Close();
			}
			m_DTMFCreatFlg = true;

			// 关联说明
			topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_DTMF.htm"));
		}

		private void dtmfApply_Click(object sender, System.EventArgs e)
		{
			// 控件处理状况放到最前面
			if ( m_blDTMF_NoSaveChangeFlg == true )
			{
				DTMFtoData();
				m_blChangeFlg = true;
			}
			m_blDTMF_NoSaveChangeFlg = false;
			// 应用按钮在有未保存的数据时变可用
			dtmfApplyButton.Enabled = false;

			// 浮动窗口关闭
			dcpDtmf.TextTab = DTMF_TITLE;
		}


		/// <summary>
		/// Not gated by m_DTMFCreatFlg, so any text change, including one made while controls are
		/// filled, marks the code panel unsaved.
		/// </summary>
		private void dtmfCodeCombo_TextChanged(object sender, System.EventArgs e)
		{
			m_blDTMFCode_NoSaveChangeFlg = true;
			dtmfCodeApplyButton.Enabled = true;
		}

		/// <summary>
		/// The code panel's OK and Apply only raise m_blChangeFlg; no data transfer method is
		/// called for this panel here.
		/// </summary>
		private void dtmfCodeOK_Click(object sender, System.EventArgs e)
		{
			if ( m_blDTMFCode_NoSaveChangeFlg == true )
			{
				m_blChangeFlg = true;
			}
			m_blDTMFCode_NoSaveChangeFlg = false;
			// 应用按钮在有未保存的数据时变可用
			dtmfCodeApplyButton.Enabled = false;

			// 浮动窗口关闭
			if (dcpDtmfCode.ParentFloating != null)
			{
				dcpDtmfCode.ParentFloating.Close();
			}

			// 聚焦窗口
			if (dcpDtmfCode.ParentDocked != null)
			{
				dcpDtmfCode.ParentDocked.Close();
			}
		}

		private void dtmfCodeCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel clears the unsaved flag and closes the windows without reloading the
			// controls.
			if (dcpDtmfCode.Control.ContainsFocus == false )
			{
				Alt_CDorp();
				return;
			}
			m_blDTMFCode_NoSaveChangeFlg = false;
			// 应用按钮在有未保存的数据时变可用
			dtmfCodeApplyButton.Enabled = false;

			// 浮动窗口关闭
			if (dcpDtmfCode.ParentFloating != null)
			{
				dcpDtmfCode.ParentFloating.Close();
			}

			// 聚焦窗口
			if (dcpDtmfCode.ParentDocked != null)
			{
				dcpDtmfCode.ParentDocked.Close();
			}
		}

		private void dtmfCodeApply_Click(object sender, System.EventArgs e)
		{
			if ( m_blDTMFCode_NoSaveChangeFlg == true )
			{
				m_blChangeFlg = true;
			}
			m_blDTMFCode_NoSaveChangeFlg = false;
			// 应用按钮在有未保存的数据时变可用
			dtmfCodeApplyButton.Enabled = false;

		}

		/// <summary>
		/// KeyDown stores whether the key is allowed; the KeyPress that follows reads m_ANICodeKey
		/// and discards the character when it is false.
		/// </summary>
		private void dtmfAniText1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			m_ANICodeKey = KeyCodeJudgment2(e);
		}

		private void dtmfAniText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (m_ANICodeKey == false)
			{
				e.Handled = true;

			}
		}

		/// <summary>
		/// Same KeyDown and KeyPress pairing as the ANI box, through m_DTMFCodeKey.
		/// </summary>
		private void dtmfTextBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			m_DTMFCodeKey = KeyCodeJudgment2(e);
		}

		private void dtmfTextBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (m_DTMFCodeKey == false)
			{
				e.Handled = true;

			}
		}

		/// <summary>
		/// 判断Key是否为21条操作说明在键盘上的按键
		/// </summary>
		/// <returns>
		/// true: 是     false: 否
		/// </returns>
		private bool KeyCodeJudgment(System.Windows.Forms.KeyEventArgs e)
		{
			// KeyCodeTBL must hold at least 21 entries; keys outside it are still accepted for
			// Shift+D3, Shift+OemSemicolon, Back, Delete and Return.
			bool result = false;
			for (int i = 0; i < 21; i ++)
			{
				if (e.KeyCode == KeyCodeTBL[i])
				{
					result = true;
					break;
				}
			}
			if (result == false)
			{
				if (e.Shift == true && e.KeyCode == System.Windows.Forms.Keys.D3)
				{
					result = true;
				}
				else if (e.Shift == true && e.KeyCode == System.Windows.Forms.Keys.OemSemicolon)
				{
					result = true;
				}
				else if (e.KeyCode == System.Windows.Forms.Keys.Back
					|| e.KeyCode == System.Windows.Forms.Keys.Delete
					|| e.KeyCode == System.Windows.Forms.Keys.Return)
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// 判断Key是否为25条操作说明在键盘上的按键
		/// </summary>
		/// <returns>
		/// true: 是     false: 否
		/// </returns>
		private bool KeyCodeJudgment2(System.Windows.Forms.KeyEventArgs e)
		{
			// Reads the first 25 entries of KeyCodeTBL2; unlike KeyCodeJudgment, Return is not in
			// the fallback list.
			bool result = false;
			for (int i = 0; i < 25; i ++)
			{
				if (e.KeyCode == KeyCodeTBL2[i])
				{
					result = true;
					break;
				}
			}
			if (result == false)
			{
				if (e.Shift == true && e.KeyCode == System.Windows.Forms.Keys.D3)
				{
					result = true;
				}
				else if (e.Shift == true && e.KeyCode == System.Windows.Forms.Keys.OemSemicolon)
				{
					result = true;
				}
				else if (e.KeyCode == System.Windows.Forms.Keys.Back
					|| e.KeyCode == System.Windows.Forms.Keys.Delete)
				{
					result = true;
				}
			}
			else
			{
				// A table key pressed with Shift is accepted only when it is one of the keys
				// listed here; without Shift any table key is accepted.
				if (e.Shift == true)
				{
					if (e.KeyCode == System.Windows.Forms.Keys.D3
						|| e.KeyCode == System.Windows.Forms.Keys.Back
						|| e.KeyCode == System.Windows.Forms.Keys.Return
						|| e.KeyCode == System.Windows.Forms.Keys.ShiftKey
						|| e.KeyCode == System.Windows.Forms.Keys.RButton
						|| e.KeyCode == System.Windows.Forms.Keys.Space
						|| e.KeyCode == System.Windows.Forms.Keys.A
						|| e.KeyCode == System.Windows.Forms.Keys.B
						|| e.KeyCode == System.Windows.Forms.Keys.C
						|| e.KeyCode == System.Windows.Forms.Keys.D
						|| e.KeyCode == System.Windows.Forms.Keys.F17)
					{
						result = true;
					}
					else
					{
						result = false;
					}
				}
			}
			return result;
		}

		private void dtmfAniPanel_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// The sender is cast to ComboBox, so this handler suits combo boxes only; Escape
			// reverts the ANI panel only when the dropdown is closed, leaving an Escape that
			// closes a list to do just that.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				if (((ComboBox)sender).DroppedDown == false)
				{
					// 开始创建时不处理
					m_DTMFCreatFlg = false;
					// 控件更改为原来的状态
					DatatoDTMFANI();

					m_blDTMFANI_NoSaveChangeFlg = false;
					// 应用按钮在有未保存的数据时变可用
					dtmfAniApplyButton.Enabled = false;

					// 浮动窗口关闭
					dcpDtmfAni.TextTab = DTMFANI_TITLE;
					if (dcpDtmfAni.ParentFloating != null)
					{
						dcpDtmfAni.ParentFloating.Close();
					}

					if(dcpDtmf.IsVisible == false)
					{
						datatoDTMF();
						dcpDtmf.TextTab = DTMF_TITLE;
					}

					// 聚焦窗口
					if (dcpDtmfAni.ParentDocked != null)
					{
						dcpDtmfAni.ParentDocked.Close();
					}
					// Unlike the Cancel button, the Escape path does not change the help topic; F1
					// below opens the ANI help for the sender.
					m_DTMFCreatFlg = true;
				}
			}

			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				showDTMFANI_thehelpFile(sender);
			}
		}

		private void dtmfAniPanel_TextBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// TextBox variant of the ANI Escape handler: no dropdown check, otherwise the same
			// revert and close steps.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// 开始创建时不处理
				m_DTMFCreatFlg = false;
				// 控件更改为原来的状态
				DatatoDTMFANI();

				m_blDTMFANI_NoSaveChangeFlg = false;
				// 应用按钮在有未保存的数据时变可用
				dtmfAniApplyButton.Enabled = false;

				// 浮动窗口关闭
				dcpDtmfAni.TextTab = DTMFANI_TITLE;
				if (dcpDtmfAni.ParentFloating != null)
				{
					dcpDtmfAni.ParentFloating.Close();
				}

				if(dcpDtmf.IsVisible == false)
				{
					datatoDTMF();
					dcpDtmf.TextTab = DTMF_TITLE;
				}

				// 聚焦窗口
				if (dcpDtmfAni.ParentDocked != null)
				{
					dcpDtmfAni.ParentDocked.Close();
				}
				m_DTMFCreatFlg = true;
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				showDTMFANI_thehelpFile(sender);
			}
		}

		private void dtmfPanel_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// Same revert as the DTMF Cancel, except the ANI unsaved flag is not cleared when
				// the ANI panel is hidden.
				if (((ComboBox)sender).DroppedDown == false)
				{
					// 开始创建时不处理
					m_DTMFCreatFlg = false;
					// 控件更改为原来的状态
					datatoDTMF();

					m_blDTMF_NoSaveChangeFlg = false;
					// 应用按钮在有未保存的数据时变可用
					dtmfApplyButton.Enabled = false;

					// 浮动窗口关闭
					dcpDtmf.TextTab = DTMF_TITLE;
					if (dcpDtmf.ParentFloating != null)
					{
						dcpDtmf.ParentFloating.Close();
					}

					if(dcpDtmfAni.IsVisible == false)
					{
						DatatoDTMFANI();
						dcpDtmfAni.TextTab = DTMFANI_TITLE;
					}
					// 聚焦窗口
					if (dcpDtmf.ParentDocked != null)
					{
						dcpDtmf.ParentDocked.Close();
					}
					m_DTMFCreatFlg = true;
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				showDTMF_thehelpFile(sender);
			}
		}

		private void dtmfPanel_TextBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// TextBox variant of the DTMF Escape handler, reverting without a dropdown check.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// 开始创建时不处理
				m_DTMFCreatFlg = false;
				// 控件更改为原来的状态
				datatoDTMF();

				m_blDTMF_NoSaveChangeFlg = false;
				// 应用按钮在有未保存的数据时变可用
				dtmfApplyButton.Enabled = false;

				// 浮动窗口关闭
				dcpDtmf.TextTab = DTMF_TITLE;
				if (dcpDtmf.ParentFloating != null)
				{
					dcpDtmf.ParentFloating.Close();
				}

				if(dcpDtmfAni.IsVisible == false)
				{
					DatatoDTMFANI();
					dcpDtmfAni.TextTab = DTMFANI_TITLE;
				}
				// 聚焦窗口
				if (dcpDtmf.ParentDocked != null)
				{
					dcpDtmf.ParentDocked.Close();
				}
				m_DTMFCreatFlg = true;
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				showDTMF_thehelpFile(sender);
			}
		}

		private void dtmfCombo1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// m_Comkey arms on one Return and opens the dropdown on the next; Tab or Escape arm
			// it, so the first Return after them opens the list.
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				if (m_Comkey == true)
				{
					((ComboBox)sender).DroppedDown = true;
					m_Comkey = false;
				}
				else
				{
					m_Comkey = true;
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Tab)
			{
				m_Comkey = true;
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				m_Comkey = true;
			}
		}

		private void dtmfCodePanel_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
		}
	}
}
