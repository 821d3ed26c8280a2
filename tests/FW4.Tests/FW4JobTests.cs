/*
 * Drives FW4's main window as a user would, one job per test. Each test gets a fresh run folder,
 * writes the HEX files, INI and COM port list it needs, and opens the form with FW4Run.Start. It
 * then finds controls by their designer names to click or read them. File dialogs are answered
 * through FW4Run.Answering, whose returned list a test can check for unwanted messages.
 */
using System.IO;
using System.Windows.Forms;
using FW4_Com.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The jobs of FW4 other than the write, each from its window.</summary>
public class FW4JobTests
{
	[Fact]
	public void StartRestoresTheLastFileAndPortFromTheIni()
	{
		string dir = FW4Run.NewRunDir();
		string recent = Path.Combine(dir, "fw", "a.hex");
		Directory.CreateDirectory(Path.GetDirectoryName(recent));
		FW4Run.WriteHex(recent, 40, n => 0x01);
		// This second HEX file sits in the run folder and is filled with 0x02. The assertions
		// expect the form to load the file named under [RECENT] instead of it. They also expect
		// PORT=4 to select COM4 and SPEED=1 to select the second speed.
		FW4Run.WriteHex(Path.Combine(dir, "newer.hex"), 40, n => 0x02);
		File.WriteAllText(Path.Combine(dir, "FW4.INI"), "[COM]\r\nPORT=4\r\nSPEED=1\r\n[RECENT]\r\nFILE=" + recent + "\r\n");
		FW4Run.SetPorts(new[] { "COM3", "COM4" }, "FIF-12 USB Interface (COM3)", "FIF-12 USB Interface (COM4)");

		using (var form = FW4Run.Start())
		{
			Assert.Equal("a.hex", FW4Run.Control<TextBox>(form, "FileName_TextBox").Text);
			Assert.Equal("0280", FW4Run.Control<TextBox>(form, "CheckSum_TextBox").Text);
			Assert.Equal("COM4 " + Resources.STR_CONFIGUER_FIF12, FW4Run.Control<ComboBox>(form, "ComPort_ComboBox").Text);
			Assert.Equal(1, FW4Run.Control<ComboBox>(form, "BaudRate_ComboBox").SelectedIndex);
			Assert.True(FW4Run.Control<Button>(form, "Write_Button").Enabled);
		}
	}

	[Fact]
	public void TheFolderButtonOpensAHexFileAndShowsItsNameDateAndChecksum()
	{
		string dir = FW4Run.NewRunDir();
		string hex = Path.Combine(dir, "fw", "v2.hex");
		Directory.CreateDirectory(Path.GetDirectoryName(hex));
		FW4Run.WriteHex(hex, 40, n => 0x01);
		FW4Run.SetPorts(new string[0]);

		using (var form = FW4Run.Start())
		{
			// With no COM ports listed, Write starts disabled. The test expects it to be enabled
			// once a file is open, so enabling it doesn't depend on having a port.
			Assert.False(FW4Run.Control<Button>(form, "Write_Button").Enabled);

			var shown = FW4Run.Answering(hex, () => FW4Run.Control<Button>(form, "FileOpen_Button").PerformClick());

			Assert.Empty(shown);
			Assert.Equal("v2.hex", FW4Run.Control<TextBox>(form, "FileName_TextBox").Text);
			Assert.Equal(File.GetLastWriteTime(hex).ToString(), FW4Run.Control<TextBox>(form, "Data_TextBox").Text);
			Assert.Equal("0280", FW4Run.Control<TextBox>(form, "CheckSum_TextBox").Text);
			Assert.StartsWith("v2.hex - FW4 Ver ", form.Text);
			Assert.True(FW4Run.Control<Button>(form, "Write_Button").Enabled);
		}
	}

	[Fact]
	public void ChoosingAnFif12PortOffersThreeSpeedsAndLogsThePort()
	{
		FW4Run.NewRunDir();
		FW4Run.SetPorts(new[] { "COM3", "COM4" }, "FIF-10 (COM3)", "FIF-12 USB Interface (COM4)");

		using (var form = FW4Run.Start())
		{
			var port = FW4Run.Control<ComboBox>(form, "ComPort_ComboBox");
			var speed = FW4Run.Control<ComboBox>(form, "BaudRate_ComboBox");
			// Before any choice the speed list holds two entries. Picking index 1, the FIF-12
			// device on COM4, must widen it to three speeds and log the port with its device text.
			Assert.Equal(2, speed.Items.Count);

			port.SelectedIndex = 1;

			Assert.Equal(new object[] { Resources.STR_BAURRATE_9600, Resources.STR_BAURRATE_19200, Resources.STR_BAURRATE_38400 }, FW4Run.Items(speed));
			Assert.True(speed.Enabled);
			Assert.Contains(Resources.STR_LOG_COMPORT + "COM4 " + Resources.STR_CONFIGUER_FIF12, FW4Run.Control<RichTextBox>(form, "Log_ListBox").Lines);
		}
	}

	[Fact]
	public void LogSaveWritesTheLogLinesToATextFile()
	{
		string dir = FW4Run.NewRunDir();
		FW4Run.WriteHex(Path.Combine(dir, "a.hex"), 40, n => 0x01);
		FW4Run.SetPorts(new[] { "COM3" }, "FIF-12 USB Interface (COM3)");
		string log = Path.Combine(dir, "log.txt");

		using (var form = FW4Run.Start())
		{
			var save = FW4Run.Control<Button>(form, "LogSave_Button");
			save.Enabled = true;	// as after a write

			FW4Run.Answering(log, () => save.PerformClick());

			// The saved file must match the log window line for line. That includes the file-name
			// line for a.hex, which the form logged at start even though no INI was written.
			Assert.Equal(FW4Run.Control<RichTextBox>(form, "Log_ListBox").Lines, File.ReadAllLines(log));
			Assert.Contains(Resources.STR_LOG_FILENAME + "a.hex", File.ReadAllLines(log));
		}
	}

	[Fact]
	public void CloseStoresThePortSpeedAndFileInTheIni()
	{
		string dir = FW4Run.NewRunDir();
		FW4Run.WriteHex(Path.Combine(dir, "a.hex"), 40, n => 0x01);
		FW4Run.SetPorts(new[] { "COM3", "COM4" }, "FIF-12 USB Interface (COM3)", "FIF-12 USB Interface (COM4)");

		// The form isn't in a using block because the Close button itself must dispose it, which
		// the first assertion checks.
		var form = FW4Run.Start();
		FW4Run.Control<ComboBox>(form, "ComPort_ComboBox").SelectedIndex = 1;
		FW4Run.Control<ComboBox>(form, "BaudRate_ComboBox").SelectedIndex = 1;
		FW4Run.Control<Button>(form, "Close_button").PerformClick();

		Assert.True(form.IsDisposed);
		var ini = new INIFile(Path.Combine(dir, "FW4.INI"));
		int port = 0, speed = 0;
		ini.GetIniComSetteings(ref port, ref speed);
		Assert.Equal(4, port);
		Assert.Equal(1, speed);
		// The INI may store the path with backslashes. Turning them into slashes lets it match
		// Path.Combine's result on a slash-separated system.
		Assert.Equal(Path.Combine(dir, "a.hex"), ini.GetIniRecentFiles().Replace('\\', '/'));
	}
}
