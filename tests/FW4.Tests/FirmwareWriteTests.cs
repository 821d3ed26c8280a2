/*
 * Each test starts RadioStub.exe under mono on COM3, with options that set the version, battery
 * level or product code the radio reports. Write runs DownLoadEvent on port 3 at 9600 baud and
 * records every status message, each nonzero message id and the highest progress. The assertions
 * check those records and the flash.bin file the stub is told to write. The last test instead
 * clicks Write on the real form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Firmware_Writing;
using FW4_Com.Properties;
using Xunit;

/// <summary>
/// Write firmware: FWCommunicationEvent.DownLoadEvent as FW4's Write button runs it, against
/// the radio stand-in (stubs/radio) on a pty linked as COM3 in the run folder.
/// </summary>
public class FirmwareWriteTests
{
	List<string> m_log = new List<string>();
	List<int> m_msgIds = new List<int>();
	int m_iProgress;

	/// <summary>Data byte n of the HEX file; bytes 0x100-0x101 hold the version 1.05.</summary>
	static byte Data(int n)
	{
		// The value is n*7 plus n >> 8, cut to a byte; for example, n = 2 gives 14 (0x0E). Since
		// 7*256 wraps to 0, the n >> 8 term is what keeps 256-byte blocks apart. For n = 0x200,
		// 0xE00 + 2 gives 0x02 rather than 0x00, so data written to the wrong block is caught.
		return n == 0x100 ? (byte)0x01 : n == 0x101 ? (byte)0x05 : (byte)(n * 7 + (n >> 8));
	}

	[Fact]
	public void WritesTheHexFilesDataIntoTheRadiosFlash()
	{
		string dir = FW4Run.NewRunDir();

		Assert.True(Write(dir, "--version 1.00"));

		Assert.Contains("Ver.1.00 > Ver.1.05", m_log);
		Assert.Equal(100, m_iProgress);
		Assert.Contains(Resources.STR_LOG_FIRMVERSION + "[ 1.05 ]", m_log);
		Assert.Contains(Resources.STR_LOG_FIRMCOMPLETE, m_log);
		byte[] flash = File.ReadAllBytes(Path.Combine(dir, "flash.bin"));
		// Every byte below 0xD800 must equal Data(n), except 0x1000 to 0x1FFF, which must stay
		// 0xFF. The assertion message gives the failing address in hex.
		for (int n = 0; n < 0xD800; n++)
			Assert.True(flash[n] == (n >= 0x1000 && n < 0x2000 ? 0xFF : Data(n)), "flash byte " + n.ToString("X4"));
	}

	[Fact]
	public void LowBatteryStopsBeforeWriting()
	{
		string dir = FW4Run.NewRunDir();

		Assert.False(Write(dir, "--battery 79"));

		Assert.Contains(Resources.STR_LOG_BATTERY_ERROR, m_log);
		Assert.DoesNotContain(Resources.STR_LOG_WRITING_START, m_log);
		Assert.False(File.Exists(Path.Combine(dir, "flash.bin")));
	}

	[Fact]
	public void WrongProductCodeStopsBeforeWriting()
	{
		string dir = FW4Run.NewRunDir();

		Assert.True(Write(dir, "--product 17"));

		// The radio reports product code 17, which the log shows as [ 11 ], the same value in hex.
		// DownLoadEvent still returns true, and 2 is the only nonzero message id raised.
		Assert.Contains(Resources.STR_LOG_PRODUCTCODE_ERROR + "[ 11 ]", m_log);
		Assert.Equal(new[] { 2 }, m_msgIds.ToArray());
		Assert.False(File.Exists(Path.Combine(dir, "flash.bin")));
	}

	[Fact]
	public void AHexFileGoneBeforeWriteIsReportedAndNothingIsWritten()
	{
		string dir = FW4Run.NewRunDir();
		string hex = Path.Combine(dir, "fw.hex");
		FW4Run.WriteHex(hex, 3456, Data);
		FW4Run.SetPorts(new[] { "COM3" }, "FIF-12 USB Interface (COM3)");
		using (Process radio = StartRadio(dir, "--version 1.00"))
		using (var form = FW4Run.Start())
		{
			File.Delete(hex);
			var shown = FW4Run.Answering(null, () =>
			{
				FW4Run.Control<Button>(form, "Write_Button").PerformClick();
				// The write runs on the form's private pressTimerThread, fetched here by
				// reflection. The test waits up to 300 × 50 ms = 15 s for that thread to finish.
				// It pumps messages meanwhile so that work handed to the UI thread, including the
				// message it shows, can run.
				Thread worker = (Thread)typeof(FirmWrite_mainScreen).GetField("pressTimerThread", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				for (int i = 0; i < 300 && worker.IsAlive; i++)
				{
					Application.DoEvents();
					Thread.Sleep(50);
				}
			});
			radio.Kill();

			Assert.Equal(new[] { Resources.STR_FILE_OPEN }, shown.ToArray());
			Assert.False(File.Exists(Path.Combine(dir, "flash.bin")));
			Assert.True(FW4Run.Control<Button>(form, "FileOpen_Button").Enabled);
		}
	}

	static Process StartRadio(string a_strDir, string a_strRadio)
	{
		string stub = Path.Combine(Path.GetDirectoryName(typeof(FirmwareWriteTests).Assembly.Location), "RadioStub.exe");
		var start = new ProcessStartInfo("mono", "\"" + stub + "\" --port COM3 --flash flash.bin " + a_strRadio);
		start.UseShellExecute = false;
		start.WorkingDirectory = a_strDir;
		Process radio = Process.Start(start);
		// Waits at most 200 × 50 ms = 10 s for the COM3 link to appear, and returns the process
		// even if the link never shows up.
		for (int i = 0; i < 200 && !File.Exists(Path.Combine(a_strDir, "COM3")); i++)
			Thread.Sleep(50);
		return radio;
	}

	/// <summary>Starts the radio stand-in with a_strRadio, then writes fw.hex to it as FW4's worker does.</summary>
	bool Write(string a_strDir, string a_strRadio)
	{
		FW4Run.WriteHex(Path.Combine(a_strDir, "fw.hex"), 3456, Data);
		using (Process radio = StartRadio(a_strDir, a_strRadio))
		{
			try
			{
				FWRomData rom = new FWRomData(0, 3456);
				rom.ReadFile(Path.Combine(a_strDir, "fw.hex"));
				FWCommunicationEvent comm = new FWCommunicationEvent(0);
				comm.StatusValue += (message, value, status, msgId) =>
				{
					if (msgId != 0)
						m_msgIds.Add(msgId);
					m_log.Add(message);
					// Keeping the maximum means a later message with a lower value can't hide that
					// 100 was reached.
					m_iProgress = Math.Max(m_iProgress, value);
				};
				return comm.DownLoadEvent(3, 9600, ref rom);
			}
			finally
			{
				// Only a radio that is still running gets killed, and the wait makes sure it is
				// gone before the next test starts its own on COM3.
				if (!radio.HasExited)
					radio.Kill();
				radio.WaitForExit();
			}
		}
	}
}
