/*
 * Edits two five-tone settings grids and moves their values to and from the flash image held by
 * channelSettingForm.m_ceRomDataObj. Saving the system grid walks every data row and each of 21
 * fields, turns the cell text or check state into a small integer, and writes it into a bit field
 * whose address moves 6 per row. Double-click or the space key cycles or picks a cell's value, and
 * CellChanged marks the page changed unless m_5ToneSystemRefresh is set. The decode grid is laid
 * out by fiveToneDecode_FormInit, filled by fiveToneDecode_LoadData and written back by
 * fiveToneDecode_SaveData, which share one 19-field, 7-byte-stride layout for five rows plus an
 * 8-field group row.
 */
namespace CE99
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using Infragistics.Win.UltraWinDock;
    using Microsoft.Win32;

    public partial class mainScreen
    {
        private void fiveToneSystem_SaveData()
        {
            int i;
            int j;
            string str;
            C1FlexGrid iFlexGrid;
            int nLine;
            int nRow;
            int nCol;
            int nData;

            iFlexGrid = this.fiveToneSystemFlexGrid;

            // Data rows are all rows below the fixed header rows, and the loop starts them at row
            // 2, which assumes two fixed rows.
            nLine = iFlexGrid.Rows.Count - iFlexGrid.Rows.Fixed;

            for (j = 0; j < nLine; j++)
            {
                nRow = 2 + j;
                for (i = 0; i < 21; i++)
                {
                    nCol = 1 + i;

                    // Columns 19 to 21 have no cell of their own; their values are derived below
                    // from the code columns 6 to 8.
                    if (nCol >= 19)
                    {
                        str = "";
                    }
                    else
                    {
                        // An empty cell makes the indexer return null, so ToString throws; the
                        // catch treats that as an empty string.
                        try
                        {
                            str = iFlexGrid[nRow, nCol].ToString();
                        }
                        catch
                        {
                            str = "";
                        }
                    }

                    switch (nCol)
                    {
                        case 1:
                            nData = fiveTone_GetValue(FIVETONESYSTEM_STR_TONEFORMAT, str);
                            break;
                        case 2:
                            nData = fiveTone_GetValue(FIVETONESYSTEM_STR_MONISW, str);
                            break;
                        case 3:
                            nData = fiveTone_GetValue(FIVETONESYSTEM_STR_CHSW, str);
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
                            nData = (fiveTone_GetChecked(iFlexGrid, nRow, nCol)) ? 1 : 0;
                            break;
                        case 6:
                        case 7:
                        case 8:
                            nData = fiveTone_GetValue(FIVETONESYSTEM_STR_COD, str);
                            // A code value of 1 to 20 is stored zero-based, so 5 is written as 4;
                            // 0 or any value above 20 is written as 21.
                            if (nData >= 1 && nData <= 20)
                            {
                                nData--;
                            }
                            else
                            {
                                nData = 21;
                            }
                            break;
                        case 9:
                            nData = fiveTone_GetValue(FIVETONESYSTEM_STR_FLOW, str);
                            break;
                        case 10:
                            nData = fiveTone_GetValue(FIVETONESYSTEM_STR_ANI, str);
                            break;
                        // Fields 19 to 21 are flags that are 1 when the code in column 6, 7 or 8
                        // of the same row looks up to a non-zero value and 0 when it looks up to
                        // 0.
                        case 19:
                            str = Convert.ToString(iFlexGrid[nRow, 6]);
                            nData = fiveTone_GetValue(FIVETONESYSTEM_STR_COD, str);
                            nData = (nData == 0) ? 0 : 1;
                            break;
                        case 20:
                            str = Convert.ToString(iFlexGrid[nRow, 7]);
                            nData = fiveTone_GetValue(FIVETONESYSTEM_STR_COD, str);
                            nData = (nData == 0) ? 0 : 1;
                            break;
                        case 21:
                            str = Convert.ToString(iFlexGrid[nRow, 8]);
                            nData = fiveTone_GetValue(FIVETONESYSTEM_STR_COD, str);
                            nData = (nData == 0) ? 0 : 1;
                            break;
                        default:
                            continue;
                    }

                    // The value is cast to byte, and SetFlashData receives the field's start bit
                    // and bit count so that it can place the value inside the byte.
                    this.channelSettingForm.m_ceRomDataObj.SetFlashData(this.t_name_5ToneSystem_Addr[i] + 6 * j, this.t_name_5ToneSystem_StartBit[i], this.t_name_5ToneSystem_BitNum[i], (byte)nData);
                }
            }
        }

        /// <summary>
        /// Reacts to a user action on one cell of the system grid: list columns move to the next
        /// value, check columns toggle, and the format and code columns open a fiveToneList dialog.
        /// Only the checkbox branch marks the page changed here; the other branches write the cell
        /// and rely on fiveToneSystemFlexGrid_CellChanged for that.
        /// </summary>
        private void fiveToneSystem_CellChange(int row, int col)
        {
            C1FlexGrid iFlexGrid;
            int nResult;
            bool ibResult;
            string str;

            iFlexGrid = this.fiveToneSystemFlexGrid;

            // A cell that holds no string, such as an empty cell, is treated as an empty string,
            // and fiveTone_GetValue maps it to a value.
            if (iFlexGrid[row, col] is string)
            {
                str = iFlexGrid[row, col].ToString();
            }
            else
            {
                str = "";
            }

            switch (col)
            {
                case 1:
                    // 音频格式选择
                    nResult = fiveTone_GetValue(FIVETONESYSTEM_STR_TONEFORMAT, str);

                    Form iForm = new fiveToneList();
                    string iTitle;

                    // The dialog title shows the 1-based line number; grid row 2 shows No=1.
                    iTitle = String.Format("音频表代码(No={0:d})", row - 2 + 1);

                    ((fiveToneList)iForm).fiveToneList_SetList(iTitle, FIVETONESYSTEM_STR_TONEFORMAT, nResult);
                    iForm.ShowDialog();

                    int nResult1;

                    nResult1 = ((fiveToneList)iForm).fiveToneList_GetList();

                    // The cell is written only when the dialog returns a different index, so
                    // closing the dialog without a change raises no CellChanged.
                    if (nResult != nResult1)
                    {
                        iFlexGrid[row, col] = fiveTone_GetString(FIVETONESYSTEM_STR_TONEFORMAT, nResult1);
                    }
                    break;
                case 2:
                    // 呼叫监听选择
                    nResult = fiveTone_GetValue(FIVETONESYSTEM_STR_MONISW, str);
                    // Writes the string for the next value index; what happens past the last entry
                    // depends on fiveTone_GetString.
                    iFlexGrid[row, col] = fiveTone_GetString(FIVETONESYSTEM_STR_MONISW, nResult + 1);
                    break;
                case 3:
                    // 全局信道指定
                    nResult = fiveTone_GetValue(FIVETONESYSTEM_STR_CHSW, str);
                    iFlexGrid[row, col] = fiveTone_GetString(FIVETONESYSTEM_STR_CHSW, nResult + 1);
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
                    ibResult = fiveTone_GetChecked(iFlexGrid, row, col);
                    // The check state is toggled directly, and the page is then marked changed and
                    // Apply is enabled in this branch.
                    fiveTone_SetChecked(iFlexGrid, row, col, !ibResult);
                    fiveTone_SetChanged(2, FIVETONESYSTEM_TITLE_CHECK);
                    this.FiveTone_ApplyEnable(2, true);
                    break;
                case 6:
                case 7:
                case 8:
                    // 群编码
                    nResult = fiveTone_GetValue(FIVETONESYSTEM_STR_COD, str);

                    Form iForm2 = new fiveToneList();
                    ((fiveToneList)iForm2).showfivetoneEncodeItem += new fiveToneList.fiveToneListEventHandler(this.showfivetoneEncodeItem);

                    string iTitle2;
                    iTitle2 = String.Format("音频表代码(No={0:d})", row - 2 + 1);

                    ((fiveToneList)iForm2).fiveToneList_SetList(iTitle2, FIVETONESYSTEM_STR_COD_POPUP, nResult);

                    iForm2.ShowDialog();

                    int nResult2;

                    nResult2 = ((fiveToneList)iForm2).fiveToneList_GetList();

                    if (nResult != nResult2)
                    {
                        iFlexGrid[row, col] = fiveTone_GetString(FIVETONESYSTEM_STR_COD, nResult2);
                    }
                    break;
                case 9:
                    // 流条选择
                    nResult = fiveTone_GetValue(FIVETONESYSTEM_STR_FLOW, str);
                    iFlexGrid[row, col] = fiveTone_GetString(FIVETONESYSTEM_STR_FLOW, nResult + 1);
                    break;
                case 10:
                    // Auto Number Transmit
                    nResult = fiveTone_GetValue(FIVETONESYSTEM_STR_ANI, str);
                    iFlexGrid[row, col] = fiveTone_GetString(FIVETONESYSTEM_STR_ANI, nResult + 1);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Every cell edit marks page 2 as changed and enables its Apply button, except while
        /// m_5ToneSystemRefresh is set, so writes that happen while that flag is on do not count as
        /// user edits.
        /// </summary>
        private void fiveToneSystemFlexGrid_CellChanged(object sender, RowColEventArgs e)
        {
            if (!this.m_5ToneSystemRefresh)
            {
                fiveTone_SetChanged(2, FIVETONESYSTEM_TITLE_CHECK);
                this.FiveTone_ApplyEnable(2, true);
            }
        }

        /// <summary>
        /// Double-click acts on the cursor cell, not on the mouse position.
        /// </summary>
        private void fiveToneSystemFlexGrid_DoubleClick(object sender, System.EventArgs e)
        {
            C1FlexGrid iFlexGrid;
            iFlexGrid = this.fiveToneSystemFlexGrid;

            fiveToneSystem_CellChange(iFlexGrid.Row, iFlexGrid.Col);
        }

        /// <summary>
        /// The keyword is looked up before the Button test, but buttons return without updating the
        /// topic shown.
        /// </summary>
        private void fiveToneSystem_Enter(object sender, System.EventArgs e)
        {
            string str = "";
            str = fiveToneSystem_GetKeyWord(sender);

            if (sender is Button)
            {
                return;
            }

            fiveTone_TopicKeyWord(str);
        }

        private void fiveToneSystemFlexGrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            C1FlexGrid iFlexGrid;
            iFlexGrid = this.fiveToneSystemFlexGrid;

            // Only the space bar acts on a cell; every other key is left to the grid.
            if (e.KeyChar != ' ')
            {
                return;
            }

            fiveToneSystem_CellChange(iFlexGrid.Row, iFlexGrid.Col);
        }

        private void fiveToneSystem_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape runs the same handler as page 2's Cancel button and passes that button as
                // the sender.
                fiveToneCancelButton_Click(FiveTone_GetCancelButtonControl(2), null);
                return;
            }
            else if (e.KeyCode == Keys.F1)
            {
                fiveToneSystem_HelpKeyWord(sender);
            }
        }

        /// <summary>
        /// Returns true only when every character is 0-9 or A-E. TrimStart strips the allowed
        /// characters from the front and stops at the first other one, so "12F3" leaves "F3" and
        /// fails. An empty string passes.
        /// </summary>
        private bool fiveTone_CodeCheck(string code)
        {
            string sCode;
            char[] cA = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9',
                                'A', 'B', 'C', 'D', 'E'};

            sCode = code.TrimStart(cA);

            return (sCode == "");
        }

        /// <summary>
        /// Clears a decode code cell whose text contains any character other than 0-9 or A-E; a
        /// cell that holds no string is left as it is.
        /// </summary>
        private void fiveToneDecode_CodeCheck(int row, int col)
        {
            C1FlexGrid iFlexGrid;
            bool bResult;

            iFlexGrid = this.fiveToneDecodeFlexGrid;

            if (iFlexGrid[row, col] is string)
            {
                string str;
                str = iFlexGrid[row, col].ToString();

                bResult = this.fiveTone_CodeCheck(str);

                if (!bResult)
                {
                    iFlexGrid[row, col] = "";
                }
            }
        }

        /// <summary>
        /// Shows a dialog listing the values that can be sent and returns the stored value of the
        /// chosen entry. The list always starts with 禁止, 呼叫代码 and ID代码 (values 0, 21, 22), followed
        /// by only those codes 1 to 20 whose flash field is non-zero. The index argument and the
        /// dialog result are both positions in this filtered list.
        /// </summary>
        private int fiveToneDecode_ChoiceTranspond(int index)
        {
            int i;
            int j;
            string iTitle = "发送ENC代码";

            ObjectDefault[] objStyleUI_GetEncodeValue = 
            {
                new ObjectDefault("禁止",      0),
                new ObjectDefault("呼叫代码",  21),
                new ObjectDefault("ID代码",    22),
                new ObjectDefault("编码 - 1",  1),
                new ObjectDefault("编码 - 2",  2),
                new ObjectDefault("编码 - 3",  3),
                new ObjectDefault("编码 - 4",  4),
                new ObjectDefault("编码 - 5",  5),
                new ObjectDefault("编码 - 6",  6),
                new ObjectDefault("编码 - 7",  7),
                new ObjectDefault("编码 - 8",  8),
                new ObjectDefault("编码 - 9",  9),
                new ObjectDefault("编码 - 10", 10),
                new ObjectDefault("编码 - 11", 11),
                new ObjectDefault("编码 - 12", 12),
                new ObjectDefault("编码 - 13", 13),
                new ObjectDefault("编码 - 14", 14),
                new ObjectDefault("编码 - 15", 15),
                new ObjectDefault("编码 - 16", 16),
                new ObjectDefault("编码 - 17", 17),
                new ObjectDefault("编码 - 18", 18),
                new ObjectDefault("编码 - 19", 19),
                new ObjectDefault("编码 - 20", 20),
            };

            List<ObjectDefault> iObjectColleciton = new List<ObjectDefault>();

            iObjectColleciton.Add(objStyleUI_GetEncodeValue[0]);
            iObjectColleciton.Add(objStyleUI_GetEncodeValue[1]);
            iObjectColleciton.Add(objStyleUI_GetEncodeValue[2]);

            for (i = 0; i < 20; i++)
            {
                // Reads 4 bits from bit 0 at 1003 + 6 * i; a zero there leaves code i + 1 out of
                // the list.
                j = this.channelSettingForm.m_ceRomDataObj.GetFlashData(1003 + (6 * i), 0, 4);
                if (j != 0)
                {
                    iObjectColleciton.Add(objStyleUI_GetEncodeValue[3 + i]);
                }
            }

            string[] sObject = new string[iObjectColleciton.Count];
            for (i = 0; i < iObjectColleciton.Count; i++)
            {
                sObject[i] = (string)iObjectColleciton[i].obj;
            }

            Form iForm = new fiveToneList();
            ((fiveToneList)iForm).showfivetoneEncodeItem += new fiveToneList.fiveToneListEventHandler(this.showfivetoneEncodeItem);
            ((fiveToneList)iForm).fiveToneList_SetList(iTitle, sObject, index);
            iForm.ShowDialog();

            j = ((fiveToneList)iForm).fiveToneList_GetList();

            // The position maps back through the filtered list: if only codes 2 and 5 are set, the
            // list is 禁止, 呼叫代码, ID代码, 编码 - 2, 编码 - 5, and choosing position 4 returns 5.
            return iObjectColleciton[j].def;
        }

        private void fiveToneDecode_HelpKeyWord(object sender)
        {
            string iKeyWord = "";
            iKeyWord = fiveToneDecode_GetKeyWord(sender);
            fiveTone_HelpKeyWord(iKeyWord);
        }

        /// <summary>
        /// Writes the two header rows, scales the grid once by m_fZoom, merges the header cells,
        /// numbers the data rows and marks the group row. Redraw is switched off for the whole
        /// layout so that the grid repaints once at the end.
        /// </summary>
        private void fiveToneDecode_FormInit()
        {
            C1FlexGrid iFlexGrid;

            iFlexGrid = this.fiveToneDecodeFlexGrid;
            iFlexGrid.Redraw = false;

            int i;
            int j;
            string[,] FIVETONE_DECODE_COL = 
            {
                {"号码", "代码", "传送", "ID码", "显示\n呼叫(LED)", "静音\n模式", "扫描", "提示音", "    ", "遥毙", "自动\n发射", "退出\n紧急报警"},
                {"   ", "    ", "         ", "          ", "               ", "          ", "     ", "音调", "模式", "    ", "        ", ""}
            };

            FiveTone_SetCellString(iFlexGrid, FIVETONE_DECODE_COL, iFlexGrid.Rows.Fixed, iFlexGrid.Cols.Count);

            // Scaling runs only while m_5ToneScreenCreateFlg is false, because multiplying the
            // widths again on a later call would zoom the grid twice.
            if (!this.m_5ToneScreenCreateFlg)
            {
                for (i = 0; i < iFlexGrid.Cols.Count; i++)
                {
                    iFlexGrid.Cols[i].Width = (int)Math.Floor(iFlexGrid.Cols[i].Width * m_fZoom);
                }

                for (j = 0; j < iFlexGrid.Rows.Count; j++)
                {
                    // A height of -1 means the row uses the default height, so the displayed
                    // height is scaled in its place.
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

            // Columns 0 to 6 and 9 onward merge vertically across both header rows, while columns
            // 7 and 8 merge across only in row 0, so one top heading covers the 音调 and 模式
            // sub-headings.
            for (i = 0; i <= 6; i++)
            {
                iCellRange = iFlexGrid.GetCellRange(0, i, iFlexGrid.Rows.Fixed - 1, i);
                iFlexGrid.MergedRanges.Add(iCellRange);
            }

            iCellRange = iFlexGrid.GetCellRange(0, 7, 0, 8);
            iFlexGrid.MergedRanges.Add(iCellRange);

            for (i = 9; i < iFlexGrid.Cols.Count; i++)
            {
                iCellRange = iFlexGrid.GetCellRange(0, i, iFlexGrid.Rows.Fixed - 1, i);
                iFlexGrid.MergedRanges.Add(iCellRange);
            }

            // Rows 2 to 7 are numbered 1 to 6, and then row 7 is relabelled as the group row.
            for (j = 2; j < 8; j++)
            {
                iFlexGrid[j, 0] = j - 2 + 1;
            }

            iFlexGrid[7, 0] = "组";

            CellStyle iCellStyle;
            iCellStyle = iFlexGrid.Styles.Add("skyblue");
            iCellStyle.BackColor = Color.FromArgb(210, 255, 255);

            // The light-blue cells in the group row are columns 1, 2 and 10, the same cells that
            // fiveToneDecode_BeforeCellChange refuses to edit.
            iCellRange = iFlexGrid.GetCellRange(7, 1, 7, 2);
            iCellRange.Style = iCellStyle;

            iCellRange = iFlexGrid.GetCellRange(7, 10, 7, 10);
            iCellRange.Style = iCellStyle;

            iFlexGrid.Redraw = true;
        }

        /// <summary>
        /// Fills the decode grid from flash. Each of the 5 lines reads 19 fields at
        /// t_name_5ToneDecode_Addr[i] + 7 * j: fields 0 to 7 are the code digits, and fields 8 to
        /// 18 map to grid columns i - 8 + 2. After the lines, the 8 group fields go to row 7.
        /// </summary>
        private void fiveToneDecode_LoadData()
        {
            int i;
            int j;
            string sStr;
            byte[] iData1 = new byte[19];
            byte[] iData2 = new byte[8];
            C1FlexGrid iFlexGrid;

            iFlexGrid = this.fiveToneDecodeFlexGrid;

            int line = 5;

            for (j = 0; j < line; j++)
            {
                for (i = 0; i < 19; i++)
                {
                    iData1[i] = channelSettingForm.m_ceRomDataObj.GetFlashData(this.t_name_5ToneDecode_Addr[i] + 7 * j, this.t_name_5ToneDecode_StartBit[i], this.t_name_5ToneDecode_BitNum[i]);
                }

                sStr = "";
                // Field 7 holds the first code digit, so the digits are read from 7 down to 0.
                // Values 0 to 14 become the hex digits 0 to E, and any other value adds nothing,
                // so field 7 = 1, field 6 = 2 and the rest 15 give "123".
                for (i = 7; i >= 0; i--)
                {
                    if (iData1[i] >= 0 && iData1[i] <= 14)
                    {
                        sStr += String.Format("{0:X}", (int)iData1[i]);
                    }
                    else
                    {
                        sStr += "";
                    }
                }

                iFlexGrid[2 + j, 1] = sStr;

                for (i = 8; i < 19; i++)
                {
                    switch (i - 8 + 2)
                    {
                        // Column 2 shows entry 0 when its flag is 0; otherwise it shows the entry
                        // at field 18 plus 1, so field 18 = 2 shows entry 3. An index outside the
                        // array falls back to entry 0.
                        case 2:
                            if (iData1[i] == 0)
                            {
                                sStr = this.FIVETONEDECODE_STR_TRANSPOND[0];
                            }
                            else
                            {
                                try
                                {
                                    int index = iData1[18] + 1;
                                    sStr = this.FIVETONEDECODE_STR_TRANSPOND[index];
                                }
                                catch (Exception ex)
                                {
                                    sStr = this.FIVETONEDECODE_STR_TRANSPOND[0];
                                }
                            }
                            break;
                        case 4:
                            try
                            {
                                // Each lookup column uses the raw field as an array index; a value
                                // beyond the array throws and falls back to entry 0.
                                sStr = this.FIVETONEDECODE_STR_CALLDISP[iData1[i]];
                            }
                            catch (Exception ex)
                            {
                                sStr = this.FIVETONEDECODE_STR_CALLDISP[0];
                            }
                            break;
                        case 5:
                            try
                            {
                                sStr = this.FIVETONEDECODE_STR_MUTEMODE[iData1[i]];
                            }
                            catch (Exception ex)
                            {
                                sStr = this.FIVETONEDECODE_STR_MUTEMODE[0];
                            }
                            break;
                        case 6:
                            try
                            {
                                sStr = this.FIVETONEDECODE_STR_SCAN[iData1[i]];
                            }
                            catch (Exception ex)
                            {
                                sStr = this.FIVETONEDECODE_STR_SCAN[0];
                            }
                            break;
                        case 7:
                            try
                            {
                                sStr = this.FIVETONEDECODE_STR_BEEPTONE[iData1[i]];
                            }
                            catch (Exception ex)
                            {
                                sStr = this.FIVETONEDECODE_STR_BEEPTONE[0];
                            }
                            break;
                        case 8:
                            try
                            {
                                sStr = this.FIVETONEDECODE_STR_BEEPMODE[iData1[i]];
                            }
                            catch (Exception ex)
                            {
                                sStr = this.FIVETONEDECODE_STR_BEEPMODE[0];
                            }
                            break;
                        case 9:
                            try
                            {
                                sStr = this.FIVETONEDECODE_STR_STUN[iData1[i]];
                            }
                            catch (Exception ex)
                            {
                                sStr = this.FIVETONEDECODE_STR_STUN[0];
                            }
                            break;
                        // Checkbox columns are set in place and skip the shared string write after
                        // the switch; field 18 (column 12) hits default, because it is shown only
                        // through column 2.
                        case 3:
                        case 10:
                        case 11:
                            if (iData1[i] == 0)
                            {
                                this.fiveTone_SetChecked(iFlexGrid, 2 + j, i - 8 + 2, false);
                            }
                            else
                            {
                                this.fiveTone_SetChecked(iFlexGrid, 2 + j, i - 8 + 2, true);
                            }
                            continue;
                        default:
                            continue;
                    }

                    iFlexGrid[2 + j, i - 8 + 2] = sStr;
                }

            }

            // The group row has its own table of 8 fields, filled into row 7 columns 3 to 9 and
            // 11; the row has no code, transmit or column 10 values.
            for (i = 0; i < 8; i++)
            {
                iData2[i] = channelSettingForm.m_ceRomDataObj.GetFlashData(this.t_name_5ToneDecodeGroup_Addr[i], this.t_name_5ToneDecodeGroup_StartBit[i], this.t_name_5ToneDecodeGroup_BitNum[i]);
            }

            if (iData2[0] == 0)
            {
                this.fiveTone_SetChecked(iFlexGrid, 7, 3, false);
            }
            else
            {
                this.fiveTone_SetChecked(iFlexGrid, 7, 3, true);
            }

            try
            {
                sStr = this.FIVETONEDECODE_STR_CALLDISP[iData2[1]];
            }
            catch (Exception ex)
            {
                sStr = this.FIVETONEDECODE_STR_CALLDISP[0];
            }

            iFlexGrid[7, 4] = sStr;

            try
            {
                sStr = this.FIVETONEDECODE_STR_MUTEMODE[iData2[2]];
            }
            catch (Exception ex)
            {
                sStr = this.FIVETONEDECODE_STR_MUTEMODE[0];
            }

            iFlexGrid[7, 5] = sStr;

            try
            {
                sStr = this.FIVETONEDECODE_STR_SCAN[iData2[3]];
            }
            catch (Exception ex)
            {
                sStr = this.FIVETONEDECODE_STR_SCAN[0];
            }

            iFlexGrid[7, 6] = sStr;

            try
            {
                sStr = this.FIVETONEDECODE_STR_BEEPTONE[iData2[4]];
            }
            catch (Exception ex)
            {
                sStr = this.FIVETONEDECODE_STR_BEEPTONE[0];
            }

            iFlexGrid[7, 7] = sStr;

            try
            {
                sStr = this.FIVETONEDECODE_STR_BEEPMODE[iData2[5]];
            }
            catch (Exception ex)
            {
                sStr = this.FIVETONEDECODE_STR_BEEPMODE[0];
            }

            iFlexGrid[7, 8] = sStr;

            try
            {
                sStr = this.FIVETONEDECODE_STR_STUN[iData2[6]];
            }
            catch (Exception ex)
            {
                sStr = this.FIVETONEDECODE_STR_STUN[0];
            }

            iFlexGrid[7, 9] = sStr;

            if (iData2[7] == 0)
            {
                this.fiveTone_SetChecked(iFlexGrid, 7, 11, false);
            }
            else
            {
                this.fiveTone_SetChecked(iFlexGrid, 7, 11, true);
            }
        }

        /// <summary>
        /// Reverses fiveToneDecode_LoadData: each line's 19 fields are built in iData and then
        /// written at t_name_5ToneDecode_Addr[i] + 7 * j, and the 8 group fields are written from
        /// row 7.
        /// </summary>
        private void fiveToneDecode_SaveData()
        {
            int i;
            int j;
            string sStr;
            byte[] iData = new byte[19];
            byte[] iData2 = new byte[8];
            C1FlexGrid iFlexGrid;

            iFlexGrid = this.fiveToneDecodeFlexGrid;

            int line = 5;
            for (j = 0; j < line; j++)
            {
                int nRow = 2 + j;
                sStr = "";
                if (iFlexGrid[nRow, 1] is string)
                {
                    sStr = iFlexGrid[nRow, 1].ToString();
                }

                // Characters are taken from the front of the code into field 7 downward, and
                // unused fields keep 0xF, so "12" stores field 7 = 1, field 6 = 2 and fields 5 to
                // 0 = 0xF. Characters past the eighth are ignored.
                for (i = 7; i >= 0; i--)
                {
                    iData[i] = 0xF;
                    if (sStr.Length != 0)
                    {
                        string iStr;
                        iStr = sStr.Substring(0, 1);
                        iData[i] = (byte)int.Parse(iStr, System.Globalization.NumberStyles.AllowHexSpecifier);
                        sStr = sStr.Remove(0, 1);
                    }
                }

                for (i = 8; i < 19; i++)
                {
                    int nCol = i - 8 + 2;
                    sStr = "";
                    // Column 12 has no visible cell, so its text stays empty; its value is derived
                    // from column 2 below.
                    if (nCol < 12)
                    {
                        if (iFlexGrid[nRow, nCol] is string)
                        {
                            sStr = iFlexGrid[nRow, nCol].ToString();
                        }
                    }

                    switch (nCol)
                    {
                        case 2:
                            iData[i] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_TRANSPOND, sStr);
                            // Field 8 keeps only whether the transmit choice is non-zero.
                            iData[i] = (byte)((iData[i] == 0) ? 0 : 1);
                            break;
                        case 4:
                            iData[i] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_CALLDISP, sStr);
                            break;
                        case 5:
                            iData[i] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_MUTEMODE, sStr);
                            break;
                        case 6:
                            iData[i] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_SCAN, sStr);
                            break;
                        case 7:
                            iData[i] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_BEEPTONE, sStr);
                            break;
                        case 8:
                            iData[i] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_BEEPMODE, sStr);
                            break;
                        case 9:
                            iData[i] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_STUN, sStr);
                            break;
                        case 3:
                        case 10:
                        case 11:
                            if (!this.fiveTone_GetChecked(iFlexGrid, nRow, nCol))
                            {
                                iData[i] = 0;
                            }
                            else
                            {
                                iData[i] = 1;
                            }
                            continue;
                        case 12:
                            // Field 18 stores the column 2 list index minus one, so index 3 stores
                            // 2, which LoadData turns back into index 3. Index 0 stores 0 and
                            // leaves field 8 at 0.
                            iData[i] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_TRANSPOND, iFlexGrid[nRow, 2].ToString());

                            if (iData[i] != 0)
                            {
                                iData[i]--;
                            }

                            break;
                        default:
                            continue;
                    }
                }

                for (i = 0; i < 19; i++)
                {
                    this.channelSettingForm.m_ceRomDataObj.SetFlashData(this.t_name_5ToneDecode_Addr[i] + 7 * j, this.t_name_5ToneDecode_StartBit[i], this.t_name_5ToneDecode_BitNum[i], iData[i]);
                }
            }

            // The group row's check cells in columns 3 and 11 become fields 0 and 7, and the
            // lookup cells in columns 4 to 9 become fields 1 to 6.
            if (!fiveTone_GetChecked(iFlexGrid, 7, 3))
            {
                iData2[0] = 0;
            }
            else
            {
                iData2[0] = 1;
            }

            sStr = iFlexGrid[7, 4].ToString();
            iData2[1] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_CALLDISP, sStr);

            sStr = iFlexGrid[7, 5].ToString();
            iData2[2] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_MUTEMODE, sStr);

            sStr = iFlexGrid[7, 6].ToString();
            iData2[3] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_SCAN, sStr);

            sStr = iFlexGrid[7, 7].ToString();
            iData2[4] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_BEEPTONE, sStr);

            sStr = iFlexGrid[7, 8].ToString();
            iData2[5] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_BEEPMODE, sStr);

            sStr = iFlexGrid[7, 9].ToString();
            iData2[6] = (byte)this.fiveTone_GetValue(FIVETONEDECODE_STR_STUN, sStr);

            if (!fiveTone_GetChecked(iFlexGrid, 7, 11))
            {
                iData2[7] = 0;
            }
            else
            {
                iData2[7] = 1;
            }

            for (i = 0; i < 8; i++)
            {
                this.channelSettingForm.m_ceRomDataObj.SetFlashData(this.t_name_5ToneDecodeGroup_Addr[i], this.t_name_5ToneDecodeGroup_StartBit[i], this.t_name_5ToneDecodeGroup_BitNum[i], iData2[i]);
            }
        }

        /// <summary>
        /// Returns false for the group row's code, transmit and column 10 cells, so those cells
        /// cannot be edited; every other cell returns true.
        /// </summary>
        private bool fiveToneDecode_BeforeCellChange(int row, int col)
        {
            if (row == 7)
            {
                switch (col)
                {
                    case 1:
                    case 2:
                    case 10:
                        return false;
                    default:
                        break;
                }
            }

            return true;
        }
    }
}
