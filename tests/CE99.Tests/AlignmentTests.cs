// Basic alignment: Radio › 基本校准 on mainScreen, through upDownload, basicAlignment and its step
// dialogs as the program joins them, against the radio stand-in (stubs/radio) on a pty linked as COM3 in the
// run folder. Each test changes one step's value and presses OK in the step and in basicAlignment; the value
// must reach the main image and, through the alignment end, the stand-in's image.
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CE99;
using Xunit;
using static CE99.Tests.CE99Run;

namespace CE99.Tests
{
	public class AlignmentTests : IDisposable
	{
		private readonly string m_strDir;
		private readonly mainScreen m_main;
		private Process m_radio;
		private readonly List<string> m_messages = new List<string>();
		private byte[] m_bImage;

		public AlignmentTests()
		{
			m_strDir = Path.Combine(Path.GetTempPath(), "ce99align" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(m_strDir);
			Directory.SetCurrentDirectory(m_strDir);
			m_main = NewMain(false);
			// mainScreen_Load sets up the panels that fromDatatoGrid fills after the alignment read.
			m_main.Show();
			Application.DoEvents();
			m_main.m_ComPort = 3;
			m_main.m_BaudRate = 9600;

			// The band template with its alignment bytes 683-761 set and the checksum 762-763 wrong.
			m_bImage = File.ReadAllBytes(Path.Combine(Out, "defaultua.c99"));
			for (int i = 683; i < 762; i++)
				m_bImage[i] = (byte)(i * 3);
			m_bImage[762] = 0x12;
			m_bImage[763] = 0x34;
			File.WriteAllBytes(Path.Combine(m_strDir, "radio.c99"), m_bImage);
			m_radio = StartRadio(m_strDir, "");
		}

		public void Dispose()
		{
			m_radio.Kill();
			m_radio.WaitForExit();
			m_radio.Dispose();
			DisposeMain(m_main);
		}

		private static void Call(object a_obj, string a_strName, params object[] a_args)
		{
			a_obj.GetType().GetMethod(a_strName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(a_obj, a_args);
		}

		private static void Click(object a_button)
		{
			((Button)a_button).PerformClick();
		}

		/// <summary>
		/// Runs Radio › 基本校准: answers the message boxes with OK (their texts go to m_messages), presses
		/// the a_strStep button of basicAlignment, lets a_drive set the step dialog of type T once its Load has
		/// talked to the radio, then presses OK in basicAlignment, which writes the alignment back.
		/// </summary>
		private void Align<T>(string a_strStep, Action<T> a_drive) where T : Form
		{
			bool blStepped = false, blDriven = false;
			int iShownTicks = 0;
			var tmAnswer = new System.Windows.Forms.Timer { Interval = 100 };
			tmAnswer.Tick += delegate
			{
				foreach (Form frm in OpenForms())
				{
					if (frm.GetType().DeclaringType == typeof(MessageBox) && frm.Visible)
					{
						m_messages.Add((string)Field(frm, "msgbox_text"));
						frm.DialogResult = DialogResult.OK;
					}
					else if (frm is basicAlignment && frm.Visible && !blStepped && ++iShownTicks > 3)
					{
						// The step runs modally inside the posted call; OK follows when it returns.
						blStepped = true;
						frm.BeginInvoke(new MethodInvoker(delegate
						{
							Call(frm, a_strStep, frm, EventArgs.Empty);
							Call(frm, "basAlignOKButton_Click", frm, EventArgs.Empty);
						}));
					}
					else if (frm is T && frm.Visible && !blDriven && (bool)Field(frm, "m_StartCommandFlg"))
					{
						blDriven = true;
						a_drive((T)frm);
					}
				}
			};
			tmAnswer.Start();
			try
			{
				Call(m_main, "basicAllignmentToolStripMenuItem_Click", null, EventArgs.Empty);
			}
			finally
			{
				tmAnswer.Dispose();
			}
			Assert.True(blDriven, a_strStep + " did not open " + typeof(T).Name);
			Assert.Contains("基本校准结束!", m_messages);
		}

		/// <summary>Byte a_iAddr of the main image and of the stand-in's image after the alignment end.</summary>
		private void AssertByte(int a_iAddr, byte a_bValue)
		{
			Assert.Equal(a_bValue, m_main.channelSettingForm.m_ceRomDataObj.m_bFlash[a_iAddr]);
			Assert.Equal(a_bValue, File.ReadAllBytes(Path.Combine(m_strDir, "radio.c99"))[a_iAddr]);
		}

		[Fact]
		public void RxTuningStoresTheTuneOfTheSelectedPoint()
		{
			Align<rxTuning>("rxTuneButton_Click", frm =>
			{
				((RadioButton[])Field(frm, "rxTuneChRadio"))[3].Checked = true;
				frm.hScrollBar4.Value = 140;
				Click(Field(frm, "rxTuneOKButton"));
			});

			AssertByte(686, 140);
			AssertByte(683, m_bImage[683]);
		}

		[Fact]
		public void SquelchStoresItsLevel()
		{
			Align<sqlAlignment>("basicAlignmentButton2_Click", frm =>
			{
				((HScrollBar)Field(frm, "sqlSlideBar")).Value = 33;
				Click(Field(frm, "sqlOKButton"));
			});

			AssertByte(738, 33);
		}

		[Fact]
		public void BatteryStoresTheLevelReadFromTheRadio()
		{
			Align<batteryAlignment>("button4_Click", frm =>
			{
				Click(Field(frm, "batteryReadButton"));
				Click(Field(frm, "batteryOKButton"));
			});

			AssertByte(739, 0x90);
		}

		[Fact]
		public void HighPowerTransmitsAndStoresThePoint()
		{
			Align<highPowerAlignment>("basicAlignmentButton4_Click", frm =>
			{
				Button[] ptt = (Button[])Field(frm, "adjPTTButton");
				Click(ptt[2]);
				Assert.Equal("发射", ((Label)Field(frm, "adjRXTXLabel")).Text);
				((HScrollBar[])Field(frm, "adjSlideBar"))[2].Value = 77;
				Click(ptt[2]);
				Thread.Sleep(300);
				Click(Field(frm, "adjOKButton"));
			});

			AssertByte(690, 77);
			AssertByte(695, m_bImage[695]);
		}

		[Fact]
		public void LowPowerStoresTheLowPowerBytes()
		{
			Align<highPowerAlignment>("basicAlignmentButton5_Click", frm =>
			{
				((HScrollBar[])Field(frm, "adjSlideBar"))[0].Value = 11;
				Click(Field(frm, "adjOKButton"));
			});

			AssertByte(693, 11);
			AssertByte(688, m_bImage[688]);
		}

		[Fact]
		public void FrequencyOkStoresTheValue()
		{
			Align<frequencyAlignment>("frequencyButton_Click", frm =>
			{
				((HScrollBar)Field(frm, "freqAlingmentSlideBar")).Value = 130;
				Click(Field(frm, "freqAlignmentOKButton"));
			});

			AssertByte(749, 130);
		}

		// Closing the step while transmitting ends the transmission, as Cancel does.
		[Fact]
		public void ClosingTheFrequencyStepWhileTransmittingReturnsToReceive()
		{
			Thread timer = null;
			Align<frequencyAlignment>("frequencyButton_Click", frm =>
			{
				Click(Field(frm, "freqAlignmentPTTButton"));
				Assert.Equal("发射", ((Label)Field(frm, "freqRXTXLabel")).Text);
				timer = (Thread)Field(frm, "m_thPressTimerThread");
				frm.Close();
			});

			Assert.False(timer.IsAlive);
		}

		// Up steps the bar by 2, so from 254 it would pass the box's 255, which is what OK must store.
		[Fact]
		public void UpKeyAt254StoresTheTopValue()
		{
			Align<frequencyAlignment>("frequencyButton_Click", frm =>
			{
				HScrollBar bar = (HScrollBar)Field(frm, "freqAlingmentSlideBar");
				bar.Value = 254;
				Call(frm, "freqAlingmentSlideBar_KeyDown", bar, new KeyEventArgs(Keys.Up));
				Click(Field(frm, "freqAlignmentOKButton"));
			});
			Align<maxDevAlignment>("maxDevWideButton_Click", frm =>
			{
				HScrollBar bar = (HScrollBar)Field(frm, "maxDevSlideBar1");
				bar.Value = 254;
				Call(frm, "hScrollBar1_KeyDown", bar, new KeyEventArgs(Keys.Up));
				Click(Field(frm, "maxDevOKButton"));
			});

			AssertByte(749, 255);
			AssertByte(698, 255);
		}

		[Fact]
		public void WideMaximumDeviationEditsTheWideBytes()
		{
			Align<maxDevAlignment>("maxDevWideButton_Click", frm =>
			{
				((HScrollBar)Field(frm, "maxDevSlideBar1")).Value = 120;
				Click(Field(frm, "maxDevOKButton"));
			});

			AssertByte(698, 120);
			AssertByte(703, m_bImage[703]);
		}

		[Fact]
		public void NarrowModulationBalanceStoresTheNarrowBytes()
		{
			Align<modulationBalance>("Modulation_Balance_N_Click", frm =>
			{
				((HScrollBar[])Field(frm, "adjSlideBar"))[4].Value = 99;
				Click(Field(frm, "adjOKButton"));
			});

			AssertByte(737, 99);
			AssertByte(732, m_bImage[732]);
		}

		[Fact]
		public void NarrowCtcssDeviationStoresTheCtcssBytes()
		{
			Align<CtcssDcsAlignment>("ctcssNarrowDevButton_Click", frm =>
			{
				((HScrollBar[])Field(frm, "adjSlideBar"))[1].Value = 56;
				Click(Field(frm, "adjOKButton"));
			});

			AssertByte(714, 56);
			AssertByte(724, m_bImage[724]);
		}

		[Fact]
		public void WideDcsDeviationStoresTheDcsBytes()
		{
			Align<CtcssDcsAlignment>("dcsWideDevButton_Click", frm =>
			{
				((HScrollBar[])Field(frm, "adjSlideBar"))[1].Value = 55;
				Click(Field(frm, "adjOKButton"));
			});

			AssertByte(719, 55);
			AssertByte(709, m_bImage[709]);
		}

		[Fact]
		public void TestFrequencyStoresTheTransmitFrequency()
		{
			Align<testFrequency>("testFreqButton_Click", frm =>
			{
				TextBox tx = ((TextBox[])Field(frm, "testFreqTxText"))[2];
				tx.Text = "425.5";
				Call(frm, "testFreqText_Leave", tx, EventArgs.Empty);
				Click(Field(frm, "testFreqOKButton"));
			});

			double[] step = { 0.00625, 0.005, 0.003125, 0.0025 };
			int iCode = (int)Math.Round(425.5 / step[(m_bImage[668] >> 4) & 3]);
			AssertByte(671, (byte)(iCode >> 8));
			AssertByte(672, (byte)iCode);
			Assert.Equal(iCode >> 16, m_main.channelSettingForm.m_ceRomDataObj.m_bFlash[668] & 1);
			AssertByte(669, m_bImage[669]);
		}

		[Fact]
		public void EndWritesTheChecksumOfTheAlignmentBytes()
		{
			// A cancelled step changes nothing, but the end still replaces the wrong checksum.
			Align<sqlAlignment>("basicAlignmentButton2_Click", frm => Click(Field(frm, "sqlCancelButton")));

			int iSum = 0;
			for (int i = 683; i < 762; i++)
				iSum += m_bImage[i];
			AssertByte(738, m_bImage[738]);
			AssertByte(762, (byte)(iSum >> 8));
			AssertByte(763, (byte)iSum);
		}
	}
}
