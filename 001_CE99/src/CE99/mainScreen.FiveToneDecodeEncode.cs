/*
 * Drives the five-tone decode grid (page 3) and encode grid (page 4), and fills the related-item
 * panel from the system grid. A double-click or space on a cell goes to a CellChange method, which
 * flips check cells or moves a text cell to its next list entry; the decode grid first asks
 * fiveToneDecode_BeforeCellChange. Any user change calls fiveTone_SetChanged and
 * FiveTone_ApplyEnable for that page, unless m_5ToneSystemRefresh is set. Encode rows are read
 * from and written to channelSettingForm.m_ceRomDataObj in one shared field layout, so
 * fiveToneEncode_LoadData and fiveToneEncode_SaveData must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using C1.Win.C1FlexGrid;

namespace CE99
{
	public partial class mainScreen : Form
	{
		/*
		 * Function:5音解码刷新单元格
		 * Argument:row，col,单元格值
		 * Return:
		 * */
		private void fiveToneDecode_CellChange(int row, int col)
		{
			C1FlexGrid dataGrid = fiveToneDecodeFlexGrid;
			int x;
			bool val;
			string strTemp;

			// Null or non-string cell values become an empty string, so the lookups below always
			// get text.
			if (dataGrid[row, col] is String)
			{
				strTemp = ((String)dataGrid[row, col]).ToString();
			}
			else
			{
				strTemp = "";
			}
			switch (col)
			{
				// Columns 3, 10 and 11 are check cells: the value is flipped, then page 3 is
				// marked changed and Apply is enabled.
				case 3:
				case 10:
				case 11:
					val = fiveTone_GetChecked(dataGrid, row, col);
					fiveTone_SetChecked(dataGrid, row, col, !val);
					fiveTone_SetChanged(3, FIVETONEDECODE_TITLE_CHECK);
					FiveTone_ApplyEnable(3, true);
					break;
				case 2:
					// The index is remapped before the call: 1..20 becomes 3..22, and 21 or 22
					// becomes 1 or 2. Any other value passes through unchanged. Example: x = 20
					// gives 22, and x = 22 gives 2.
					x = fiveTone_GetValue(FIVETONEDECODE_STR_TRANSPOND, strTemp);
					if ((x > 0) && (x < 21))
					{
						x = x + 2;
					}
					else if ((x == 21) || (x == 22)) 
					{
						x = x - 20;
					}
					// Row 7 keeps its text in this column; x is worked out but never written back.
					if (row != 7)						//注意，在应答
					{ 
						int tempCh = fiveToneDecode_ChoiceTranspond(x);
						dataGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_TRANSPOND, tempCh);
					}
					break;
				case 4:
					// Columns 4 to 9 each replace the text with the entry at index x+1 of that
					// column's list. No bound check is done here.
					x = fiveTone_GetValue(FIVETONEDECODE_STR_CALLDISP, strTemp);
					dataGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_CALLDISP, x+1);
					break;
				case 5:
					x = fiveTone_GetValue(FIVETONEDECODE_STR_MUTEMODE, strTemp);
					dataGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_MUTEMODE, x+1);
					break;
				case 6:
					x = fiveTone_GetValue(FIVETONEDECODE_STR_SCAN, strTemp);
					dataGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_SCAN, x+1);
					break;
				case 7:
					x = fiveTone_GetValue(FIVETONEDECODE_STR_BEEPTONE, strTemp);
					dataGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_BEEPTONE, x+1);
					break;
				case 8:
					x = fiveTone_GetValue(FIVETONEDECODE_STR_BEEPMODE, strTemp);
					dataGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_BEEPMODE, x+1);
					break;
				case 9:
					x = fiveTone_GetValue(FIVETONEDECODE_STR_STUN, strTemp);
					dataGrid[row, col] = fiveTone_GetString(FIVETONEDECODE_STR_STUN, x + 1);
					break;
				default:
					break;
			}
		}

		// 事件：Edit结束
		private void fiveToneDecodeFlexGrid_AfterEdit(object sender, RowColEventArgs e)
		{
			// Only column 1, the code text, is checked when an edit ends.
			if (e.Col == 1)
			{
				fiveToneDecode_CodeCheck(e.Row, e.Col);
			}
		}

		// 事件：改变单元格之前
		/*
		 * Function:5音解码刷新前单元格处理
		 * Argument:
		 * Return:
		 * */
		private void fiveToneDecodeFlexGrid_BeforeEdit(object sender, RowColEventArgs e)
		{
			// When fiveToneDecode_BeforeCellChange returns false, the edit is cancelled.
			// Double-click and space use the same test.
			bool val = fiveToneDecode_BeforeCellChange(e.Row, e.Col);
			if (val == false)
			{
				e.Cancel = true;
			}
		}

		// 事件：改变单元格内容
		private void fiveToneDecodeFlexGrid_ChangeEdit(object sender, EventArgs e)
		{
			// The refresh flag stops changes made by code from marking the page changed.
			if (m_5ToneSystemRefresh == false)
			{
				fiveTone_SetChanged(3, FIVETONEDECODE_TITLE_CHECK);
				FiveTone_ApplyEnable(3, true);
			}
		}

		// 事件：改变单元格内容
		private void fiveToneDecodeFlexGrid_CellChanged(object sender, RowColEventArgs e)
		{
			if (m_5ToneSystemRefresh == false)
			{
				fiveTone_SetChanged(3, FIVETONEDECODE_TITLE_CHECK);
				FiveTone_ApplyEnable(3, true);
			}
		}

		// 事件：双击
		private void fiveToneDecodeFlexGrid_DoubleClick(object sender, EventArgs e)
		{
			C1FlexGrid dataGrid = fiveToneDecodeFlexGrid;
			// Double-click changes the current cell only when the same before-change test passes.
			if (fiveToneDecode_BeforeCellChange(dataGrid.Row, dataGrid.Col) == true)
			{
				fiveToneDecode_CellChange(dataGrid.Row, dataGrid.Col);
				return;
			}
		}

		// 事件：进入keyword相关的控件
		private void fiveToneDecode_Enter(object sender, EventArgs e)
		{
			string sKeyWord = "";
			sKeyWord = fiveToneDecode_GetKeyWord(sender);
			// The keyword is read for every sender, but buttons return before it is used.
			if (sender is Button)
			{
				return;
			}
			fiveTone_TopicKeyWord(sKeyWord);
		}

		private void fiveToneDecodeFlexGrid_KeyDownEdit(object sender, KeyEditEventArgs e)
		{
		}

		private void fiveToneDecodeFlexGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			C1FlexGrid dataGrid = fiveToneDecodeFlexGrid;
			// Space does the same as a double-click on the current cell.
			if (e.KeyChar == ' ')
			{
				if (fiveToneDecode_BeforeCellChange(dataGrid.Row, dataGrid.Col) == true)
				{
					fiveToneDecode_CellChange(dataGrid.Row, dataGrid.Col);
					return;
				}
			}
		}

		private void fiveToneDecodeFlexGrid_KeyPressEdit(object sender, KeyPressEditEventArgs e)
		{
			// Column 1 accepts only digits, A to E in either case, and control keys such as
			// backspace. Setting Handled drops every other key.
			if (e.Col == 1)
			{
				switch (e.KeyChar)
				{
					case 'A':
					case 'B':
					case 'C':
					case 'D':
					case 'E':
					case 'a':
					case 'b':
					case 'c':
					case 'd':
					case 'e':
						return;
				}
				if (Char.IsControl(e.KeyChar))
				{
					return;
				}
				if (Char.IsDigit(e.KeyChar))
				{
					return;
				}
				e.Handled = true;
			}
		}

		// 事件：离开单元格
		private void fiveToneDecodeFlexGrid_LeaveEdit(object sender, RowColEventArgs e)
		{
		}

		//按键事件
		private void fiveToneDecode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Escape runs the page 3 cancel handler with null event args. F1 opens help for the
			// control that has focus.
			if (e.KeyCode == Keys.Escape)
			{
				fiveToneCancelButton_Click(FiveTone_GetCancelButtonControl(3), null);
				return;
			}

			if (e.KeyCode == Keys.F1)
			{
				fiveToneDecode_HelpKeyWord(sender);
				return;
			}
		}

		private void fiveToneDecodeFlexGrid_SetupEditor(object sender, RowColEventArgs e)
		{
			C1FlexGrid dataGrid = fiveToneDecodeFlexGrid;
			// In the code column the editor upper-cases input and allows at most 8 characters, so
			// lower-case a to e is stored as A to E.
			if (dataGrid.Editor is TextBox && e.Col == 1)
			{
				TextBox tb = dataGrid.Editor as TextBox;			//编辑框内容大写
				tb.CharacterCasing = CharacterCasing.Upper;		//编辑框内容最大长度1~8
				tb.MaxLength = 8;
			}		
		}

		private void fiveToneDecodeFlexGrid_ValidateEdit(object sender, ValidateEditEventArgs e)
		{
		}

		/*
		 * Function:5音编码代码字符限制
		 * Argument:输入字符串
		 * Return:
		 * */
		private void fiveToneEncode_CodeCheck(int row, int col)
		{
			C1FlexGrid dataGrid = fiveToneEncodeFlexGrid;
			// Text rejected by fiveTone_CodeCheck is cleared to an empty string. Non-string values
			// are left as they are.
			if (dataGrid[row, col] is String)
			{
				String dataStr = ((String)dataGrid[row, col]).ToString();
				bool ret = fiveTone_CodeCheck(dataStr);

				if (ret == false)
				{
					dataGrid[row, col] = "";
				}
			}
		}

		/*
		 * Function:5音编码获取NAME与地址对应的字串
		 * Argument:
		 * Return:
		 * */
		private void fiveToneEncode_HelpKeyWord(object sender)
		{
			string keyWordTemp = "";
			keyWordTemp = fiveToneEncode_GetKeyWord(sender);
			fiveTone_HelpKeyWord(keyWordTemp);
		}

		/*
		 * Function:5音编码界面初始化
		 * Argument:
		 * Return:
		 * */
		private void fiveToneEncode_FormInit()
		{
			// Redraw stays off until all headers, sizes and merges are in place.
			C1FlexGrid dataGrid = fiveToneEncodeFlexGrid;
			dataGrid.Redraw = false;
			int i, j;
			// Two header rows, five columns each. The empty entries are filled by the merges
			// below.
			string[,] str = new string[2, 5] 
			{
				{
					"编号", "代码", "第一位\n延长", "应答", " "},
				{
					" ", " ", " ", "解码", "提示音"
				} 
			};
			FiveTone_SetCellString(dataGrid, str, dataGrid.Rows.Fixed, dataGrid.Cols.Count);

			//在放大模式下
			if (m_5ToneScreenCreateFlg == false)
			{
				for (i = 0; i < dataGrid.Cols.Count; i++)
				{
					dataGrid.Cols[i].Width = (int)(dataGrid.Cols[i].Width * m_fZoom);
				}
				for (j = 0; j < dataGrid.Rows.Count; j++)
				{
					if (dataGrid.Rows[j].Height == -1)
					{
						dataGrid.Rows[j].Height = (int)((Math.Floor((double)(dataGrid.Rows[j].HeightDisplay * m_fZoom))));
					}
					else
					{
						dataGrid.Rows[j].Height = (int)(Math.Floor((double)(dataGrid.Rows[j].Height * m_fZoom)));
					}
				}
				dataGrid.Size = new Size((int)(dataGrid.Size.Width * (1f + (m_fZoom / 10f))), dataGrid.Size.Height);
			}

			dataGrid.AllowMerging = AllowMergingEnum.Custom;
			// Columns 0 to 2 are merged down through the fixed rows. Columns 3 and 4 are merged
			// across row 0 under one header.
			for (i = 0; i < 3; i++)
			{
				CellRange merge = dataGrid.GetCellRange
								 (0, i, dataGrid.Rows.Fixed - 1, i);
				dataGrid.MergedRanges.Add(merge);
			}

			// Data rows 2 to 21 are numbered 1 to 20, so entry n sits on row n+1.
			for (j = 2; j < 22; j++)
			{
				dataGrid[j, 0] = (j - 2) + 1;
			}

			CellRange merge1 = dataGrid.GetCellRange(0, 3, 0, 4);
			dataGrid.MergedRanges.Add(merge1);

			dataGrid.Redraw = true;
		}

		/*
		 * Function:5音编码界面加载数据
		 * Argument:
		 * Return:
		 * */
		private void fiveToneEncode_LoadData()
		{
			int i = 0, j = 0;
			String dataStr;
			// Each row has 12 fields: [0] is the code length, [1..8] are the code digits and
			// [9..11] are the three flags.
			Byte[] dataVal = new Byte[12];
			C1FlexGrid dataGrid = fiveToneEncodeFlexGrid;

			int pageCount = 20;							//20行

			for (j = 0; j < pageCount; j++)
			{
				int row = 2 + j;

				for (i = 0; i < 12; i++)
				{
					// Each field's address comes from its table entry plus 6*j, so consecutive
					// entries are 6 address units apart.
					dataVal[i] = channelSettingForm.m_ceRomDataObj.GetFlashData(t_name_5ToneEncode_Addr[i] + 6 * j, t_name_5ToneEncode_StartBit[i], t_name_5ToneEncode_BitNum[i]);				
				}

				//代码
				dataStr = "";
				int dataLen = dataVal[0];						//长度
				// Lengths above 8 are clipped to the 8 digit slots.
				if (dataLen >= 8)
				{
					dataLen = 8;
				}

				// Digits are read from index 8 downward, one slot per length unit. For length 3
				// the loop reads slots 8, 7 and 6. Values above 0xE are skipped; save writes 0xF
				// into unused slots. Each kept digit becomes one hex character.
				for (i = 8; i > (8 - dataLen); i--)
				{
					if ((dataVal[i] >= 0x0) && (dataVal[i] <= 0xE))				//代码是0~E
					{
						dataStr += string.Format("{0:X}", (int)dataVal[i]);
					}
				}

				if (dataStr.Length > (int)dataVal[0])
				{
					dataStr.Remove((int)dataVal[0]);
				}

				dataGrid[row, 1] = dataStr;						//代码

				//延长第一字符
				for (i = 9; i < 12; i++)
				{
					// Flag fields 9 to 11 map to check columns 2 to 4.
					int col = i - 9 + 2;
					if (dataVal[i] == 0)
					{
						fiveTone_SetChecked(dataGrid, row, col, false);
					}
					else
					{
						fiveTone_SetChecked(dataGrid, row, col, true);
						
					}
				}
			}
		}

		/*
		 * Function:5音编码界面保存数据
		 * Argument:
		 * Return:
		 * */
		private void fiveToneEncode_SaveData()
		{
			int i = 0, j = 0;
			String dataStr;
			String dataStr1;
			Byte[] dataVal = new Byte[12];
			C1FlexGrid rtn = fiveToneEncodeFlexGrid;

			int pageCount = 20;							//20行

			for (j = 0; j < pageCount; j++)
			{
				int row = 2 + j;
				dataStr = "";
				// A null or non-string code cell saves as length 0 with every digit slot set to
				// 0xF.
				if (rtn[row, 1] is string)
				{
					dataStr = ((String)rtn[row, 1]).ToString();
				}

				dataVal[0] = (byte)dataStr.Length;

				// The first character goes into slot 8, the next into slot 7, and so on down to
				// slot 1; slots left over get 0xF. Example: "A3" gives [8]=0xA, [7]=0x3 and
				// [6..1]=0xF. A character that is not hex makes int.Parse throw. Only 8 characters
				// fit, which the editor's MaxLength enforces.
				for (i = 8; i != 0; i--)
				{
					dataVal[i] = 0xF;
					if (dataStr.Length != 0)
					{
						dataStr1 = dataStr.Substring(0, 1);
						dataVal[i] = (byte)int.Parse(dataStr1, System.Globalization.NumberStyles.AllowHexSpecifier);
						dataStr = dataStr.Remove(0, 1);
					}
				}

				for (i = 9; i < 12; i++)
				{
					int col = 2 + i - 9;
					// A checked cell is stored as 1 and an unchecked one as 0.
					if (fiveTone_GetChecked(rtn, row, col) == false)
					{
						dataVal[i] = 0;
					}
					else
					{
						dataVal[i] = 1;
					}
				}

				for (i = 0; i < 12; i++)
				{
					// Writes go back through the same address and bit tables that load uses.
					channelSettingForm.m_ceRomDataObj.SetFlashData(t_name_5ToneEncode_Addr[i] + 6 * j, t_name_5ToneEncode_StartBit[i], t_name_5ToneEncode_BitNum[i], dataVal[i]);
				}
			}
		}

		/*
		 * Function:5音编码单元格操作
		 * Argument:row，col,单元格值
		 * Return:
		 * */
		private void fiveToneEncode_CellChange(int row, int col)
		{
			C1FlexGrid dataGrid = fiveToneEncodeFlexGrid;
			bool val;

			switch (col)
			{
				// Columns 2 to 4 are check cells. They are flipped, then page 4 is marked changed
				// and Apply is enabled.
				case 2:
				case 3:
				case 4:
					val = fiveTone_GetChecked(dataGrid, row, col);
					fiveTone_SetChecked(dataGrid, row, col, !val);
					fiveTone_SetChanged(4, FIVETONEENCODE_TITLE_CHECK);
					FiveTone_ApplyEnable(4, true);
					break;
				default:
					break;
			}
		}

		// 事件：Edit结束
		private void fiveToneEncodeFlexGrid_AfterEdit(object sender, RowColEventArgs e)
		{
			if (e.Col == 1)
			{
				fiveToneEncode_CodeCheck(e.Row, e.Col);
			}
		}

		// 事件：改变单元格之前
		private void fiveToneEncodeFlexGrid_BeforeEdit(object sender, RowColEventArgs e)
		{
		}

		// 事件：改变单元格内容
		private void fiveToneEncodeFlexGrid_CellChanged(object sender, RowColEventArgs e)
		{
			if (m_5ToneSystemRefresh == false)
			{
				fiveTone_SetChanged(4, FIVETONEENCODE_TITLE_CHECK);
				FiveTone_ApplyEnable(4, true);
			}
		}

		// 事件：改变单元格内容
		private void fiveToneEncodeFlexGrid_ChangeEdit(object sender, EventArgs e)
		{
			if (m_5ToneSystemRefresh == false)
			{
				fiveTone_SetChanged(4, FIVETONEENCODE_TITLE_CHECK);
				FiveTone_ApplyEnable(4, true);
			}
		}

		//	事件：双击
		private void fiveToneEncodeFlexGrid_DoubleClick(object sender, EventArgs e)
		{
			C1FlexGrid dataGrid = fiveToneEncodeFlexGrid;
			// The encode grid has no before-change test, so any column reaches CellChange; only
			// columns 2 to 4 react.
			fiveToneEncode_CellChange(dataGrid.Row, dataGrid.Col);
		}

		// 事件：进入keyword相关的控件
		private void fiveToneEncode_Enter(object sender, EventArgs e)
		{
			string sKeyWord = "";
			sKeyWord = fiveToneEncode_GetKeyWord(sender);
			if (sender is Button)
			{
				return;
			}
			fiveTone_TopicKeyWord(sKeyWord);
		}

		private void fiveToneEncodeFlexGrid_KeyDownEdit(object sender, KeyEditEventArgs e)
		{
		}

		// 事件：key press
		private void fiveToneEncodeFlexGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			C1FlexGrid dataGrid = fiveToneEncodeFlexGrid;
			if (e.KeyChar == ' ')
			{
				fiveToneEncode_CellChange(dataGrid.Row, dataGrid.Col);
			}
		}

		// 事件：编辑方式下的key press
		private void fiveToneEncodeFlexGrid_KeyPressEdit(object sender, KeyPressEditEventArgs e)
		{
			// Same key filter as the decode code column: digits, A to E and control keys.
			if (e.Col == 1)
			{
				if (Char.IsControl(e.KeyChar))
				{
					return;
				}
				if (Char.IsDigit(e.KeyChar))
				{
					return;
				}

				switch (e.KeyChar)
				{
					case 'A':
					case 'B':
					case 'C':
					case 'D':
					case 'E':
					case 'a':
					case 'b':
					case 'c':
					case 'd':
					case 'e':
						return;
				}
				e.Handled = true;
			}
		}

		// 事件：离开单元格
		private void fiveToneEncodeFlexGrid_LeaveEdit(object sender, RowColEventArgs e)
		{
		}

		//按键事件
		private void fiveToneEncode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				// Escape and F1 work as on the decode page, but for page 4.
				fiveToneCancelButton_Click(FiveTone_GetCancelButtonControl(4), null);
				return;
			}

			if (e.KeyCode == Keys.F1)
			{
				fiveToneEncode_HelpKeyWord(sender);
				return;
			}
		}

		private void fiveToneEncodeFlexGrid_SetupEditor(object sender, RowColEventArgs e)
		{
			C1FlexGrid dataGrid = fiveToneEncodeFlexGrid;
			if (dataGrid.Editor is TextBox && e.Col == 1)
			{
				TextBox tb = dataGrid.Editor as TextBox;			//编辑框内容大写
				tb.CharacterCasing = CharacterCasing.Upper;			//编辑框内容最大长度1~8
				tb.MaxLength = 8;
			}
		}

		private void fiveToneEncodeFlexGrid_ValidateEdit(object sender, ValidateEditEventArgs e)
		{
		}	

		/*
		 * Function:界面一起操作函数
		 * Argument:
		 * Return:
		 * */
		public void fiveToneCreatControl()
		{
			// The layout is built before the data is loaded into it.
			fiveTone_FormInit();
			fiveTone_LoadData();
		}

		/*
		 * Function:5音系统单元格操作
		 * Argument:
		 * Return:
		 * */
		private void fiveToneTableFlexGrid_Click(object sender, System.EventArgs e)
		{
			relatedItemInitial();
		}

		// 事件：KeyDown
		private void fiveToneSystemFlexGrid_KeyDown(object sender, KeyEventArgs e)
		{
			int leftCol = 0;
			C1FlexGrid dataGrid = fiveToneSystemFlexGrid;
			// For these columns, a key press re-runs the click handler so the related panel
			// follows the selection. Columns 15 to 17 are handled on click but not listed here.
			leftCol = dataGrid.Selection.LeftCol;
			switch (leftCol)
			{
				case 6:
				case 7:
				case 8:
				case 11:
				case 14:
				case 18:
					fiveToneSystemFlexGrid_Click(sender, e);
					break;
				default:
					break;
			}
		}

		// 事件：单击
		private void fiveToneSystemFlexGrid_Click(object sender, System.EventArgs e)
		{
			int temp = 0;
			int row = 0, col = 0;
			C1FlexGrid systemGrid = fiveToneSystemFlexGrid;
			C1FlexGrid dataGrid = fiveToneEncodeFlexGrid;

			row = systemGrid.Row;							//获取当前行号
			col = systemGrid.Col;							//获取当前列号

			// The related panel is reset before it is filled, so a return below leaves it empty.
			relatedItemInitial();
			if ((systemGrid.Col == 6) || (systemGrid.Col == 7) || (systemGrid.Col == 8))		//应答
			{
				// "--" means no entry is set. Any other text is parsed as an entry number, and
				// entry n is read from encode row n+1; for example, 1 reads row 2. Text that is
				// not a number makes int.Parse throw.
				if (systemGrid[row, col].ToString() != "--")
				{
					temp = int.Parse(systemGrid[row, col].ToString());
				}
				else
				{
					return;
				}
				// Shows the entry's code and its three encode flags. An unchecked flag shows 禁止
				// and a checked one 允许.
				relatedItemGrid[1, 0] = "代码";
				if (dataGrid[temp + 1, 1] == null)
				{
					relatedItemGrid[1, 1] = "";
				}
				else
				{
					relatedItemGrid[1, 1] = dataGrid[temp + 1, 1].ToString();
				}

				relatedItemGrid[2, 0] = "延长第一字符";
				if (fiveTone_GetChecked(dataGrid, temp + 1, 2) == false)
				{
					relatedItemGrid[2, 1] = "禁止";
				}
				else
				{
					relatedItemGrid[2, 1] = "允许";
				}

				relatedItemGrid[3, 0] = "应答解码";
				if (fiveTone_GetChecked(dataGrid, temp + 1, 3) == false)
				{
					relatedItemGrid[3, 1] = "禁止";
				}
				else
				{
					relatedItemGrid[3, 1] = "允许";
				}

				relatedItemGrid[4, 0] = "应答提示音";
				if (fiveTone_GetChecked(dataGrid, temp + 1, 4) == false)
				{
					relatedItemGrid[4, 1] = "禁止";
				}
				else
				{
					relatedItemGrid[4, 1] = "允许";
				}
			}
			else if (systemGrid.Col == 11)			//自动复位
			{
				// Column 11 shows the auto-reset time combo text and the auto-reset tone checkbox.
				relatedItemGrid[1, 0] = "自动复位时间";
				relatedItemGrid[1, 1] = fiveToneCommonCombo6.Text;

				relatedItemGrid[2, 0] = "自动复位提示音";
				if (fiveToneCommonCheck11.Checked == false)
				{
					relatedItemGrid[2, 1] = "禁止";
				}
				else
				{
					relatedItemGrid[2, 1] = "允许";
				}
			}
			else if ((systemGrid.Col >= 14) && (systemGrid.Col <= 18))
			{
				// Every column from 14 to 18 shows the same five codes, taken from decode rows 2
				// to 6. A null cell shows as empty text.
				C1FlexGrid decodeGrid = fiveToneDecodeFlexGrid;
				relatedItemGrid[1, 0] = "代码 1";
				if (decodeGrid[2, 1] != null)
				{
					relatedItemGrid[1, 1] = decodeGrid[2, 1].ToString();
				}
				else
				{
					relatedItemGrid[1, 1] = "";
				}
				relatedItemGrid[2, 0] = "代码 2";
				if (decodeGrid[3, 1] != null)
				{
					relatedItemGrid[2, 1] = decodeGrid[3, 1].ToString();
				}
				else
				{
					relatedItemGrid[2, 1] = "";
				}
				relatedItemGrid[3, 0] = "代码 3";
				if (decodeGrid[4, 1] != null)
				{
					relatedItemGrid[3, 1] = decodeGrid[4, 1].ToString();
				}
				else
				{
					relatedItemGrid[3, 1] = "";
				}
				relatedItemGrid[4, 0] = "代码 4";
				if (decodeGrid[5, 1] != null)
				{
					relatedItemGrid[4, 1] = decodeGrid[5, 1].ToString();
				}
				else
				{
					relatedItemGrid[4, 1] = "";
				}
				relatedItemGrid[5, 0] = "代码 5";
				if (decodeGrid[6, 1] != null)
				{
					relatedItemGrid[5, 1] = decodeGrid[6, 1].ToString();
				}
				else
				{
					relatedItemGrid[5, 1] = "";
				}
			}
		}
	}
}
