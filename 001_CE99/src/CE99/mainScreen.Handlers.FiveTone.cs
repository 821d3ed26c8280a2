using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace CE99
{
	/// <summary>
	/// 5-tone Table and System pages: set-up, load and save after the Decode/Encode pages, and the
	/// table grid's edit handlers.
	/// </summary>
	public partial class mainScreen : System.Windows.Forms.Form
	{
		#region 5トーンテーブル設定

		/// <summary>
		/// The repeat gap is stored in 2.5 ms steps (fiveToneTable_Validate keeps row 18 on them).
		/// </summary>
		internal const double FIVETONETABLE_GAP_STEP = 2.5;

		/// <summary>
		/// Headers, digit labels and zoom of the table grid. Only the user column's tone rows and
		/// the period/gap rows can be edited, so the other tone cells are shaded.
		/// </summary>
		private void fiveToneTable_FormInit()
		{
			C1FlexGrid iFlexGrid;

			iFlexGrid = this.fiveToneTableFlexGrid;
			iFlexGrid.Redraw = false;

			int i;
			int j;
			string[,] FIVETONE_TABLE_COL =
			{
				{"代码", "ZVEI1", "ZVEI2", "PZVEI", "DZVEI", "PDZVEI", "CCIR1", "CCIR2", "PCCIR", "EEA", "EIA", "NATEL", "用户"},
				{"    ", "     ", "     ", "     ", "     ", "      ", "     ", "     ", "     ", "   ", "   ", "     ", "    "}
			};
			string[] FIVETONE_TABLE_ROW =
			{
				"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "周期(ms)", "重复间隔(ms)"
			};

			iFlexGrid.Rows.Count = (int)FIVETONETABLE_ROW.ROW_MAX;
			iFlexGrid.Rows.Fixed = (int)FIVETONETABLE_ROW.FIXED_MAX;
			iFlexGrid.Cols.Count = (int)FIVETONETABLE_COL.COL_MAX;
			iFlexGrid.Cols.Fixed = (int)FIVETONETABLE_COL.FIXED_MAX;

			FiveTone_SetCellString(iFlexGrid, FIVETONE_TABLE_COL, iFlexGrid.Rows.Fixed, iFlexGrid.Cols.Count);

			if (!this.m_5ToneScreenCreateFlg)
			{
				for (i = 0; i < iFlexGrid.Cols.Count; i++)
				{
					iFlexGrid.Cols[i].Width = (int)Math.Floor(iFlexGrid.Cols[i].Width * m_fZoom);
				}

				for (j = 0; j < iFlexGrid.Rows.Count; j++)
				{
					if (iFlexGrid.Rows[j].Height == -1)
					{
						iFlexGrid.Rows[j].Height = (int)Math.Floor(iFlexGrid.Rows[j].HeightDisplay * m_fZoom);
					}
					else
					{
						iFlexGrid.Rows[j].Height = (int)Math.Floor(iFlexGrid.Rows[j].Height * m_fZoom);
					}
				}

				iFlexGrid.Size = new System.Drawing.Size(iFlexGrid.Width, (int)Math.Floor(iFlexGrid.Height * m_fZoom));
			}

			iFlexGrid.AllowMerging = AllowMergingEnum.Custom;
			CellRange iCellRange;

			// 見出しは固定2行を縦に結合
			for (i = 0; i < iFlexGrid.Cols.Count; i++)
			{
				iCellRange = iFlexGrid.GetCellRange(0, i, iFlexGrid.Rows.Fixed - 1, i);
				iFlexGrid.MergedRanges.Add(iCellRange);
			}

			for (j = (int)FIVETONETABLE_ROW.ROW0; j < (int)FIVETONETABLE_ROW.ROW_MAX; j++)
			{
				iFlexGrid[j, 0] = FIVETONE_TABLE_ROW[j - (int)FIVETONETABLE_ROW.ROW0];
			}

			CellStyle iCellStyle;
			iCellStyle = iFlexGrid.Styles.Add("skyblue");
			iCellStyle.BackColor = Color.FromArgb(210, 255, 255);

			// 規格フォーマットの音频は編集不可（fiveToneTable_BeforeCellChange）
			iCellRange = iFlexGrid.GetCellRange((int)FIVETONETABLE_ROW.ROW0, (int)FIVETONETABLE_COL.ZVEI1, (int)FIVETONETABLE_ROW.ROWE, (int)FIVETONETABLE_COL.NATEL);
			iCellRange.Style = iCellStyle;

			iFlexGrid.Redraw = true;
		}

		/// <summary>
		/// Row 17 holds the period in ms and row 18 the repeat gap, one byte pair per format column
		/// from CSTI_5TONE_ZVEI1_ADDR; the user column also shows the fifteen 16-bit user tones (Hz)
		/// from CSTI_5TONE_USERTONE0_ADDR.
		/// </summary>
		private void fiveToneTable_LoadData()
		{
			int i;
			int nCol;
			int nData;
			C1FlexGrid iFlexGrid;

			iFlexGrid = this.fiveToneTableFlexGrid;

			for (i = 0; i < (int)FIVETONETABLE_COL.COL_MAX - (int)FIVETONETABLE_COL.FIXED_MAX; i++)
			{
				nCol = (int)FIVETONETABLE_COL.ZVEI1 + i;

				nData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(CEDef.CSTI_5TONE_ZVEI1_ADDR + 2 * i, 0, 8);
				iFlexGrid[(int)FIVETONETABLE_ROW.ROWTONE, nCol] = nData.ToString("###0");

				nData = this.channelSettingForm.m_ceRomDataObj.GetFlashData(CEDef.CSTI_5TONE_ZVEI1_ADDR + 2 * i + 1, 0, 8);
				iFlexGrid[(int)FIVETONETABLE_ROW.ROWGAP, nCol] = (nData * FIVETONETABLE_GAP_STEP).ToString("##0.0");
			}

			for (i = 0; i < (int)FIVETONETABLE_ROW.ROWTONE - (int)FIVETONETABLE_ROW.ROW0; i++)
			{
				nData = this.channelSettingForm.m_ceRomDataObj.Get2byteFlashData(CEDef.CSTI_5TONE_USERTONE0_ADDR + 2 * i, 0, 16);
				iFlexGrid[(int)FIVETONETABLE_ROW.ROW0 + i, (int)FIVETONETABLE_COL.USER] = nData.ToString("###0");
			}
		}

		/// <summary>
		/// Writes the table back in the layout LoadData reads; cells were already clamped by
		/// fiveToneTable_Validate, and text that does not parse is stored as 0.
		/// </summary>
		private void fiveToneTable_SaveData()
		{
			int i;
			int nCol;
			double dData;
			C1FlexGrid iFlexGrid;

			iFlexGrid = this.fiveToneTableFlexGrid;

			for (i = 0; i < (int)FIVETONETABLE_COL.COL_MAX - (int)FIVETONETABLE_COL.FIXED_MAX; i++)
			{
				nCol = (int)FIVETONETABLE_COL.ZVEI1 + i;

				dData = fiveToneTable_GetCellValue((int)FIVETONETABLE_ROW.ROWTONE, nCol);
				this.channelSettingForm.m_ceRomDataObj.SetFlashData(CEDef.CSTI_5TONE_ZVEI1_ADDR + 2 * i, 0, 8, (byte)dData);

				dData = fiveToneTable_GetCellValue((int)FIVETONETABLE_ROW.ROWGAP, nCol);
				this.channelSettingForm.m_ceRomDataObj.SetFlashData(CEDef.CSTI_5TONE_ZVEI1_ADDR + 2 * i + 1, 0, 8, (byte)(dData / FIVETONETABLE_GAP_STEP));
			}

			for (i = 0; i < (int)FIVETONETABLE_ROW.ROWTONE - (int)FIVETONETABLE_ROW.ROW0; i++)
			{
				dData = fiveToneTable_GetCellValue((int)FIVETONETABLE_ROW.ROW0 + i, (int)FIVETONETABLE_COL.USER);
				this.channelSettingForm.m_ceRomDataObj.Set2byteFlashData(CEDef.CSTI_5TONE_USERTONE0_ADDR + 2 * i, 0, 16, (UInt16)dData);
			}
		}

		private double fiveToneTable_GetCellValue(int row, int col)
		{
			double dData;
			object objCell = this.fiveToneTableFlexGrid[row, col];

			if (objCell == null || !double.TryParse(objCell.ToString(), out dData))
			{
				dData = 0;
			}
			return dData;
		}

		/// <summary>
		/// Period and gap rows are editable in every format column, the tone rows only in the user
		/// column.
		/// </summary>
		private bool fiveToneTable_BeforeCellChange(int row, int col)
		{
			if (row >= (int)FIVETONETABLE_ROW.ROWTONE)
			{
				return true;
			}
			return (col == (int)FIVETONETABLE_COL.USER);
		}

		private void fiveToneTable_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				fiveToneCancelButton_Click(FiveTone_GetCancelButtonControl((int)ToneIndex.TABLE), null);
				return;
			}

			if (e.KeyCode == Keys.F1)
			{
				fiveToneTable_HelpKeyWord(sender);
				return;
			}
		}

		// 事件：Edit结束
		private void fiveToneTableFlexGrid_AfterEdit(object sender, RowColEventArgs e)
		{
			fiveToneTable_Validate(e.Row, e.Col);
		}

		// 事件：改变单元格之前
		private void fiveToneTableFlexGrid_BeforeEdit(object sender, RowColEventArgs e)
		{
			if (fiveToneTable_BeforeCellChange(e.Row, e.Col) == false)
			{
				e.Cancel = true;
			}
		}

		// 事件：改变单元格内容
		private void fiveToneTableFlexGrid_CellChanged(object sender, RowColEventArgs e)
		{
			if (m_5ToneSystemRefresh == false)
			{
				fiveTone_SetChanged((int)ToneIndex.TABLE, FIVETONE_TITEL_CHECK[(int)ToneIndex.TABLE]);
				FiveTone_ApplyEnable((int)ToneIndex.TABLE, true);
			}
		}

		// 事件：改变单元格内容
		private void fiveToneTableFlexGrid_ChangeEdit(object sender, EventArgs e)
		{
			if (m_5ToneSystemRefresh == false)
			{
				fiveTone_SetChanged((int)ToneIndex.TABLE, FIVETONE_TITEL_CHECK[(int)ToneIndex.TABLE]);
				FiveTone_ApplyEnable((int)ToneIndex.TABLE, true);
			}
		}

		// 事件：KeyDown
		private void fiveToneTableFlexGrid_KeyDown(object sender, KeyEventArgs e)
		{
			fiveToneTableFlexGrid_Click(sender, e);
		}

		// 事件：key press
		private void fiveToneTableFlexGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			fiveToneTable_KeyFilter(e);
		}

		// 事件：编辑方式下的key press
		private void fiveToneTableFlexGrid_KeyPressEdit(object sender, KeyPressEditEventArgs e)
		{
			if (Char.IsControl(e.KeyChar))
			{
				return;
			}
			if (Char.IsDigit(e.KeyChar))
			{
				return;
			}
			// 小数点は間隔行（2.5ms単位）のみ
			if ((e.KeyChar == '.' || e.KeyChar == ',') && e.Row == (int)FIVETONETABLE_ROW.ROWGAP)
			{
				return;
			}
			e.Handled = true;
		}

		/// <summary>
		/// Typing on a cell starts an edit with that key, so the same keys as in the editor pass.
		/// </summary>
		private void fiveToneTable_KeyFilter(KeyPressEventArgs e)
		{
			if (Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar))
			{
				return;
			}
			if ((e.KeyChar == '.' || e.KeyChar == ',') && this.fiveToneTableFlexGrid.Row == (int)FIVETONETABLE_ROW.ROWGAP)
			{
				return;
			}
			e.Handled = true;
		}

		// 事件：离开单元格
		private void fiveToneTableFlexGrid_LeaveEdit(object sender, RowColEventArgs e)
		{
		}

		private void fiveToneTableFlexGrid_SetupEditor(object sender, RowColEventArgs e)
		{
			C1FlexGrid dataGrid = fiveToneTableFlexGrid;
			// "3000" / "637.5" の長さまで
			if (dataGrid.Editor is TextBox)
			{
				TextBox tb = dataGrid.Editor as TextBox;
				tb.MaxLength = 5;
			}
		}

		private void fiveToneTableFlexGrid_ValidateEdit(object sender, ValidateEditEventArgs e)
		{
		}

		#endregion

		#region システム

		/// <summary>
		/// Headers, row numbers and zoom of the system grid: sixteen systems, field i of
		/// t_name_5ToneSystem_* shown in column i + 1 (the three code flags have no column).
		/// </summary>
		private void fiveToneSystem_FormInit()
		{
			C1FlexGrid iFlexGrid;

			iFlexGrid = this.fiveToneSystemFlexGrid;
			iFlexGrid.Redraw = false;

			int i;
			int j;
			string[,] FIVETONE_SYSTEM_COL =
			{
				{"编号", "音频格式", "监听键改变\n静噪状态", "信道旋钮改变\n静噪状态", "呼叫键改变\n静噪状态", "PTT键改变\n静噪状态", "启动中转\n代码", "呼叫\n代码", "ID\n代码", "流程", "ANI码\n发射", "自动\n复位", "反码", "峰谷比", "解码代码", " ", " ", " ", " "},
				{"  ", "        ", "  ", "  ", "  ", "  ", "  ", "  ", "  ", "  ", "  ", "  ", "  ", "  ", "1", "2", "3", "4", "5"}
			};

			iFlexGrid.Cols.Count = 19;
			iFlexGrid.Cols.Fixed = 1;

			FiveTone_SetCellString(iFlexGrid, FIVETONE_SYSTEM_COL, iFlexGrid.Rows.Fixed, iFlexGrid.Cols.Count);

			if (!this.m_5ToneScreenCreateFlg)
			{
				for (i = 0; i < iFlexGrid.Cols.Count; i++)
				{
					iFlexGrid.Cols[i].Width = (int)Math.Floor(iFlexGrid.Cols[i].Width * m_fZoom);
				}

				for (j = 0; j < iFlexGrid.Rows.Count; j++)
				{
					if (iFlexGrid.Rows[j].Height == -1)
					{
						iFlexGrid.Rows[j].Height = (int)Math.Floor(iFlexGrid.Rows[j].HeightDisplay * m_fZoom);
					}
					else
					{
						iFlexGrid.Rows[j].Height = (int)Math.Floor(iFlexGrid.Rows[j].Height * m_fZoom);
					}
				}

				iFlexGrid.Size = new System.Drawing.Size(iFlexGrid.Width, (int)Math.Floor(iFlexGrid.Height * m_fZoom));
			}

			iFlexGrid.AllowMerging = AllowMergingEnum.Custom;
			CellRange iCellRange;

			// 解码代码1～5は上段の見出しだけ横に結合、他の列は固定2行を縦に結合
			for (i = 0; i < 14; i++)
			{
				iCellRange = iFlexGrid.GetCellRange(0, i, iFlexGrid.Rows.Fixed - 1, i);
				iFlexGrid.MergedRanges.Add(iCellRange);
			}

			iCellRange = iFlexGrid.GetCellRange(0, 14, 0, 18);
			iFlexGrid.MergedRanges.Add(iCellRange);

			for (j = (int)FIVETONESYSTEM_ROW.ROW1; j < (int)FIVETONESYSTEM_ROW.ROW_MAX; j++)
			{
				iFlexGrid[j, 0] = j - (int)FIVETONESYSTEM_ROW.ROW1 + 1;
			}

			iFlexGrid.Redraw = true;
		}

		/// <summary>
		/// The reverse of fiveToneSystem_SaveData: list columns show their string, check columns
		/// their check, and a code column shows entry 0 when its flag (fields 18 to 20) is clear,
		/// else the stored code + 1.
		/// </summary>
		private void fiveToneSystem_LoadData()
		{
			int i;
			int j;
			C1FlexGrid iFlexGrid;
			int nLine;
			int nRow;
			int nCol;
			byte[] nData = new byte[21];
			int nValue;

			iFlexGrid = this.fiveToneSystemFlexGrid;

			nLine = iFlexGrid.Rows.Count - iFlexGrid.Rows.Fixed;

			for (j = 0; j < nLine; j++)
			{
				nRow = 2 + j;

				for (i = 0; i < 21; i++)
				{
					nData[i] = this.channelSettingForm.m_ceRomDataObj.GetFlashData(this.t_name_5ToneSystem_Addr[i] + 6 * j, this.t_name_5ToneSystem_StartBit[i], this.t_name_5ToneSystem_BitNum[i]);
				}

				for (i = 0; i < 18; i++)
				{
					nCol = 1 + i;

					switch (nCol)
					{
						case 1:
							iFlexGrid[nRow, nCol] = fiveTone_GetString(FIVETONESYSTEM_STR_TONEFORMAT, nData[i]);
							break;
						case 2:
							iFlexGrid[nRow, nCol] = fiveTone_GetString(FIVETONESYSTEM_STR_MONISW, nData[i]);
							break;
						case 3:
							iFlexGrid[nRow, nCol] = fiveTone_GetString(FIVETONESYSTEM_STR_CHSW, nData[i]);
							break;
						case 4:
						case 5:
						case 11:
						case 12:
						case 13:
						case 14:
						case 15:
						case 16:
						case 17:
						case 18:
							fiveTone_SetChecked(iFlexGrid, nRow, nCol, (nData[i] != 0));
							break;
						case 6:
						case 7:
						case 8:
							// 群编码: field 18 + (col - 6) says whether a code is set
							nValue = (nData[18 + nCol - 6] == 0) ? 0 : nData[i] + 1;
							iFlexGrid[nRow, nCol] = fiveTone_GetString(FIVETONESYSTEM_STR_COD, nValue);
							break;
						case 9:
							iFlexGrid[nRow, nCol] = fiveTone_GetString(FIVETONESYSTEM_STR_FLOW, nData[i]);
							break;
						case 10:
							iFlexGrid[nRow, nCol] = fiveTone_GetString(FIVETONESYSTEM_STR_ANI, nData[i]);
							break;
						default:
							break;
					}
				}
			}
		}

		private void fiveToneSystem_HelpKeyWord(object sender)
		{
			string iKeyWord = "";
			iKeyWord = fiveToneSystem_GetKeyWord(sender);
			fiveTone_HelpKeyWord(iKeyWord);
		}

		#endregion
	}
}
