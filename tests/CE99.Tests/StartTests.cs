// Job C-01: CE99 starts through Program.Main, as `mono CE99.exe` does, and shows its main window with the
// channel grid of 16 channels. It runs in its own application domain whose entry assembly is CE99.exe, so
// CE99.INI and the band templates are those beside CE99.exe in out/.
using System;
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
			string strOut = Path.GetDirectoryName(typeof(mainScreen).Assembly.Location);
			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = strOut;
			setup.ConfigurationFile = Path.Combine(strOut, "CE99.exe.config");
			AppDomain domain = AppDomain.CreateDomain("CE99", null, setup);
			try
			{
				domain.DoCallBack(WatchStart);
				domain.ExecuteAssemblyByName("CE99");
				Assert.Null(domain.GetData("error"));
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
