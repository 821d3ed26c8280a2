// New, open, save, recent files, layout reset, exit and the View menu.
// Each test starts CE99 through Program.Main in its own domain, as StartTests does, so CE99.INI and the
// band templates are those beside CE99.exe. A step of this class then runs in that domain on the shown
// window, through its menu items; the dialogs they open are answered in turn from the test's answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CE99;
using Xunit;
using static CE99.Tests.CE99Run;

namespace CE99.Tests
{
	public class FileTests : IDisposable
	{
		private static readonly string Ini = Path.Combine(Out, "CE99.INI");
		private readonly string m_strDir = Path.Combine(Path.GetTempPath(), "ce99file-" + Guid.NewGuid().ToString("N"));

		// The file dialogs start in the folder kept in CE99.INI.
		public FileTests()
		{
			Directory.CreateDirectory(m_strDir);
			File.WriteAllText(Ini, "[PATH]\nFILEPATH=" + m_strDir + "\n");
		}

		public void Dispose()
		{
			File.Delete(Ini);
			Directory.SetCurrentDirectory(Out);
			Directory.Delete(m_strDir, true);
		}

		// A band template with channel 1 received on a_dbMHz (big-endian code in 6.25 kHz steps at 36).
		private string C99(string a_strName, double a_dbMHz)
		{
			byte[] bImage = File.ReadAllBytes(Path.Combine(Out, "defaultvc.c99"));
			int iCode = (int)Math.Round(a_dbMHz * 1000000 / 6250);
			bImage[36] = (byte)(iCode >> 8);
			bImage[37] = (byte)iCode;
			string strPath = Path.Combine(m_strDir, a_strName);
			File.WriteAllBytes(strPath, bImage);
			return strPath;
		}

		// Runs CE99 to its end; a_strStep runs once its window is shown. Answers: a path for a file dialog,
		// a button text for a message box (its text is noted), "band:n" for New, "uncheck:checkBoxN" for
		// the column dialog. The values the step notes come back.
		private static AppDomain Run(string a_strStep, params string[] a_answers)
		{
			return Domain(Watch, "step", a_strStep, "answers", a_answers);
		}

		private static void Note(string a_strKey, object a_value)
		{
			AppDomain.CurrentDomain.SetData(a_strKey, a_value);
		}

		private static void Watch()
		{
			Queue<string> answers = new Queue<string>((string[])AppDomain.CurrentDomain.GetData("answers"));
			Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e)
			{
				Note("error", e.Exception.ToString());
				Application.Exit();
			};
			Timer tmAnswer = new Timer { Interval = 300 };
			tmAnswer.Tick += delegate
			{
				Form frm = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (frm == null || answers.Count == 0)
				{
					return;
				}
				string strAnswer = answers.Dequeue();
				if (frm.GetType().DeclaringType == typeof(MessageBox))
				{
					Note("message", frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm));
					Click(frm.Controls.OfType<Button>().First(b => b.Text == strAnswer));
				}
				else if (frm.GetType().DeclaringType == typeof(CommonDialog))
				{
					frm.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = strAnswer;
					Click(frm.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save"));
				}
				else if (strAnswer.StartsWith("band:"))
				{
					frm.Controls.OfType<ComboBox>().First().SelectedIndex = int.Parse(strAnswer.Substring(5));
					Click((Button)frm.AcceptButton);
				}
				else if (strAnswer.StartsWith("uncheck:"))
				{
					frm.Controls.OfType<CheckBox>().First(c => c.Name == strAnswer.Substring(8)).Checked = false;
					Click((Button)frm.AcceptButton);
				}
			};
			tmAnswer.Start();
			mainScreen seen = null;
			Application.Idle += delegate
			{
				mainScreen main = Application.OpenForms.OfType<mainScreen>().FirstOrDefault();
				if (main == null || !main.Visible || main == seen)
				{
					return;
				}
				seen = main;
				main.BeginInvoke((MethodInvoker)delegate
				{
					typeof(FileTests).GetMethod((string)AppDomain.CurrentDomain.GetData("step"), BindingFlags.Static | BindingFlags.NonPublic)
						.Invoke(null, new object[] { main });
				});
			};
		}

		// Clicked after the timer's tick, so that a box the click shows is answered too.
		private static void Click(Button a_button)
		{
			a_button.BeginInvoke((MethodInvoker)a_button.PerformClick);
		}

		private static ToolStripMenuItem Item(mainScreen a_main, string a_strName)
		{
			return (ToolStripMenuItem)typeof(mainScreen).GetField(a_strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(a_main);
		}

		// Whether the control shows on the window.
		private static bool Shown(mainScreen a_main, string a_strName)
		{
			Control ctl = (Control)typeof(mainScreen).GetField(a_strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(a_main);
			return ctl.Visible && ctl.TopLevelControl == a_main;
		}

		private static void NoteGrid(mainScreen a_main)
		{
			C1.Win.C1FlexGrid.C1FlexGrid grid = a_main.channelSettingForm.channelSettingGrid;
			Note("title", a_main.Text);
			Note("rx1", Convert.ToString(grid[2, 3]));
			Note("channels", grid.Rows.Count - grid.Rows.Fixed);
		}

		// As a user edits a cell: F2 opens the grid's editor, the text is typed, Enter (unless a_blOpen) commits it.
		private static void EditRx1(mainScreen a_main, string a_strText, bool a_blOpen = false)
		{
			C1.Win.C1FlexGrid.C1FlexGrid grid = a_main.channelSettingForm.channelSettingGrid;
			MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
			grid.Row = 2;
			grid.Col = 3;
			onKeyDown.Invoke(grid, new object[] { new KeyEventArgs(Keys.F2) });
			grid.Editor.Text = a_strText;
			if (!a_blOpen)
				onKeyDown.Invoke(grid.Editor, new object[] { new KeyEventArgs(Keys.Enter) });
		}

		private static void OpenStep(mainScreen a_main)
		{
			Item(a_main, "openToolStripMenuItem").PerformClick();
			NoteGrid(a_main);
			a_main.Close();
		}

		[Fact]
		public void OpenShowsTheFilesChannels()
		{
			string strPath = C99("a.c99", 150.0);
			AppDomain domain = Run("OpenStep", strPath);
			try
			{
				Assert.Equal(16, domain.GetData("channels"));
				Assert.Equal("150", domain.GetData("rx1"));
				Assert.Equal(strPath + " - CE99", domain.GetData("title"));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		[Fact]
		public void OpenRefusesAnotherFileType()
		{
			string strPath = C99("a.txt", 150.0);
			AppDomain domain = Run("OpenStep", strPath, "OK");
			try
			{
				Assert.Equal("所选文件类型不是CE99 文件(.c99)", domain.GetData("message"));
				Assert.DoesNotContain("a.txt", (string)domain.GetData("title"));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		// A file that can't be read is refused; the file open before it stays, with its data, and Save writes it.
		private static void OpenShortFileStep(mainScreen a_main)
		{
			Item(a_main, "openToolStripMenuItem").PerformClick();
			Item(a_main, "openToolStripMenuItem").PerformClick();
			EditRx1(a_main, "151");
			Item(a_main, "saveToolStripMenuItem").PerformClick();
			Note("title", a_main.Text);
			// The window's watch thread shows the edited column's items before the window closes.
			LetWatchThreadRun();
			a_main.Close();
		}

		[Fact]
		public void OpenOfAShortFileKeepsTheOpenFile()
		{
			string strPath = C99("a.c99", 150.0);
			byte[] bBefore = File.ReadAllBytes(strPath);
			string strShort = C99("b.c99", 152.0);
			File.WriteAllBytes(strShort, File.ReadAllBytes(Path.Combine(Out, "defaultua.c99")).Take(500).ToArray());
			AppDomain domain = Run("OpenShortFileStep", strPath, strShort, "OK");
			try
			{
				Assert.Equal("未找到文件", domain.GetData("message"));
				Assert.Equal(strPath + " - CE99", domain.GetData("title"));
				byte[] bAfter = File.ReadAllBytes(strPath);
				Assert.Equal(151000000 / 6250, bAfter[36] << 8 | bAfter[37]);
				bAfter[36] = bBefore[36];
				bAfter[37] = bBefore[37];
				Assert.Equal(bBefore, bAfter);
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		private static void NewStep(mainScreen a_main)
		{
			Item(a_main, "newToolStripMenuItem").PerformClick();
			NoteGrid(a_main);
			// A template is never overwritten: Save asks for a name.
			Item(a_main, "saveToolStripMenuItem").PerformClick();
			Note("saved", a_main.Text);
			a_main.Close();
		}

		[Fact]
		public void NewOpensTheBandsTemplateAndSaveAsksForAName()
		{
			string strPath = Path.Combine(m_strDir, "new.c99");
			AppDomain domain = Run("NewStep", "band:1", strPath);
			try
			{
				Assert.Equal(Out + "\\defaultua.c99 - CE99", domain.GetData("title"));
				Assert.InRange(double.Parse((string)domain.GetData("rx1")), 400, 470);
				Assert.Equal(strPath + " - CE99", domain.GetData("saved"));
				Assert.Equal(File.ReadAllBytes(Path.Combine(Out, "defaultua.c99")), File.ReadAllBytes(strPath));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		private static void SaveStep(mainScreen a_main)
		{
			Item(a_main, "openToolStripMenuItem").PerformClick();
			EditRx1(a_main, "151");
			Item(a_main, "saveToolStripMenuItem").PerformClick();
			Item(a_main, "saveAsToolStripMenuItem").PerformClick();
			Note("title", a_main.Text);
			a_main.Close();
		}

		[Fact]
		public void SaveWritesTheEditAndSaveAsTakesTheNewName()
		{
			string strPath = C99("a.c99", 150.0);
			string strCopy = Path.Combine(m_strDir, "b.c99");
			byte[] bBefore = File.ReadAllBytes(strPath);
			AppDomain domain = Run("SaveStep", strPath, strCopy);
			try
			{
				byte[] bAfter = File.ReadAllBytes(strPath);
				Assert.Equal(1123, bAfter.Length);
				Assert.Equal(151000000 / 6250, bAfter[36] << 8 | bAfter[37]);
				Assert.NotEqual(bBefore, bAfter);
				Assert.Equal(bAfter, File.ReadAllBytes(strCopy));
				Assert.Equal(strCopy + " - CE99", domain.GetData("title"));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		// The editor still open on RX1 when Save As shows its dialog; the typed value is saved, so closing asks
		// nothing ("No" would answer 是否保存变更? for an edit that landed after the save).
		private static void SaveAsOpenEditorStep(mainScreen a_main)
		{
			Item(a_main, "openToolStripMenuItem").PerformClick();
			EditRx1(a_main, "149", true);
			Item(a_main, "saveAsToolStripMenuItem").PerformClick();
			a_main.Close();
		}

		[Fact]
		public void SaveAsWithTheEditorOpenWritesTheTypedValue()
		{
			string strPath = C99("a.c99", 150.0);
			string strCopy = Path.Combine(m_strDir, "b.c99");
			AppDomain domain = Run("SaveAsOpenEditorStep", strPath, strCopy, "No");
			try
			{
				byte[] bCopy = File.ReadAllBytes(strCopy);
				Assert.Equal(149000000 / 6250, bCopy[36] << 8 | bCopy[37]);
				Assert.Null(domain.GetData("message"));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		private static void RecentStep(mainScreen a_main)
		{
			Item(a_main, "openToolStripMenuItem").PerformClick();
			Item(a_main, "openToolStripMenuItem").PerformClick();
			Item(a_main, "toolStripMenuItem3").PerformClick();
			Note("rx1", Convert.ToString(a_main.channelSettingForm.channelSettingGrid[2, 3]));
			// b.c99 is cut short: choosing it drops it from the list.
			File.WriteAllBytes(Item(a_main, "toolStripMenuItem3").Text.Substring(3), new byte[100]);
			Item(a_main, "toolStripMenuItem3").PerformClick();
			Note("second", Item(a_main, "toolStripMenuItem3").Visible);
			a_main.Close();
		}

		[Fact]
		public void RecentFileMovesToTheTopAndAShortFileIsDropped()
		{
			string strA = C99("a.c99", 150.0);
			string strB = C99("b.c99", 152.0);
			AppDomain domain = Run("RecentStep", strA, strB);
			try
			{
				Assert.Equal("150", domain.GetData("rx1"));
				Assert.Equal(false, domain.GetData("second"));
				Assert.Contains("FILES00=" + strA, File.ReadAllText(Ini));
				Assert.DoesNotContain(strB, File.ReadAllText(Ini));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		// First pass: an unsaved edit, the status bar hidden, then 默认设置, which asks nothing. Second pass: the
		// rebuilt window.
		private static void ResetStep(mainScreen a_main)
		{
			if (AppDomain.CurrentDomain.GetData("title") == null)
			{
				Item(a_main, "openToolStripMenuItem").PerformClick();
				EditRx1(a_main, "151");
				Item(a_main, "statusbarToolStripMenuItem").PerformClick();
				Note("title", a_main.Text);
				Item(a_main, "defaultPositionToolStripMenuItem").PerformClick();
				return;
			}
			Note("rx1", Convert.ToString(a_main.channelSettingForm.channelSettingGrid[2, 3]));
			Note("after", a_main.Text);
			Note("statusbar", a_main.Controls.OfType<StatusStrip>().Single().Visible);
			a_main.Close();
		}

		[Fact]
		public void LayoutResetRebuildsTheWindowWithTheSameData()
		{
			string strPath = C99("a.c99", 150.0);
			AppDomain domain = Run("ResetStep", strPath, "No");
			try
			{
				Assert.Null(domain.GetData("message"));
				Assert.Equal(domain.GetData("title"), domain.GetData("after"));
				Assert.Equal("151", domain.GetData("rx1"));
				Assert.Equal(true, domain.GetData("statusbar"));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		private static void ExitStep(mainScreen a_main)
		{
			a_main.Size = new System.Drawing.Size(900, 700);
			EditRx1(a_main, "151");
			a_main.Close();
			Note("stays", a_main.Visible);
			a_main.Close();
		}

		[Fact]
		public void ExitAsksToSaveAndStoresTheWindowSize()
		{
			AppDomain domain = Run("ExitStep", "Cancel", "No");
			try
			{
				Assert.Equal("是否保存变更?", domain.GetData("message"));
				Assert.Equal(true, domain.GetData("stays"));
				string strIni = File.ReadAllText(Ini);
				Assert.Contains("CX=900", strIni);
				Assert.Contains("CY=700", strIni);
				Assert.Contains("BAND=0", strIni);
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		// First run: toolbar, status bar and Related pane off, Frequency off in the column dialog, Power off
		// in the menu. Second run: what the window shows.
		private static void ViewStep(mainScreen a_main)
		{
			if (AppDomain.CurrentDomain.GetData("answers") is string[] answers && answers.Length > 0)
			{
				Item(a_main, "toolbarToolStripMenuItem").PerformClick();
				Item(a_main, "statusbarToolStripMenuItem").PerformClick();
				Item(a_main, "relatedItemToolStripMenuItem").PerformClick();
				Item(a_main, "visbleToolStripMenuItem").PerformClick();
				Item(a_main, "powerToolStripMenuItem1").PerformClick();
			}
			C1.Win.C1FlexGrid.C1FlexGrid grid = a_main.channelSettingForm.channelSettingGrid;
			Note("shown", string.Join(",", new bool[] {
				a_main.Controls.OfType<ToolStrip>().Single(t => t.GetType() == typeof(ToolStrip)).Visible,
				a_main.Controls.OfType<StatusStrip>().Single().Visible,
				Item(a_main, "relatedItemToolStripMenuItem").Checked, Shown(a_main, "relatedItemPanel"),
				grid.Cols["col4"].Visible, grid.Cols["col5"].Visible, grid.Cols["col10"].Visible, grid.Cols["col11"].Visible }));
			a_main.Close();
		}

		[Fact]
		public void ViewChoicesStayAfterRestart()
		{
			AppDomain.Unload(Run("ViewStep", "uncheck:checkBox2"));
			AppDomain domain = Run("ViewStep");
			try
			{
				Assert.Equal("False,False,False,False,False,False,False,True", domain.GetData("shown"));
				Assert.Contains("COL_V04=0", File.ReadAllText(Ini));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}
	}
}
