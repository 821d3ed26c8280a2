// The Setup and Signalling panels, opened from their menus on mainScreen as the program
// joins it to an opened file. Each test writes a .c99 file, opens it and checks that the panel shows the
// file's values, that OK writes an edit into the image and that Cancel drops it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CE99;
using Infragistics.Win.UltraWinDock;
using Xunit;

namespace CE99.Tests
{
	public class PanelTests : IDisposable
	{
		private const BindingFlags BF = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly byte[] m_bImage;
		private mainScreen m_main;
		private string m_strFile;

		// The band template with firmware 2.00 (5-tone menu), as the file the test opens.
		public PanelTests()
		{
			m_bImage = File.ReadAllBytes(Path.Combine(CE99Run.Out, "defaultvc.c99"));
			m_bImage[0] = 0x02;
		}

		public void Dispose()
		{
			if (m_main != null)
			{
				CE99Run.DisposeMain(m_main);
			}
			if (m_strFile != null)
			{
				File.Delete(m_strFile);
			}
		}

		// Writes the image and opens it as the Open menu does (ReadFile, ExpandRomData), then shows the window.
		private void Open()
		{
			m_strFile = Path.Combine(Path.GetTempPath(), "ce99panel" + Guid.NewGuid().ToString("N") + ".c99");
			File.WriteAllBytes(m_strFile, m_bImage);
			m_main = CE99Run.NewMain(true);
			m_main.editFileName = m_strFile;
			Rom.ReadFile(m_strFile);
			Rom.ExpandRomData();
			m_main.Show();
			Application.DoEvents();
		}

		private CERomData Rom
		{
			get { return m_main.channelSettingForm.m_ceRomDataObj; }
		}

		private T Get<T>(string a_strName)
		{
			return (T)typeof(mainScreen).GetField(a_strName, BF).GetValue(m_main);
		}

		private object Call(string a_strName, params object[] a_args)
		{
			return typeof(mainScreen).GetMethod(a_strName, BF).Invoke(m_main, a_args);
		}

		private void Menu(string a_strItem)
		{
			Get<ToolStripMenuItem>(a_strItem).PerformClick();
			Application.DoEvents();
		}

		// OK and Apply as clicked; Cancel as clicked from inside its pane (it needs the focus there).
		private void Click(string a_strButton)
		{
			Button btn = Get<Button>(a_strButton);
			btn.Focus();
			btn.PerformClick();
			Application.DoEvents();
		}

		private bool Unsaved
		{
			get { return (bool)Call("getNoSaveChange_All"); }
		}

		// Runs a_action while a timer closes each message box it shows; returns the boxes' texts.
		private static List<string> Messages(Action a_action)
		{
			List<string> texts = new List<string>();
			System.Windows.Forms.Timer tmClose = new System.Windows.Forms.Timer { Interval = 200 };
			tmClose.Tick += delegate
			{
				foreach (Form frm in Application.OpenForms)
				{
					if (frm.GetType().DeclaringType == typeof(MessageBox))
					{
						texts.Add((string)frm.GetType().GetField("msgbox_text", BF).GetValue(frm));
						frm.Close();
						break;
					}
				}
			};
			tmClose.Start();
			try
			{
				a_action();
			}
			finally
			{
				tmClose.Stop();
			}
			return texts;
		}

		// Each Setup item selects its tab of the one common pane.
		[Fact]
		public void CommonPanelShowsEditsAndWritesBack()
		{
			m_bImage[16] = 0x50;
			// Squelch release time 0 ms (byte 644, bits 0-2), which the hardware tab shows and OK writes back.
			m_bImage[644] &= 0xF8;
			Open();
			string[] items = { "hardwareToolStripMenuItem", "scanningToolStripMenuItem", "powerSavingToolStripMenuItem",
				"frontPanelToolStripMenuItem", "keyFunctionToolStripMenuItem", "emergencyToolStripMenuItem",
				"marketingToolStripMenuItem", "miscellaneousToolStripMenuItem", "passwordToolStripMenuItem" };
			for (int i = items.Length - 1; i >= 0; i--)
			{
				Menu(items[i]);
				Assert.Equal(i, Get<TabControl>("commonTab").SelectedIndex);
			}
			Assert.True(Get<DockableControlPane>("dcpCommon").IsVisible);
			// The pane gets the area's size, so its OK/Cancel/Apply row shows without scrolling.
			Assert.True(Get<Panel>("commonPanel").ClientSize.Height >= Get<Panel>("commonButtonPanel").Bottom);
			Assert.True(Get<Panel>("commonPanel").ClientSize.Width >= Get<Panel>("commonButtonPanel").Right);
			ComboBox cmbResume = Get<ComboBox>("scanningCombo1");
			Assert.Equal("4 秒", cmbResume.Text.Trim());

			cmbResume.Text = "   6 秒";
			Assert.True(Unsaved);
			Click("commonCancelButton");
			Assert.False(Get<DockableControlPane>("dcpCommon").IsVisible);
			Assert.Equal("4 秒", cmbResume.Text.Trim());
			Assert.Equal(0x50, Rom.GetFlashData(16, 0, 8));
			Assert.False(Unsaved);

			// Esc on the pane itself (not a combo box) cancels in the same way.
			Menu("scanningToolStripMenuItem");
			cmbResume.Text = "   6 秒";
			Call("commonPanel_PreviewKeyDown", Get<Panel>("commonPanel"), new PreviewKeyDownEventArgs(Keys.Escape));
			Assert.False(Get<DockableControlPane>("dcpCommon").IsVisible);
			Assert.Equal("4 秒", cmbResume.Text.Trim());

			Menu("scanningToolStripMenuItem");
			cmbResume.Text = "   6 秒";
			Click("commonOKButton");
			Assert.Equal(7, Rom.GetFlashData(16, 4, 4));
			Assert.Equal(0, Rom.GetFlashData(644, 0, 3));
			Assert.True(Unsaved);
			Menu("saveToolStripMenuItem");
			Assert.Equal(0x70, File.ReadAllBytes(m_strFile)[16]);
		}

		[Fact]
		public void CommonOkRefusesMaxFrequencyBelowMin()
		{
			Open();
			Menu("hardwareToolStripMenuItem");
			byte[] bBefore = (byte[])Rom.m_bFlash.Clone();
			Get<TextBox>("hardwareText4").Text = "180.0000 MHz";
			Get<TextBox>("hardwareText5").Text = "174.0000 MHz";
			Get<ComboBox>("scanningCombo1").Text = "   6 秒";

			Assert.Equal(new[] { "范围外频率!" }, Messages(() => Click("commonOKButton")));
			Assert.Equal(bBefore, Rom.m_bFlash);
			Assert.True(Get<DockableControlPane>("dcpCommon").IsVisible);
		}

		// Password: the enable bit in byte 764 bit 0, the six hex digits in bytes 765-767.
		[Fact]
		public void PasswordGoesIntoBytes764To767()
		{
			Open();
			Menu("passwordToolStripMenuItem");
			// Enabling it warns that the radio then needs the password to be read.
			Assert.Single(Messages(() => Get<ComboBox>("passwordCombo1").SelectedIndex = 1));
			Get<TextBox>("passwordText1").Text = "12AB34";

			Assert.Equal(new[] { "编程密码已设定为 12AB34." }, Messages(() => Click("commonOKButton")));
			Assert.Equal(1, Rom.GetFlashData(764, 0, 1));
			Assert.Equal(new byte[] { 0x12, 0xAB, 0x34 }, new[] { Rom.GetFlashData(765, 0, 8), Rom.GetFlashData(766, 0, 8), Rom.GetFlashData(767, 0, 8) });
		}

		// Typing takes hex digits only (a-f become A-F); on leaving or Enter, anything but six digits is refused.
		[Fact]
		public void PasswordTakesSixHexDigits()
		{
			Open();
			Menu("passwordToolStripMenuItem");
			TextBox txtPassword = Get<TextBox>("passwordText1");
			KeyPressEventArgs keyB = new KeyPressEventArgs('b'), keyG = new KeyPressEventArgs('g');
			Call("passwordText1_KeyPress", txtPassword, keyB);
			Call("passwordText1_KeyPress", txtPassword, keyG);
			Assert.Equal('B', keyB.KeyChar);
			Assert.True(keyG.Handled);

			txtPassword.Text = "1A";
			Assert.Equal(new[] { "请输入6位" }, Messages(() => Call("password_MouseLeave", txtPassword, EventArgs.Empty)));
			Assert.Equal("1A0000", txtPassword.Text);
			txtPassword.Text = "1G2345";
			Call("password_MouseLeave", txtPassword, EventArgs.Empty);
			Assert.Equal("000000", txtPassword.Text);
			// Enter checks in the same way.
			txtPassword.Text = "12AB";
			Assert.Equal(new[] { "请输入6位" }, Messages(() => Call("passwordText1_KeyDown", txtPassword, new KeyEventArgs(Keys.Enter))));
			Assert.Equal("12AB00", txtPassword.Text);
		}

		private byte[] Bytes(int a_iAddr, int a_iCount)
		{
			byte[] bData = new byte[a_iCount];
			for (int i = 0; i < a_iCount; i++)
			{
				bData[i] = Rom.GetFlashData(a_iAddr + i, 0, 8);
			}
			return bData;
		}

		// DTMF ANI: the ANI code, its length and digits one nibble each, from 0x25D.
		[Fact]
		public void DtmfAniPanelShowsEditsAndWritesBack()
		{
			m_bImage[0x25D] = 0x31; m_bImage[0x25E] = 0x23;
			Open();
			Menu("dTMFANIToolStripMenuItem1");
			TextBox txtAni = Get<TextBox>("dtmfAniText1");
			Assert.True(Get<DockableControlPane>("dcpDtmfAni").IsVisible);
			Assert.Equal("123", txtAni.Text);

			txtAni.Text = "9";
			Assert.True(Unsaved);
			Click("dtmfAniCancelButton");
			Assert.Equal("123", txtAni.Text);
			Assert.Equal(new byte[] { 0x31, 0x23 }, Bytes(0x25D, 2));
			Assert.False(Unsaved);

			Menu("dTMFANIToolStripMenuItem1");
			txtAni.Text = "4567";
			Click("dtmfAniOKButton");
			Assert.Equal(new byte[] { 0x44, 0x56, 0x70 }, Bytes(0x25D, 3));
			Assert.True(Unsaved);
		}

		// DTMF: the DTMF memory code from 0x265, in the same form.
		[Fact]
		public void DtmfPanelShowsEditsAndWritesBack()
		{
			m_bImage[0x265] = 0x21; m_bImage[0x266] = 0x50;
			Open();
			Menu("dTMFToolStripMenuItem2");
			TextBox txtCode = Get<TextBox>("dtmfTextBox1");
			Assert.Equal("15", txtCode.Text);

			txtCode.Text = "12*#";
			Click("dtmfCancelButton");
			Assert.Equal("15", txtCode.Text);

			Menu("dTMFToolStripMenuItem2");
			txtCode.Text = "12*#";
			Click("dtmfOKButton");
			Assert.Equal(new byte[] { 0x41, 0x2E, 0xF0 }, Bytes(0x265, 3));
			Assert.True(Unsaved);
		}

		// The hidden DTMF code pane (its menu item is hidden, its pane in no dock area, so its
		// handlers are called as wired) only marks the file changed on OK; it stores nothing.
		[Fact]
		public void DtmfCodePaneMarksTheFileChanged()
		{
			Open();
			Call("dTMFCodeToolStripMenuItem1_Click", null, EventArgs.Empty);
			byte[] bBefore = (byte[])Rom.m_bFlash.Clone();
			Get<TextBox>("dtmfCodeText1").Text = "5";
			Assert.True(Unsaved);
			Call("dtmfCodeOK_Click", null, EventArgs.Empty);
			Assert.True(Unsaved);
			Assert.False(Get<bool>("m_blDTMFCode_NoSaveChangeFlg"));
			Assert.Equal(bBefore, Rom.m_bFlash);
		}

		// 2-tone table: twenty 16-bit tones in 0.1 Hz from 546; a box takes 288.5-3000 Hz, the list offers the same.
		[Fact]
		public void ToneTableShowsClampsAndWritesBack()
		{
			Open();
			Menu("toneTableToolStripMenuItem1");
			TextBox txtTone = Get<TextBox>("toneTableTextBox1");
			Assert.Equal("288.5 Hz", txtTone.Text);

			txtTone.Text = "5000";
			Call("toneTableListTextBox_Leave", txtTone, EventArgs.Empty);
			Assert.Equal("3000.0 Hz", txtTone.Text);
			Click("toneTableCancelButton");
			Assert.Equal("288.5 Hz", txtTone.Text);

			Menu("toneTableToolStripMenuItem1");
			txtTone.Text = "1000";
			Click("toneTableOKButton");
			Assert.Equal(10000, Rom.Get2byteFlashData(546, 0, 16));
			Assert.True(Unsaved);
		}

		[Fact]
		public void ToneTableListPicksAFrequency()
		{
			Open();
			Menu("toneTableToolStripMenuItem1");
			TextBox txtTone = Get<TextBox>("toneTableTextBox2");
			string strShown = null;
			System.Windows.Forms.Timer tmPick = new System.Windows.Forms.Timer { Interval = 200 };
			tmPick.Tick += delegate
			{
				foreach (Form frm in Application.OpenForms)
				{
					if (frm is CommonDialogs.toneTableList)
					{
						ListBox lst = (ListBox)frm.Controls[0];
						strShown = (string)lst.SelectedItem;
						lst.SelectedIndex += 10;
						((Button)frm.Controls[1]).PerformClick();
						break;
					}
				}
			};
			tmPick.Start();
			Call("toneTableTextBox1_DoubleClick", txtTone, EventArgs.Empty);
			tmPick.Stop();

			Assert.Equal("288.5 Hz", strShown);
			Assert.Equal("289.5 Hz", txtTone.Text);
		}

		// 2-tone system: one byte a system from 586: bit 3 and the upper nibble the group, bits 2-0 the checks.
		[Fact]
		public void ToneSystemShowsEditsAndWritesBack()
		{
			m_bImage[586] = 0x18 | 0x01;
			Open();
			Menu("toneSystemToolStripMenuItem");
			C1FlexGrid grid = Get<C1FlexGrid>("toneSystemGrid");
			Assert.Equal("组 # 2", grid[1, 1]);
			grid.Row = 1; grid.Col = 1;
			Call("toneSystemGrid_DoubleClick", grid, EventArgs.Empty);
			Assert.Equal("组 # 3", grid[1, 1]);
			Assert.True(Unsaved);
			Click("toneSystemCancelButton");
			Assert.Equal("组 # 2", grid[1, 1]);

			Menu("toneSystemToolStripMenuItem");
			grid.Row = 1; grid.Col = 1;
			Call("toneSystemGrid_DoubleClick", grid, EventArgs.Empty);
			grid.Row = 1; grid.Col = 4;
			Call("toneSystemGrid_DoubleClick", grid, EventArgs.Empty);
			Click("toneSystemOKButton");
			Assert.Equal(0x28, Rom.GetFlashData(586, 0, 8));
			Assert.True(Unsaved);
		}

		// 2-tone parameters and encode: the second paging group in 0x21F bits 4-7 (Apply keeps the pane open), the encode
		// combo 3 in 0x21C.
		[Fact]
		public void ToneParameterAndEncodeShowEditsAndWriteBack()
		{
			m_bImage[0x21F] = 0x20;
			m_bImage[0x21C] = 0x01;
			Open();
			Menu("toneParameterToolStripMenuItem");
			ComboBox cmbGroup = Get<ComboBox>("toneParameterCombo5");
			Assert.Equal("组 # 3", cmbGroup.Text);
			cmbGroup.SelectedIndex = 5;
			Click("toneParameterCancelButton");
			Assert.Equal(2, cmbGroup.SelectedIndex);
			Menu("toneParameterToolStripMenuItem");
			cmbGroup.SelectedIndex = 5;
			Click("toneParameterApplyButton");
			Assert.Equal(5, Rom.GetFlashData(0x21F, 4, 4));
			Assert.True(Get<DockableControlPane>("dcp2ToneParameter").IsVisible);
			Assert.True(Unsaved);

			Menu("toneEncodeToolStripMenuItem1");
			ComboBox cmbEncode = Get<ComboBox>("toneEncodeCombo3");
			Assert.Equal(1, cmbEncode.SelectedIndex);
			cmbEncode.SelectedIndex = 3;
			Assert.True(Get<bool>("m_blToneEncode_NoSaveChangeFlg"));
			// Esc, with the list closed, cancels like the Cancel button.
			cmbEncode.Focus();
			Call("toneEncodePanel_PreviewKeyDown", cmbEncode, new PreviewKeyDownEventArgs(Keys.Escape));
			Assert.False(Get<DockableControlPane>("dcp2ToneEncode").IsVisible);
			Assert.Equal(1, cmbEncode.SelectedIndex);
			Menu("toneEncodeToolStripMenuItem1");
			cmbEncode.SelectedIndex = 3;
			Click("toneEncodeOKButton");
			Assert.Equal(3, Rom.GetFlashData(0x21C, 0, 8));
			Assert.True(Unsaved);
		}

		private bool Checked(C1FlexGrid a_grid, int a_iRow, int a_iCol)
		{
			return (bool)Call("fiveTone_GetChecked", a_grid, a_iRow, a_iCol);
		}

		// Double-click on a grid cell, as the grid's wired handler takes it.
		private void DoubleClick(string a_strHandler, C1FlexGrid a_grid, int a_iRow, int a_iCol)
		{
			a_grid.Row = a_iRow;
			a_grid.Col = a_iCol;
			Call(a_strHandler, a_grid, EventArgs.Empty);
		}

		// 5-tone common: times in 10 ms steps (byte 800 the TX set-up delay), at most 255 steps.
		[Fact]
		public void FiveToneCommonShowsClampsAndWritesBack()
		{
			m_bImage[800] = 5;
			Open();
			Menu("fiveToneCommonToolStripMenuItem");
			Assert.True(Get<DockableControlPane>("dcp5ToneCommon").IsVisible);
			TextBox txtDelay = Get<TextBox>("fiveToneCommonText4");
			Assert.Equal("50 毫秒", txtDelay.Text);

			txtDelay.Text = "3004";
			Call("fiveToneCommonText_Validated", txtDelay, EventArgs.Empty);
			Assert.Equal("2550 毫秒", txtDelay.Text);
			Assert.True(Unsaved);
			Click("fiveToneCommonCancelButton");
			Assert.False(Unsaved);
			Assert.Equal(5, Rom.GetFlashData(800, 0, 8));

			Menu("fiveToneCommonToolStripMenuItem");
			Assert.Equal("50 毫秒", txtDelay.Text);
			txtDelay.Text = "70 毫秒";
			Click("fiveToneCommonOKButton");
			Assert.Equal(7, Rom.GetFlashData(800, 0, 8));
			Assert.True(Unsaved);
		}

		// 5-tone table: period (ms) and gap (2.5 ms steps) a format from 816, the fifteen user tones (Hz) from 840.
		[Fact]
		public void FiveToneTableShowsClampsAndWritesBack()
		{
			m_bImage[838] = 40; m_bImage[839] = 24;
			m_bImage[840] = 0x03; m_bImage[841] = 0xE8;
			Open();
			Menu("fiveToneTableToolStripMenuItem");
			C1FlexGrid grid = Get<C1FlexGrid>("fiveToneTableFlexGrid");
			Assert.Equal("1000", grid[2, 12]);
			Assert.Equal("40", grid[17, 12]);
			Assert.Equal("60.0", grid[18, 12]);

			grid[2, 12] = "5000";
			Call("fiveToneTableFlexGrid_AfterEdit", grid, new RowColEventArgs(2, 12));
			Assert.Equal("3000", grid[2, 12]);
			grid[17, 12] = "2";
			Call("fiveToneTableFlexGrid_AfterEdit", grid, new RowColEventArgs(17, 12));
			Assert.Equal("5", grid[17, 12]);
			Assert.Equal("7.5", grid[18, 12]);
			Assert.True(Unsaved);
			Click("fiveToneTableOKButton");
			Assert.Equal(3000, Rom.Get2byteFlashData(840, 0, 16));
			Assert.Equal(new byte[] { 5, 3 }, Bytes(838, 2));
		}

		// 5-tone system: six bytes a system from 870, in the grid's column order.
		[Fact]
		public void FiveToneSystemShowsEditsAndWritesBack()
		{
			m_bImage[870] = 0x52;
			m_bImage[871] = 0x84;
			Open();
			Menu("fiveToneSystemToolStripMenuItem");
			C1FlexGrid grid = Get<C1FlexGrid>("fiveToneSystemFlexGrid");
			Assert.Equal("CCIR1", grid[2, 1]);
			Assert.True(Checked(grid, 2, 4));
			Assert.False(Checked(grid, 2, 5));
			Assert.Equal("5", grid[2, 6]);
			// A click on a code cell shows the encode entry that the number names.
			grid.Row = 2;
			grid.Col = 6;
			Call("fiveToneSystemFlexGrid_Click", grid, EventArgs.Empty);
			Assert.Equal("代码", Get<C1FlexGrid>("relatedItemGrid")[1, 0]);

			DoubleClick("fiveToneSystemFlexGrid_DoubleClick", grid, 2, 5);
			Assert.True(Unsaved);
			Click("fiveToneSystemCancelButton");
			Assert.Equal(0x52, Rom.GetFlashData(870, 0, 8));

			Menu("fiveToneSystemToolStripMenuItem");
			Assert.False(Checked(grid, 2, 5));
			DoubleClick("fiveToneSystemFlexGrid_DoubleClick", grid, 2, 5);
			Click("fiveToneSystemOKButton");
			Assert.Equal(new byte[] { 0x53, 0x84 }, Bytes(870, 2));
			Menu("saveToolStripMenuItem");
			Assert.Equal(0x53, File.ReadAllBytes(m_strFile)[870]);
		}

		// 5-tone decode: seven bytes an entry from 966 (the send choice in its low 5 bits, 21 the ID code), the first
		// code digit in the low nibble of 970, the send flag in bit 7 of 971.
		[Fact]
		public void FiveToneDecodeShowsEditsAndWritesBack()
		{
			m_bImage[966] = 21;
			m_bImage[967] = 0xFF; m_bImage[968] = 0xFF; m_bImage[969] = 0xFF; m_bImage[970] = 0x21;
			m_bImage[971] = 0xC0;
			Open();
			Menu("fiveToneDecodeToolStripMenuItem");
			C1FlexGrid grid = Get<C1FlexGrid>("fiveToneDecodeFlexGrid");
			Assert.Equal("12", grid[2, 1]);
			Assert.Equal("ID代码", grid[2, 2]);
			Assert.True(Checked(grid, 2, 3));

			DoubleClick("fiveToneDecodeFlexGrid_DoubleClick", grid, 2, 3);
			Assert.True(Unsaved);
			Click("fiveToneDecodeOKButton");
			Assert.Equal(0x80, Rom.GetFlashData(971, 0, 8));
			Assert.Equal(0x21, Rom.GetFlashData(970, 0, 8));
			Assert.Equal(21, Rom.GetFlashData(966, 0, 5));
		}

		// 5-tone encode: six bytes a code from 1003: length, digits (first in the low nibble of 1007), flags in 1008.
		[Fact]
		public void FiveToneEncodeShowsEditsAndWritesBack()
		{
			m_bImage[1003] = 2; m_bImage[1007] = 0x43; m_bImage[1008] = 0x02;
			Open();
			Menu("fiveToneEncodeToolStripMenuItem");
			C1FlexGrid grid = Get<C1FlexGrid>("fiveToneEncodeFlexGrid");
			Assert.Equal("34", grid[2, 1]);
			Assert.True(Checked(grid, 2, 3));
			Assert.False(Checked(grid, 2, 4));

			DoubleClick("fiveToneEncodeFlexGrid_DoubleClick", grid, 2, 4);
			Click("fiveToneEncodeCancelButton");
			Assert.Equal(0x02, Rom.GetFlashData(1008, 0, 8));

			Menu("fiveToneEncodeToolStripMenuItem");
			DoubleClick("fiveToneEncodeFlexGrid_DoubleClick", grid, 2, 4);
			Click("fiveToneEncodeOKButton");
			Assert.Equal(0x12, Rom.GetFlashData(1008, 0, 8));
		}
	}
}
