// Jobs C-09 and C-11: CSV export and print preview of a .c99 file. CE99 starts through Program.Main in its own
// application domain (as in StartTests); once its main window is up, the file is opened as the Open menu does,
// then exported the way exportToCSV joins CEOutputData, setPrintData and CEcsvOutput (without its
// SaveFileDialog), or previewed through the Print Preview menu's handler (needs the PDF printer, build.sh).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using CE99;
using Xunit;

namespace CE99.Tests
{
	public class OutputTests
	{
		// A 1123-byte image: firmware a_bFirm.00, VHF 134-174 MHz, channels 1 and 3 in use,
		// side key 1 = scan (5), DTMF code "123".
		private static string WriteFile(byte a_bFirm)
		{
			byte[] bImage = new byte[1123];
			bImage[0] = a_bFirm;
			bImage[2] = 0x10;
			bImage[638] = 0x05; bImage[639] = 0x3C;
			bImage[640] = 0x06; bImage[641] = 0xCC;
			bImage[27] |= 0x80;
			bImage[27 + 64] |= 0x80;
			bImage[19] = 5;
			bImage[0x265] = 0x31; bImage[0x266] = 0x23;
			string strPath = Path.Combine(Path.GetTempPath(), "ce99out" + Guid.NewGuid().ToString("N") + ".c99");
			File.WriteAllBytes(strPath, bImage);
			return strPath;
		}

		private static string[] ExportCsv(byte a_bFirm)
		{
			return ((string)Run(a_bFirm, WatchExport, "csv")[0]).Split(new string[] { "\r\n" }, StringSplitOptions.None);
		}

		private static object[] Run(byte a_bFirm, CrossAppDomainDelegate a_watch, params string[] a_strResults)
		{
			string strOut = Path.GetDirectoryName(typeof(mainScreen).Assembly.Location);
			string strFile = WriteFile(a_bFirm);
			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = strOut;
			setup.ConfigurationFile = Path.Combine(strOut, "CE99.exe.config");
			AppDomain domain = AppDomain.CreateDomain("CE99", null, setup);
			try
			{
				domain.SetData("file", strFile);
				domain.DoCallBack(a_watch);
				domain.ExecuteAssembly(Path.Combine(strOut, "CE99.exe"));
				Assert.Null(domain.GetData("error"));
				return a_strResults.Select(s => domain.GetData(s)).ToArray();
			}
			finally
			{
				AppDomain.Unload(domain);
				File.Delete(strFile);
			}
		}

		// Runs in the CE99 domain: once the main window is shown and idle, exports the file and closes it.
		private static void WatchExport()
		{
			Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e)
			{
				AppDomain.CurrentDomain.SetData("error", e.Exception.ToString());
			};
			Application.Idle += delegate
			{
				mainScreen main = Application.OpenForms.OfType<mainScreen>().FirstOrDefault();
				if (main == null || !main.Visible || AppDomain.CurrentDomain.GetData("csv") != null)
				{
					return;
				}
				AppDomain.CurrentDomain.SetData("csv", "");
				try
				{
					BindingFlags bf = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
					Open(main);
					bool blFifTone = (bool)typeof(mainScreen).GetField("FifeToneFlag", bf).GetValue(main);
					CEOutputData outputData = new CEOutputData(main.channelSettingForm.m_ceRomDataObj, OutputKind.CSV);
					CEcsvOutput csvObj = new CEcsvOutput(ref outputData);
					outputData.theFifToneFlg = blFifTone;
					csvObj.theFifToneFlg = blFifTone;
					typeof(mainScreen).GetMethod("setPrintData", bf).Invoke(main, new object[] { outputData });
					MemoryStream ms = new MemoryStream();
					csvObj.fileoutput(ms);
					AppDomain.CurrentDomain.SetData("csv", Encoding.Default.GetString(ms.ToArray()));
				}
				catch (Exception ex)
				{
					AppDomain.CurrentDomain.SetData("error", ex.ToString());
				}
				main.Close();
			};
		}

		private static void Open(mainScreen a_main)
		{
			string strFile = (string)AppDomain.CurrentDomain.GetData("file");
			a_main.editFileName = strFile;
			a_main.channelSettingForm.m_ceRomDataObj.ReadFile(strFile);
			a_main.fromDatatoGrid();
		}

		// Runs in the CE99 domain: opens the file, clicks Print Preview, counts the pages the preview draws,
		// closes the preview and then the main window. The channel page's text is handed back.
		private static void WatchPreview()
		{
			Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e)
			{
				AppDomain.CurrentDomain.SetData("error", e.Exception.ToString());
			};
			Application.Idle += delegate
			{
				BindingFlags bf = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
				PrintPreviewDialog preview = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
				if (preview != null && preview.Visible)
				{
					// The preview draws its pages once it is shown; give it up to 100 idle turns.
					int iWait = (int)(AppDomain.CurrentDomain.GetData("wait") ?? 0) + 1;
					AppDomain.CurrentDomain.SetData("wait", iWait);
					if ((int)AppDomain.CurrentDomain.GetData("pages") > 0 || iWait > 100)
					{
						preview.Close();
					}
					return;
				}
				mainScreen main = Application.OpenForms.OfType<mainScreen>().FirstOrDefault();
				if (main == null || !main.Visible || AppDomain.CurrentDomain.GetData("pages") != null)
				{
					return;
				}
				AppDomain.CurrentDomain.SetData("pages", 0);
				try
				{
					Open(main);
					PrintDocument pd = (PrintDocument)typeof(CEPrintOut).GetField("m_pd", bf).GetValue(main.m_printout);
					pd.PrintPage += delegate
					{
						AppDomain.CurrentDomain.SetData("pages", (int)AppDomain.CurrentDomain.GetData("pages") + 1);
					};
					typeof(mainScreen).GetMethod("printToolStripMenuItem1_Click", bf).Invoke(main, new object[] { main, EventArgs.Empty });
					AppDomain.CurrentDomain.SetData("channels", typeof(CEPrintOut).GetField("m_drawChText", bf).GetValue(main.m_printout));
				}
				catch (Exception ex)
				{
					AppDomain.CurrentDomain.SetData("error", ex.ToString());
				}
				main.Close();
			};
		}

		private static string Line(params string[] a_items)
		{
			string strSep = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
			return "\"" + string.Join("\"" + strSep + "\"", a_items) + "\"";
		}

		[Fact]
		public void CsvHoldsTheFilesSettingsAndChannels()
		{
			string[] lines = ExportCsv(0x01);

			Assert.Contains(Line("硬件版本", "1.00"), lines);
			Assert.Contains(Line("频段", "VHF(134-174)"), lines);
			Assert.Contains(Line("侧键1(按下)", "扫描"), lines);
			Assert.Contains(Line("DTMF代码", "123"), lines);

			int iHead = Array.FindIndex(lines, s => s.StartsWith("\"频道\""));
			string[] channels = lines.Skip(iHead + 1).Where(s => s != "").ToArray();
			Assert.Equal(2, channels.Length);
			Assert.StartsWith("\"1\"", channels[0]);
			Assert.StartsWith("\"3\"", channels[1]);
			Assert.DoesNotContain("[5音通用]", lines);
		}

		[Fact]
		public void PreviewDrawsThreePagesWithTheChannels()
		{
			object[] result = Run(0x01, WatchPreview, "pages", "channels");
			string[] channels = ((string)result[1]).Split('\n').Where(s => System.Text.RegularExpressions.Regex.IsMatch(s, "^ +[0-9]+ ")).ToArray();

			Assert.Equal(3, result[0]);
			Assert.Equal(2, channels.Length);
			Assert.StartsWith("    1 ", channels[0]);
			Assert.StartsWith("    3 ", channels[1]);
		}

		[Fact]
		public void FiveToneFirmwareAddsTheFiveToneGroups()
		{
			string[] lines = ExportCsv(0x02);

			Assert.Contains(Line("硬件版本", "2.00"), lines);
			Assert.Contains("[5音通用]", lines);
			Assert.Contains("[5音编码]", lines);
		}
	}
}
