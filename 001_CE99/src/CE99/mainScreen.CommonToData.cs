/*
 * Reads the hardware, scanning, power-saving, front-panel, key, emergency, marketing,
 * miscellaneous and password controls on the main form and writes each value into
 * channelSettingForm.m_ceRomDataObj. One value goes to m_ceINIObj instead. Combos read by text are
 * matched against their label strings, with both sides upper-cased and trimmed, and the position
 * of the matching label becomes a small code. Combos read by index write their SelectedIndex
 * directly, and text boxes are scaled, read as hex or read as integers. The unsaved-change state
 * is cleared first and UpdataViewStatus runs last.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace CE99
{
	/// <summary>
	/// mainScreen 的摘要说明。
	/// </summary>
	public partial class mainScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes no arguments and returns nothing: all input comes from controls, and all output
		/// goes through SetFlashData, Set2byteFlashData and m_ceINIObj. The marketing text boxes
		/// are parsed with no catch, so short or non-numeric text there throws out of the method
		/// after the earlier fields have already been written.
		/// </summary>
		public void commontoData()
		{
			double dbl;
			ushort usl;
			string strdata,strdata1;
			// Receives the eight bytes that StrToCode builds from emergencyText1; the loop further
			// down writes them to consecutive offsets 621 through 628.
			byte[] bytArray = new byte[8];
			byte bytdata = 0;
			int nlp = 0;
			int nlp1 = 0;

			// The tab captions are reset to fixed labels, each ending in one space, every time the
			// data is copied.
			hardwareTab.Text = "硬件 ";
			scanningTab.Text = "扫描 ";
			powerSavingTab.Text = "省电功能 ";
			frontPanelTab.Text = "锁定功能 ";
			keyFunctionTab.Text = "键盘按键定义 ";
			emergencyTab.Text = "紧急报警 ";
			marketingTab.Text = "产品编号 ";
			miscellaneousTab.Text = "其他功能 ";
			PasswordTab.Text = "密码 ";

			// The pending-change flag and the Apply button are reset before any field is written,
			// so they stay reset even if a later parse throws.
			m_blCommon_NoSaveChangeFlg = false;
			commonApplyButton.Enabled = false;

			// The band choice is kept in a field here rather than written through SetFlashData.
			m_iBandNum = hardwareCombo1.SelectedIndex;

			// The text is scaled by 100 and truncated to an unsigned 16-bit value, so "12.5"
			// becomes 1250 at offset 642.
			dbl = StrTtoDoubleData(hardwareText2.Text);
			usl = (ushort)(dbl * 100);
			// The arguments after the offset line up as a starting bit and a bit count throughout
			// this method. Offset 645 takes two four-bit values at 4 and 0, and offset 16 does
			// likewise. For every text-matched combo, the bit count is wide enough for the codes
			// it can produce.
			channelSettingForm.m_ceRomDataObj.Set2byteFlashData(642,0,16,usl);

			// Matching the default label writes 1 and any other text writes 0, the reverse of the
			// polarity used for hardwareCombo7 and hardwareCombo8.
			if (hardwareCombo2.Text == HARDWARECOMBO2DEFAULTVALUE)
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(629,0,1,1);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(629,0,1,0);
			}

			// The selected index is cast straight to a byte for the two-bit field at bits 6–7 of
			// offset 629, so only indices 0 to 3 fit.
			nlp = hardwareCombo3.SelectedIndex;
			channelSettingForm.m_ceRomDataObj.SetFlashData(629,6,2,(byte)nlp);

			strdata = "";
			// The matched position, 0–7, is the stored code, and the default label sits at code 6.
			// Because both sides are upper-cased and trimmed, padding in the combo text does not
			// affect the match.
			strdata = hardwareCombo4.Text.ToUpper().Trim();

			if (strdata == ("0 毫秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(644,0,3,0);
			}
			else if (strdata == ("40 毫秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(644,0,3,1);
			}
			else if (strdata == ("80 毫秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(644,0,3,2);
			}
			else if (strdata ==("120 毫秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(644,0,3,3);
			}
			else if (strdata ==("160 毫秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(644,0,3,4);
			}
			else if (strdata ==("200 毫秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(644,0,3,5);
			}
			else if (strdata ==(HARDWARECOMBO4DEFAULTVALUE).ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(644,0,3,6);
			}
			else if (strdata ==("280 毫秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(644,0,3,7);
			}
			else
			{
				// Any unrecognised text falls back to code 0, the same result as "0 毫秒".
				channelSettingForm.m_ceRomDataObj.SetFlashData(644,0,3,0);
			}

			// Two index-based combos share offset 645, one in bits 4–7 and one in bits 0–3, so
			// each index must stay below 16.
			nlp = hardwareCombo5.SelectedIndex;
			channelSettingForm.m_ceRomDataObj.SetFlashData(645,4,4,(byte)nlp);

			nlp = hardwareCombo6.SelectedIndex;
			channelSettingForm.m_ceRomDataObj.SetFlashData(645,0,4,(byte)nlp);

			// Both this combo and hardwareCombo8 are compared against HARDWARECOMBO7DEFAULTVALUE.
			// The default label writes 0 and any other text writes 1.
			if (hardwareCombo7.Text.ToUpper().Trim() == HARDWARECOMBO7DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(629,4,1,0);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(629,4,1,1);
			}

			if (hardwareCombo8.Text.ToUpper().Trim() == HARDWARECOMBO7DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(629,5,1,0);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(629,5,1,1);
			}

			// Bit 7 of offset 18 shares that byte with the front-panel bits 0–2 and the
			// miscellaneousCombo3 field at bits 5–6, so these positions must not overlap.
			if (hardwareCombo9.Text.ToUpper().Trim() == HARDWARECOMBO9DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,7,1,0);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,7,1,1);
			}

			// Both texts are scaled by 10 before truncation, so "3.7" is stored as 37, at offsets
			// 638 and 640.
			dbl = StrTtoDoubleData(hardwareText4.Text);
			usl = (ushort)(dbl * 10);
			channelSettingForm.m_ceRomDataObj.Set2byteFlashData(638,0,16,usl);

			dbl = StrTtoDoubleData(hardwareText5.Text);
			usl = (ushort)(dbl * 10);
			channelSettingForm.m_ceRomDataObj.Set2byteFlashData(640,0,16,usl);

			strdata = "";
			// The sixteen labels map to codes 0–15 in the upper four bits of offset 16. Trim
			// removes the leading spaces in the literals, so "   1 秒" matches "1 秒". There is no
			// else branch, so text that matches no label leaves the stored code unchanged.
			strdata = scanningCombo1.Text.ToUpper().Trim();
			if (strdata == ("0.25 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,0);
			}
			else if (strdata == (" 0.5 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,1);
			}
			else if (strdata ==("   1 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,2);
			}
			else if (strdata ==("   2 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,3);
			}
			else if (strdata ==("   3 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,4);
			}
			else if (strdata ==("   4 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,5);
			}
			else if (strdata ==("   5 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,6);
			}
			else if (strdata ==("   6 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,7);
			}
			else if (strdata ==("   7 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,8);
			}
			else if (strdata ==("   8 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,9);
			}
			else if (strdata ==("   9 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,10);
			}
			else if (strdata ==("  10 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,11);
			}
			else if (strdata ==("  11 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,12);
			}
			else if (strdata ==("  12 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,13);
			}
			else if (strdata ==("  13 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,14);
			}
			else if (strdata ==("  14 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,4,4,15);
			}

			strdata = "";
			// The same scheme fills the lower four bits of offset 16, from "2 秒" as code 0 up to
			// "60 秒" as code 15.
			strdata= scanningCombo2.Text.ToUpper().Trim();
			if (strdata ==("   2 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,0);
			}
			else if (strdata ==("   3 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,1);
			}
			else if (strdata ==("   4 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,2);
			}
			else if (strdata ==("   5 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,3);
			}
			else if (strdata ==("   6 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,4);
			}
			else if (strdata ==("   7 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,5);
			}
			else if (strdata ==("   8 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,6);
			}
			else if (strdata ==("   9 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,7);
			}
			else if (strdata ==("  10 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,8);
			}
			else if (strdata ==("  15 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,9);
			}
			else if (strdata ==("  20 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,10);
			}
			else if (strdata ==("  25 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,11);
			}
			else if (strdata ==("  30 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,12);
			}
			else if (strdata ==("  40 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,13);
			}
			else if (strdata ==("  50 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,14);
			}
			else if (strdata ==("  60 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(16,0,4,15);
			}

			// Indices 0–2 are stored unchanged, and anything else, including -1 when nothing is
			// selected, becomes 0.
			nlp = scanningCombo3.SelectedIndex;

			switch (nlp)
			{
				case 0:
					bytdata = 0;
					break;

				case 1:
					bytdata = 1;
					break;

				case 2:
					bytdata = 2;
					break;

				default:
					bytdata = 0;
					break;
			}
			channelSettingForm.m_ceRomDataObj.SetFlashData(12,5,2,bytdata);

			// For the single-bit "允许" combos, a match writes 1 and any other text writes 0.
			if (scanningCombo4.Text.ToUpper().Trim() == ("允许").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(12,2,1,1);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(12,2,1,0);
			}

			strdata = "";

			// Three labels map to codes 0–2 in bits 0–1 of offset 12. SCANNINGCOMBO5DEFAULTVALUE
			// is also reused below as the code-1 label for emergencyCombo1.
			strdata = scanningCombo5.Text.ToUpper().Trim();

			if (strdata == SCANNINGCOMBO5DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(12,0,2,0);
			}
			else if (strdata == ("频道旋钮位置").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(12,0,2,1);
			}
			else if (strdata == ("上回使用频道").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(12,0,2,2);
			}

			if (scanningCombo6.Text.ToUpper().Trim() == ("允许").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(13,4,1,1);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(13,4,1,0);
			}

			if (scanningCombo7.Text.ToUpper().Trim() == ("允许").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(12,7,1,1);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(12,7,1,0);
			}

			strdata = "";
			// Eight labels give codes 0–7 in bits 4–6 of offset 9, with the default label at code
			// 1. Unmatched text falls back to code 0, the same as "0.5 分".
			strdata = powerSaveCombo1.Text.ToUpper();
			strdata = strdata.Trim();
			if (strdata == ("0.5 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,4,3,0);
			}
			else if (strdata == POWERSAVINGCOMBO1DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,4,3,1);
			}
			else if (strdata == ("  2 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,4,3,2);
			}
			else if (strdata == ("  3 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,4,3,3);
			}
			else if (strdata == ("  4 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,4,3,4);
			}
			else if (strdata == ("  5 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,4,3,5);
			}
			else if (strdata == ("  6 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,4,3,6);
			}
			else if (strdata == ("  7 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,4,3,7);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,4,3,0);
			}


			strdata = "";
			// powerSaveCombo2 and powerSaveCombo3 both treat POWERSAVINGCOMBO2DEFAULTVALUE as code
			// 0, but their other labels differ. They fill bits 2–3 and bits 0–1 of offset 9
			// respectively, and unmatched text writes nothing.
			strdata = powerSaveCombo2.Text.ToUpper().Trim();

			if (strdata == POWERSAVINGCOMBO2DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,2,2,0);
			}
			else if (strdata == ("  6 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,2,2,1);
			}
			else if (strdata ==(" 20 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,2,2,2);
			}
			else if (strdata ==(" 60 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,2,2,3);
			}

			strdata = "";
			strdata = powerSaveCombo3.Text.ToUpper().Trim();
			if (strdata == POWERSAVINGCOMBO2DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,0,2,0);
			}
			else if (strdata ==("  2 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,0,2,1);
			}
			else if (strdata ==("  3 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,0,2,2);
			}
			else if (strdata ==("  5 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(9,0,2,3);
			}

			strdata = "";
			// The ratio labels map to codes 0–7 in bits 0–2 of offset 10, so "1 : 2.5" gives 4.
			// Unmatched text writes nothing.
			strdata = powerSaveCombo4.Text.ToUpper().Trim();
			if (strdata == ("ABS").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(10,0,3,0);
			}
			else if (strdata ==("1 : 1").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(10,0,3,1);
			}
			else if (strdata ==("1 : 1.5").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(10,0,3,2);
			}
			else if (strdata ==("1 : 2").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(10,0,3,3);
			}
			else if (strdata ==("1 : 2.5").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(10,0,3,4);
			}
			else if (strdata ==("1 : 3").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(10,0,3,5);
			}
			else if (strdata ==("1 : 3.5").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(10,0,3,6);
			}
			else if (strdata ==("1 : 4").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(10,0,3,7);
			}


			strdata = "";
			// These two-way combos test "允许" and "禁止" separately. Text matching neither leaves the
			// stored bit untouched rather than clearing it.
			strdata = powerSaveCombo5.Text.ToUpper().Trim();
			if (strdata ==("允许").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(17,7,1,1);
			}
			else if (strdata ==("禁止").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(17,7,1,0);
			}


			strdata = "";
			strdata = powerSaveCombo6.Text.ToUpper().Trim();
			if (strdata ==("允许").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(17,6,1,1);
			}
			else if (strdata ==("禁止").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(17,6,1,0);
			}

			strdata = "";
			// Four labels give codes 0–3 in bits 4–5 of offset 17, beside the two single bits
			// written just above.
			strdata = powerSaveCombo7.Text.ToUpper().Trim();
			if (strdata ==("0.5 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(17,4,2,0);
			}
			else if (strdata ==("  2 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(17,4,2,1);
			}
			else if (strdata ==("  5 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(17,4,2,2);
			}
			else if (strdata ==(" 10 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(17,4,2,3);
			}


			strdata = "";
			strdata = powerSaveCombo8.Text.ToUpper().Trim();
			// Three labels give codes 0–2 in bits 6–7 of offset 13; unmatched text leaves the
			// field unchanged.
			if (strdata ==POWERSAVINGCOMBO8DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(13,6,2,0);
			}
			else if (strdata ==("+6 dB").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(13,6,2,1);
			}
			else if (strdata ==("-6 dB").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(13,6,2,2);
			}

			// The three front-panel combos fill bits 2, 1 and 0 of offset 18, writing 1 for "允许"
			// and 0 otherwise.
			strdata = frontPanelCombo1.Text;
			strdata1 = "允许";
			strdata = strdata.ToUpper().Trim();
			strdata1 = strdata1.ToUpper().Trim();
			if (strdata == strdata1)
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,2,1,1);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,2,1,0);
			}

			strdata = frontPanelCombo2.Text;
			strdata1 = "允许";
			strdata = strdata.ToUpper().Trim();
			strdata1 = strdata1.ToUpper().Trim();
			if (strdata == strdata1)
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,1,1,1);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,1,1,0);
			}

			strdata = frontPanelCombo3.Text;
			strdata1 = "允许";
			strdata = strdata.ToUpper().Trim();
			strdata1 = strdata1.ToUpper().Trim();
			if (strdata == strdata1)
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,0,1,1);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,0,1,0);
			}

			nlp = 0;
			strdata = "";
			nlp1 = 0;

			// Entry 0 of the table is written first as a fallback. The table is then searched by
			// case-insensitive name, and the first match overwrites it; if nothing matches, entry
			// 0 stays. The loop runs up to the combo's item count, so the table needs at least
			// that many entries.
			strdata = keyfunctionCombo1.Text;		
			nlp1 = keyfunctionCombo1.Items.Count;
			channelSettingForm.m_ceRomDataObj.SetFlashData(19,0,8,st_KeyFunctionPress[0].bytFunctionMapValue);
			for (nlp = 0;nlp < nlp1;nlp++)
			{
				if (strdata.ToUpper() == st_KeyFunctionPress[nlp].strFunctionName.ToUpper())
				{
					channelSettingForm.m_ceRomDataObj.SetFlashData(19,0,8,st_KeyFunctionPress[nlp].bytFunctionMapValue);
					break;
				}
			}

			strdata = keyfunctionCombo2.Text;		
			nlp1 = keyfunctionCombo2.Items.Count;
			channelSettingForm.m_ceRomDataObj.SetFlashData(20,0,8,st_KeyFunctionPress[0].bytFunctionMapValue);
			for (nlp = 0;nlp < nlp1;nlp++)
			{
				if (strdata.ToUpper() == st_KeyFunctionPress[nlp].strFunctionName.ToUpper())
				{
					channelSettingForm.m_ceRomDataObj.SetFlashData(20,0,8,st_KeyFunctionPress[nlp].bytFunctionMapValue);
					break;
				}
			}

			// The last two key combos look names up in st_KeyFunctionPsAndHd instead of
			// st_KeyFunctionPress, and each writes a whole byte at offset 21 or 22.
			strdata = keyfunctionCombo3.Text;		
			nlp1 = keyfunctionCombo3.Items.Count;
			channelSettingForm.m_ceRomDataObj.SetFlashData(21,0,8,st_KeyFunctionPsAndHd[0].bytFunctionMapValue);
			for (nlp = 0;nlp < nlp1;nlp++)
			{
				if (strdata.ToUpper() == st_KeyFunctionPsAndHd[nlp].strFunctionName.ToUpper())
				{
					channelSettingForm.m_ceRomDataObj.SetFlashData(21,0,8,st_KeyFunctionPsAndHd[nlp].bytFunctionMapValue);
					break;
				}
			}

			strdata = keyfunctionCombo4.Text;		
			nlp1 = keyfunctionCombo4.Items.Count;
			channelSettingForm.m_ceRomDataObj.SetFlashData(22,0,8,st_KeyFunctionPsAndHd[0].bytFunctionMapValue);
			for (nlp = 0;nlp < nlp1;nlp++)
			{
				if (strdata.ToUpper() == st_KeyFunctionPsAndHd[nlp].strFunctionName.ToUpper())
				{
					channelSettingForm.m_ceRomDataObj.SetFlashData(22,0,8,st_KeyFunctionPsAndHd[nlp].bytFunctionMapValue);
					break;
				}
			}

			strdata = "";
			// Code 1 is matched against SCANNINGCOMBO5DEFAULTVALUE, so this combo and
			// scanningCombo5 share that label.
			strdata = emergencyCombo1.Text.ToUpper().Trim();
			if (strdata == EMERGENCYCOMBO1DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(23,6,2,0);
			}
			else if (strdata ==(SCANNINGCOMBO5DEFAULTVALUE).ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(23,6,2,1);
			}
			else if (strdata ==("所选频道").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(23,6,2,2);
			}

			// The text is upper-cased and stripped of trailing '频', '道' and space characters,
			// leaving only the number, so "5 频道" becomes "5".
			strdata = emergencyCombo2.Text;
			bytdata = (byte)(1);
			char[] charArray = { '频','道',' '};
			strdata = strdata.ToUpper();
			strdata = strdata.TrimEnd(charArray);
			strdata = strdata.Trim();

			try
			{
				// A parse failure falls back to 1, and one is subtracted before storing. So "5 频道"
				// is stored as 4 and unparsable text as 0, while a parsed 0 wraps to 255 in the
				// byte subtraction.
				bytdata = byte.Parse(strdata);
			}
			catch (System.Exception)
			{
				bytdata = 1;
			}
			bytdata -=(byte)(1);
			channelSettingForm.m_ceRomDataObj.SetFlashData(24,0,8,bytdata);

			if (emergencyCombo3.Text.ToUpper().Trim() == ("允许").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(23,5,1,1);
			}
			else if (emergencyCombo3.Text.ToUpper().Trim() == ("禁止").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(23,5,1,0);
			}
			
			strdata = emergencyText1.Text;
			strdata.Trim();

			// Each byte of the array goes to offset 621 plus its index, so bytArray[0] lands at
			// 621 and bytArray[7] at 628.
			StrToCode(strdata,ref bytArray);

			for (nlp = 0;nlp<8;nlp++)
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(621+nlp,0,8,bytArray[nlp]);
			}

			strdata = "";
			// emergencyCombo4 and emergencyCombo5 share one list of sixteen labels for codes 0–15,
			// and they fill the upper and lower four bits of offset 25. Three labels are
			// constants: EMERGENCYCOMBO5DEFAULTVALUE at code 3, ARTSTXTIMEVALUE at code 4 and
			// EMERGENCYCOMBO4DEFAULTVALUE at code 7.
			strdata = emergencyCombo4.Text.ToUpper().Trim();
			if (strdata == (" 5 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,0);
			}
			else if (strdata ==("10 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,1);
			}
			else if (strdata ==("15 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,2);
			}
			else if (strdata ==EMERGENCYCOMBO5DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,3);
			}
			else if (strdata ==ARTSTXTIMEVALUE.ToUpper().Trim())
			{				
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,4);
			}
			else if (strdata ==("30 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,5);
			}
			else if (strdata ==("35 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,6);
			}
			else if (strdata ==EMERGENCYCOMBO4DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,7);
			}
			else if (strdata ==("45 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,8);
			}
			else if (strdata ==("50 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,9);
			}
			else if (strdata ==("55 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,10);
			}
			else if (strdata ==("60 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,11);
			}
			else if (strdata ==("65 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,12);
			}
			else if (strdata ==("70 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,13);
			}
			else if (strdata ==("75 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,14);
			}
			else if (strdata ==("80 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,4,4,15);
			}

			strdata = "";
			strdata = emergencyCombo5.Text.ToUpper().Trim();
			if (strdata ==(" 5 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,0);
			}
			else if (strdata ==("10 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,1);
			}
			else if (strdata ==("15 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,2);
			}
			else if (strdata ==EMERGENCYCOMBO5DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,3);
			}
			else if (strdata ==ARTSTXTIMEVALUE.ToUpper().Trim())
			{				
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,4);
			}
			else if (strdata ==("30 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,5);
			}
			else if (strdata ==("35 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,6);
			}
			else if (strdata ==EMERGENCYCOMBO4DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,7);
			}
			else if (strdata ==("45 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,8);
			}
			else if (strdata ==("50 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,9);
			}
			else if (strdata ==("55 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,10);
			}
			else if (strdata ==("60 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,11);
			}
			else if (strdata ==("65 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,12);
			}
			else if (strdata ==("70 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,13);
			}
			else if (strdata ==("75 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,14);
			}
			else if (strdata ==("80 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(25,0,4,15);
			}

			strdata = "";
			// Four labels give codes 0–3 in bits 2–3 of offset 23, with the default label at code
			// 1.
			strdata = emergencyCombo6.Text.ToUpper().Trim();
			if (strdata ==(" 1 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(23,2,2,0);
			}
			else if (strdata ==EMERGENCYCOMBO6DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(23,2,2,1);
			}
			else if (strdata ==(" 3 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(23,2,2,2);
			}
			else if (strdata ==(" 4 秒").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(23,2,2,3);
			}

			strdata = "";
			// Twelve labels give codes 0–11 in the low four bits of offset 26, so codes 12–15 are
			// never written from here.
			strdata = emergencyCombo7.Text.ToUpper().Trim();
			if (strdata ==(" 5 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,0);
			}
			else if (strdata ==EMERGENCYCOMBO7DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,1);
			}
			else if (strdata ==("15 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,2);
			}
			else if (strdata ==("20 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,3);
			}
			else if (strdata ==("25 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,4);
			}
			else if (strdata ==("30 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,5);
			}
			else if (strdata ==("35 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,6);
			}
			else if (strdata ==("40 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,7);
			}
			else if (strdata ==("45 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,8);
			}
			else if (strdata ==("50 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,9);
			}
			else if (strdata ==("55 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,10);
			}
			else if (strdata ==("60 分").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(26,0,4,11);
			}

			// This bit is written only when IsEmgRxBeep accepts m_usFirmwareVersionNum; otherwise
			// bit 4 of offset 23 keeps what it held. The selected index is written as-is into the
			// one-bit field.
			if(IsEmgRxBeep(m_usFirmwareVersionNum))
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(23,4,1,(byte)emergencyCombo8.SelectedIndex);
			}

			// The first four characters are read as two hex pairs, so "1A2B" puts 0x1A at 768 and
			// 0x2B at 769. Text shorter than four characters, or with non-hex digits, throws.
			strdata = marketingText1.Text;
			strdata1 = strdata.Substring(0,2);
			bytdata = (byte)Convert.ToInt32(strdata1,16);
			channelSettingForm.m_ceRomDataObj.SetFlashData(768,0,8,bytdata);

			strdata1 = strdata.Substring(2,2);
			bytdata = (byte)Convert.ToInt32(strdata1,16);
			channelSettingForm.m_ceRomDataObj.SetFlashData(769,0,8,bytdata);

			// The first character is a hex digit shifted into the high four bits. The second
			// character goes through SerialNumSetData and is OR-ed into the byte stored at 770.
			strdata = marketingText2.Text;
			strdata1 = strdata.Substring(0,1);
			bytdata = (byte)Convert.ToInt32(strdata1,16);
			bytdata <<= 4;
			strdata1 = strdata.Substring(1,1);
			nlp = SerialNumSetData(strdata1);
			bytdata = (byte)(bytdata | nlp);
			channelSettingForm.m_ceRomDataObj.SetFlashData(770,0,8,bytdata);

			// The next three hex pairs are not written in order: characters 2–3 go to 771, 4–5 to
			// 773 and 6–7 to 772. For "AB123456" that gives 0x12 at 771, 0x34 at 773 and 0x56 at
			// 772, and the text must have at least eight characters.
			for (nlp = 0;nlp < 3;nlp++)
			{
				strdata1 = strdata.Substring((nlp * 2) + 2,2);
				bytdata = (byte)Convert.ToInt32(strdata1,16);
				switch (nlp)
				{
					case 0:
						channelSettingForm.m_ceRomDataObj.SetFlashData(770 +(nlp + 1),0,8,bytdata);
						break;

					case 1:
						channelSettingForm.m_ceRomDataObj.SetFlashData(773,0,8,bytdata);
						break;

					case 2:
						channelSettingForm.m_ceRomDataObj.SetFlashData(772,0,8,bytdata);
						break;
				}
			}

			strdata = marketingText3.Text;
			// The decimal text is parsed as an int and cast to a byte, which keeps only the low
			// eight bits, so 300 is stored as 44. Non-numeric text throws.
			nlp = int.Parse(marketingText3.Text);
			bytdata = (byte)(nlp);
			channelSettingForm.m_ceRomDataObj.SetFlashData(5,0,8,bytdata);

			// This value is passed to the INI object instead of being written through
			// SetFlashData.
			dbl = StrTtoDoubleData(miscellaneousText1.Text);
			m_ceINIObj.SetIniDefSplit(dbl);

			// Index 0 maps to 0, index 1 to 2 and index 2 to 3, so value 1 is never produced; any
			// other index falls back to 0.
			nlp = miscellaneousCombo1.SelectedIndex;

			switch (nlp)
			{
				case 0:
					bytdata = 0;
					break;
				case 1:
					bytdata = 2;
					break;
				case 2:
					bytdata = 3;
					break;
				default:
					bytdata = 0;
					break;
			}
			channelSettingForm.m_ceRomDataObj.SetFlashData(8,0,2,bytdata);

			if (miscellaneousCombo2.Text.ToUpper().Trim() == ("允许").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(13,5,1,1);
			}
			else if (miscellaneousCombo2.Text.ToUpper().Trim() == ("禁止").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(13,5,1,0);
			}

			// Four labels give codes 0–3 in bits 5–6 of offset 18; unmatched text leaves the field
			// unchanged.
			strdata = miscellaneousCombo3.Text.ToUpper().Trim();
			if (strdata ==("禁止").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,5,2,0);
			}
			else if (strdata ==("无音调").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,5,2,1);
			}
			else if (strdata ==("120 deg").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,5,2,2);
			}
			else if (strdata ==("180 deg").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(18,5,2,3);
			}

			// Bit 6 of offset 11 written here can be cleared again by the password block below.
			if (miscellaneousCombo4.Text.ToUpper().Trim() == ("允许").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(11,6,1,1);
			}
			else if (miscellaneousCombo4.Text.ToUpper().Trim() == ("禁止").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(11,6,1,0);
			}
			
			if (miscellaneousCombo6.Text.ToUpper().Trim() == ("允许").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(13,2,1,1);
			}
			else if (miscellaneousCombo6.Text.ToUpper().Trim() == ("禁止").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(13,2,1,0);
			}

			// Bit 4 of offset 11 is 0 for the default label and 1 for "麦克扩音器"; other text leaves
			// it unchanged.
			if (miscellaneousCombo8.Text.ToUpper().Trim() == MISCELLANEOUSCOMBO8DEFAULTVALUE.ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(11,4,1,0);
			}
			else if (miscellaneousCombo8.Text.ToUpper().Trim() == ("麦克扩音器").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(11,4,1,1);
			}
			
			if (miscellaneousCombo10.Text.ToUpper().Trim() == ("允许").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(11,7,1,1);
			}
			else if (miscellaneousCombo10.Text.ToUpper().Trim() == ("禁止").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(11,7,1,0);
			}
			
			if (miscellaneousCombo11.Text.ToUpper().Trim() == ("允许").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(13,3,1,1);
			}
			else if (miscellaneousCombo11.Text.ToUpper().Trim() == ("禁止").ToUpper().Trim())
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(13,3,1,0);
			}

			nlp = 0;
			strdata = "";
			nlp1 = 0;
			// The previous password-enable bit is read before it is overwritten, because the
			// branch below needs to know whether the password was off before this call.
			nlp1 = channelSettingForm.m_ceRomDataObj.GetFlashData(764,0,1);

			// Index 0 clears the enable bit at offset 764, and any other index sets it.
			if (passwordCombo1.SelectedIndex == 0)
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(764,0,1,0);
			}
			else
			{
				channelSettingForm.m_ceRomDataObj.SetFlashData(764,0,1,1);

				// When the password goes from off to on, bit 6 of offset 11 is cleared, overriding
				// what miscellaneousCombo4 wrote. This block must therefore stay after the
				// miscellaneous settings.
				if(nlp1 == 0)
				{
					channelSettingForm.m_ceRomDataObj.SetFlashData(11,6,1,0);		
				}
			}

			// The password text is forced to "000000" when it is empty or when any of its first
			// three two-character pairs fails to parse as hex. Text shorter than six characters
			// makes Substring throw, which the SystemException catch also covers. The text box
			// itself is rewritten, so the reset value shows on screen.
			if (passwordText1.Text == "")
			{
				passwordText1.Text = "000000";
			}
			else
			{
				try
				{
					for (nlp = 0;nlp < 3;nlp++)
					{
						strdata = passwordText1.Text.Substring(nlp * 2,2);
						// The parse result is discarded; the call only serves to throw on invalid
						// input.
						Convert.ToInt32(strdata,16);
					}
				}
				catch (System.SystemException)
				{
					passwordText1.Text = "000000";
				}
			}

			// The six hex digits become three bytes at offsets 765–767, so "12AB3C" stores 0x12,
			// 0xAB and 0x3C.
			for (nlp = 0;nlp < 3;nlp++)
			{
				strdata = passwordText1.Text.Substring(nlp * 2,2);
				bytdata = (byte)Convert.ToInt32(strdata,16);
				channelSettingForm.m_ceRomDataObj.SetFlashData(765 + nlp,0,8,bytdata);
			}

			// Called last, once every field has been written.
			UpdataViewStatus();
		}
	}
}
