// The Help menu, F1 in a Common-panel field and the Topics pane, and About. CE99 starts through
// Program.Main in its own application domain (as in StartTests), so the help file is looked for beside CE99.exe;
// the help viewer stand-in (MONO_HELP_VIEWER) writes each request to HELP_VIEWER_LOG, here the test's own file.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CE99;
using Xunit;

namespace CE99.Tests
{
	public class HelpTests : IDisposable
	{
		private const int WM_KEYDOWN = 0x100;
		private readonly string m_strLog = Path.Combine(Path.GetTempPath(), "ce99help" + Guid.NewGuid().ToString("N") + ".log");

		public HelpTests()
		{
			Environment.SetEnvironmentVariable("HELP_VIEWER_LOG", m_strLog);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("HELP_VIEWER_LOG", null);
			File.Delete(m_strLog);
		}

		// F1 in the Common panel's second scanning combo (TabIndex 35): its Enter handler points the Topics pane at the
		// field's page (WebBrowser shows nothing under Mono, but the Uri is built), and the viewer is asked for the same
		// page of CE99.chm beside CE99.exe.
		[Fact]
		public void F1InCommonFieldAsksViewerForItsTopic()
		{
			RunCE99(F1InScanningCombo2);
			Assert.Equal(CE99Run.Out + "//CE99.chm::/Ce99_CM_Scanning\\HLP_SCN_RESUME2.htm", WaitForRequest());
		}

		[Fact]
		public void HelpTopicsMenuAsksViewerForChannelTopic()
		{
			RunCE99(ClickHelpTopics);
			Assert.Equal(CE99Run.Out + "//CE99.chm::/Ce99_Main\\HLP_CHAN_NR.htm", WaitForRequest());
		}

		[Fact]
		public void AboutShowsNameAndAssemblyVersion()
		{
			string strText = (string)RunCE99(ClickAbout);
			Version ver = typeof(mainScreen).Assembly.GetName().Version;
			Assert.Equal(string.Format("CE99 {0:0}.{1:00}版本", ver.Major, ver.Minor), strText);
		}

		// The first line the viewer logged, waited for up to 10 s (the viewer runs as its own process).
		private string WaitForRequest()
		{
			for (int i = 0; i < 100 && !(File.Exists(m_strLog) && File.ReadAllText(m_strLog).Contains("\n")); i++)
			{
				Thread.Sleep(100);
			}
			Assert.True(File.Exists(m_strLog), "the help viewer was not started");
			return File.ReadAllLines(m_strLog)[0];
		}

		// Starts CE99 in its own domain; once its main window is idle, a_act runs there and CE99 is closed.
		// Returns what a_act put into "result".
		private object RunCE99(CrossAppDomainDelegate a_act)
		{
			AppDomain domain = CE99Run.Domain(a_act);
			try
			{
				return domain.GetData("result");
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		private static void WhenShown(Action<mainScreen> a_act)
		{
			Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
			{
				AppDomain.CurrentDomain.SetData("error", e.Exception.ToString());
			};
			bool blDone = false;
			Application.Idle += delegate
			{
				mainScreen main = Application.OpenForms.OfType<mainScreen>().FirstOrDefault();
				if (main == null || !main.Visible || blDone)
				{
					return;
				}
				blDone = true;
				a_act(main);
				main.Close();
			};
		}

		private static ToolStripMenuItem MenuItem(ToolStripItemCollection a_items, string a_strName)
		{
			foreach (ToolStripMenuItem item in a_items.OfType<ToolStripMenuItem>())
			{
				ToolStripMenuItem found = item.Name == a_strName ? item : MenuItem(item.DropDownItems, a_strName);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		private static void ClickMenu(mainScreen a_main, string a_strName)
		{
			MenuItem(a_main.Controls.OfType<MenuStrip>().Single().Items, a_strName).PerformClick();
		}

		private static void F1InScanningCombo2()
		{
			WhenShown(delegate(mainScreen main)
			{
				ClickMenu(main, "scanningToolStripMenuItem");
				Application.DoEvents();
				Control combo = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Find("scanningCombo2", true)).Single();
				combo.Focus();
				Application.DoEvents();
				// F1 as the window gets it (SendKeys needs an active window, which Xvfb without a window manager has not).
				typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(combo, new object[] { Message.Create(combo.Handle, WM_KEYDOWN, (IntPtr)Keys.F1, IntPtr.Zero) });
			});
		}

		private static void ClickHelpTopics()
		{
			WhenShown(main => ClickMenu(main, "helpTopicsToolStripMenuItem"));
		}

		// About is modal: it is read and closed once it is shown.
		private static void ClickAbout()
		{
			WhenShown(delegate(mainScreen main)
			{
				Application.Idle += delegate
				{
					Form about = Application.OpenForms.OfType<about>().FirstOrDefault();
					if (about != null && about.Visible)
					{
						AppDomain.CurrentDomain.SetData("result", about.Controls["CENamelabel"].Text + " " + about.Controls["Versionlabel"].Text);
						about.Close();
					}
				};
				ClickMenu(main, "aboutCE99ToolStripMenuItem");
			});
		}
	}
}
