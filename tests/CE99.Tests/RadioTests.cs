// Reading and writing the radio from mainScreen's Radio menu, through upDownload,
// CECommunicationEvent and CEComCommand as the program joins them, against the radio stand-in (stubs/radio)
// on a pty linked as COM3 in the run folder.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CE99;
using CloneEditor.CE99.Forms;
using Xunit;
using static CE99.Tests.CE99Run;

namespace CE99.Tests
{
	public class RadioTests : IDisposable
	{
		private const int ROW_CH1 = 2, COL_RX = 3;
		private const int FLASH_SIZE = 774;
		private readonly string m_strDir;
		private readonly mainScreen m_main;
		private readonly channelSetting m_cs;
		private Process m_radio;
		private readonly List<string> m_messages = new List<string>();
		private readonly Queue<string> m_passwords = new Queue<string>();

		public RadioTests()
		{
			m_strDir = Path.Combine(Path.GetTempPath(), "ce99radio" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(m_strDir);
			Directory.SetCurrentDirectory(m_strDir);
			m_main = NewMain(false);
			m_main.Show();
			Application.DoEvents();
			m_cs = m_main.channelSettingForm;
			// The port as the port settings dialog sets it after Load has read CE99.INI.
			m_main.m_ComPort = 3;
			m_main.m_BaudRate = 9600;
		}

		public void Dispose()
		{
			if (m_radio != null)
			{
				m_radio.Kill();
				m_radio.WaitForExit();
				m_radio.Dispose();
			}
			DisposeMain(m_main);
			Directory.SetCurrentDirectory(Out);
			Directory.Delete(m_strDir, true);
		}

		// The 400-450 MHz band template with channel 1 on 420 MHz and the alignment bytes set.
		private byte[] Image()
		{
			byte[] bImage = File.ReadAllBytes(Path.Combine(Out, "defaultua.c99"));
			int iCode = 420000000 / 6250;
			bImage[27 + 9] = bImage[27 + 11] = (byte)((iCode >> 8) & 0xFF);
			bImage[27 + 10] = bImage[27 + 12] = (byte)(iCode & 0xFF);
			for (int i = 683; i < 762; i++)
				bImage[i] = (byte)(i * 3);
			return bImage;
		}

		private void StartRadio(byte[] a_bImage, string a_strArgs)
		{
			File.WriteAllBytes(Path.Combine(m_strDir, "radio.c99"), a_bImage);
			m_radio = CE99Run.StartRadio(m_strDir, a_strArgs);
		}

		private byte[] RadioImage()
		{
			return File.ReadAllBytes(Path.Combine(m_strDir, "radio.c99"));
		}

		private static byte[] Part(byte[] a_bData, int a_iStart, int a_iCount)
		{
			byte[] bPart = new byte[a_iCount];
			Array.Copy(a_bData, a_iStart, bPart, 0, a_iCount);
			return bPart;
		}

		// Clicks a Radio menu item of the main screen and answers the dialogs it opens: the write question with
		// Yes, the password dialog with the next of m_passwords, and the message boxes, whose texts are kept in
		// m_messages, with OK. Each dialog is answered once, on the thread that shows it (the password dialog
		// and its message box come from the communication thread).
		private void Menu(string a_strHandler)
		{
			var answered = new HashSet<Form>();
			var tmAnswer = new System.Windows.Forms.Timer { Interval = 100 };
			tmAnswer.Tick += delegate
			{
				foreach (Form frm in OpenForms())
				{
					if (!frm.Visible || answered.Contains(frm))
						continue;
					if (frm.GetType().DeclaringType == typeof(MessageBox))
					{
						answered.Add(frm);
						m_messages.Add((string)Field(frm, "msgbox_text"));
						frm.BeginInvoke(new MethodInvoker(delegate { frm.DialogResult = DialogResult.Yes; }));
					}
					else if (frm is modePassword)
					{
						answered.Add(frm);
						string strPassword = m_passwords.Dequeue();
						frm.BeginInvoke(new MethodInvoker(delegate
						{
							frm.Controls["modePasswordText"].Text = strPassword;
							((Button)frm.Controls["modePasswordOKButton"]).PerformClick();
						}));
					}
				}
			};
			tmAnswer.Start();
			try
			{
				typeof(mainScreen).GetMethod(a_strHandler, BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(m_main, new object[] { null, EventArgs.Empty });
			}
			finally
			{
				tmAnswer.Dispose();
			}
		}

		private static void Key(Control a_ctl, Keys a_key)
		{
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(a_ctl, new object[] { new KeyEventArgs(a_key) });
		}

		[Fact]
		public void ReadBringsTheRadiosImageAndWriteTakesTheEditedImageToIt()
		{
			byte[] bImage = Image();
			StartRadio(bImage, "");

			Menu("uploadToolStripMenuItem_Click");

			Assert.Contains("数据读取完毕!", m_messages);
			Assert.Equal(Part(bImage, 0, FLASH_SIZE), m_cs.m_ceRomDataObj.m_bFlash);
			Assert.Equal(420.0, (double)m_cs.channelSettingGrid[ROW_CH1, COL_RX]);

			m_cs.channelSettingGrid.Row = ROW_CH1;
			m_cs.channelSettingGrid.Col = COL_RX;
			Key(m_cs.channelSettingGrid, Keys.F2);
			m_cs.channelSettingGrid.Editor.Text = "430.125";
			Key(m_cs.channelSettingGrid.Editor, Keys.Enter);
			Menu("downloadToolStripMenuItem_Click");

			Assert.Contains("数据写入完毕!", m_messages);
			byte[] bRadio = RadioImage();
			Assert.Equal(430125000 / 6250 & 0xFFFF, bRadio[27 + 9] << 8 | bRadio[27 + 10]);
			Assert.Equal(Part(m_cs.m_ceRomDataObj.m_bFlash, 0, 629), Part(bRadio, 0, 629));
			Assert.Equal(Part(bImage, 629, 1123 - 629), Part(bRadio, 629, 1123 - 629));
		}

		[Fact]
		public void ARadioWithAPasswordIsReadOnlyWithIt()
		{
			StartRadio(Image(), "--password 12AB34");
			byte[] bBefore = (byte[])m_cs.m_ceRomDataObj.m_bFlash.Clone();

			foreach (string s in new[] { "111111", "222222", "333333" })
				m_passwords.Enqueue(s);
			Menu("uploadToolStripMenuItem_Click");

			Assert.Equal(3, m_messages.FindAll(s => s == "密码不正确!").Count);
			Assert.DoesNotContain("数据读取完毕!", m_messages);
			Assert.Equal(bBefore, m_cs.m_ceRomDataObj.m_bFlash);

			m_messages.Clear();
			m_passwords.Enqueue("12AB3");
			m_passwords.Enqueue("12AB34");
			Menu("uploadToolStripMenuItem_Click");

			Assert.Equal(new[] { "密码不正确!", "数据读取完毕!" }, m_messages.ToArray());
			Assert.Equal(new byte[] { 1, 0x12, 0xAB, 0x34 }, Part(m_cs.m_ceRomDataObj.m_bFlash, 764, 4));
		}

		[Fact]
		public void AnImageOutsideTheRadiosBandIsNotWritten()
		{
			byte[] bImage = Image();
			StartRadio(bImage, "");
			m_cs.m_ceRomDataObj.ReadFile(Path.Combine(Out, "defaultui.c99"));
			m_main.fromDatatoGrid();

			Menu("downloadToolStripMenuItem_Click");

			Assert.Contains("频段不符合!", m_messages);
			Assert.Equal(bImage, RadioImage());
		}
	}
}
