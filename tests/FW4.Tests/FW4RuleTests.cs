using System.IO;
using System.Windows.Forms;
using FW4_Com.Properties;
using Xunit;

/// <summary>The rules the FW4 jobs rest on: HEX records, the open error, and the speeds per adapter.</summary>
public class FW4RuleTests
{
	static byte At(int n)
	{
		// Data bytes #0x100 and #0x101 hold the version, read as decimal digits.
		return n == 0x100 ? (byte)0x02 : n == 0x101 ? (byte)0x05 : (byte)(n / 16 % 251);
	}

	[Fact]
	public void HexRecordsAreRoutedByTheirRunningByteCountAndSummedTo16Bits()
	{
		string hex = Path.Combine(FW4Run.NewRunDir(), "route.hex");
		FW4Run.WriteHex(hex, 0x201, At);	// 0x2010 data bytes
		var rom = new FWRomData(0, 3456);

		Assert.True(rom.ReadFile(hex));

		Assert.Equal(At(0), rom.m_bFlash1[0]);
		Assert.Equal(At(0xFFF), rom.m_bFlash1[0xFFF]);	// the line from byte 0xFF0 is still protected
		Assert.Equal(At(0x2000), rom.m_bFlash[0]);		// bytes 0x1000-0x1FFF go nowhere
		Assert.Equal(At(0x200F), rom.m_bFlash[15]);
		Assert.Equal(0xFF, rom.m_bFlash[16]);
		long sum = 0;
		for (int n = 0; n < 0x2010; n++)
			sum += At(n);
		Assert.Equal(sum & 0xFFFF, rom.m_lSum);
		Assert.Equal("2.05", rom.m_sVer);
	}

	[Fact]
	public void AFileShorterThan35LinesGivesTheOpenErrorAndDisablesWrite()
	{
		string dir = FW4Run.NewRunDir();
		FW4Run.WriteHex(Path.Combine(dir, "good.hex"), 40, n => 0x01);
		string shortHex = Path.Combine(dir, "short.hex");
		FW4Run.WriteHex(shortHex, 9, n => 0x01);
		FW4Run.SetPorts(new string[0]);

		using (var form = FW4Run.Start())
		{
			Assert.True(FW4Run.Control<Button>(form, "Write_Button").Enabled);

			var shown = FW4Run.Answering(shortHex, () => FW4Run.Control<Button>(form, "FileOpen_Button").PerformClick());

			Assert.Equal(new[] { Resources.STR_FILE_OPEN }, shown);
			Assert.False(FW4Run.Control<Button>(form, "Write_Button").Enabled);
		}
	}

	[Fact]
	public void TheSpeedListFollowsTheAdapter()
	{
		string dir = FW4Run.NewRunDir();
		File.WriteAllText(Path.Combine(dir, "FW4.INI"), "[COM]\r\nPORT=3\r\nSPEED=2\r\n");
		FW4Run.SetPorts(new[] { "COM3", "COM5" }, "FIF-10 (COM3)", "Communications Port (COM5)");

		using (var form = FW4Run.Start())
		{
			var port = FW4Run.Control<ComboBox>(form, "ComPort_ComboBox");
			var speed = FW4Run.Control<ComboBox>(form, "BaudRate_ComboBox");

			// FIF-10: 9600 and 19200; the stored 38400 is not offered, so 9600 is chosen.
			Assert.Equal("COM3 " + Resources.STR_CONFIGUER_FIF10, port.Text);
			Assert.Equal(new object[] { Resources.STR_BAURRATE_9600, Resources.STR_BAURRATE_19200 }, FW4Run.Items(speed));
			Assert.Equal(0, speed.SelectedIndex);
			Assert.True(speed.Enabled);

			// A plain port: 9600 only.
			port.SelectedIndex = 1;
			Assert.Equal("COM5", port.Text);
			Assert.Equal(0, speed.SelectedIndex);
			Assert.False(speed.Enabled);
		}
	}
}
