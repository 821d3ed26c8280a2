/*
 * Lets the user pick a hex firmware image, finds serial ports, and sends the image to a device
 * over a chosen port on a worker thread. The constructor finds the INI file; FW4_Load then
 * restores the last file and port/baud choice, reads the image checksum (FileSearch), and builds
 * the port list. Port names come from the registry and are sorted by number. FindRegKeyVal and
 * GetDeviceStatus then give each port a status from 0 to 3. That status decides which ports are
 * listed and how many baud rates are offered. Download parses the port and baud text and runs
 * DownloadCommand on a thread behind a modal pop-up, while StateChange passes progress back
 * through Invoke. Close writes the recent file, port and baud index back to the INI file.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.IO;
using FW4_Com;

namespace Firmware_Writing
{
	public class FirmWrite_mainScreen : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox FileName_TextBox;
		private System.Windows.Forms.TextBox Data_TextBox;
		private System.Windows.Forms.Button FileOpen_Button;
		private System.Windows.Forms.Label ComPort_Label;
		private System.Windows.Forms.Label BandRate_Label;
		private System.Windows.Forms.ComboBox ComPort_ComboBox;
		private System.Windows.Forms.Button Write_Button;
		private System.Windows.Forms.ProgressBar ProgressBar;
		private System.Windows.Forms.Button LogSave_Button;
		private System.Windows.Forms.Button Close_button;
		private System.Windows.Forms.StatusStrip FirmWrite_StatusStrip;
		private System.Windows.Forms.ToolStripStatusLabel StatusStrip_Label;
		private System.Windows.Forms.OpenFileDialog FirmWrite_openFileDialog;
		private System.Windows.Forms.PictureBox ValteVio_pictureBox;
		private System.Windows.Forms.Label FileName_Label;
		private System.Windows.Forms.Label Data_Label;
		private System.Windows.Forms.Label CheckSum_Label;
		private System.Windows.Forms.TextBox CheckSum_TextBox;
		private System.Windows.Forms.GroupBox FileData_groupBox;
		private System.Windows.Forms.GroupBox Configure_groupBox;
		private System.Windows.Forms.GroupBox Write_groupBox;
		private System.Windows.Forms.ToolStripStatusLabel FW4_toolStripStatusLabel;
		private System.Windows.Forms.ToolTip File_ToolTip;
		public System.Windows.Forms.RichTextBox Log_ListBox;
		private System.IO.Ports.SerialPort serialPort;
		private System.Windows.Forms.ComboBox BaudRate_ComboBox;

		/// <summary>
		/// INI settings object, built in the constructor from the executable's folder; read in
		/// FW4_Load and FileSearch, written in Close.
		/// </summary>
		public INIFile m_ceINIObj;
		/// <summary>
		/// Set by OSJudgment and true only for Win32Windows 4.90; with the local 4.10 flag it
		/// chooses the registry enum root in m_RegPath.
		/// </summary>
		public bool m_OSVersion;
		private Thread pressTimerThread;
		private FWLogging m_fwsLogging;
		/// <summary>
		/// Baud rate in bps: in FW4_Load it is looked up from iBaudRate by the saved index, and in
		/// Download it is parsed from the combo text.
		/// </summary>
		public int m_iBaudRate;
		public static int m_iMsgID;
		public string m_sFileName;
		/// <summary>
		/// Full image path copied from the status label when Write is pressed; DownloadCommand
		/// reads the image again from here.
		/// </summary>
		public string m_sFilePash;
		public string m_sFileData;
		/// <summary>
		/// Checksum from FWRomData.m_lSum, shown in hex padded to at least four digits, e.g. 26
		/// becomes "001a".
		/// </summary>
		public long m_sFileSum;
		/// <summary>
		/// Number of filled m_st_Com entries (at most 64) from the last scan that found a
		/// SERIALCOMM key; every per-port loop is bounded by it.
		/// </summary>
		private int m_iCOMCount;
		/// <summary>
		/// Result of m_comm.DownLoadEvent; DownloadCommand reports success only when this is true
		/// and the progress bar has reached 100.
		/// </summary>
		public bool m_ErrorFlg;
		/// <summary>
		/// Every exit path of Download sets this true, so StateChange is attached to
		/// m_comm.StatusValue only on the first Write click and never twice.
		/// </summary>
		public bool m_bFastFlg;

		private const uint SPDRP_FRIENDLYNAME = 12;

		private delegate void UseControl();
		/// <summary>
		/// Transfer object: DownLoadEvent runs the write, and its StatusValue event drives
		/// StateChange.
		/// </summary>
		private FWCommunicationEvent m_comm = new FWCommunicationEvent(0);
		/// <summary>
		/// Modal pop-up shown during a write; replaced on each click, and closed by StateChange on
		/// message "P" or by DownloadCommand when the file cannot be read.
		/// </summary>
		private FWPopUp pop = new FWPopUp();
		private Assembly asm = Assembly.GetExecutingAssembly();
		/// <summary>
		/// Port number: loaded from the INI, then parsed again from combo text by Download and
		/// Close.
		/// </summary>
		public int m_iComPort = 1;
		/// <summary>
		/// Per-port records in numeric order, sized to the 64-port scan limit; m_FIFStatus stays 0
		/// unless a registry or SetupAPI pass sets it to 1, 2 or 3.
		/// </summary>
		public ST_COMSTATUS[] m_st_Com = new ST_COMSTATUS[64];
		public byte[] m_FileData = new byte[128];
		private string m_RegPath = "";
		/// <summary>
		/// Status of each ComPort_ComboBox row, with the same index as the row; it limits the baud
		/// choices for that row.
		/// </summary>
		private int[] m_iComboIndexStatus = new int[64];
		/// <summary>
		/// Maps a saved baud index 0–4 to bps; the INI value must stay within this range.
		/// </summary>
		private int[] iBaudRate = new int[] { 9600, 19200, 38400, 57600, 115200 };

		/// <summary>
		/// components owns the tooltip and serial port created in InitializeComponent and is
		/// disposed only on the disposing path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-style layout. Apart from placement it wires Load to FW4_Load, Write to
		/// Download, Close to Close and the open button to FileOpen; FW4_Load replaces the
		/// placeholder texts and images.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmWrite_mainScreen));
			this.FileName_TextBox = new System.Windows.Forms.TextBox();
			this.Data_TextBox = new System.Windows.Forms.TextBox();
			this.ComPort_Label = new System.Windows.Forms.Label();
			this.BandRate_Label = new System.Windows.Forms.Label();
			this.ComPort_ComboBox = new System.Windows.Forms.ComboBox();
			this.BaudRate_ComboBox = new System.Windows.Forms.ComboBox();
			this.ProgressBar = new System.Windows.Forms.ProgressBar();
			this.LogSave_Button = new System.Windows.Forms.Button();
			this.Close_button = new System.Windows.Forms.Button();
			this.FirmWrite_StatusStrip = new System.Windows.Forms.StatusStrip();
			this.FW4_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusStrip_Label = new System.Windows.Forms.ToolStripStatusLabel();
			this.FirmWrite_openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.FileName_Label = new System.Windows.Forms.Label();
			this.Data_Label = new System.Windows.Forms.Label();
			this.CheckSum_Label = new System.Windows.Forms.Label();
			this.CheckSum_TextBox = new System.Windows.Forms.TextBox();
			this.FileData_groupBox = new System.Windows.Forms.GroupBox();
			this.FileOpen_Button = new System.Windows.Forms.Button();
			this.Configure_groupBox = new System.Windows.Forms.GroupBox();
			this.Write_groupBox = new System.Windows.Forms.GroupBox();
			this.Write_Button = new System.Windows.Forms.Button();
			this.ValteVio_pictureBox = new System.Windows.Forms.PictureBox();
			this.Log_ListBox = new System.Windows.Forms.RichTextBox();
			this.File_ToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.serialPort = new System.IO.Ports.SerialPort(this.components);
			this.FirmWrite_StatusStrip.SuspendLayout();
			this.FileData_groupBox.SuspendLayout();
			this.Configure_groupBox.SuspendLayout();
			this.Write_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ValteVio_pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// FileName_TextBox
			// 
			this.FileName_TextBox.Enabled = false;
			this.FileName_TextBox.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FileName_TextBox.Location = new System.Drawing.Point(98, 20);
			this.FileName_TextBox.Name = "FileName_TextBox";
			this.FileName_TextBox.Size = new System.Drawing.Size(164, 22);
			this.FileName_TextBox.TabIndex = 1;
			this.FileName_TextBox.Text = "VX-230_V1_00.Hex";
			// 
			// Data_TextBox
			// 
			this.Data_TextBox.Enabled = false;
			this.Data_TextBox.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Data_TextBox.Location = new System.Drawing.Point(98, 58);
			this.Data_TextBox.Name = "Data_TextBox";
			this.Data_TextBox.Size = new System.Drawing.Size(164, 22);
			this.Data_TextBox.TabIndex = 2;
			this.Data_TextBox.Text = "YYYY/MM/DD HH:MM:SS";
			// 
			// ComPort_Label
			// 
			this.ComPort_Label.AutoSize = true;
			this.ComPort_Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ComPort_Label.Location = new System.Drawing.Point(7, 22);
			this.ComPort_Label.Name = "ComPort_Label";
			this.ComPort_Label.Size = new System.Drawing.Size(63, 13);
			this.ComPort_Label.TabIndex = 3;
			this.ComPort_Label.Text = "COM &Port";
			// 
			// BandRate_Label
			// 
			this.BandRate_Label.AutoSize = true;
			this.BandRate_Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BandRate_Label.Location = new System.Drawing.Point(7, 59);
			this.BandRate_Label.Name = "BandRate_Label";
			this.BandRate_Label.Size = new System.Drawing.Size(70, 13);
			this.BandRate_Label.TabIndex = 3;
			this.BandRate_Label.Text = "Baud &Rate";
			// 
			// ComPort_ComboBox
			// 
			this.ComPort_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComPort_ComboBox.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ComPort_ComboBox.FormattingEnabled = true;
			this.ComPort_ComboBox.Location = new System.Drawing.Point(110, 21);
			this.ComPort_ComboBox.Name = "ComPort_ComboBox";
			this.ComPort_ComboBox.Size = new System.Drawing.Size(163, 21);
			this.ComPort_ComboBox.TabIndex = 4;
			this.ComPort_ComboBox.Tag = "";
			this.ComPort_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ComPort_ComboBox_SelectedChange);
			// 
			// BaudRate_ComboBox
			// 
			this.BaudRate_ComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "9600 bps",
            "19200 bps",
            "38400 bps",
            "57600 bps"});
			this.BaudRate_ComboBox.DisplayMember = "1";
			this.BaudRate_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BaudRate_ComboBox.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.BaudRate_ComboBox.FormattingEnabled = true;
			this.BaudRate_ComboBox.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.BaudRate_ComboBox.Items.AddRange(new object[] {
            "9600 bps",
            "19200 bps",
            "38400 bps",
            "57600 bps",
            "115200 bps"});
			this.BaudRate_ComboBox.Location = new System.Drawing.Point(110, 57);
			this.BaudRate_ComboBox.Name = "BaudRate_ComboBox";
			this.BaudRate_ComboBox.Size = new System.Drawing.Size(163, 21);
			this.BaudRate_ComboBox.TabIndex = 5;
			this.BaudRate_ComboBox.Tag = "";
			this.BaudRate_ComboBox.SelectedIndexChanged += new System.EventHandler(this.BaudRate_ComboBox_Changed);
			this.BaudRate_ComboBox.Enter += new System.EventHandler(this.BaudRate_ComboBox_Enter);
			// 
			// ProgressBar
			// 
			this.ProgressBar.Location = new System.Drawing.Point(76, 26);
			this.ProgressBar.Name = "ProgressBar";
			this.ProgressBar.Size = new System.Drawing.Size(216, 59);
			this.ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.ProgressBar.TabIndex = 0;
			this.ProgressBar.Value = 8;
			// 
			// LogSave_Button
			// 
			this.LogSave_Button.Enabled = false;
			this.LogSave_Button.Location = new System.Drawing.Point(330, 296);
			this.LogSave_Button.Name = "LogSave_Button";
			this.LogSave_Button.Size = new System.Drawing.Size(136, 30);
			this.LogSave_Button.TabIndex = 7;
			this.LogSave_Button.Text = "Log &Save";
			this.LogSave_Button.UseVisualStyleBackColor = true;
			this.LogSave_Button.VisibleChanged += new System.EventHandler(this.LogSave_Button_VisibleChanged);
			this.LogSave_Button.Click += new System.EventHandler(this.LogSave_Button_Click);
			this.LogSave_Button.EnabledChanged += new System.EventHandler(this.LogSave_Button_VisibleChanged);
			// 
			// Close_button
			// 
			this.Close_button.Location = new System.Drawing.Point(500, 296);
			this.Close_button.Name = "Close_button";
			this.Close_button.Size = new System.Drawing.Size(136, 30);
			this.Close_button.TabIndex = 8;
			this.Close_button.Text = "&Close";
			this.Close_button.UseVisualStyleBackColor = true;
			this.Close_button.Click += new System.EventHandler(this.Close);
			// 
			// FirmWrite_StatusStrip
			// 
			this.FirmWrite_StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FW4_toolStripStatusLabel});
			this.FirmWrite_StatusStrip.Location = new System.Drawing.Point(0, 342);
			this.FirmWrite_StatusStrip.Name = "FirmWrite_StatusStrip";
			this.FirmWrite_StatusStrip.Size = new System.Drawing.Size(654, 22);
			this.FirmWrite_StatusStrip.SizingGrip = false;
			this.FirmWrite_StatusStrip.TabIndex = 11;
			// 
			// FW4_toolStripStatusLabel
			// 
			this.FW4_toolStripStatusLabel.Name = "FW4_toolStripStatusLabel";
			this.FW4_toolStripStatusLabel.Size = new System.Drawing.Size(114, 17);
			this.FW4_toolStripStatusLabel.Text = "toolStripStatusLabel1";
			// 
			// StatusStrip_Label
			// 
			this.StatusStrip_Label.Name = "StatusStrip_Label";
			this.StatusStrip_Label.Size = new System.Drawing.Size(263, 17);
			this.StatusStrip_Label.Text = "C:\\ValteVio\\CE99\\Firm\\VX-230_V1_00.Hex";
			// 
			// FileName_Label
			// 
			this.FileName_Label.AutoSize = true;
			this.FileName_Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FileName_Label.Location = new System.Drawing.Point(6, 22);
			this.FileName_Label.Name = "FileName_Label";
			this.FileName_Label.Size = new System.Drawing.Size(70, 13);
			this.FileName_Label.TabIndex = 0;
			this.FileName_Label.Text = "&File Name";
			// 
			// Data_Label
			// 
			this.Data_Label.AutoSize = true;
			this.Data_Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_Label.Location = new System.Drawing.Point(6, 60);
			this.Data_Label.Name = "Data_Label";
			this.Data_Label.Size = new System.Drawing.Size(35, 13);
			this.Data_Label.TabIndex = 0;
			this.Data_Label.Text = "Date";
			// 
			// CheckSum_Label
			// 
			this.CheckSum_Label.AutoSize = true;
			this.CheckSum_Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckSum_Label.Location = new System.Drawing.Point(6, 97);
			this.CheckSum_Label.Name = "CheckSum_Label";
			this.CheckSum_Label.Size = new System.Drawing.Size(70, 13);
			this.CheckSum_Label.TabIndex = 0;
			this.CheckSum_Label.Text = "Check Sum";
			// 
			// CheckSum_TextBox
			// 
			this.CheckSum_TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.CheckSum_TextBox.Enabled = false;
			this.CheckSum_TextBox.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.CheckSum_TextBox.Location = new System.Drawing.Point(98, 97);
			this.CheckSum_TextBox.MaxLength = 4;
			this.CheckSum_TextBox.Name = "CheckSum_TextBox";
			this.CheckSum_TextBox.Size = new System.Drawing.Size(164, 22);
			this.CheckSum_TextBox.TabIndex = 3;
			this.CheckSum_TextBox.Text = "1\r\n2\r\nA\r\nB";
			// 
			// FileData_groupBox
			// 
			this.FileData_groupBox.Controls.Add(this.CheckSum_TextBox);
			this.FileData_groupBox.Controls.Add(this.Data_TextBox);
			this.FileData_groupBox.Controls.Add(this.FileName_TextBox);
			this.FileData_groupBox.Controls.Add(this.CheckSum_Label);
			this.FileData_groupBox.Controls.Add(this.Data_Label);
			this.FileData_groupBox.Controls.Add(this.FileName_Label);
			this.FileData_groupBox.Controls.Add(this.FileOpen_Button);
			this.FileData_groupBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FileData_groupBox.Location = new System.Drawing.Point(18, 12);
			this.FileData_groupBox.Name = "FileData_groupBox";
			this.FileData_groupBox.Size = new System.Drawing.Size(306, 125);
			this.FileData_groupBox.TabIndex = 14;
			this.FileData_groupBox.TabStop = false;
			this.FileData_groupBox.Text = " File Data ";
			// 
			// FileOpen_Button
			// 
			this.FileOpen_Button.Image = ((System.Drawing.Image)(resources.GetObject("FileOpen_Button.Image")));
			this.FileOpen_Button.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.FileOpen_Button.Location = new System.Drawing.Point(268, 18);
			this.FileOpen_Button.Name = "FileOpen_Button";
			this.FileOpen_Button.Size = new System.Drawing.Size(26, 24);
			this.FileOpen_Button.TabIndex = 0;
			this.File_ToolTip.SetToolTip(this.FileOpen_Button, "Open");
			this.FileOpen_Button.UseVisualStyleBackColor = true;
			this.FileOpen_Button.Click += new System.EventHandler(this.FileOpen);
			// 
			// Configure_groupBox
			// 
			this.Configure_groupBox.Controls.Add(this.BaudRate_ComboBox);
			this.Configure_groupBox.Controls.Add(this.BandRate_Label);
			this.Configure_groupBox.Controls.Add(this.ComPort_ComboBox);
			this.Configure_groupBox.Controls.Add(this.ComPort_Label);
			this.Configure_groupBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Configure_groupBox.Location = new System.Drawing.Point(330, 12);
			this.Configure_groupBox.Name = "Configure_groupBox";
			this.Configure_groupBox.Size = new System.Drawing.Size(306, 126);
			this.Configure_groupBox.TabIndex = 15;
			this.Configure_groupBox.TabStop = false;
			this.Configure_groupBox.Text = " Configure ";
			// 
			// Write_groupBox
			// 
			this.Write_groupBox.Controls.Add(this.ProgressBar);
			this.Write_groupBox.Controls.Add(this.Write_Button);
			this.Write_groupBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Write_groupBox.Location = new System.Drawing.Point(330, 189);
			this.Write_groupBox.Name = "Write_groupBox";
			this.Write_groupBox.Size = new System.Drawing.Size(306, 101);
			this.Write_groupBox.TabIndex = 16;
			this.Write_groupBox.TabStop = false;
			this.Write_groupBox.Text = " Write ";
			// 
			// Write_Button
			// 
			this.Write_Button.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Write_Button.Image = ((System.Drawing.Image)(resources.GetObject("Write_Button.Image")));
			this.Write_Button.Location = new System.Drawing.Point(10, 26);
			this.Write_Button.Name = "Write_Button";
			this.Write_Button.Size = new System.Drawing.Size(60, 58);
			this.Write_Button.TabIndex = 6;
			this.Write_Button.Text = "Write";
			this.Write_Button.UseVisualStyleBackColor = true;
			this.Write_Button.Click += new System.EventHandler(this.Download);
			// 
			// ValteVio_pictureBox
			// 
			this.ValteVio_pictureBox.Image = FW4_Com.Properties.Resources.ValteVio;
			this.ValteVio_pictureBox.Location = new System.Drawing.Point(330, 144);
			this.ValteVio_pictureBox.Name = "ValteVio_pictureBox";
			this.ValteVio_pictureBox.Size = new System.Drawing.Size(306, 39);
			this.ValteVio_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ValteVio_pictureBox.TabIndex = 0;
			this.ValteVio_pictureBox.TabStop = false;
			// 
			// Log_ListBox
			// 
			this.Log_ListBox.BackColor = System.Drawing.Color.White;
			this.Log_ListBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.Log_ListBox.DetectUrls = false;
			this.Log_ListBox.Location = new System.Drawing.Point(18, 143);
			this.Log_ListBox.Name = "Log_ListBox";
			this.Log_ListBox.ReadOnly = true;
			this.Log_ListBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Log_ListBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
			this.Log_ListBox.Size = new System.Drawing.Size(306, 183);
			this.Log_ListBox.TabIndex = 100;
			this.Log_ListBox.Text = ">ファイル名";
			// 
			// FirmWrite_mainScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(654, 364);
			this.Controls.Add(this.Log_ListBox);
			this.Controls.Add(this.ValteVio_pictureBox);
			this.Controls.Add(this.Write_groupBox);
			this.Controls.Add(this.Configure_groupBox);
			this.Controls.Add(this.FileData_groupBox);
			this.Controls.Add(this.FirmWrite_StatusStrip);
			this.Controls.Add(this.Close_button);
			this.Controls.Add(this.LogSave_Button);
			this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FirmWrite_mainScreen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "VX-230_V1_00.Hex - FW4 Ver.0.01";
			this.Load += new System.EventHandler(this.FW4_Load);
			this.FirmWrite_StatusStrip.ResumeLayout(false);
			this.FirmWrite_StatusStrip.PerformLayout();
			this.FileData_groupBox.ResumeLayout(false);
			this.FileData_groupBox.PerformLayout();
			this.Configure_groupBox.ResumeLayout(false);
			this.Configure_groupBox.PerformLayout();
			this.Write_groupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ValteVio_pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public  FirmWrite_mainScreen()
		{
			// Element 0 is the program path as it was launched, used to find the INI file beside
			// the executable.
			string[] _args = System.Environment.GetCommandLineArgs();
			
				string tmpPath = System.IO.Directory.GetCurrentDirectory();
				string path = "";
				string iniPath = "";
				string iniPath2 = "";
				int tmpLen = 0;

      			m_fwsLogging = new FWLogging("MainScreen");

				// A path is treated as absolute only when it has a drive colon and a backslash, as
				// in "C:\tools\app.exe"; anything else is prefixed with the current directory. The
				// path needs at least three characters.
				if( ( _args[0][1] == ':' ) && ( _args[0][2] == '\\') ){
					path = _args[0];
				} else {
					path = tmpPath + "\\" + _args[0];
				}
				
				// Trace: "C:\tools\app.exe" is cut at ".exe" to "C:\tools\app", then at the last
				// backslash to "C:\tools", and the fixed INI name is appended. A path without
				// ".exe" gives -1 here, and Substring throws.
				tmpLen = path.LastIndexOf(".exe");
				iniPath = path.Substring(0, tmpLen);

				tmpLen = iniPath.LastIndexOf("\\");
				iniPath2 = iniPath.Substring(0, tmpLen);
				iniPath = iniPath2 + "\\FW4.INI";

			 	m_ceINIObj = new INIFile(iniPath);
			
			// Controls are created after the INI object, so the Load handler can rely on
			// m_ceINIObj being set.
			InitializeComponent();
		}

		private void FW4_Load(object sender, EventArgs e)
		{
			int iCheck;
			int i;
			int j = 0;
			int[] iArray = new int[255];
			String strVersion = "";
			Assembly assembly = Assembly.GetExecutingAssembly();
			Version ver = assembly.GetName().Version;
			// Builds the version text, e.g. 1.2.0 gives "1.02" and 1.2.3 gives "1.02.03"; it is
			// appended to the title at the end of the method.
			if (ver.Build == 0)
			{
				strVersion = String.Format("{0:0}.{1:00}", ver.Major, ver.Minor);
			}
			else
			{
				strVersion = String.Format("{0:0}.{1:00}.{2:00}", ver.Major, ver.Minor, ver.Build);
			}

			// Resource strings replace the designer's fixed captions, so the shown text comes from
			// resources.
			FileName_Label.Text = FW4_Com.Properties.Resources.STR_FILENAME;
			Data_Label.Text = FW4_Com.Properties.Resources.STR_DATE;
			CheckSum_Label.Text = FW4_Com.Properties.Resources.STR_CHECKSUM;

			ComPort_Label.Text = FW4_Com.Properties.Resources.STR_COMPORT;
			BandRate_Label.Text = FW4_Com.Properties.Resources.STR_BAUDRATE;

			Write_Button.Text = FW4_Com.Properties.Resources.STR_WRITER;
			LogSave_Button.Text = FW4_Com.Properties.Resources.STR_LOGSAVE;
			Close_button.Text = FW4_Com.Properties.Resources.STR_CLOSE;

			FileData_groupBox.Text = FW4_Com.Properties.Resources.STR_FILEDATA_GROUPBOX;
			Configure_groupBox.Text = FW4_Com.Properties.Resources.STR_CONFIGUER_GROUPBOX;
			Write_groupBox.Text = FW4_Com.Properties.Resources.STR_WRITER;

			ValteVio_pictureBox.Image = FW4_Com.Properties.Resources.ValteVio;
			FileOpen_Button.Image = FW4_Com.Properties.Resources.folderopen1;
			Write_Button.Image = FW4_Com.Properties.Resources.Download1;

			// Order matters: OSJudgment must set m_RegPath before SearchCOMList, because
			// GetCOMStatus builds its registry paths from it.
			FileSearch();
			OSJudgment();
			iCheck = SearchCOMList();

			int i_BaudNo = 0;
			// Loads the saved port number and baud index; the index goes straight into iBaudRate
			// and must be 0–4.
			m_ceINIObj.GetIniComSetteings(ref m_iComPort, ref i_BaudNo);
			m_iBaudRate = iBaudRate[i_BaudNo];

			ComPort_ComboBox.Items.Clear();
			if (iCheck == 0)
			{
				ComPort_ComboBox.Enabled = false;
			}
			else
			{
				// Lists only ports with status 1–3; status 0 ports are left out. For each added
				// row j, iArray keeps the port number and m_iComboIndexStatus keeps the status.
				for (i = 0; i < m_iCOMCount; i++)
				{
					if (m_st_Com[i].m_FIFStatus == 3)
					{
						ComPort_ComboBox.Items.Add(m_st_Com[i].m_PortName + " " + FW4_Com.Properties.Resources.STR_CONFIGUER_FIF12);
						iArray[j] = m_st_Com[i].m_PortNum;
						m_iComboIndexStatus[j] = m_st_Com[i].m_FIFStatus;
						j++;
					}
					else if (m_st_Com[i].m_FIFStatus == 2)
					{
						ComPort_ComboBox.Items.Add(m_st_Com[i].m_PortName + " " + FW4_Com.Properties.Resources.STR_CONFIGUER_FIF10);
						iArray[j] = m_st_Com[i].m_PortNum;
						m_iComboIndexStatus[j] = m_st_Com[i].m_FIFStatus;
						j++;
					}
					else if (m_st_Com[i].m_FIFStatus == 1)
					{
						ComPort_ComboBox.Items.Add(m_st_Com[i].m_PortName);
						iArray[j] = m_st_Com[i].m_PortNum;
						m_iComboIndexStatus[j] = m_st_Com[i].m_FIFStatus;
						j++;
					}
				}

				// Row 0 is selected first, then the row whose port number equals the saved one;
				// e.g. saved port 5 with rows COM3 and COM5 selects index 1.
				if (ComPort_ComboBox.Items.Count != 0)
				{
					ComPort_ComboBox.SelectedIndex = 0;

					for (i = 0; i < m_iCOMCount; i++)
					{
						if (iArray[i] == m_iComPort)
						{
							ComPort_ComboBox.SelectedIndex = i;
							break;
						}
					}
				}
				else {
					ComPort_ComboBox.Items.Clear();
					ComPort_ComboBox.Enabled = false;
				}
			}

			// From here m_iComPort holds the row count; Download and Close parse the real number
			// from the combo text.
			m_iComPort = ComPort_ComboBox.Items.Count;
			// With no usable port, the baud list is cut down to its first two rates.
			if (ComPort_ComboBox.Items.Count == 0)
			{
				BaudRate_ComboBox.Items.Clear();
				BaudRate_ComboBox.Items.Add(FW4_Com.Properties.Resources.STR_BAURRATE_9600);
				BaudRate_ComboBox.Items.Add(FW4_Com.Properties.Resources.STR_BAURRATE_19200);
			}

			// Clamps the saved baud index by row status: status 1 forces 0, status 3 allows up to
			// 2 and any other allows up to 1. E.g. saved 4 on a status-3 row becomes 0. With no
			// row selected the index is -1, the lookup throws, and the catch disables the baud
			// combo.
			try
			{
				if (m_iComboIndexStatus[ComPort_ComboBox.SelectedIndex] == 1) {
					i_BaudNo = 0;
				}
				else if (m_iComboIndexStatus[ComPort_ComboBox.SelectedIndex] == 3) {
					
					if( i_BaudNo > 2)
						i_BaudNo = 0;
				}
				else
				{
					if (i_BaudNo > 1)
						i_BaudNo = 0;
				}
				BaudRate_ComboBox.SelectedIndex = i_BaudNo;
			}
			catch (Exception)
			{
				BaudRate_ComboBox.SelectedIndex = 0;
				BaudRate_ComboBox.Enabled = false;
			}
			ProgressBar.Value = 0;
			this.Text += "Ver " + strVersion;


			// Writes the file and port summary into the log box; the checksum is upper-cased here,
			// unlike the text box.
			Log_ListBox.Text = FW4_Com.Properties.Resources.STR_LOG_FILEINFOMATION + "\n";
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_FILENAME + m_sFileName + "\n";
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_FILEDATE + m_sFileData + "\n";
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_CHECKSUM + Convert.ToString(m_sFileSum, 16).ToUpper().PadLeft(4, '0') + "\n";
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_COMPORT + ComPort_ComboBox.Text + "\n";
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_BAUDRATE + BaudRate_ComboBox.Text + "\n";
			Log_ListBox.ScrollToCaret();
		}

		private void FileSearch()
		{
			bool bJudg = false;
			bool bFile = false;
			DateTime newDate = new DateTime();
			DateTime oldDate = new DateTime();
			string strfilename = "";
			string strTitle = "";
			string strexe;
			string strPath = "";
			string strExt = "";
			FileName_TextBox.Clear();
			Data_TextBox.Clear();
			CheckSum_TextBox.Clear();
			FW4_toolStripStatusLabel.Text = "";
			CheckSum_TextBox.Clear();


			// The recent path from the INI is used only if it has an extension and the file
			// exists; its write time then seeds oldDate.
			strPath = m_ceINIObj.GetIniRecentFiles();
			if (strPath != "")
			{
				FileInfo fileInfo1 = new FileInfo(strPath);
				strExt = fileInfo1.Extension;
				bFile = fileInfo1.Exists;
				if (strExt != "")
				{
					if (bFile)
					{
						strTitle = fileInfo1.Name;
						oldDate = fileInfo1.LastWriteTime;
						FileName_TextBox.Text = strTitle;
						FW4_toolStripStatusLabel.Text = strPath;
						bJudg = true;
					}
				}
			}

			if (!bJudg)
			{
				// 開くべきファイルが見つからないので下記のルールでパスと名前を確定させる
				// 1. カレントディレクトリを調べて
				// 2. ファイルリストを作って
				// 3. 下記のルール（条件式）に一致するファイルを見つける
				//    ルールとは下記
				//    1. .Hex .hex .HEXファイルで
				//    2.もっとも新しいファイルを含む
				DirectoryInfo dirInfo = new DirectoryInfo(".");	// カレントディレクトリ
				// The extension check is case-sensitive, so only the three listed spellings match.
				// oldDate starts at DateTime's minimum, so the first match always wins and later
				// ones must be newer.
				FileInfo[] fileArray = dirInfo.GetFiles();

				foreach (FileInfo file in fileArray)
				{
					strexe = file.Extension;
					if (strexe.ToString() == ".Hex"
						|| strexe.ToString() == ".hex"
						|| strexe.ToString() == ".HEX")
					{
						strfilename = file.Name;
						newDate = file.LastWriteTime;

						if (oldDate < newDate)
						{
							oldDate = newDate;	// 現在のファイルより新しい時間が含まれていた場合
							strTitle = strfilename;
							bJudg = true;
						}
					}
				}

				{
					// This block runs even when no hex file matched; strTitle is then empty here
					// and gets the no-title text below.
					FileName_TextBox.Text = strTitle;
					FW4_toolStripStatusLabel.Text = dirInfo.FullName + '\\' + strTitle;
					strPath = dirInfo.FullName + '\\' + strTitle;
				}
			}

			// Reads the image only to get its checksum and date; the log and Download use
			// m_sFileName, m_sFileData and m_sFileSum.
			if (bJudg)
			{
				StreamReader hdStream = new StreamReader(FW4_toolStripStatusLabel.Text);
				FWRomData fwRomData;
				fwRomData = new FWRomData(0, 3456);
				fwRomData.ReadFile(strPath);

								m_sFileName = strTitle;
				m_sFileData = oldDate.ToShortDateString();
				m_sFileSum = fwRomData.m_lSum;

				Data_TextBox.Text = oldDate.ToString();
				CheckSum_TextBox.Text = Convert.ToString(fwRomData.m_lSum,16).PadLeft(4,'0');
				bJudg = false;
			}
			else
			{
				strTitle = FW4_Com.Properties.Resources.STR_NONETITLE;
				Write_Button.Enabled = false;
			}

			// Title without the version; FW4_Load appends the version afterwards.
			this.Text = strTitle + " - FW4 ";
		}

		private void FileOpen(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			FWRomData fwRomData;
			fwRomData = new FWRomData(0, 3455);
			string[] logdata = new string[35];
			string strVersion = "";
			int i = 0;

			Assembly assembly = Assembly.GetExecutingAssembly();
			Version ver = assembly.GetName().Version;
			if (ver.Build == 0)
			{
				strVersion = String.Format("{0:0}.{1:00}", ver.Major, ver.Minor);
			}
			else
			{
				strVersion = String.Format("{0:0}.{1:00}.{2:00}", ver.Major, ver.Minor, ver.Build);
			}

			Log_ListBox.Clear();

			// Default extension and filter come from resources; cancelling the dialog leaves the
			// file fields as they were but the log cleared.
			openFileDialog.DefaultExt = FW4_Com.Properties.Resources.STR_DEFAULTEFILE_INFO;
			openFileDialog.Filter = FW4_Com.Properties.Resources.STR_FILE_INFO;

			// ここでファイルを開く
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				FileName_TextBox.Clear();
				Data_TextBox.Clear();
				CheckSum_TextBox.Clear();
				FileInfo fileInfo = new FileInfo(openFileDialog.FileName);

				// The checksum is computed before the line-count check, so the name, date and sum
				// fields are filled even for a file that is rejected below.
				fwRomData.ReadFile(fileInfo.FullName);

				FileName_TextBox.Text = fileInfo.Name;

				m_sFileName = fileInfo.Name;
				m_sFileData = fileInfo.LastWriteTime.ToShortDateString();
				m_sFileSum = fwRomData.m_lSum;

				Data_TextBox.Text = fileInfo.LastWriteTime.ToString();
				FW4_toolStripStatusLabel.Text = fileInfo.FullName;
				StreamReader hdStream = new StreamReader(FW4_toolStripStatusLabel.Text);
				// Reads the first 35 lines. ReadLine returns null past the end, so a null at index
				// 34 means the file has fewer than 35 lines; it is then rejected and Write is
				// disabled.
				for (i = 0; i != 35; i++)
				{
					logdata[i] = hdStream.ReadLine();
				}
				if (logdata[34] == null)
				{
					MessageBox.Show(FW4_Com.Properties.Resources.STR_FILE_OPEN_ERROR, FW4_Com.Properties.Resources.STR_FILE_OPEN, MessageBoxButtons.OK, MessageBoxIcon.Error);
					Write_Button.Enabled = false;
					return;
				}

				ProgressBar.Value = 0;
				this.Text = fileInfo.Name + " - FW4 Ver " + strVersion;
				CheckSum_TextBox.Text = Convert.ToString(fwRomData.m_lSum, 16).PadLeft(4, '0');
				// Log saving stays off until the next write completes and DownloadCommand enables
				// it.
				LogSave_Button.Enabled = false;
				Write_Button.Enabled = true;


				Log_ListBox.Text = FW4_Com.Properties.Resources.STR_LOG_FILEINFOMATION + "\n";
				Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_FILENAME + fileInfo.Name + "\n";
				Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_FILEDATE + fileInfo.LastWriteTime.ToString() + "\n";
				Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_CHECKSUM + Convert.ToString(fwRomData.m_lSum, 16).ToUpper().PadLeft(4, '0') + "\n";
				Log_ListBox.ScrollToCaret();
			}

		}

		/* PCに繋がってるCOM ポートの検索 */
		public int SearchCOMList()
		{
			// Reads port names from HARDWARE\DEVICEMAP\SERIALCOMM, where each value's data is a
			// port name such as "COM3"; surrounding quotes are trimmed.
			int i;
			int num = 0;
			string[] strCom = new string[64];
			RegistryKey regCom = Registry.LocalMachine;
			RegistryKey regCrntCtrlSetCom = null;
			ComPort_ComboBox.Items.Clear();

			regCrntCtrlSetCom = regCom.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM");

			// Without the key it returns 0 and leaves m_iCOMCount and m_st_Com from any earlier
			// scan untouched.
			if (regCrntCtrlSetCom == null)
			{
				return num;
			}

			foreach (string keyname in regCrntCtrlSetCom.GetValueNames())
			{
				strCom[num] = (string)regCrntCtrlSetCom.GetValue(keyname);
				strCom[num] = strCom[num].TrimStart('"');
				strCom[num] = strCom[num].TrimEnd('"');

				num++;
				// Stops at 64 names so that strCom and m_st_Com are not overrun.
				if (num == 64)
					break;
			}

			m_iCOMCount = num;
			if (num != 0)
			{
				string tmpNum;

				// Sorts a copy with Compare, so "COM10" comes after "COM9" rather than before it
				// as in a plain string sort.
				String[] List = new string[num - 1 + 1];
				for (i = 0; i <= num - 1; i++)
				{
					List[i] = strCom[i];
				}
				Array.Sort(List, Compare);	// List を ComparisonでArray.Sortしたの
				for (i = 0; i <= num - 1; i++)
				{
					m_st_Com[i].m_PortName = List[i];
					// Drops the first three characters, e.g. "COM12" gives 12; a name whose
					// remainder is not an integer makes Parse throw.
					tmpNum = m_st_Com[i].m_PortName.Remove(0, 3);
					m_st_Com[i].m_PortNum = Int32.Parse(tmpNum);
				}
				// The registry pass must run first: GetDeviceStatus leaves a port at 0 when its
				// device name has neither marker and the registry pass did not set it to 1.
				GetCOMStatus();

				GetDeviceStatus();
			}

			return num;
		}

		/****レジストリキーの値を繰り返し再帰呼び出しして見つける****/
		/* 指定したレジストリキーを繰り返し再帰呼び出しして見つける */
		/****************************/
		private void FindRegKeyVal(RegistryKey regRoot, string strSubKey)
		{
			// Walks the registry tree under strSubKey depth-first. Each child path is rebuilt from
			// regRoot by joining it to strSubKey, so every call opens its key from the root.
			int j;
			int iPos1 = 0;
			bool bFind = false;
			try
			{
				RegistryKey regSubKey = regRoot.OpenSubKey(strSubKey);
				if (regSubKey == null)
				{
					return;
				}
				string strFriendlyName = (string)regSubKey.GetValue("FriendlyName");
				if (strFriendlyName != null)
				{
					for (j = 0; j < m_iCOMCount; j++)
					{
						// Looks for "(COMn)" in FriendlyName, e.g. "USB Serial Port (COM5)"
						// matches COM5 but not COM50 because of the parentheses. The first
						// matching port gets status 1.
						iPos1 = strFriendlyName.IndexOf("(" + m_st_Com[j].m_PortName + ")");

						if (iPos1 != -1)
						{
							bFind = true;
							break;
						}
					}

					if (bFind == true)
					{
						m_st_Com[j].m_FIFStatus = 1;
					}

				}


				foreach (string strSubPath in regSubKey.GetSubKeyNames())
				{
					// An exception in a child call is caught in that child, so the loop here goes
					// on with the remaining siblings.
					FindRegKeyVal(regRoot, strSubKey + "\\\\" + strSubPath);
				}
			}
			catch (Exception)
			{
			}
		}

		public void OSJudgment()
		{
			OperatingSystem OSInfo = Environment.OSVersion;
			bool bFlag = false;
			m_OSVersion = false;

			// Only Win32Windows 4.10 (bFlag) and 4.90 (m_OSVersion) select the short "Enum\" root;
			// every other platform and version, including all NT branches, which set nothing, uses
			// the CurrentControlSet path.
			switch (OSInfo.Platform)
			{
				case PlatformID.Win32Windows:

					if (OSInfo.Version.Major == 4)
					{

						switch (OSInfo.Version.Minor)
						{
							case 0:
								break;
							case 10:
								//Windows98
								bFlag = true;
								break;
							case 90:
								//WindowsME
								m_OSVersion = true;
								break;
						}
					}
					break;
				case PlatformID.Win32NT:

					if (OSInfo.Version.Major != 4)
					{
						if (OSInfo.Version.Major == 5)
						{
							switch (OSInfo.Version.Minor)
							{
								case 0:
									//Windows2000
									break;
								case 1:
									//WindowsXP
									break;
								case 2:
									//Windows2003
									break;
							}
						}
						else if (OSInfo.Version.Major == 6)
						{
							// Only WindowsVista or over OS
						}

					}
					break;
			}

			if ((bFlag == false) && (m_OSVersion == false))
			{
				m_RegPath = "SYSTEM\\CurrentControlSet\\Enum\\";
			}
			else
			{
				m_RegPath = "Enum\\";
			}
		}
		/* USBの接続状況を取得する */
		public void GetCOMStatus()
		{
			// Scans four enum subtrees under m_RegPath, marking registry-visible ports with status
			// 1 through FindRegKeyVal.
			RegistryKey regBase = Registry.LocalMachine;

			FindRegKeyVal(regBase, m_RegPath + "ACPI");
			FindRegKeyVal(regBase, m_RegPath + "USB");
			FindRegKeyVal(regBase, m_RegPath + "OXPCIMF");
			FindRegKeyVal(regBase, m_RegPath + "FTDIBUS");

		}

		/// <summary>
		/// Returns a negative, zero or positive value for Array.Sort: "COM3" and "COM12" give 3 -
		/// 12 = -9, so COM3 sorts first. Both names must parse after three characters are dropped.
		/// </summary>
		public int Compare(object x, object y)
		{
			// あるクラスのメンバCOM ３桁をそれぞれ剥がして整数に変換してその差を返すように見える

			string str1 = (string)x;
			string str2 = (string)y;

			string tmpNum1 = str1.Remove(0, 3);
			string tmpNum2 = str2.Remove(0, 3);
			int num1 = Int32.Parse(tmpNum1);
			int num2 = Int32.Parse(tmpNum2);

			return num1 - num2;
		}

		/* デバイスステータスの判別 */
		public void GetDeviceStatus()
		{
			bool flg = false;
			IntPtr hIntPtr;
			Guid classGuid = new Guid();
			// An empty GUID with ALLCLASSES|PRESENT lists every present device of every class; a
			// handle of -1 means the list could not be built.
			hIntPtr = DeviceInformation.SetupDiGetClassDevs(ref classGuid, IntPtr.Zero, IntPtr.Zero, DeviceInformation.DIGCF_ALLCLASSES | DeviceInformation.DIGCF_PRESENT);

			if (hIntPtr.ToInt32() == -1)
				return;

			DeviceInformation.SP_DEVINFO_DATA deviceInfoData = new DeviceInformation.SP_DEVINFO_DATA();
			// cbSize must hold the struct size before each enumeration call or the enumeration
			// fails.
			deviceInfoData.cbSize = Marshal.SizeOf(deviceInfoData);
			uint dataType = 0;
			uint buffersize = 0;
			int i = 0;

			while (true)
			{
				// Enumerates devices by index until the call returns false at the end of the list.
				flg = DeviceInformation.SetupDiEnumDeviceInfo(hIntPtr, i, ref deviceInfoData);
				if (flg == false)
					break;

				StringBuilder stBuilder = new System.Text.StringBuilder("");
				dataType = 0;
				buffersize = 0;

				// Two-call pattern: the first call with a null buffer only reports the needed
				// size, and the second fills an array of that size.
				flg = DeviceInformation.SetupDiGetDeviceRegistryProperty(hIntPtr, ref deviceInfoData, SPDRP_FRIENDLYNAME, out dataType, null, (uint)0, out buffersize);
				byte[] array = new byte[buffersize];
				flg = DeviceInformation.SetupDiGetDeviceRegistryProperty(hIntPtr, ref deviceInfoData, SPDRP_FRIENDLYNAME, out dataType, array, buffersize, out buffersize);
				if (flg)
				{

					IntPtr ptrData;
					try
					{
						string str;

						ptrData = Marshal.AllocHGlobal((int)buffersize);
						Marshal.Copy(array, 0, ptrData, (int)buffersize);
						str = Marshal.PtrToStringAuto(ptrData);

						str = str.ToUpper();
						// Takes the first "COM" in the upper-cased name and the first 1–3 digit
						// run after it, e.g. "USB SERIAL PORT (COM7)" gives 7. With no digits the
						// value is "", ToInt32 throws, and the catch skips this device.
						int idx = str.IndexOf("COM");
						if (idx != -1)
						{
							// COMn  
							Regex reg = new Regex(@"\d{1,3}", RegexOptions.CultureInvariant);
							Match match = reg.Match(str.Substring(idx));
							int iv = 0;
							string strV = match.Value;

							iv = Convert.ToInt32(strV);

							if ((iv > 0) && (iv <= 256))
							{
								for (int k = 0; k < m_iCOMCount; k++)
								{
									if (iv == m_st_Com[k].m_PortNum)
									{


										// Rules for a matching port: a name with either of the two
										// 10-markers gives 2, one with the 12-marker gives 3, a
										// port still at 0 stays 0, and any other port gets 1.
										if (str.Contains("FIF-10/SPECIAL"))
										{
											m_st_Com[k].m_FIFStatus = 2;
											break;
										}
										else if (str.Contains("FIF-10"))
										{
											m_st_Com[k].m_FIFStatus = 2;
											break;
										}
										else if (str.Contains("FIF-12"))
										{
											m_st_Com[k].m_FIFStatus = 3;
											break;
										}
										else if (m_st_Com[k].m_FIFStatus == 0)
										{
											break;
										}
										else
										{
											m_st_Com[k].m_FIFStatus = 1;
											break;
										}
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						// Errors go to the console only; the loop moves on to the next device
						// index.
						string strErr = ex.TargetSite + ":" + ex.Message;
						Console.WriteLine(strErr);
					}
				}
				i++;
			}

			flg = DeviceInformation.SetupDiDestroyDeviceInfoList(hIntPtr);
		}

		/* プログラムライタに書込み */
		private void Download(object sender, EventArgs e)
		{
			DateTime time1 = DateTime.Now;
			string strDate = String.Format(" [{0:yy/MM/dd HH:mm:ss}]", time1);
			string strcomNum = "";
			FWComCommand command = new FWComCommand();

			pop = new FWPopUp();

			// Attaches the progress handler once; m_bFastFlg is set true on every return below.
			if (m_bFastFlg == false)
			{
				m_comm.StatusValue += StateChange;
			}

			// The thread is created now but started only after the port and baud text parse.
			pressTimerThread = new Thread(DownloadCommand);

			char[] drem = { 'C', 'O', 'M' };
			char[] drem2 = { '(', 'F', 'I', 'F', '-', '1', '0', ')' };
			char[] drem5 = { '(', 'F', 'I', 'F', '-', '1', '2', ')' };
			char[] drem3 = { 'b', 'p', 's' };
			string str = ComPort_ComboBox.Text;
			m_sFilePash = FW4_toolStripStatusLabel.Text;

			Log_ListBox.Clear();
			Log_ListBox.Refresh();

			// TrimStart and TrimEnd remove any characters from their sets, not the literal words.
			// "COM5" becomes "5", and a longer row text loses trailing characters from the two
			// marker sets before Trim removes the spaces.
			strcomNum = str.TrimStart(drem);
			if (strcomNum.Length > 4)
			{
				strcomNum = strcomNum.TrimEnd(drem2);
				strcomNum = strcomNum.TrimEnd(drem5);
			}

			strcomNum = strcomNum.Trim();
			str = strcomNum;
			if (strcomNum == "")
			{
				m_bFastFlg = true;

				MessageBox.Show(FW4_Com.Properties.Resources.STR_COMPORT_ERROR, FW4_Com.Properties.Resources.STR_COMPORT_NAME,
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				return;
			}

			try
			{
				m_iComPort = int.Parse(strcomNum);
			}
			catch (Exception)
			{
				MessageBox.Show(FW4_Com.Properties.Resources.STR_COMPORT_ERROR, FW4_Com.Properties.Resources.STR_COMPORT_NAME,
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				m_bFastFlg = true;
				return;
			}


			// E.g. "19200 bps" loses the trailing b, p and s to give "19200 ", which int.Parse
			// accepts because trailing white space is allowed.
			str = BaudRate_ComboBox.Text;
			if (str.Length < 1)
			{
				MessageBox.Show(FW4_Com.Properties.Resources.STR_BAURRATE_ERROR, FW4_Com.Properties.Resources.STR_BAURRATE_NAME,
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);

				m_bFastFlg = true;
				return;
			}
			str = str.TrimEnd(drem3);
			m_iBaudRate = int.Parse(str);

			Log_ListBox.Text = FW4_Com.Properties.Resources.STR_LOG_FILEINFOMATION + "\n";
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_FILENAME + m_sFileName + "\n";
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_FILEDATE + m_sFileData + "\n";
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_CHECKSUM + Convert.ToString(m_sFileSum, 16).ToUpper().PadLeft(4, '0') + "\n";
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_COMPORT + ComPort_ComboBox.Text + "\n";
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_BAUDRATE + BaudRate_ComboBox.Text + "\n";
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_START + strDate + "\n";
			Log_ListBox.ScrollToCaret();

			// Controls are disabled after the thread starts; the worker re-enables them through
			// Invoke when it finishes.
			pressTimerThread.Start();
			FileOpen_Button.Enabled = false;
			FileName_TextBox.Enabled = false;
			Data_TextBox.Enabled = false;
			CheckSum_TextBox.Enabled = false;
			ComPort_ComboBox.Enabled = false;
			BaudRate_ComboBox.Enabled = false;

			Write_Button.Enabled = false;
			LogSave_Button.Enabled = false;
			Close_button.Enabled = false;
			this.UseWaitCursor = true;
			Log_ListBox.UseWaitCursor = true;

			// ShowDialog runs a nested message loop, so the worker's Invoke calls still run while
			// this handler waits for the pop-up to close.
			pop.ShowDialog();

			m_bFastFlg = true;
    }
		
		public void DownloadCommand()
		{
			bool flg = false;
			FWRomData fwRomData;
			fwRomData = new FWRomData(0, 3456);

			int nSelectedIndex;
			bool bBaudRateSelected = false;
			try
			{
				// Reads the selected row through Invoke because this runs on the worker thread. A
				// status-1 row keeps the baud combo disabled afterwards, and a failed read leaves
				// bBaudRateSelected false.
				nSelectedIndex = GetComboIndexOnThread(ComPort_ComboBox);
				if (m_iComboIndexStatus[nSelectedIndex] == 1)
				{
					bBaudRateSelected = false;
				}
				else
				{
					bBaudRateSelected = true;
				}
			}
			catch (Exception)
			{
			}

			// Reads the image again from the path captured at Write time; on failure the controls
			// are restored with Write left disabled.
			flg = fwRomData.ReadFile(m_sFilePash);

			if (flg == false)
			{
				Invoke(new UseControl(() =>
				{
					pop.Close();
					FileOpen_Button.Enabled = true;
					ComPort_ComboBox.Enabled = true;
					BaudRate_ComboBox.Enabled = bBaudRateSelected;
					Write_Button.Enabled = false;
					Close_button.Enabled = true;
					this.UseWaitCursor = false;
					Log_ListBox.UseWaitCursor = false;
				}));
				MessageBox.Show(FW4_Com.Properties.Resources.STR_FILE_OPEN_ERROR, FW4_Com.Properties.Resources.STR_FILE_OPEN, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Blocks until the transfer ends; progress and prompts arrive meanwhile through
			// StatusValue and StateChange.
			m_ErrorFlg = m_comm.DownLoadEvent(m_iComPort, m_iBaudRate, ref fwRomData);

			// Success needs both a full bar and a true result. A false result with bBccerrFlg
			// false shows the BCC message, and any other false result shows the write error. A
			// true result with the bar under 100 shows nothing.
			if ((ProgressBar.Value >= 100) && (m_ErrorFlg))
			{
				/* 書き込み完了  */
				MessageBox.Show(FW4_Com.Properties.Resources.STR_WRITING_COMP, FW4_Com.Properties.Resources.STR_COMPLETE,
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}
			else if ((m_comm.bBccerrFlg == false) && (m_ErrorFlg == false))
			{
				MessageBox.Show(FW4_Com.Properties.Resources.STR_BCC_ERROR, FW4_Com.Properties.Resources.STR_ERROR,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			else if (m_ErrorFlg == false)
			{
				/* 書き込みエラー  */
				MessageBox.Show(FW4_Com.Properties.Resources.STR_WRITING_ERROR, FW4_Com.Properties.Resources.STR_ERROR,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}

			DateTime time1 = DateTime.Now;
			string strLog = String.Format(" [{0:yy/MM/dd HH:mm:ss}]", time1);
			// Back on the UI thread it restores the controls, appends an end line with a time
			// stamp, resets the bar and enables log saving.
			Invoke(new UseControl(() =>
			{
                FileOpen_Button.Enabled = true;
				ComPort_ComboBox.Enabled = true;
				BaudRate_ComboBox.Enabled = bBaudRateSelected;
				Write_Button.Enabled = true;
				Close_button.Enabled = true;
				this.UseWaitCursor = false;
				Log_ListBox.UseWaitCursor = false;

				Log_ListBox.Text += "> 结束纪录" + strLog + "\n";

				Log_ListBox.ScrollToCaret();
				ProgressBar.Value = 0;
				LogSave_Button.Enabled = true;
			}));

			pressTimerThread.Abort();
		}

		private void StateChange(string a_sMessage, int a_iValue, bool a_bComStatus, int a_MsgID)
		{
			DialogResult a_DlgRes;
			int iProgressValue = 0;

			a_DlgRes = DialogResult.Cancel;

			// A communication failure is only written to the file log; the UI is not updated.
			if (a_bComStatus == false)
			{
				m_fwsLogging.LogWrite("upDownload:通信異常イベント発生");
				return;
			}

			// A nonzero ID is a prompt or an error and returns without touching progress. ID 1
			// asks to continue and stores OK as true or Cancel as false in m_comm.bVersionflg. IDs
			// 2–4 show error boxes, 4 also logs, and unknown IDs are ignored.
			if (a_MsgID != 0)
			{
				switch (a_MsgID)
				{
					case 1:
						a_DlgRes = MessageBox.Show(a_sMessage + "\n" + FW4_Com.Properties.Resources.STR_VERSION_START, FW4_Com.Properties.Resources.STR_CONFIRMATION,
							MessageBoxButtons.OKCancel,
							MessageBoxIcon.Information);
						if (a_DlgRes == DialogResult.Cancel)
						{
							m_comm.bVersionflg = false;
						}
						else
						{
							m_comm.bVersionflg = true;
						}
						Invoke(new UseControl(() =>
						{
							Log_ListBox.Text += "> " + a_sMessage + " \n";
							Log_ListBox.ScrollToCaret();

						}));
						return;
					case 2:
						MessageBox.Show(FW4_Com.Properties.Resources.STR_PRODUCTCODE_ERROR, FW4_Com.Properties.Resources.STR_FIRMWARE_WRITE,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						return;
					case 3:
						MessageBox.Show(FW4_Com.Properties.Resources.STR_COMPORT_ERROR, FW4_Com.Properties.Resources.STR_FIRMWARE_WRITE,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						return;
					case 4:

						MessageBox.Show(FW4_Com.Properties.Resources.STR_VERSIONDOWN_ERROR, FW4_Com.Properties.Resources.STR_FIRMWARE_WRITE,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
						Invoke(new UseControl(() =>
						{
							Log_ListBox.Text += "> " + a_sMessage + " \n";
							Log_ListBox.ScrollToCaret();
							Log_ListBox.Text += FW4_Com.Properties.Resources.STR_VERSIONDOWN_ERROR + " \n";
							Log_ListBox.ScrollToCaret();
						}));
						return;
					default:
						return;
				}
			}

			// "P" closes the pop-up, which lets Download's ShowDialog return.
			if (a_sMessage == "P")
			{
				Invoke(new UseControl(() =>
				{
					pop.Close();
				}));
				return;
			}

			// Appends a non-empty message and sets the bar to a_iValue; a value of 0 leaves the
			// bar where it was.
			if (ProgressBar.Value <= 100)
			{
				Invoke(new UseControl(() =>
				{
					iProgressValue = 0;

					if (a_sMessage != "")
					{
						Log_ListBox.AppendText(a_sMessage + "\n");
					}

					if (a_iValue != 0)
					{
						ProgressBar.Value = a_iValue;
					}

					Log_ListBox.ScrollToCaret();

				}));
			}
			else
			{
				iProgressValue = ProgressBar.Value + a_iValue;
				if (iProgressValue > 100)
				{
					iProgressValue = 100;
				}
			}
		}

		/// <summary>
		/// Logs every change, including code-made ones such as the SelectedIndex = 0 in
		/// ComPort_ComboBox_SelectedChange.
		/// </summary>
		private void BaudRate_ComboBox_Changed(object sender, EventArgs e)
		{
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_BAUDRATE + BaudRate_ComboBox.Text + "\n";
			Log_ListBox.ScrollToCaret();

		}

		/// <summary>
		/// Status-3 rows get three rates (up to 38400) and every other row gets two. The list is
		/// rebuilt only when the count differs, so switching between rows of the same kind keeps
		/// the baud choice.
		/// </summary>
		private void ComPort_ComboBox_SelectedChange(object sender, EventArgs e)
		{
			Log_ListBox.Text += FW4_Com.Properties.Resources.STR_LOG_COMPORT + ComPort_ComboBox.Text + "\n";
			Log_ListBox.ScrollToCaret();

			int iCOMCombo = ComPort_ComboBox.SelectedIndex;

			if (m_iComboIndexStatus[iCOMCombo] == 3)
			{
				if(BaudRate_ComboBox.Items.Count != 3)
				{
					BaudRate_ComboBox.Items.Clear();
					BaudRate_ComboBox.Items.Add(FW4_Com.Properties.Resources.STR_BAURRATE_9600);
					BaudRate_ComboBox.Items.Add(FW4_Com.Properties.Resources.STR_BAURRATE_19200);
					BaudRate_ComboBox.Items.Add(FW4_Com.Properties.Resources.STR_BAURRATE_38400);
					BaudRate_ComboBox.SelectedIndex = 0;
				}

			}
			else
			{
				if (BaudRate_ComboBox.Items.Count != 2)
				{
					BaudRate_ComboBox.Items.Clear();
					BaudRate_ComboBox.Items.Add(FW4_Com.Properties.Resources.STR_BAURRATE_9600);
					BaudRate_ComboBox.Items.Add(FW4_Com.Properties.Resources.STR_BAURRATE_19200);
					BaudRate_ComboBox.SelectedIndex = 0;
				}

			}

			// Status-1 rows are fixed at the first rate with the combo disabled, matching the
			// clamp in FW4_Load.
			if (m_iComboIndexStatus[iCOMCombo] == 1)
			{
				BaudRate_ComboBox.SelectedIndex = 0;
				BaudRate_ComboBox.Enabled = false;
			}
			else
			{
				BaudRate_ComboBox.Enabled = true;
			}
		}
		private void LogSave_Button_VisibleChanged(object sender, EventArgs e)
		{
		}

		private void BaudRate_ComboBox_Enter(object sender, EventArgs e)
		{
		}

		private void Close(object sender, EventArgs e)
		{
			char[] drem = { 'C', 'O', 'M' };
			char[] drem2 = { '(', 'F', 'I', 'F', '-', '1', '0', ')' };
			char[] drem5 = { '(', 'F', 'I', 'F', '-', '1', '2', ')' };
			string str = "";
			string str2 = "";
			// Parses the port the same way as Download and falls back to 1 on a parse failure;
			// when the combo is disabled, the current m_iComPort is saved unchanged.
			if (true == ComPort_ComboBox.Enabled)
			{
				str = ComPort_ComboBox.Text;
				str = str.TrimStart(drem);

				if (str.Length > 4)
				{
					str = str.TrimEnd(drem2);
					str = str.TrimEnd(drem5);
				}

				str = str.Trim();
				try
				{
					m_iComPort = int.Parse(str);
				}
				catch (Exception)
				{
					m_iComPort = 1;
				}
			}

			int i_Baudnum = BaudRate_ComboBox.SelectedIndex;

			// With no file name shown, an empty path is saved, which FileSearch treats as no
			// recent file and scans the current directory instead.
			if (FileName_TextBox.Text != "")
			{
				str2 = FW4_toolStripStatusLabel.Text;
			}

            m_ceINIObj.SetIniRecentFiles(str2);
			m_ceINIObj.SetIniComSetteings(m_iComPort, i_Baudnum);

			base.Close();
		}

		private void LogSave_Button_Click(object sender, EventArgs e)
		{
			DateTime time1 = DateTime.Now;
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			string strDate = String.Format(" [{0:yyMMddHH:mm:ss}]", time1);

			saveFileDialog.DefaultExt = "txt";
			saveFileDialog.Filter = "Log File(*.txt)|*.txt";

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Writes the log box lines as they are; any write error shows a warning and
				// nothing is saved.
				try
				{
					// ログを出力する
					System.IO.File.WriteAllLines(saveFileDialog.FileName, Log_ListBox.Lines);
				}
				catch
				{
					System.Windows.Forms.MessageBox.Show("The file could not be open.\nPlease preserve after it closes a file.", "Log File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}
		}

		//スレッドからComboBoxを操作したいとき用のメソッド
		private delegate int GetComboIndex(ComboBox target);

		/// <summary>
		/// Off the UI thread it calls itself again through the control's Invoke and returns that
		/// result; on the UI thread it reads SelectedIndex directly, which is -1 with no selection.
		/// </summary>
		private int GetComboIndexOnThread(ComboBox target)
		{
			//スレッドから操作する場合は、Invokeを用いる
			if (target.InvokeRequired)
			{
				GetComboIndex deleg = new GetComboIndex(GetComboIndexOnThread);
				return (int)target.Invoke(deleg, new object[] { target });
			}
			else
			{
				return target.SelectedIndex;
			}
		}

	}
}
