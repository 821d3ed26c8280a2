// CE99 starts through Program.Main, as `mono CE99.exe` does, and shows its main window with the
// channel grid of 16 channels. It runs in its own application domain whose entry assembly is CE99.exe, so
// CE99.INI and the band templates are those beside CE99.exe in out/. A start with a file named on the command
// line runs CE99.exe as a process of its own.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CE99;
using Xunit;

namespace CE99.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsMainWindowWithChannelGrid()
		{
			AppDomain domain = CE99Run.Domain(WatchStart);
			try
			{
				Assert.Equal("shown", domain.GetData("state"));
				Assert.Equal(16, domain.GetData("channels"));
				Assert.Equal("16", domain.GetData("lastChannel"));
				Assert.Equal(true, domain.GetData("bars"));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		// `mono CE99.exe NAME.c99` in out/ opens that file, as Windows does when a .c99 file is opened with CE99: its
		// path shows in the main window's title (read from the X display); a name that doesn't exist gives the
		// template of the first band.
		[Fact]
		public void StartOpensTheFileNamedOnItsCommandLine()
		{
			string strName = "ce99arg" + Guid.NewGuid().ToString("N") + ".c99";
			File.Copy(Path.Combine(CE99Run.Out, "defaultua.c99"), Path.Combine(CE99Run.Out, strName));
			try
			{
				Assert.Contains("\\" + strName + " - ", StartedTitle(strName));
				Assert.Contains("\\defaultvc.c99 - ", StartedTitle("none" + strName));
			}
			finally
			{
				File.Delete(Path.Combine(CE99Run.Out, strName));
			}
		}

		// Starts CE99 with one argument and returns the title of the first new window that shows a file name.
		private static string StartedTitle(string a_strArg)
		{
			string[] before = WindowLines();
			ProcessStartInfo info = new ProcessStartInfo("mono", "CE99.exe " + a_strArg) { WorkingDirectory = CE99Run.Out, UseShellExecute = false };
			using (Process proc = Process.Start(info))
			{
				try
				{
					for (int i = 0; i < 120 && !proc.HasExited; i++)
					{
						System.Threading.Thread.Sleep(500);
						string strLine = WindowLines().FirstOrDefault(l => l.Contains(".c99 - ") && !before.Contains(l));
						if (strLine != null)
						{
							return strLine;
						}
					}
					return "";
				}
				finally
				{
					if (!proc.HasExited)
					{
						proc.Kill();
					}
					proc.WaitForExit();
				}
			}
		}

		// The windows on the X display, a line each (id, title, geometry).
		private static string[] WindowLines()
		{
			ProcessStartInfo list = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
			using (Process xwininfo = Process.Start(list))
			{
				return xwininfo.StandardOutput.ReadToEnd().Split('\n');
			}
		}

		// Runs in the CE99 domain: once the main window is shown and idle, notes what it shows and closes it,
		// which ends Program.Main.
		private static void WatchStart()
		{
			Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e)
			{
				AppDomain.CurrentDomain.SetData("error", e.Exception.ToString());
			};
			Application.Idle += delegate
			{
				if (AppDomain.CurrentDomain.GetData("error") != null)
				{
					// A failed start ends the run instead of leaving a half-built window open.
					Application.ExitThread();
					return;
				}
				mainScreen main = Application.OpenForms.OfType<mainScreen>().FirstOrDefault();
				if (main == null || !main.Visible || AppDomain.CurrentDomain.GetData("state") != null)
				{
					return;
				}
				C1.Win.C1FlexGrid.C1FlexGrid grid = main.channelSettingForm.channelSettingGrid;
				AppDomain.CurrentDomain.SetData("state", "shown");
				AppDomain.CurrentDomain.SetData("channels", main.channelSettingForm.Visible ? grid.Rows.Count - grid.Rows.Fixed : 0);
				AppDomain.CurrentDomain.SetData("lastChannel", Convert.ToString(grid[grid.Rows.Count - 1, 0]));
				AppDomain.CurrentDomain.SetData("bars", main.Controls.OfType<MenuStrip>().Any(m => m.Visible && m.Items.Count == 7)
					&& main.Controls.OfType<ToolStrip>().Any(t => t.GetType() == typeof(ToolStrip) && t.Visible)
					&& main.Controls.OfType<StatusStrip>().Any(s => s.Visible));
				try
				{
					main.Close();
				}
				catch (Exception ex)
				{
					AppDomain.CurrentDomain.SetData("error", ex.ToString());
				}
			};
		}
	}
}
