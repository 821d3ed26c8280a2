using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Firmware_Writing;
using FW4_Com.Properties;
using Xunit;

/// <summary>
/// Job F-4, write firmware: FWCommunicationEvent.DownLoadEvent as FW4's Write button runs it, against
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
		return n == 0x100 ? (byte)0x01 : n == 0x101 ? (byte)0x05 : (byte)(n * 7 + (n >> 8));
	}

	[Fact]
	public void F4_WritesTheHexFilesDataIntoTheRadiosFlash()
	{
		string dir = FW4Run.NewRunDir();

		Assert.True(Write(dir, "--version 1.00"));

		Assert.Contains("Ver.1.00 > Ver.1.05", m_log);
		Assert.Equal(100, m_iProgress);
		Assert.Contains(Resources.STR_LOG_FIRMVERSION + "[ 1.05 ]", m_log);
		Assert.Contains(Resources.STR_LOG_FIRMCOMPLETE, m_log);
		byte[] flash = File.ReadAllBytes(Path.Combine(dir, "flash.bin"));
		for (int n = 0; n < 0xD800; n++)
			Assert.True(flash[n] == (n >= 0x1000 && n < 0x2000 ? 0xFF : Data(n)), "flash byte " + n.ToString("X4"));
	}

	[Fact]
	public void F4_LowBatteryStopsBeforeWriting()
	{
		string dir = FW4Run.NewRunDir();

		Assert.False(Write(dir, "--battery 79"));

		Assert.Contains(Resources.STR_LOG_BATTERY_ERROR, m_log);
		Assert.DoesNotContain(Resources.STR_LOG_WRITING_START, m_log);
		Assert.False(File.Exists(Path.Combine(dir, "flash.bin")));
	}

	[Fact]
	public void F4_WrongProductCodeStopsBeforeWriting()
	{
		string dir = FW4Run.NewRunDir();

		Assert.True(Write(dir, "--product 17"));

		Assert.Contains(Resources.STR_LOG_PRODUCTCODE_ERROR + "[ 11 ]", m_log);
		Assert.Equal(new[] { 2 }, m_msgIds.ToArray());
		Assert.False(File.Exists(Path.Combine(dir, "flash.bin")));
	}

	/// <summary>Starts the radio stand-in with a_strRadio, then writes fw.hex to it as FW4's worker does.</summary>
	bool Write(string a_strDir, string a_strRadio)
	{
		FW4Run.WriteHex(Path.Combine(a_strDir, "fw.hex"), 3456, Data);
		string stub = Path.Combine(Path.GetDirectoryName(typeof(FirmwareWriteTests).Assembly.Location), "RadioStub.exe");
		var start = new ProcessStartInfo("mono", "\"" + stub + "\" --port COM3 --flash flash.bin " + a_strRadio);
		start.UseShellExecute = false;
		start.WorkingDirectory = a_strDir;
		using (Process radio = Process.Start(start))
		{
			try
			{
				for (int i = 0; i < 200 && !File.Exists(Path.Combine(a_strDir, "COM3")); i++)
					Thread.Sleep(50);
				FWRomData rom = new FWRomData(0, 3456);
				rom.ReadFile(Path.Combine(a_strDir, "fw.hex"));
				FWCommunicationEvent comm = new FWCommunicationEvent(0);
				comm.StatusValue += (message, value, status, msgId) =>
				{
					if (msgId != 0)
						m_msgIds.Add(msgId);
					m_log.Add(message);
					m_iProgress = Math.Max(m_iProgress, value);
				};
				return comm.DownLoadEvent(3, 9600, ref rom);
			}
			finally
			{
				if (!radio.HasExited)
					radio.Kill();
				radio.WaitForExit();
			}
		}
	}
}
