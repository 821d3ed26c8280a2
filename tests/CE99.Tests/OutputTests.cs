// CSV export and print preview of a .c99 file. CE99 starts through Program.Main in its own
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
		// side key 1 = scan (5), DTMF code "123"; 5-tone system 1 monitor key = on (1),
		// decode 1 code "34", encode 1 code "12" (first digit in the low nibble of the last code byte);
		// 5音列表: ZVEI1 period 70 ms and gap 2 (× 2.5 ms), user tone 0 = 3000 Hz.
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
			bImage[870] = 0x04;
			bImage[967] = bImage[968] = bImage[969] = 0xFF; bImage[970] = 0x43;
			bImage[1003] = 0x02; bImage[1007] = 0x21;
			bImage[816] = 70; bImage[817] = 2; bImage[840] = 0x0B; bImage[841] = 0xB8;
			string strPath = Path.Combine(Path.GetTempPath(), "ce99out" + Guid.NewGuid().ToString("N") + ".c99");
			File.WriteAllBytes(strPath, bImage);
			return strPath;
		}

		private static string[] ExportCsv(byte a_bFirm)
		{
			return ((string)Run(a_bFirm, WatchExport, new[] { "csv" })[0]).Split(new string[] { "\r\n" }, StringSplitOptions.None);
		}

		private static object[] Run(byte a_bFirm, CrossAppDomainDelegate a_watch, string[] a_strResults, params object[] a_data)
		{
			string strFile = WriteFile(a_bFirm);
			try
			{
				AppDomain domain = CE99Run.Domain(a_watch, new object[] { "file", strFile }.Concat(a_data).ToArray());
				try
				{
					return a_strResults.Select(s => domain.GetData(s)).ToArray();
				}
				finally
				{
					AppDomain.Unload(domain);
				}
			}
			finally
			{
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
		// closes the preview and then the main window. The channel page's text is handed back. A "page" noted
		// in the domain is chosen in the print dialog as the range from it to it, and a "bottom" margin is
		// set on the page as the page setup dialog does.
		private static void WatchPreview()
		{
			Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e)
			{
				AppDomain.CurrentDomain.SetData("error", e.Exception.ToString());
			};
			Application.Idle += delegate
			{
				BindingFlags bf = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().DeclaringType == typeof(CommonDialog));
				if (dialog != null && AppDomain.CurrentDomain.GetData("ok") == null)
				{
					AppDomain.CurrentDomain.SetData("ok", true);
					string strPage = (string)AppDomain.CurrentDomain.GetData("page");
					if (strPage != null)
					{
						PrintDialog pdSet = (PrintDialog)typeof(CEPrintOut).GetField("m_pdSet", bf).GetValue(Application.OpenForms.OfType<mainScreen>().First().m_printout);
						((RadioButton)typeof(PrintDialog).GetField("radio_pages", bf).GetValue(pdSet)).Checked = true;
						((TextBox)typeof(PrintDialog).GetField("txtFrom", bf).GetValue(pdSet)).Text = strPage;
						((TextBox)typeof(PrintDialog).GetField("txtTo", bf).GetValue(pdSet)).Text = strPage;
					}
					Button ok = (Button)dialog.AcceptButton;
					ok.BeginInvoke((MethodInvoker)ok.PerformClick);
					return;
				}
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
					AppDomain.CurrentDomain.SetData("preview", AppDomain.CurrentDomain.GetData("pages"));
					// Then Print in the same session: its dialog is answered OK below, and the job goes to the PDF printer.
					if (AppDomain.CurrentDomain.GetData("bottom") != null)
					{
						pd.DefaultPageSettings.Margins.Bottom = (int)AppDomain.CurrentDomain.GetData("bottom");
					}
					typeof(mainScreen).GetMethod("printToolStripMenuItem_Click", bf).Invoke(main, new object[] { main, EventArgs.Empty });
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

		// The PDFs that the PDF printer has written into out/PDF so far.
		private static string[] Pdfs()
		{
			string strDir = Path.Combine(CE99Run.Out, "PDF");
			return Directory.Exists(strDir) ? Directory.GetFiles(strDir, "*.pdf") : new string[0];
		}

		// The PDF printer's text of the newest PDF in out/PDF that is not in a_strOld, once its print job is done.
		private static string PrintedText(string[] a_strOld)
		{
			for (int i = 0; i < 60; i++)
			{
				System.Threading.Thread.Sleep(500);
				string strPdf = Pdfs().Except(a_strOld).FirstOrDefault();
				if (strPdf != null && Output("lpstat", "-o") == "")
				{
					return Output("pdftotext", "-layout \"" + strPdf + "\" -");
				}
			}
			return "";
		}

		private static string Output(string a_strFile, string a_strArgs)
		{
			System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(a_strFile, a_strArgs);
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.StandardOutputEncoding = Encoding.UTF8;
			using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
			{
				string strOut = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return strOut;
			}
		}

		// Preview then print in one session: the preview draws 3 pages, then the print gives a PDF with the channels.
		[Fact]
		public void PreviewDrawsThreePagesAndPrintAfterItGivesThePdf()
		{
			string[] strOld = Pdfs();
			object[] result = Run(0x01, WatchPreview, new[] { "preview", "channels" });
			string[] channels = ((string)result[1]).Split('\n').Where(s => System.Text.RegularExpressions.Regex.IsMatch(s, "^ +[0-9]+ ")).ToArray();

			Assert.Equal(3, result[0]);
			Assert.Equal(2, channels.Length);
			Assert.StartsWith("    1 ", channels[0]);
			Assert.StartsWith("    3 ", channels[1]);
			string strPrinted = PrintedText(strOld);
			Assert.Matches("(?m)^ *1-+ +W5 ", strPrinted);
			Assert.Matches("(?m)^ *3-+ +W5 ", strPrinted);
		}

		// The pages chosen in the print dialog: page 2 alone is the signalling menu, which fits in one column.
		[Fact]
		public void PrintOfPageTwoHoldsTheSignallingMenuOnly()
		{
			string strPrinted = Printed("2", null);

			Assert.Contains("*****信令 菜单*****", strPrinted);
			Assert.DoesNotContain("*****设置 菜单*****", strPrinted);
			Assert.DoesNotContain("*****频道 设置*****", strPrinted);
		}

		// Page 3 with a bottom margin that leaves room for the channel title and the first lines of the head
		// only: the channels go on over the next pages.
		[Fact]
		public void PrintOfTheChannelPageOnAShortPageHoldsEveryChannel()
		{
			string strPrinted = Printed("3", 950);

			Assert.DoesNotContain("*****设置 菜单*****", strPrinted);
			Assert.Contains("*****频道 设置*****", strPrinted);
			Assert.Matches("(?m)^ *1-+ +W5 ", strPrinted);
			Assert.Matches("(?m)^ *3-+ +W5 ", strPrinted);
		}

		private static string Printed(string a_strPage, object a_bottom)
		{
			string[] strOld = Pdfs();
			Run(0x01, WatchPreview, new string[0], "page", a_strPage, "bottom", a_bottom);
			return PrintedText(strOld);
		}

		[Fact]
		public void FiveToneFirmwareAddsTheFiveToneGroups()
		{
			string[] lines = ExportCsv(0x02);

			Assert.Contains(Line("硬件版本", "2.00"), lines);
			Assert.Contains("[5音通用]", lines);
			Assert.Contains("[5音编码]", lines);
			Assert.Contains(Line("ZVEI1", "70", "5.0"), lines);
			Assert.Contains(Line("音频 0", "3000 Hz"), lines);
			Assert.Contains(Line("1", "ZVEI1", "打开", "-", "-", "-", "--", "--", "--", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-"), lines);
			Assert.Contains(Line("1", "34", "-", "-", "-", "-", "-", "-", "单次", "-", "-", "-"), lines);
			Assert.Contains(Line("1", "12", "-", "-", "-"), lines);
		}
	}
}
