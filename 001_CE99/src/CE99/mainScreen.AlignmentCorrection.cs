/*
 * Derives each channel row's calibration bytes in the memory image held by
 * channelSettingForm.m_ceRomDataObj, by linear interpolation between five stored reference points.
 * correctionCalculation first reads two sets of five reference frequencies from five-byte records
 * starting at 658. It also reads the five-entry level tables that follow them from byte 683 on. It
 * then walks the 16 channel rows, finds which neighbouring pair of points brackets each row's
 * frequency, and writes six interpolated bytes at row offsets 43 to 48 through getAnswerbydbl. The
 * remaining helpers turn typed text into numbers, map serial-number letters to codes, and gather
 * all settings sections into the image.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using static System.Math;

namespace CE99
{
    public partial class mainScreen : Form
    {
        // ------------------------------------------------------------------ //
        // Correction calculation                                              //
        // ------------------------------------------------------------------ //
        private void correctionCalculation()
        {
            int     i;
            ushort  ush;
            byte    bt;
            ushort  h_UpFrequency, m_UpFrequency, l_UpFrequency,
                    high_Power_Freq, middle_Power_Freq;
            byte    l_Data, m_Data, new_PS, wideNarrow;
            byte    hB_Res = 0, hC_Res = 0, hD_Res = 0, hE_Res = 0, hF_Res = 0;
            byte    tune_OK_low = 0, tune_OK_lowMiddle = 0, tune_OK_center = 0,
                    tune_OK_highMiddle = 0, tune_OK_high = 0;
            byte    highpower_low = 0, highpower_lowMiddle = 0, highpower_center = 0,
                    highpower_highMiddle = 0, highpower_high = 0;
            byte    lowpower_low = 0, lowpower_lowMiddle = 0, lowpower_center = 0,
                    lowpower_highMiddle = 0, lowpower_high = 0;
            byte    maxDevi_low = 0, maxDevi_lowMiddle = 0, maxDevi_center = 0,
                    maxDevi_highMiddle = 0, maxDevi_high = 0;
            byte    ctcssDiv_low = 0, ctcssDiv_lowMiddle = 0, ctcssDiv_center = 0,
                    ctcssDiv_highMiddle = 0, ctcssDiv_high = 0;
            byte    ctcssBal_low = 0, ctcssBal_lowMiddle = 0, ctcssBal_center = 0,
                    ctcssBal_highMiddle = 0, ctcssBal_high = 0;
            double  RF_Frequency, RF_LowFrequency, RF_LowMiddleFrequency,
                    RF_MiddleFrequency, RF_MiddleHighFrequency, RF_HighFrequency,
                    Write_RF_Frequency;
            byte    h_H_PS, m_H_PS, l_H_PS, m_M_PS, l_M_PS;
            // Each frequency below picks its step size from this table with a 2-bit field. For
            // example, index 1 makes each step of the count worth 0.005.
            double[] arrResolution = { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };

            int basic_offset =
                channelSettingForm.m_ceRomDataObj.Get2byteFlashData(642, 0, 16);
            // The stored word is in hundredths. For example, 250 becomes an offset of 2.5, and for
            // band 0 it becomes -2.5.
            double corrective_offset = double.Parse(basic_offset.ToString()) / 100.0;

            if (m_iBandNum == 0)
                corrective_offset *= -1;

            // The tune reference points live in records 5 bytes apart, at 658, 663, 668, 673 and
            // 678. Each record holds a word at record + 1 for the low 16 bits, and bit 1 of the
            // record byte is the 17th bit.
            ushort hB_U = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(659, 0, 16);
            ushort hC_U = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(664, 0, 16);
            ushort hD_U = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(669, 0, 16);
            ushort hE_U = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(674, 0, 16);
            ushort hF_U = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(679, 0, 16);

            byte hB_SB = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 1, 1);
            byte hC_SB = channelSettingForm.m_ceRomDataObj.GetFlashData(663, 1, 1);
            byte hD_SB = channelSettingForm.m_ceRomDataObj.GetFlashData(668, 1, 1);
            byte hE_SB = channelSettingForm.m_ceRomDataObj.GetFlashData(673, 1, 1);
            byte hF_SB = channelSettingForm.m_ceRomDataObj.GetFlashData(678, 1, 1);

            hB_Res = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 6, 2);
            hC_Res = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 6, 2);
            hD_Res = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 6, 2);
            hE_Res = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 6, 2);
            hF_Res = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 6, 2);

            // Worked example: with the bit set, a word of 0 and step 0.00625, hB_UF is 65536 ×
            // 0.00625 = 409.6 plus corrective_offset. Unlike the row frequencies, these five
            // values are not truncated by ToRoundDown.
            double hB_UF = (hB_SB * 65536 + hB_U) * arrResolution[hB_Res] + corrective_offset;
            double hC_UF = (hC_SB * 65536 + hC_U) * arrResolution[hC_Res] + corrective_offset;
            double hD_UF = (hD_SB * 65536 + hD_U) * arrResolution[hD_Res] + corrective_offset;
            double hE_UF = (hE_SB * 65536 + hE_U) * arrResolution[hE_Res] + corrective_offset;
            double hF_UF = (hF_SB * 65536 + hF_U) * arrResolution[hF_Res] + corrective_offset;

            // The second set of points takes its word from record + 3 (661, 666, 671, 676 and
            // 681). Bit 0 of the same record byte, read just below, is its 17th bit. These points
            // bracket the power, deviation and tone levels rather than the tune level.
            l_UpFrequency  = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(661, 0, 16);
            m_UpFrequency  = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(666, 0, 16);
            h_UpFrequency  = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(671, 0, 16);
            middle_Power_Freq = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(676, 0, 16);
            high_Power_Freq   = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(681, 0, 16);

            l_H_PS = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 0, 1);
            m_H_PS = channelSettingForm.m_ceRomDataObj.GetFlashData(663, 0, 1);
            h_H_PS = channelSettingForm.m_ceRomDataObj.GetFlashData(668, 0, 1);
            l_M_PS = channelSettingForm.m_ceRomDataObj.GetFlashData(673, 0, 1);
            m_M_PS = channelSettingForm.m_ceRomDataObj.GetFlashData(678, 0, 1);

            hB_Res = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);
            hC_Res = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);
            hD_Res = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);
            hE_Res = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);
            hF_Res = channelSettingForm.m_ceRomDataObj.GetFlashData(658, 4, 2);

            // Round to 5 decimal places
            RF_LowFrequency        = ToRoundDown(
                (l_H_PS * 65536 + l_UpFrequency) * arrResolution[hB_Res], 5);
            // Each second-set point is truncated toward zero at 5 decimals, the same way each
            // row's RF_Frequency is built. A row whose step count and step size match a point
            // therefore lands exactly on it.
            RF_LowMiddleFrequency  = ToRoundDown(
                (m_H_PS * 65536 + m_UpFrequency) * arrResolution[hC_Res], 5);
            RF_MiddleFrequency     = ToRoundDown(
                (h_H_PS * 65536 + h_UpFrequency) * arrResolution[hD_Res], 5);
            RF_MiddleHighFrequency = ToRoundDown(
                (l_M_PS * 65536 + middle_Power_Freq) * arrResolution[hE_Res], 5);
            RF_HighFrequency       = ToRoundDown(
                (m_M_PS * 65536 + high_Power_Freq) * arrResolution[hF_Res], 5);

            // The five calibration bytes of each table pair up with RF_LowFrequency to
            // RF_HighFrequency in the same order, from low to high.
            getTuneLevel(ref tune_OK_low, ref tune_OK_lowMiddle, ref tune_OK_center,
                         ref tune_OK_highMiddle, ref tune_OK_high);
            getHighPower(ref highpower_low, ref highpower_lowMiddle, ref highpower_center,
                         ref highpower_highMiddle, ref highpower_high);
            getLowPower(ref lowpower_low, ref lowpower_lowMiddle, ref lowpower_center,
                        ref lowpower_highMiddle, ref lowpower_high);

            // Each pass handles one of the 16 channel rows (i = 2 to 17), and each row is 32 bytes
            // of the image starting at 32 * (i - 2). For example, i = 5 gives base offset 96, so
            // its tune byte lands at 43 + 96 = 139.
            for (i = 2; i < 18; i++)
            {
                // --- Frequency / resolution per channel row ---
                ush = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(38 + (32 * (i - 2)), 0, 16);
                // In each row, bit 0 of byte 28 together with the word at 38 forms the step count
                // of RF_Frequency. Bits 1 and 2 of byte 27 pick its step size.
                new_PS = channelSettingForm.m_ceRomDataObj.GetFlashData(28 + (32 * (i - 2)), 0, 1);
                m_Data = channelSettingForm.m_ceRomDataObj.GetFlashData(27 + (32 * (i - 2)), 1, 2);
                // The frequency is a 17-bit step count: one extra bit times 65536 plus a 16-bit
                // word, scaled by the resolution chosen by a 2-bit field. For example, a bit of 0,
                // a word of 30000 and a resolution of 0.005 give 150.0.
                RF_Frequency = ToRoundDown((new_PS * 65536 + ush) * arrResolution[m_Data], 5);

                // The tune frequency takes its word from 36, its 17th bit from bit 1 of byte 28,
                // and its step size from bits 3 and 4 of byte 27. Each row therefore carries two
                // independent frequencies.
                ush = channelSettingForm.m_ceRomDataObj.Get2byteFlashData(36 + (32 * (i - 2)), 0, 16);
                l_H_PS = channelSettingForm.m_ceRomDataObj.GetFlashData(28 + (32 * (i - 2)), 1, 1);
                l_Data = channelSettingForm.m_ceRomDataObj.GetFlashData(27 + (32 * (i - 2)), 3, 2);
                // The tune frequency adds corrective_offset, but RF_Frequency above does not. Tune
                // points are compared against hB_UF to hF_UF, which carry the same offset, so both
                // sides of each comparison are shifted alike.
                Write_RF_Frequency = ToRoundDown(
                    (l_H_PS * 65536 + ush) * arrResolution[l_Data] + corrective_offset, 5);

                // This 2-bit field selects the calibration table. The values 0 and 1 share one
                // set, and any other value uses the second set.
                wideNarrow = channelSettingForm.m_ceRomDataObj.GetFlashData(27 + (32 * (i - 2)), 5, 2);

                // --- Tune level ---
                if (Write_RF_Frequency < hC_UF)
                {
                    // Four brackets cover every tune frequency. Below hC_UF the hB_UF to hC_UF
                    // segment is used, and at or above hE_UF the hE_UF to hF_UF segment is used;
                    // getAnswerbydbl clamps anything beyond hB_UF or hF_UF. For example, with
                    // hB_UF 400, hC_UF 420, tune_OK_low 100 and tune_OK_lowMiddle 140, a tune
                    // frequency of 410 gives 100 + 40 × 0.5 = 120, which is written to row byte
                    // 43.
                    bt = getAnswerbydbl(Write_RF_Frequency, hC_UF, hB_UF,
                        tune_OK_lowMiddle, tune_OK_low);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(43 + (32 * (i - 2)), 0, 8, bt);
                }
                else if (hC_UF <= Write_RF_Frequency && Write_RF_Frequency < hD_UF)
                {
                    // A tune frequency exactly on hC_UF falls here rather than in the first
                    // branch. With the fraction at zero, it gets tune_OK_lowMiddle unchanged.
                    bt = getAnswerbydbl(Write_RF_Frequency, hD_UF, hC_UF,
                        tune_OK_center, tune_OK_lowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(43 + (32 * (i - 2)), 0, 8, bt);
                }
                else if (hD_UF <= Write_RF_Frequency && Write_RF_Frequency < hE_UF)
                {
                    bt = getAnswerbydbl(Write_RF_Frequency, hE_UF, hD_UF,
                        tune_OK_highMiddle, tune_OK_center);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(43 + (32 * (i - 2)), 0, 8, bt);
                }
                else if (hE_UF <= Write_RF_Frequency)
                {
                    // This last branch has no upper bound, so a tune frequency above hF_UF still
                    // lands here and is clamped to tune_OK_high.
                    bt = getAnswerbydbl(Write_RF_Frequency, hF_UF, hE_UF,
                        tune_OK_high, tune_OK_highMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(43 + (32 * (i - 2)), 0, 8, bt);
                }

                // --- Power / deviation / CTCSS-DCS levels ---
                if (RF_Frequency < RF_LowMiddleFrequency)
                {
                    // The level bytes use the same four-bracket choice, applied to RF_Frequency
                    // and the second set of points. Byte 44 takes the high-power table, 45 the
                    // low-power table, 46 the maximum deviation, 47 the CTCSS/DCS deviation and 48
                    // the CTCSS/DCS balance. All five are interpolated between the same two
                    // points.
                    bt = getAnswerbydbl(RF_Frequency, RF_LowMiddleFrequency,
                        RF_LowFrequency, highpower_lowMiddle, highpower_low);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(44 + (32 * (i - 2)), 0, 8, bt);
                    bt = getAnswerbydbl(RF_Frequency, RF_LowMiddleFrequency,
                        RF_LowFrequency, lowpower_lowMiddle, lowpower_low);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(45 + (32 * (i - 2)), 0, 8, bt);

                    // The deviation and tone tables depend on the row's wideNarrow field and tone
                    // type, so they are reloaded for every row rather than read once before the
                    // loop.
                    getMaxDeviation(ref maxDevi_low, ref maxDevi_lowMiddle, ref maxDevi_center,
                                    ref maxDevi_highMiddle, ref maxDevi_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_LowMiddleFrequency,
                        RF_LowFrequency, maxDevi_lowMiddle, maxDevi_low);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(46 + (32 * (i - 2)), 0, 8, bt);

                    getCTCSSDCSDeviation(ref ctcssDiv_low, ref ctcssDiv_lowMiddle, ref ctcssDiv_center,
                                         ref ctcssDiv_highMiddle, ref ctcssDiv_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_LowMiddleFrequency,
                        RF_LowFrequency, ctcssDiv_lowMiddle, ctcssDiv_low);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(47 + (32 * (i - 2)), 0, 8, bt);

                    getCTCSSDCSBalance(ref ctcssBal_low, ref ctcssBal_lowMiddle, ref ctcssBal_center,
                                       ref ctcssBal_highMiddle, ref ctcssBal_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_LowMiddleFrequency,
                        RF_LowFrequency, ctcssBal_lowMiddle, ctcssBal_low);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(48 + (32 * (i - 2)), 0, 8, bt);
                }
                else if (RF_LowMiddleFrequency <= RF_Frequency &&
                         RF_Frequency < RF_MiddleFrequency)
                {
                    // Each later branch moves one step up the tables. The lower point's byte is
                    // passed as the down value and the upper point's byte as the up value, so the
                    // order of the last two arguments always follows the order of the two
                    // frequencies.
                    bt = getAnswerbydbl(RF_Frequency, RF_MiddleFrequency,
                        RF_LowMiddleFrequency, highpower_center, highpower_lowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(44 + (32 * (i - 2)), 0, 8, bt);
                    bt = getAnswerbydbl(RF_Frequency, RF_MiddleFrequency,
                        RF_LowMiddleFrequency, lowpower_center, lowpower_lowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(45 + (32 * (i - 2)), 0, 8, bt);

                    getMaxDeviation(ref maxDevi_low, ref maxDevi_lowMiddle, ref maxDevi_center,
                                    ref maxDevi_highMiddle, ref maxDevi_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_MiddleFrequency,
                        RF_LowMiddleFrequency, maxDevi_center, maxDevi_lowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(46 + (32 * (i - 2)), 0, 8, bt);

                    getCTCSSDCSDeviation(ref ctcssDiv_low, ref ctcssDiv_lowMiddle, ref ctcssDiv_center,
                                         ref ctcssDiv_highMiddle, ref ctcssDiv_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_MiddleFrequency,
                        RF_LowMiddleFrequency, ctcssDiv_center, ctcssDiv_lowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(47 + (32 * (i - 2)), 0, 8, bt);

                    getCTCSSDCSBalance(ref ctcssBal_low, ref ctcssBal_lowMiddle, ref ctcssBal_center,
                                       ref ctcssBal_highMiddle, ref ctcssBal_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_MiddleFrequency,
                        RF_LowMiddleFrequency, ctcssBal_center, ctcssBal_lowMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(48 + (32 * (i - 2)), 0, 8, bt);
                }
                else if (RF_MiddleFrequency <= RF_Frequency &&
                         RF_Frequency < RF_MiddleHighFrequency)
                {
                    // The table locals still hold the previous row's values until the getter for
                    // each table refills them. Each write must therefore come after its own getter
                    // call, as it does here.
                    bt = getAnswerbydbl(RF_Frequency, RF_MiddleHighFrequency,
                        RF_MiddleFrequency, highpower_highMiddle, highpower_center);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(44 + (32 * (i - 2)), 0, 8, bt);
                    bt = getAnswerbydbl(RF_Frequency, RF_MiddleHighFrequency,
                        RF_MiddleFrequency, lowpower_highMiddle, lowpower_center);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(45 + (32 * (i - 2)), 0, 8, bt);

                    getMaxDeviation(ref maxDevi_low, ref maxDevi_lowMiddle, ref maxDevi_center,
                                    ref maxDevi_highMiddle, ref maxDevi_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_MiddleHighFrequency,
                        RF_MiddleFrequency, maxDevi_highMiddle, maxDevi_center);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(46 + (32 * (i - 2)), 0, 8, bt);

                    getCTCSSDCSDeviation(ref ctcssDiv_low, ref ctcssDiv_lowMiddle, ref ctcssDiv_center,
                                         ref ctcssDiv_highMiddle, ref ctcssDiv_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_MiddleHighFrequency,
                        RF_MiddleFrequency, ctcssDiv_highMiddle, ctcssDiv_center);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(47 + (32 * (i - 2)), 0, 8, bt);

                    getCTCSSDCSBalance(ref ctcssBal_low, ref ctcssBal_lowMiddle, ref ctcssBal_center,
                                       ref ctcssBal_highMiddle, ref ctcssBal_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_MiddleHighFrequency,
                        RF_MiddleFrequency, ctcssBal_highMiddle, ctcssBal_center);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(48 + (32 * (i - 2)), 0, 8, bt);
                }
                else if (RF_MiddleHighFrequency <= RF_Frequency)
                {
                    // An RF_Frequency at or above RF_HighFrequency also falls in this branch and
                    // takes the high bytes unchanged, because getAnswerbydbl clamps there.
                    bt = getAnswerbydbl(RF_Frequency, RF_HighFrequency,
                        RF_MiddleHighFrequency, highpower_high, highpower_highMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(44 + (32 * (i - 2)), 0, 8, bt);
                    bt = getAnswerbydbl(RF_Frequency, RF_HighFrequency,
                        RF_MiddleHighFrequency, lowpower_high, lowpower_highMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(45 + (32 * (i - 2)), 0, 8, bt);

                    getMaxDeviation(ref maxDevi_low, ref maxDevi_lowMiddle, ref maxDevi_center,
                                    ref maxDevi_highMiddle, ref maxDevi_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_HighFrequency,
                        RF_MiddleHighFrequency, maxDevi_high, maxDevi_highMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(46 + (32 * (i - 2)), 0, 8, bt);

                    getCTCSSDCSDeviation(ref ctcssDiv_low, ref ctcssDiv_lowMiddle, ref ctcssDiv_center,
                                         ref ctcssDiv_highMiddle, ref ctcssDiv_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_HighFrequency,
                        RF_MiddleHighFrequency, ctcssDiv_high, ctcssDiv_highMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(47 + (32 * (i - 2)), 0, 8, bt);

                    getCTCSSDCSBalance(ref ctcssBal_low, ref ctcssBal_lowMiddle, ref ctcssBal_center,
                                       ref ctcssBal_highMiddle, ref ctcssBal_high, i, wideNarrow);
                    bt = getAnswerbydbl(RF_Frequency, RF_HighFrequency,
                        RF_MiddleHighFrequency, ctcssBal_high, ctcssBal_highMiddle);
                    channelSettingForm.m_ceRomDataObj.SetFlashData(48 + (32 * (i - 2)), 0, 8, bt);
                }
            }
        }

        // ------------------------------------------------------------------ //
        // Calibration levels stored in flash data                              //
        // ------------------------------------------------------------------ //

        private void getTuneLevel(ref byte low, ref byte lowMiddle, ref byte center,
                                   ref byte highMiddle, ref byte high)
        {
            // The five points are stored as consecutive bytes in order, from low to high.
            low        = channelSettingForm.m_ceRomDataObj.GetFlashData(683, 0, 8);
            lowMiddle  = channelSettingForm.m_ceRomDataObj.GetFlashData(684, 0, 8);
            center     = channelSettingForm.m_ceRomDataObj.GetFlashData(685, 0, 8);
            highMiddle = channelSettingForm.m_ceRomDataObj.GetFlashData(686, 0, 8);
            high       = channelSettingForm.m_ceRomDataObj.GetFlashData(687, 0, 8);
        }

        /// <summary>
        /// The high-power points follow directly after the tune table, as bytes 688 to 692, from
        /// low to high.
        /// </summary>
        private void getHighPower(ref byte low, ref byte lowMiddle, ref byte center,
                                   ref byte highMiddle, ref byte high)
        {
            low        = channelSettingForm.m_ceRomDataObj.GetFlashData(688, 0, 8);
            lowMiddle  = channelSettingForm.m_ceRomDataObj.GetFlashData(689, 0, 8);
            center     = channelSettingForm.m_ceRomDataObj.GetFlashData(690, 0, 8);
            highMiddle = channelSettingForm.m_ceRomDataObj.GetFlashData(691, 0, 8);
            high       = channelSettingForm.m_ceRomDataObj.GetFlashData(692, 0, 8);
        }

        /// <summary>
        /// The low-power points are the next five bytes, 693 to 697, in the same order.
        /// </summary>
        private void getLowPower(ref byte low, ref byte lowMiddle, ref byte center,
                                  ref byte highMiddle, ref byte high)
        {
            low        = channelSettingForm.m_ceRomDataObj.GetFlashData(693, 0, 8);
            lowMiddle  = channelSettingForm.m_ceRomDataObj.GetFlashData(694, 0, 8);
            center     = channelSettingForm.m_ceRomDataObj.GetFlashData(695, 0, 8);
            highMiddle = channelSettingForm.m_ceRomDataObj.GetFlashData(696, 0, 8);
            high       = channelSettingForm.m_ceRomDataObj.GetFlashData(697, 0, 8);
        }

        /// <summary>
        /// Fills the five maximum-deviation points for one row. Which block is used depends only on
        /// wideNarrow.
        /// </summary>
        private void getMaxDeviation(ref byte low, ref byte lowMiddle, ref byte center,
                                      ref byte highMiddle, ref byte high,
                                      int iRowCounter, byte wideNarrow)
        {
            // The values 0 and 1 read bytes 698 to 702. Every other value reads the next block of
            // five bytes.
            switch (wideNarrow)
            {
                case 0:
                case 1:
                    low       = channelSettingForm.m_ceRomDataObj.GetFlashData(698, 0, 8);
                    lowMiddle = channelSettingForm.m_ceRomDataObj.GetFlashData(699, 0, 8);
                    center    = channelSettingForm.m_ceRomDataObj.GetFlashData(700, 0, 8);
                    highMiddle= channelSettingForm.m_ceRomDataObj.GetFlashData(701, 0, 8);
                    high      = channelSettingForm.m_ceRomDataObj.GetFlashData(702, 0, 8);
                    break;
                default:
                    low       = channelSettingForm.m_ceRomDataObj.GetFlashData(703, 0, 8);
                    lowMiddle = channelSettingForm.m_ceRomDataObj.GetFlashData(704, 0, 8);
                    center    = channelSettingForm.m_ceRomDataObj.GetFlashData(705, 0, 8);
                    highMiddle= channelSettingForm.m_ceRomDataObj.GetFlashData(MAINSCREENHEIGHT, 0, 8);
                    high      = channelSettingForm.m_ceRomDataObj.GetFlashData(707, 0, 8);
                    break;
            }
        }

        private void getCTCSSDCSDeviation(ref byte low, ref byte lowMiddle, ref byte center,
                                           ref byte highMiddle, ref byte high,
                                           int iRowCounter, byte wideNarrow)
        {
            // This is bit 6 of the row's byte at offset 32. A value of 0 selects one five-byte
            // deviation table, and any other value selects the table 10 bytes further on.
            byte tone_Type = channelSettingForm.m_ceRomDataObj.GetFlashData(32 + (32 * (iRowCounter - 2)), 6, 1);

            // The four five-byte tables fill bytes 708 to 727 in this order: wideNarrow 0 or 1
            // with tone type 0; other wideNarrow with tone type 0; then the same two with a
            // nonzero tone type.
            switch (wideNarrow)
            {
                case 0:
                case 1:
                    // tone_Type is read per row, so two rows with the same wideNarrow can still
                    // get different tables.
                    if (tone_Type == 0)
                    {
                        low       = channelSettingForm.m_ceRomDataObj.GetFlashData(708, 0, 8);
                        lowMiddle = channelSettingForm.m_ceRomDataObj.GetFlashData(709, 0, 8);
                        center    = channelSettingForm.m_ceRomDataObj.GetFlashData(710, 0, 8);
                        highMiddle= channelSettingForm.m_ceRomDataObj.GetFlashData(711, 0, 8);
                        high      = channelSettingForm.m_ceRomDataObj.GetFlashData(712, 0, 8);
                    }
                    else
                    {
                        low       = channelSettingForm.m_ceRomDataObj.GetFlashData(718, 0, 8);
                        lowMiddle = channelSettingForm.m_ceRomDataObj.GetFlashData(719, 0, 8);
                        center    = channelSettingForm.m_ceRomDataObj.GetFlashData(720, 0, 8);
                        highMiddle= channelSettingForm.m_ceRomDataObj.GetFlashData(721, 0, 8);
                        high      = channelSettingForm.m_ceRomDataObj.GetFlashData(722, 0, 8);
                    }
                    break;
                default:
                    if (tone_Type == 0)
                    {
                        low       = channelSettingForm.m_ceRomDataObj.GetFlashData(713, 0, 8);
                        lowMiddle = channelSettingForm.m_ceRomDataObj.GetFlashData(714, 0, 8);
                        center    = channelSettingForm.m_ceRomDataObj.GetFlashData(715, 0, 8);
                        highMiddle= channelSettingForm.m_ceRomDataObj.GetFlashData(716, 0, 8);
                        high      = channelSettingForm.m_ceRomDataObj.GetFlashData(717, 0, 8);
                    }
                    else
                    {
                        low       = channelSettingForm.m_ceRomDataObj.GetFlashData(723, 0, 8);
                        lowMiddle = channelSettingForm.m_ceRomDataObj.GetFlashData(724, 0, 8);
                        center    = channelSettingForm.m_ceRomDataObj.GetFlashData(725, 0, 8);
                        highMiddle= channelSettingForm.m_ceRomDataObj.GetFlashData(726, 0, 8);
                        high      = channelSettingForm.m_ceRomDataObj.GetFlashData(727, 0, 8);
                    }
                    break;
            }
        }

        /// <summary>
        /// The balance points follow the deviation tables: 728 to 732 for wideNarrow 0 or 1, and
        /// 733 to 737 otherwise. This ends the calibration block at 737.
        /// </summary>
        private void getCTCSSDCSBalance(ref byte low, ref byte lowMiddle, ref byte center,
                                         ref byte highMiddle, ref byte high,
                                         int iRowCounter, byte wideNarrow)
        {
            channelSettingForm.m_ceRomDataObj.GetFlashData(32 + (32 * (iRowCounter - 2)), 6, 1);

            // The balance bytes depend only on wideNarrow; the tone type has no effect on them.
            switch (wideNarrow)
            {
                case 0:
                case 1:
                    low       = channelSettingForm.m_ceRomDataObj.GetFlashData(728, 0, 8);
                    lowMiddle = channelSettingForm.m_ceRomDataObj.GetFlashData(729, 0, 8);
                    center    = channelSettingForm.m_ceRomDataObj.GetFlashData(730, 0, 8);
                    highMiddle= channelSettingForm.m_ceRomDataObj.GetFlashData(731, 0, 8);
                    high      = channelSettingForm.m_ceRomDataObj.GetFlashData(732, 0, 8);
                    break;
                default:
                    low       = channelSettingForm.m_ceRomDataObj.GetFlashData(733, 0, 8);
                    lowMiddle = channelSettingForm.m_ceRomDataObj.GetFlashData(734, 0, 8);
                    center    = channelSettingForm.m_ceRomDataObj.GetFlashData(735, 0, 8);
                    highMiddle= channelSettingForm.m_ceRomDataObj.GetFlashData(736, 0, 8);
                    high      = channelSettingForm.m_ceRomDataObj.GetFlashData(737, 0, 8);
                    break;
            }
        }

        // ------------------------------------------------------------------ //
        // Linear interpolation helpers                                         //
        // ------------------------------------------------------------------ //

        /// <summary>Interpolate ushort frequency values into a byte.</summary>
        private byte getAnswer(ushort a_usMainFreq,
                                ushort a_usUpFreq,   ushort a_usDownFreq,
                                byte a_btUpData,     byte a_btDownData)
        {
            // Example with whole words: down 1000, up 2000, down byte 50, up byte 150 and main
            // 1250 give 100 × 0.25 + 50 = 75.
            double dMain     = a_usMainFreq;
            double dUp       = a_usUpFreq;
            double dDown     = a_usDownFreq;
            double dUpData   = a_btUpData;
            double dDownData = a_btDownData;

            int answer;
            // This has the same clamp-then-interpolate rule as getAnswerbydbl, worked on whole
            // frequency words. The comparisons use the ushort values, and only the interpolation
            // runs in double.
            if (a_usMainFreq <= a_usDownFreq)
                answer = a_btDownData;
            else if (a_usMainFreq >= a_usUpFreq)
                answer = a_btUpData;
            else
                answer = (int)((dUpData - dDownData)
                               * ((dMain - dDown) / (dUp - dDown))
                               + a_btDownData);
            // The interpolated value always lies between the two bytes, and truncating a positive
            // value toward zero keeps it there. The byte cast therefore never wraps.
            return (byte)answer;
        }

        /// <summary>Interpolate double frequency values into a byte.</summary>
        private byte getAnswerbydbl(double a_dblMainFreq,
                                     double a_dblUpFreq,   double a_dblDownFreq,
                                     byte a_btUpData,     byte a_btDownData)
        {
            // The middle branch runs only when down < main < up, so the divisor is always
            // positive, even when the two points are equal or reversed.
            double dUpData   = a_btUpData;
            double dDownData = a_btDownData;

            int answer;
            // Values at or below the lower point clamp to the lower byte, and values at or above
            // the upper point clamp to the upper byte. A channel outside the factory range
            // therefore gets the nearest end value, with no extrapolation.
            if (a_dblMainFreq <= a_dblDownFreq)
                answer = a_btDownData;
            else if (a_dblMainFreq >= a_dblUpFreq)
                answer = a_btUpData;
            else
                answer = (int)((dUpData - dDownData)
                               * ((a_dblMainFreq - a_dblDownFreq) / (a_dblUpFreq - a_dblDownFreq))
                               + a_btDownData);
            // The int cast truncates toward zero. For example, a down byte of 100, an up byte of
            // 103 and a fraction of 0.5 give 101.5, stored as 101. A down byte of 140, an up byte
            // of 100 and a fraction of 0.3 give 128.
            return (byte)answer;
        }

        /// <summary>
        /// Round a double to N decimal places using floor (positive) or ceiling (negative).
        /// </summary>
        public static double ToRoundDown(double dValue, int iDigits)
        {
            // Truncates toward zero in both directions: 145.1234567 becomes 145.12345, and
            // -2.5000019 becomes -2.5. Zero takes the Ceiling path and stays 0.
            double factor = Pow(10, iDigits);
            if (dValue > 0)
                return Floor(dValue * factor) / factor;
            return Ceiling(dValue * factor) / factor;
        }

        // ------------------------------------------------------------------ //
        // String / data conversion helpers                                     //
        // ------------------------------------------------------------------ //

        public double StrTtoDoubleData(string a_Str)
        {
            // Empty input, input left empty after stripping and input that double.Parse rejects
            // all return 0. A caller cannot tell any of these apart from a typed zero.
            string str_R = "";
            double result = 0;

            str_R = a_Str;
            if (a_Str != "")
            {
                // This strips spaces and the letters of the "MHz", "ms" and "sec" units, so
                // "145.500 MHz" becomes 145.5. Because 'e' is removed, exponent notation cannot be
                // parsed.
                foreach (string unit in new[] { " ", "M", "H", "z", "m", "s", "e", "c" })
                    str_R = str_R.Replace(unit, "");

                if (str_R != "")
                {
                    // The spaces are already gone, so this removes only other trailing white
                    // space, such as tabs.
                    str_R = str_R.TrimEnd();
                    try
                    {
                        // Both '.' and ',' are mapped to the current culture's decimal separator,
                        // so user input with either mark parses the same way.
                        str_R = str_R.Replace(
                            '.'.ToString(), m_CurrentNFI.NumberDecimalSeparator);
                        str_R = str_R.Replace(
                            ','.ToString(), m_CurrentNFI.NumberDecimalSeparator);
                        result = double.Parse(str_R);
                    }
                    catch (System.SystemException)
                    {
                        // SystemException covers the FormatException and OverflowException that
                        // double.Parse can throw, so an out-of-range number also yields 0.
                        result = 0;
                    }
                }
            }
            return result;
        }

        public int SerialNumSetData(string a_Str)
        {
            // There are 16 code letters, and their position 0 to 15 is the stored value. A letter
            // not in the list returns 16.
            var items = new[] { "B","C","D","E","F","G","H","I","J","K","L","M","N","Q","R","S" };
            int result = 0;
            for (result = 0; result < items.Length; result++)
                if (a_Str == items[result]) break;
            // SerialNumGetData is the inverse for codes 0 to 15. For example, "Q" gives 13, and 13
            // gives back "Q".
            return result;
        }

        public string SerialNumGetData(int a_iData)
        {
            var items = new[] { "B","C","D","E","F","G","H","I","J","K","L","M","N","Q","R","S" };
            // The index must be in the range 0 to 15, or the array access throws.
            return items[a_iData];
        }

        /// <summary>
        /// The five-tone branch at the end needs m_bFiveTone to hold at least 323 bytes, or the
        /// clearing loop throws IndexOutOfRangeException.
        /// </summary>
        public void AllSetData()
        {
            // This gathers every settings section into the memory image in a fixed order.
            commontoData();
            DTMFtoData();
            DTMFANItoData();
            TwoToneTBLToData();
            TwoToneSysToData();
            TwoTonePramToData();
            TwoToneEncToData();
            // When the five-tone flag is off, all 323 bytes of the five-tone buffer are cleared
            // instead of being saved.
            if (FifeToneFlag)
                fiveTone_SaveData();
            else
                for (int i = 0; i < 323; i++)
                    channelSettingForm.m_ceRomDataObj.m_bFiveTone[i] = 0;
        }
    }
}
