/*
 * Moves the five-tone common settings between the device data image and this page's controls, and
 * handles the page's editing events. fiveToneCommon_LoadData reads 27 bit fields with
 * m_ceRomDataObj.GetFlashData into a byte buffer and spreads them over combo boxes, check boxes
 * and text boxes. fiveToneCommon_SaveData reads the same controls back into a 27-slot buffer and
 * writes every slot with SetFlashData. Both methods pair each control with a buffer slot through
 * index tables and through the shared address, start-bit and bit-count tables, so the two methods
 * must stay in step. The change handlers mark the page changed and enable Apply unless
 * m_5ToneSystemRefresh is set, the enter and selection handlers fill relatedItemGrid from the
 * encode or decode grid, and fiveToneTable_Validate snaps and clamps one cell of the five-tone
 * table grid.
 */
using System;
using System.Windows.Forms;
using System.Resources;

using C1.Win.C1FlexGrid;

namespace CE99
{
    public partial class mainScreen : System.Windows.Forms.Form
    {

        // 5音一般设置功能

        #region 函数

        /// <summary>
        /// 加载数据
        /// </summary>
        private void fiveToneCommon_LoadData()
        {
            // 定义一组

            ObjectDefault[] fiveToneCommonCombo_Object = new ObjectDefault[6]
        {
            new ObjectDefault(this.fiveToneCommonCombo1,10),
            new ObjectDefault(this.fiveToneCommonCombo2,14),
            new ObjectDefault(this.fiveToneCommonCombo3,15),
            new ObjectDefault(this.fiveToneCommonCombo4,19),
            new ObjectDefault(this.fiveToneCommonCombo5,18),
            new ObjectDefault(this.fiveToneCommonCombo6,03)
        };
            // The i-th check box here is paired with slot fiveToneCommonCheck[i] of the buffer, so
            // the order of this list must match that index table and the identical list in
            // fiveToneCommon_SaveData.
            ObjectDefault[] fiveToneCommonCheck_Object = new ObjectDefault[11]
        {
            new ObjectDefault(this.fiveToneCommonCheck1,0),
            new ObjectDefault(this.fiveToneCommonCheck2,0),
            new ObjectDefault(this.fiveToneCommonCheck3,0),
            new ObjectDefault(this.fiveToneCommonCheck4,0),
            new ObjectDefault(this.fiveToneCommonCheck5,0),
            new ObjectDefault(this.fiveToneCommonCheck6,0),
            new ObjectDefault(this.fiveToneCommonCheck7,0),
            new ObjectDefault(this.fiveToneCommonCheck8,0),
            new ObjectDefault(this.fiveToneCommonCheck9,0),
            new ObjectDefault(this.fiveToneCommonCheck10,0),
            new ObjectDefault(this.fiveToneCommonCheck11,0)
        };

            // These check boxes show the inverse of their stored bit: a stored 0 means checked,
            // and any other value means unchecked.
            ObjectDefault[] fiveToneCommonCheck_Reverse_Object = new ObjectDefault[1]
        {
            new ObjectDefault(this.fiveToneCommonCheck12,0)
        };
            // Text boxes in this group hold a delay stored in tens of milliseconds; their buffer
            // slots come from fiveTone1CommonText. The seventh entry is Text9, not Text7, and the
            // two lists in load and save must keep this same order.
            ObjectDefault[] fiveTone1CommonText_Object = new ObjectDefault[7]
        {
            new ObjectDefault(this.fiveToneCommonText1,70),
            new ObjectDefault(this.fiveToneCommonText2,30),
            new ObjectDefault(this.fiveToneCommonText3,30),
            new ObjectDefault(this.fiveToneCommonText4,50),
            new ObjectDefault(this.fiveToneCommonText5,10),
            new ObjectDefault(this.fiveToneCommonText6,160),
            new ObjectDefault(this.fiveToneCommonText9,160)
        };
            // Text boxes in this group hold a value in seconds that is stored unscaled; their
            // buffer slots come from fiveTone2CommonText.
            ObjectDefault[] fiveTone2CommonText_Object = new ObjectDefault[2]
        {
            new ObjectDefault(this.fiveToneCommonText7,10),
            new ObjectDefault(this.fiveToneCommonText8,60)
        };


            // The single loop counter is shared by every loop below, and each loop resets it.
            int i = 0;

            // Holds one raw value per field; indexes 0 to 26 line up with the entries of the
            // address, start-bit and bit-count tables.
            byte[] dataCommon=new byte[27];

            // All 27 fields are read before any control is touched, so the index tables can point
            // at any slot in any order.
            for (i = 0; i < 27; i++)
            {
                // Each field is fetched by its address, the bit it starts at and how many bits it
                // spans, and comes back as one byte.
                dataCommon[i] = this.channelSettingForm.m_ceRomDataObj.GetFlashData(t_name_5ToneCommon_Addr[i], t_name_5ToneCommon_StartBit[i], t_name_5ToneCommon_BitNum[i]);
            }
            // 加载DATA
            for (i = 0; i < 6; i++)
            {
                // An out-of-range stored value makes the SelectedIndex setter throw; the catch
                // falls back to the first item instead of leaving the old selection.
                try
                {
                    ((System.Windows.Forms.ComboBox)(fiveToneCommonCombo_Object[i].obj)).SelectedIndex = (int)dataCommon[fiveToneCommonCombo[i]];
                }
                catch (System.Exception)
                {
                    ((System.Windows.Forms.ComboBox)(fiveToneCommonCombo_Object[i].obj)).SelectedIndex = 0;
                }
            }
            // Any nonzero stored value checks the box, so a field wider than one bit reads as
            // checked for any value other than 0.
            for (i = 0; i < 11; i++)
            {
                // The index table maps this check box to its slot in the buffer.
                if (dataCommon[fiveToneCommonCheck[i]] == 0x00)
                    ((System.Windows.Forms.CheckBox)(fiveToneCommonCheck_Object[i].obj)).Checked = false;
                else
                    ((System.Windows.Forms.CheckBox)(fiveToneCommonCheck_Object[i].obj)).Checked = true;
            }
            // This loop uses the array length rather than a fixed count, so adding entries to the
            // reverse list needs no change here.
            for (i = 0; i < fiveToneCommonCheck_Reverse_Object.Length; i++)
            {
                // The inverted reading is undone in fiveToneCommon_SaveData, which writes 0 for
                // checked and 1 for unchecked.
                if (dataCommon[fiveToneCommonCheck_Reverse[i]] == 0x00)
                    ((System.Windows.Forms.CheckBox)(fiveToneCommonCheck_Reverse_Object[i].obj)).Checked = true;
                else
                    ((System.Windows.Forms.CheckBox)(fiveToneCommonCheck_Reverse_Object[i].obj)).Checked = false;
            }
            // Stored values are multiplied by 10 for display: a stored 7 becomes "70 " followed by
            // CST_MILLISECOND.
            for (i = 0; i < 7; i++)
                ((System.Windows.Forms.TextBox)(fiveTone1CommonText_Object[i].obj)).Text = string.Format("{0:d} ", dataCommon[fiveTone1CommonText[i]] * 10) + CST_MILLISECOND;
            // Seconds are shown unscaled: a stored 5 becomes "5 秒".
            for (i = 0; i < 2; i++)
                ((System.Windows.Forms.TextBox)(fiveTone2CommonText_Object[i].obj)).Text = string.Format("{0:d} ", dataCommon[fiveTone2CommonText[i]]) + "秒";
      
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void fiveToneCommon_SaveData()
        {
            // As in the load method, one counter serves every loop that follows.
            int i = 0;

            // Built as double only as a holding buffer; every slot is cast to byte when it is
            // written. A slot that no index table names keeps 0 and is still written.
            double[] dataCommon=new double[27];

            // 定义一组

            ObjectDefault[] fiveToneCommonCombo_Object = new ObjectDefault[6]
        {
            new ObjectDefault(this.fiveToneCommonCombo1,10),
            new ObjectDefault(this.fiveToneCommonCombo2,14),
            new ObjectDefault(this.fiveToneCommonCombo3,15),
            new ObjectDefault(this.fiveToneCommonCombo4,19),
            new ObjectDefault(this.fiveToneCommonCombo5,18),
            new ObjectDefault(this.fiveToneCommonCombo6,03)
        };
            // This list must match the one in fiveToneCommon_LoadData entry for entry, or a box
            // would save into a different slot than it was loaded from.
            ObjectDefault[] fiveToneCommonCheck_Object = new ObjectDefault[11]
        {
            new ObjectDefault(this.fiveToneCommonCheck1,0),
            new ObjectDefault(this.fiveToneCommonCheck2,0),
            new ObjectDefault(this.fiveToneCommonCheck3,0),
            new ObjectDefault(this.fiveToneCommonCheck4,0),
            new ObjectDefault(this.fiveToneCommonCheck5,0),
            new ObjectDefault(this.fiveToneCommonCheck6,0),
            new ObjectDefault(this.fiveToneCommonCheck7,0),
            new ObjectDefault(this.fiveToneCommonCheck8,0),
            new ObjectDefault(this.fiveToneCommonCheck9,0),
            new ObjectDefault(this.fiveToneCommonCheck10,0),
            new ObjectDefault(this.fiveToneCommonCheck11,0)
        };

            // Check boxes in this list are saved inverted, mirroring the load method.
            ObjectDefault[] fiveToneCommonCheck_Reverse_Object = new ObjectDefault[1]
        {
            new ObjectDefault(this.fiveToneCommonCheck12,0)
        };
            // Same order as in the load method; each entry's slot comes from fiveTone1CommonText.
            ObjectDefault[] fiveTone1CommonText_Object = new ObjectDefault[7]
        {
            new ObjectDefault(this.fiveToneCommonText1,70),
            new ObjectDefault(this.fiveToneCommonText2,30),
            new ObjectDefault(this.fiveToneCommonText3,30),
            new ObjectDefault(this.fiveToneCommonText4,50),
            new ObjectDefault(this.fiveToneCommonText5,10),
            new ObjectDefault(this.fiveToneCommonText6,160),
            new ObjectDefault(this.fiveToneCommonText9,160)
        };

            // Same order as in the load method; each entry's slot comes from fiveTone2CommonText.
            ObjectDefault[] fiveTone2CommonText_Object = new ObjectDefault[2]
        {
            new ObjectDefault(this.fiveToneCommonText7,10),
            new ObjectDefault(this.fiveToneCommonText8,60)
        };

            // 实现保存数据

            // 保存下拉选项
            for (i = 0; i < 6; i++)
                dataCommon[fiveToneCommonCombo[i]] = ((System.Windows.Forms.ComboBox)(fiveToneCommonCombo_Object[i].obj)).SelectedIndex;
            // 保存复选项
            for (i = 0; i < 11; i++)
            {
                // Checked writes 1 and unchecked writes 0, so a multi-bit field loaded as a larger
                // nonzero value is written back as 1.
                if (((System.Windows.Forms.CheckBox)(fiveToneCommonCheck_Object[i].obj)).Checked)
                    dataCommon[fiveToneCommonCheck[i]] = 1;
                else
                    dataCommon[fiveToneCommonCheck[i]] = 0;
            }
            // Mirror of the inverted load: checked stores 0 and unchecked stores 1.
            for (i = 0; i < fiveToneCommonCheck_Reverse_Object.Length; i++)
            {
                // The index table fiveToneCommonCheck_Reverse gives the slot for this box.
                if (((System.Windows.Forms.CheckBox)(fiveToneCommonCheck_Reverse_Object[i].obj)).Checked)
                    dataCommon[fiveToneCommonCheck_Reverse[i]] = 0;
                else
                    dataCommon[fiveToneCommonCheck_Reverse[i]] = 1;
            }

            // The " 毫秒" suffix is removed and integer division by 10 turns milliseconds into the
            // stored unit: "75 毫秒" gives 7, which loads back as 70. The text must be plain digits
            // once the suffix is removed, or int.Parse throws.
            for (i = 0; i < 7; i++)
                dataCommon[fiveTone1CommonText[i]] = (int.Parse(((System.Windows.Forms.TextBox)(fiveTone1CommonText_Object[i].obj)).Text.Replace(" 毫秒", ""))) / 10;
            // The " 秒" suffix is removed and the number is stored as is; the remaining text must
            // be plain digits for int.Parse.
            for (i = 0; i < 2; i++)
                dataCommon[fiveTone2CommonText[i]] = int.Parse(((System.Windows.Forms.TextBox)(fiveTone2CommonText_Object[i].obj)).Text.Replace(" 秒", ""));

            // Every one of the 27 fields is written, including any that no control filled.
            for (i = 0; i < 27; i++)
            {
              
                // The value goes into the field with the same address, start bit and bit count it
                // was read from in fiveToneCommon_LoadData.
                this.channelSettingForm.m_ceRomDataObj.SetFlashData(t_name_5ToneCommon_Addr[i], t_name_5ToneCommon_StartBit[i], t_name_5ToneCommon_BitNum[i], (byte)dataCommon[i]);
            }

        }

        /// <summary>
        /// 进入时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fiveToneCommon_Enter(object sender, System.EventArgs e)
        {

            // Holds the help keyword that matches the control gaining focus.
            string helpKeyword = "";

            // Runs before the related-item rows are filled below.
            this.relatedItemInitial();
            // Looks up the keyword from the sender before the topic is shown.
            helpKeyword = this.fiveToneCommon_GetKeyWord(sender);
            // Buttons gaining focus leave the current help topic shown.
            if (!(sender is System.Windows.Forms.Button)) this.fiveTone_TopicKeyWord(helpKeyword);
            // 考察另一个Grid的引用关系
            if (sender is System.Windows.Forms.CheckBox)
            {
                // Check boxes 9, 10 and 11 leave the related-item grid as it is; every other check
                // box shows the five decode codes.
                if ((((System.Windows.Forms.CheckBox)sender) != this.fiveToneCommonCheck9) &&
                    (((System.Windows.Forms.CheckBox)sender) != this.fiveToneCommonCheck10) &&
                    (((System.Windows.Forms.CheckBox)sender) != this.fiveToneCommonCheck11))
                {
                    // Codes 1 to 5 sit in rows 2 to 6, column 1, of the decode grid, and are
                    // copied into rows 1 to 5 of relatedItemGrid.
                    C1FlexGrid tFlex = this.fiveToneDecodeFlexGrid;

                    // An empty decode cell shows as an empty string rather than calling ToString
                    // on null.
                    this.relatedItemGrid[1, 0] = "代码 1";
                    if (tFlex[2, 1] != null)
                        this.relatedItemGrid[1, 1] = tFlex[2, 1].ToString();
                    else
                        this.relatedItemGrid[1, 1] = "";
                    this.relatedItemGrid[2, 0] = "代码 2";
                    if (tFlex[3, 1] != null)
                        this.relatedItemGrid[2, 1] = tFlex[3, 1].ToString();
                    else
                        this.relatedItemGrid[2, 1] = "";
                    this.relatedItemGrid[3, 0] = "代码 3";
                    if (tFlex[4, 1] != null)
                        this.relatedItemGrid[3, 1] = tFlex[4, 1].ToString();
                    else
                        this.relatedItemGrid[3, 1] = "";
                    this.relatedItemGrid[4, 0] = "代码 4";
                    if (tFlex[5, 1] != null)
                        this.relatedItemGrid[4, 1] = tFlex[5, 1].ToString();
                    else
                        this.relatedItemGrid[4, 1] = "";
                    this.relatedItemGrid[5, 0] = "代码 5";
                    if (tFlex[6, 1] != null)
                        this.relatedItemGrid[5, 1] = tFlex[6, 1].ToString();
                    else
                        this.relatedItemGrid[5, 1] = "";
                }
            }
            else if (sender is System.Windows.Forms.ComboBox)
            {
                // Only combo boxes 4 and 5 pick a row of the encode grid, so only they fill the
                // related-item grid.
                if ((((System.Windows.Forms.ComboBox)sender) == this.fiveToneCommonCombo4) || (((System.Windows.Forms.ComboBox)sender) == this.fiveToneCommonCombo5))
                {
                    // The related-item values are read from the encode grid.
                    C1FlexGrid tFlex = this.fiveToneEncodeFlexGrid;
                    int iSel = 0;
                    if ((((System.Windows.Forms.ComboBox)sender) == this.fiveToneCommonCombo4))
                        iSel = this.fiveToneCommonCombo4.SelectedIndex;
                    else
                        iSel = this.fiveToneCommonCombo5.SelectedIndex;
                    // Row 2 of the encode grid holds the first entry, so the selected index is
                    // offset by 2: index 0 reads row 2 and index 3 reads row 5.
                    int iRow = iSel + 2;

                    // Column 1 of the chosen encode row holds the code text; a null cell shows
                    // empty.
                    this.relatedItemGrid[1, 0] = "代码";
                    if (tFlex[iRow, 1] == null)
                        this.relatedItemGrid[1, 1] = "";
                    else
                        this.relatedItemGrid[1, 1] = tFlex[iRow, 1].ToString();
                    // Columns 2, 3 and 4 of that row are flags read with fiveTone_GetChecked and
                    // shown as allowed or forbidden.
                    this.relatedItemGrid[2, 0] = "延长第一字符";
                    if (!this.fiveTone_GetChecked(tFlex, iRow, 2))
                        this.relatedItemGrid[2, 1] = "禁止";
                    else
                        this.relatedItemGrid[2, 1] = "允许";
                    this.relatedItemGrid[3, 0] = "应答解码";
                    if (!this.fiveTone_GetChecked(tFlex, iRow, 3))
                        this.relatedItemGrid[3, 1] = "禁止";
                    else
                        this.relatedItemGrid[3, 1] = "允许";
                    this.relatedItemGrid[4, 0] = "应答提示音";
                    if (!this.fiveTone_GetChecked(tFlex, iRow, 4))
                        this.relatedItemGrid[4, 1] = "禁止";
                    else
                        this.relatedItemGrid[4, 1] = "允许";
                }
            }
            else if (sender is System.Windows.Forms.TextBox)
            {
                // Selecting the whole text on entry lets a new value replace the old one as soon
                // as the user types.
                System.Windows.Forms.TextBox tTextBox = (System.Windows.Forms.TextBox)sender;
                {
                    tTextBox.SelectAll();
                }
            }

        }

        /// <summary>
        /// 其他按键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fiveToneCommon_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Escape cancels the page, and F1 opens help for the focused control.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {

                // When a combo box's list is open, Escape is left to close the list and does not
                // cancel the page.
                if (sender is System.Windows.Forms.ComboBox)
                {
                    if (((System.Windows.Forms.ComboBox)sender).DroppedDown)
                        return;
                }
                // Uses the cancel button of page 0, the same page index the change handlers pass,
                // and sends null event arguments.
                this.fiveToneCancelButton_Click(FiveTone_GetCancelButtonControl(0), null);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                // F1 looks up help from the control that has focus.
                this.fiveToneCommon_HelpKeyWord(sender);
            }
        }

        /// <summary>
        /// 发信码类型下拉选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fiveToneCommonCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While m_5ToneSystemRefresh is set, a selection change does not mark the page changed
            // or enable Apply.
            if (!this.m_5ToneSystemRefresh)
            {
                // The page is flagged changed and Apply is enabled, using page index 0 in both
                // calls.
                fiveTone_SetChanged(0, FIVETONECOMMON_TITLE_CHECK);
                FiveTone_ApplyEnable(0, true);
            }
            // The related-item rows are refreshed even while m_5ToneSystemRefresh is set, so they
            // follow the selection however it changed.
            if (((System.Windows.Forms.ComboBox)sender) == this.fiveToneCommonCombo4 || ((System.Windows.Forms.ComboBox)sender) == this.fiveToneCommonCombo5)
            {
                C1FlexGrid tFlex = this.fiveToneEncodeFlexGrid;
                int iSel = 0;
                if ((((System.Windows.Forms.ComboBox)sender) == this.fiveToneCommonCombo4))
                    iSel = this.fiveToneCommonCombo4.SelectedIndex;
                else
                    iSel = this.fiveToneCommonCombo5.SelectedIndex;
                // Same row rule as the enter handler: the selected index plus 2 is the encode grid
                // row.
                int iRow = iSel + 2;

                this.relatedItemGrid[1, 0] = "代码";
                if (tFlex[iRow, 1] == null)
                    this.relatedItemGrid[1, 1] = "";
                else
                    this.relatedItemGrid[1, 1] = tFlex[iRow, 1].ToString();
                this.relatedItemGrid[2, 0] = "延长第一字符";
                if (!this.fiveTone_GetChecked(tFlex, iRow, 2))
                    this.relatedItemGrid[2, 1] = "禁止";
                else
                    this.relatedItemGrid[2, 1] = "允许";
                this.relatedItemGrid[3, 0] = "应答解码";
                if (!this.fiveTone_GetChecked(tFlex, iRow, 3))
                    this.relatedItemGrid[3, 1] = "禁止";
                else
                    this.relatedItemGrid[3, 1] = "允许";
                this.relatedItemGrid[4, 0] = "应答提示音";
                if (!this.fiveTone_GetChecked(tFlex, iRow, 4))
                    this.relatedItemGrid[4, 1] = "禁止";
                else
                    this.relatedItemGrid[4, 1] = "允许";
            }
        }

        /// <summary>
        /// 发信码参数文本框变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fiveToneCommonText_TextChanged(object sender, System.EventArgs e)
        {
            // Any text change marks the page changed unless m_5ToneSystemRefresh is set.
            if (!this.m_5ToneSystemRefresh)
            {
                // Uses the same page index and title check as the other change handlers.
                fiveTone_SetChanged(0, FIVETONECOMMON_TITLE_CHECK);
                FiveTone_ApplyEnable(0, true);
            }
        }

        /// <summary>
        /// 发信码设置复选框变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fiveToneCommonCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            // 修改TAB颜色和允许定值

            if (!this.m_5ToneSystemRefresh)
            {
                // Any check change, including on the inverted box, marks the page changed unless
                // m_5ToneSystemRefresh is set.
                fiveTone_SetChanged(0, FIVETONECOMMON_TITLE_CHECK);
                FiveTone_ApplyEnable(0, true);
            }
        }

        /// <summary>
        /// 发信码延时按键检测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fiveToneCommonText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace pass through so the text can still be edited.
            if (char.IsControl(e.KeyChar))
                return;
            // Digits are accepted; the save method parses only digits once the unit suffix is
            // removed.
            if (char.IsDigit(e.KeyChar))
                return;
            // Every other key is swallowed and never reaches the text box.
            e.Handled = true;

        }

        /// <summary>
        /// 失去焦点之后__发信码设置文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fiveToneCommonText_Validated(object sender, System.EventArgs e)
        {
            // The box is committed once it passes validation after losing focus.
            fiveToneCommonText_commit((TextBox)sender);
        }

        /// <summary>
        /// 发信码设置——文本框离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fiveToneCommonText_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// FiveToneTable单元格数值校验
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        private void fiveToneTable_Validate(int row, int col)
        {
            // Receives the result of TryParse; false means the cell text was not a number.
            bool bNeedNew;
            C1FlexGrid tControl = this.fiveToneTableFlexGrid;
            string CellData;

            // Only string cells are parsed; a null or non-string cell is treated as "0" and then
            // clamped to the row's minimum.
            if (tControl[row, col] is System.String)
            {
                // Both '.' and ',' are turned into the separator from m_CurrentNFI, so a value
                // typed with either separator is converted to that one before parsing.
                tControl[row, col] =((object) tControl[row, col]).ToString().Replace('.'.ToString(), m_CurrentNFI.NumberDecimalSeparator);
                tControl[row, col] = ((object)tControl[row, col]).ToString().Replace(','.ToString(), m_CurrentNFI.NumberDecimalSeparator);
                CellData =((object)tControl[row, col]).ToString();
            }
            else
            {
                CellData = "0";
            }
            double tData;
            // Text that still fails to parse becomes 0 and is then raised to the row's minimum.
            bNeedNew = double.TryParse(CellData, out tData);

            if (!bNeedNew)
                tData = 0;
            double dbl_i;
            // Row 18 works in steps of 2.5 and every other row in steps of 1.
            if (row == 18)
                dbl_i = 2.5;
            else
                dbl_i = 1;
            // The value is rounded down to a whole step: 8 in row 18 leaves 0.5 over and becomes
            // 7.5.
            if (tData % dbl_i != 0)
                tData -= tData % dbl_i;
            // 修改大小
            switch (row)
            {
                // Rows 17 and 18 range from 5 up to 255 steps: 255 for row 17 and 637.5 for row
                // 18.
                case 17:
                case 18:
                    if (tData < 5)
                        tData = 5;
                    else if (tData / dbl_i > 255)
                        tData = 255 * dbl_i;
                    break;
                default:
                    // All other rows range from 300 to 3000, so 250 becomes 300 and 4000 becomes
                    // 3000.
                    if (tData < 300)
                        tData = 300;
                    else if (tData / dbl_i > 3000)
                        tData = 3000 * dbl_i;
                    break;
            }
            
            // Row 18 keeps one decimal place, and the other rows are shown as whole numbers.
            if (row == 18)
                tControl[row, col] = tData.ToString("##0.0");
            else
                tControl[row, col] = tData.ToString("###0");

            // Entering row 17 also overwrites row 18 in the same column with 1.5 times the value,
            // rounded down to a step of 2.5: 10 gives 15.0 and 255 gives 382.5.
            if (row == 17)
            {
                tData *= 1.5;
                if (tData % 2.5 != 0)
                    tData -= tData % 2.5;
                tControl[18, col] = tData.ToString("##0.0");
            }

        }

        /// <summary>
        /// 根据焦点位置显示帮助
        /// </summary>
        /// <param name="sender"></param>
        private void fiveToneTable_HelpKeyWord(object sender)
        {
            // F1 help for the five-tone table maps the sender to a keyword first, then shows that
            // topic.
            string helpKeyword = "";
            helpKeyword = this.fiveToneTable_GetKeyWord(sender);
            this.fiveTone_HelpKeyWord(helpKeyword);
        }

        #endregion

    }
}
