/*
 * Fills the two-tone controls of the main screen from the image held by
 * channelSettingForm.m_ceRomDataObj. DataToTwoToneTBL turns twenty 16-bit words into frequency
 * strings, replaces any that MaxMinValueCheck rejects, and records the results in the
 * m_strTextBoxN_Default fields. DataToTwoToneSys unpacks one flag byte per row into toneSystemGrid
 * and m_blToneSystemCheckBuf, then calls toneSystemCheckReflection. DataToTwoTonePram and
 * DataToTwoToneEnc copy single fields straight into combo box indexes, falling back to the first
 * item when a value has no matching entry.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace CE99
{
    public partial class mainScreen : Form
    {
        /*************************************************************************/
        /// <summary>
        /// Method of reading TONE_TABLE of F/W internal in BinFIle to Program window.
        /// 
        /// 
        /// </summary>
        /*************************************************************************/
        public void DataToTwoToneTBL()
        {
            int i = 0;
            double val;
            // Twenty words are read, one per tone text box, before any box is written.
            ushort[] data = new ushort[20];

            /* Read data from BinFile. */
            for (i = 0; i < 20; i++)
            {
                // Words are two bytes apart, so word i sits at TONEAREAHEIGHT + 2*i; the last
                // read, for i = 19, is at TONEAREAHEIGHT + 38.
                data[i] = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(TONEAREAHEIGHT + (i * 2), 0, 16);
            }

            /* Convert to TONE_TABLE. */
            val = ChangeDouble(data[0]);
            // Even words fill boxes 1 to 10 and odd words fill boxes 11 to 20: data[0] goes to box
            // 1, data[1] to box 11, data[2] to box 2, and so on. Each value is formatted with one
            // decimal and at least one integer digit, so 1234.56 shows as "1234.6 Hz" and 0.04 as
            // "0.0 Hz".
            toneTableTextBox1.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[1]);
            toneTableTextBox11.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[2]);
            toneTableTextBox2.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[3]);
            toneTableTextBox12.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[4]);
            toneTableTextBox3.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[5]);
            toneTableTextBox13.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[6]);
            toneTableTextBox4.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[7]);
            toneTableTextBox14.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[8]);
            toneTableTextBox5.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[9]);
            toneTableTextBox15.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[10]);
            toneTableTextBox6.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[11]);
            toneTableTextBox16.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[12]);
            toneTableTextBox7.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[13]);
            toneTableTextBox17.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[14]);
            toneTableTextBox8.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[15]);
            toneTableTextBox18.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[16]);
            toneTableTextBox9.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[17]);
            toneTableTextBox19.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[18]);
            toneTableTextBox10.Text = String.Format("{0:###0.0} Hz", val);
            val = ChangeDouble(data[19]);
            toneTableTextBox20.Text = String.Format("{0:###0.0} Hz", val);

            // Check the setting value. 
            if (MaxMinValueCheck(toneTableTextBox1.Text) == false)
            {
                // The check runs on the formatted text, with the " Hz" suffix included. A rejected
                // box gets this fixed text instead of the value read from the image.
                toneTableTextBox1.Text = "288.5 Hz";
            }
            // The default is taken after the replacement, so a rejected value is recorded as
            // "288.5 Hz", not as the text built from the image word.
            m_strTextBox1_Default = toneTableTextBox1.Text;
            if (MaxMinValueCheck(toneTableTextBox2.Text) == false)
            {
                toneTableTextBox2.Text = "288.5 Hz";
            }
            m_strTextBox2_Default = toneTableTextBox2.Text;
            if (MaxMinValueCheck(toneTableTextBox3.Text) == false)
            {
                toneTableTextBox3.Text = "288.5 Hz";
            }
            m_strTextBox3_Default = toneTableTextBox3.Text;
            if (MaxMinValueCheck(toneTableTextBox4.Text) == false)
            {
                toneTableTextBox4.Text = "288.5 Hz";
            }
            m_strTextBox4_Default = toneTableTextBox4.Text;
            if (MaxMinValueCheck(toneTableTextBox5.Text) == false)
            {
                toneTableTextBox5.Text = "288.5 Hz";
            }
            m_strTextBox5_Default = toneTableTextBox5.Text;
            if (MaxMinValueCheck(toneTableTextBox6.Text) == false)
            {
                toneTableTextBox6.Text = "288.5 Hz";
            }
            m_strTextBox6_Default = toneTableTextBox6.Text;
            if (MaxMinValueCheck(toneTableTextBox7.Text) == false)
            {
                toneTableTextBox7.Text = "288.5 Hz";
            }
            m_strTextBox7_Default = toneTableTextBox7.Text;
            if (MaxMinValueCheck(toneTableTextBox8.Text) == false)
            {
                toneTableTextBox8.Text = "288.5 Hz";
            }
            m_strTextBox8_Default = toneTableTextBox8.Text;
            if (MaxMinValueCheck(toneTableTextBox9.Text) == false)
            {
                toneTableTextBox9.Text = "288.5 Hz";
            }
            m_strTextBox9_Default = toneTableTextBox9.Text;
            if (MaxMinValueCheck(toneTableTextBox10.Text) == false)
            {
                toneTableTextBox10.Text = "288.5 Hz";
            }
            m_strTextBox10_Default = toneTableTextBox10.Text;
            // Boxes 11 to 20 get the same check and default capture as boxes 1 to 10. Each check
            // is independent, so one rejected box does not affect the others.
            if (MaxMinValueCheck(toneTableTextBox11.Text) == false)
            {
                toneTableTextBox11.Text = "288.5 Hz";
            }
            m_strTextBox11_Default = toneTableTextBox11.Text;
            if (MaxMinValueCheck(toneTableTextBox12.Text) == false)
            {
                toneTableTextBox12.Text = "288.5 Hz";
            }
            m_strTextBox12_Default = toneTableTextBox12.Text;
            if (MaxMinValueCheck(toneTableTextBox13.Text) == false)
            {
                toneTableTextBox13.Text = "288.5 Hz";
            }
            m_strTextBox13_Default = toneTableTextBox13.Text;
            if (MaxMinValueCheck(toneTableTextBox14.Text) == false)
            {
                toneTableTextBox14.Text = "288.5 Hz";
            }
            m_strTextBox14_Default = toneTableTextBox14.Text;
            if (MaxMinValueCheck(toneTableTextBox15.Text) == false)
            {
                toneTableTextBox15.Text = "288.5 Hz";
            }
            m_strTextBox15_Default = toneTableTextBox15.Text;
            if (MaxMinValueCheck(toneTableTextBox16.Text) == false)
            {
                toneTableTextBox16.Text = "288.5 Hz";
            }
            m_strTextBox16_Default = toneTableTextBox16.Text;
            if (MaxMinValueCheck(toneTableTextBox17.Text) == false)
            {
                toneTableTextBox17.Text = "288.5 Hz";
            }
            m_strTextBox17_Default = toneTableTextBox17.Text;
            if (MaxMinValueCheck(toneTableTextBox18.Text) == false)
            {
                toneTableTextBox18.Text = "288.5 Hz";
            }
            m_strTextBox18_Default = toneTableTextBox18.Text;
            if (MaxMinValueCheck(toneTableTextBox19.Text) == false)
            {
                toneTableTextBox19.Text = "288.5 Hz";
            }
            m_strTextBox19_Default = toneTableTextBox19.Text;
            if (MaxMinValueCheck(toneTableTextBox20.Text) == false)
            {
                toneTableTextBox20.Text = "288.5 Hz";
            }
            m_strTextBox20_Default = toneTableTextBox20.Text;

            return;
        }
        /*************************************************************************/
        /// <summary>
        /// Method of reading TONE_SYSTEM of F/W internal in BinFIle to Program window.
        /// 
        /// </summary>
        /*************************************************************************/
        public void DataToTwoToneSys()
        {
            int i = 0;
            int val = 0;
            int setVal = 0;
            byte b_data = 0;

            // One byte per row at offsets 586 to 601. Loop step i fills row i + 1, so rows 1 to 16
            // are written.
            for (i = 0; i < 16; i++)
            {
                // Example: 0x5B has bit 3 set, upper nibble 5, bit 2 clear, and bits 1 and 0 set.
                // It gives PrimaryTBL[5] in grid column 1, false in buffer column 2, and true in
                // buffer columns 3 and 4.
                b_data = channelSettingForm.m_ceRomDataObj.GetFlashData((586 + i), 0, 8);
                //Check the Primary/Secondary
                val = (b_data >> 3) & 0x01;
                // Bit 3 decides whether the row shows a PrimaryTBL entry. When it is clear, the
                // cell shows "-" and the upper nibble is ignored.
                if (val == 1)
                {
                    setVal = (b_data >> 4) & 0x0F;
                    // Nibble values 11 to 15 are forced to 0, which keeps the PrimaryTBL index
                    // within 0..10. For example, a byte of 0xC8 has nibble 12 and so shows
                    // PrimaryTBL[0].
                    if (setVal > 10)
                    {
                        setVal = 0;
                    }
                    toneSystemGrid[(i + 1), 1] = PrimaryTBL[setVal];
                }
                else
                {
                    toneSystemGrid[(i + 1), 1] = "-";
                }

                //Check the 2Tone_DTMFSocket
                val = (b_data >> 2) & 0x01;
                if (val == 1)
                {
                    // The three low bits go to columns 2, 3 and 4 of m_blToneSystemCheckBuf rather
                    // than to the grid. Each entry is set explicitly to true or false, so nothing
                    // from an earlier load is left behind in rows 1 to 16.
                    m_blToneSystemCheckBuf[(i + 1), 2] = true;
                }
                else
                {
                    m_blToneSystemCheckBuf[(i + 1), 2] = false;
                }

                //Check the 2Tone_Auto_Reset
                val = (b_data >> 1) & 0x01;
                if (val == 1)
                {
                    m_blToneSystemCheckBuf[(i + 1), 3] = true;
                }
                else
                {
                    m_blToneSystemCheckBuf[(i + 1), 3] = false;
                }

                //Check the 2Tone_RspTone
                val = (b_data) & 0x01;
                if (val == 1)
                {
                    m_blToneSystemCheckBuf[(i + 1), 4] = true;
                }
                else
                {
                    m_blToneSystemCheckBuf[(i + 1), 4] = false;
                }
            }

            // Called once, after all 16 rows of the buffer have been filled.
            toneSystemCheckReflection();

            return;
        }
        /*************************************************************************/
        /// <summary>
        /// Method of reading 2ToneParameter of F/W internal in BinFIle to Program window.
        /// 
        /// </summary>
        /*************************************************************************/
        public void DataToTwoTonePram()
        {
            byte b_data = 0;

            // Each field is read with an offset and two further arguments and used unchanged as a
            // combo index. Several fields share an offset and differ only in those arguments: four
            // at 542, and two each at 543, 544 and 545.
            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(545, 0, 4);
            try
            {
                // Setting SelectedIndex to a value at or past the item count throws
                // ArgumentOutOfRangeException, and the catch then selects the first item. An
                // out-of-range field therefore shows entry 0 instead of stopping the load. A byte
                // is never negative, so only the upper bound matters.
                toneParameterCombo1.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneParameterCombo1.SelectedIndex = 0;
            }

            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(545, 7, 1);
            try
            {
                toneParameterCombo2.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneParameterCombo2.SelectedIndex = 0;
            }

            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(542, 6, 2);
            try
            {
                toneParameterCombo3.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneParameterCombo3.SelectedIndex = 0;
            }

            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(542, 4, 2);
            try
            {
                toneParameterCombo4.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneParameterCombo4.SelectedIndex = 0;
            }

            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(543, 4, 4);
            try
            {
                toneParameterCombo5.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneParameterCombo5.SelectedIndex = 0;
            }

            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(543, 3, 1);
            try
            {
                toneParameterCombo6.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneParameterCombo6.SelectedIndex = 0;
            }

            // The same read-then-fallback pattern repeats for every combo, each in its own try
            // block, so one bad field leaves the others untouched.
            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(542, 1, 3);
            try
            {
                toneParameterCombo8.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneParameterCombo8.SelectedIndex = 0;
            }

            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(542, 0, 1);
            try
            {
                toneParameterCombo9.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneParameterCombo9.SelectedIndex = 0;
            }

            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(544, 4, 4);
            try
            {
                toneParameterCombo10.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneParameterCombo10.SelectedIndex = 0;
            }

            // The last parameter field comes from the low end of offset 544; its result also goes
            // through the index-0 fallback.
            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(544, 0, 3);
            try
            {
                toneParameterCombo11.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneParameterCombo11.SelectedIndex = 0;
            }

            return;
        }
        /*************************************************************************/
        /// <summary>
        /// Method of reading DTMF_ENCODE of F/W internal in BinFIle to Program window.
        /// 
        /// </summary>
        /*************************************************************************/
        public void DataToTwoToneEnc()
        {
            byte b_data = 0;

            // The four encode combos are read from offsets 539 to 541 with the same fallback to
            // index 0. Two fields come from 539, selected by different second and third arguments.
            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(539, 6, 2);
            try
            {
                toneEncodeCombo1.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneEncodeCombo1.SelectedIndex = 0;
            }

            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(539, 0, 4);
            try
            {
                toneEncodeCombo2.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneEncodeCombo2.SelectedIndex = 0;
            }

            // Offsets 540 and 541 are each read with arguments 0 and 8. Any value at or past the
            // item count of the combo lands on the first item through the catch.
            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(540, 0, 8);
            try
            {
                toneEncodeCombo3.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneEncodeCombo3.SelectedIndex = 0;
            }

            b_data = channelSettingForm.m_ceRomDataObj.GetFlashData(541, 0, 8);
            try
            {
                toneEncodeCombo4.SelectedIndex = b_data;
            }
            catch (Exception)
            {
                toneEncodeCombo4.SelectedIndex = 0;
            }
        }
 
    }
}
