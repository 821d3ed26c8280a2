using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinDock;
using C1.Win.C1FlexGrid;


namespace CE99
{
    public partial class mainScreen : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.statusPanel = new System.Windows.Forms.Panel();
            this.statusChannelValue = new System.Windows.Forms.Label();
            this.statusChannelTitle = new System.Windows.Forms.Label();
            this.statusBandTitle = new System.Windows.Forms.Label();
            this.statusSerialValue = new System.Windows.Forms.Label();
            this.statusProductValue = new System.Windows.Forms.Label();
            this.statusBandValue = new System.Windows.Forms.Label();
            this.statusFarmVerValue = new System.Windows.Forms.Label();
            this.statusFarmVerTitle = new System.Windows.Forms.Label();
            this.statusProductTitle = new System.Windows.Forms.Label();
            this.statusSerialTitle = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.printSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.dmy1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dmy2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dmy3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dmy4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dmy5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.enableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mainVisibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visbleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.priToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wNToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frequencyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.subAudioToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.powerSaveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.powerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.scanToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dialScanToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tOTToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.squelchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dTMFANIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockOutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.signalingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clockShiftToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aRTSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.subVisibleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relatedItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hardwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powerSavingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frontPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyFunctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emergencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marketingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miscellaneousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signallingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dTMFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dTMFANIToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dTMFToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dTMFCodeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toneTableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toneSystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toneParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toneEncodeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fiveToneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiveToneCommonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiveToneTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiveToneSystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiveToneDecodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiveToneEncodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basicAllignmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.firmwareUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.getStartedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commonProblemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutCE99ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.copyIcon = new System.Windows.Forms.ToolStripButton();
            this.pasteIcon = new System.Windows.Forms.ToolStripButton();
            this.cutIcon = new System.Windows.Forms.ToolStripButton();
            this.insertIcon = new System.Windows.Forms.ToolStripButton();
            this.deleteIcon = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.hardwarePanel = new System.Windows.Forms.Panel();
            this.hardwareText3 = new System.Windows.Forms.TextBox();
            this.hardwareLabel1 = new System.Windows.Forms.Label();
            this.hardwareText2 = new System.Windows.Forms.TextBox();
            this.hardwareCombo2 = new System.Windows.Forms.ComboBox();
            this.hardwareText1 = new System.Windows.Forms.TextBox();
            this.hardwareCombo4 = new System.Windows.Forms.ComboBox();
            this.hardwareCombo5 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.hardwareText5 = new System.Windows.Forms.TextBox();
            this.hardwareText4 = new System.Windows.Forms.TextBox();
            this.hardwareLabel14 = new System.Windows.Forms.Label();
            this.hardwareLabel13 = new System.Windows.Forms.Label();
            this.hardwareCombo3 = new System.Windows.Forms.ComboBox();
            this.hardwareLabel4 = new System.Windows.Forms.Label();
            this.hardwareCombo6 = new System.Windows.Forms.ComboBox();
            this.hardwareLabel3 = new System.Windows.Forms.Label();
            this.hardwareLabel9 = new System.Windows.Forms.Label();
            this.hardwareCombo9 = new System.Windows.Forms.ComboBox();
            this.hardwareCombo1 = new System.Windows.Forms.ComboBox();
            this.hardwareLabel12 = new System.Windows.Forms.Label();
            this.hardwareLabel10 = new System.Windows.Forms.Label();
            this.hardwareCombo8 = new System.Windows.Forms.ComboBox();
            this.hardwareLabel8 = new System.Windows.Forms.Label();
            this.hardwareLabel5 = new System.Windows.Forms.Label();
            this.hardwareLabel7 = new System.Windows.Forms.Label();
            this.hardwareCombo7 = new System.Windows.Forms.ComboBox();
            this.hardwareLabel11 = new System.Windows.Forms.Label();
            this.hardwareLabel2 = new System.Windows.Forms.Label();
            this.hardwareLabel6 = new System.Windows.Forms.Label();
            this.toneSystemPanel = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toneSystemGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.toneSystemApplyButton = new System.Windows.Forms.Button();
            this.toneSystemCancelButton = new System.Windows.Forms.Button();
            this.toneSystemOKButton = new System.Windows.Forms.Button();
            this.toneTablePanel = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ToneTbllabel3 = new System.Windows.Forms.Label();
            this.toneTableTextBox20 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox19 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox18 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox17 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox16 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox15 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox14 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox13 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox12 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox11 = new System.Windows.Forms.TextBox();
            this.ToneTbllabel2 = new System.Windows.Forms.Label();
            this.toneTableTextBox10 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox9 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox8 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox7 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox6 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox5 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox4 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox3 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox2 = new System.Windows.Forms.TextBox();
            this.toneTableTextBox1 = new System.Windows.Forms.TextBox();
            this.ToneTbllabel1 = new System.Windows.Forms.Label();
            this.toneTableApplyButton = new System.Windows.Forms.Button();
            this.toneTableCancelButton = new System.Windows.Forms.Button();
            this.toneTableOKButton = new System.Windows.Forms.Button();
            this.scanningPanel = new System.Windows.Forms.Panel();
            this.scanningCombo7 = new System.Windows.Forms.ComboBox();
            this.scanningLabel7 = new System.Windows.Forms.Label();
            this.scanningCombo6 = new System.Windows.Forms.ComboBox();
            this.scanningCombo5 = new System.Windows.Forms.ComboBox();
            this.scanningCombo4 = new System.Windows.Forms.ComboBox();
            this.scanningCombo3 = new System.Windows.Forms.ComboBox();
            this.scanningCombo2 = new System.Windows.Forms.ComboBox();
            this.scanningLabel6 = new System.Windows.Forms.Label();
            this.scanningLabel5 = new System.Windows.Forms.Label();
            this.scanningLabel4 = new System.Windows.Forms.Label();
            this.scanningLabel3 = new System.Windows.Forms.Label();
            this.scanningLabel2 = new System.Windows.Forms.Label();
            this.scanningCombo1 = new System.Windows.Forms.ComboBox();
            this.scanningLabel1 = new System.Windows.Forms.Label();
            this.powerSavingPanel = new System.Windows.Forms.Panel();
            this.powerSaveCombo8 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.powerSaveCombo4 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.powerSaveCombo7 = new System.Windows.Forms.ComboBox();
            this.powerSaveCombo6 = new System.Windows.Forms.ComboBox();
            this.powerSaveCombo5 = new System.Windows.Forms.ComboBox();
            this.powerSaveCombo3 = new System.Windows.Forms.ComboBox();
            this.powerSaveCombo2 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.powerSaveCombo1 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.frontPanelPanel = new System.Windows.Forms.Panel();
            this.frontPanelCombo3 = new System.Windows.Forms.ComboBox();
            this.frontPanelCombo2 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.frontPanelCombo1 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.keyFunctionPanel = new System.Windows.Forms.Panel();
            this.keyfunctionCombo4 = new System.Windows.Forms.ComboBox();
            this.keyfunctionCombo3 = new System.Windows.Forms.ComboBox();
            this.keyfunctionCombo2 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.keyfunctionCombo1 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.emergencyPanel = new System.Windows.Forms.Panel();
            this.emergencyCombo8 = new System.Windows.Forms.ComboBox();
            this.emergencyLabel8 = new System.Windows.Forms.Label();
            this.emergencyText1 = new System.Windows.Forms.TextBox();
            this.emergencyCombo7 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.emergencyCombo6 = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.emergencyCombo5 = new System.Windows.Forms.ComboBox();
            this.emergencyCombo4 = new System.Windows.Forms.ComboBox();
            this.emergencyCombo3 = new System.Windows.Forms.ComboBox();
            this.emergencyCombo2 = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.emergencyCombo1 = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.marketingPanel = new System.Windows.Forms.Panel();
            this.marketingSerialFamily = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.SerialWritecheck = new System.Windows.Forms.CheckBox();
            this.marketingText3 = new System.Windows.Forms.TextBox();
            this.marketingText2 = new System.Windows.Forms.TextBox();
            this.marketingText1 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.miscellaneousPanel = new System.Windows.Forms.Panel();
            this.miscellaneousText1 = new System.Windows.Forms.TextBox();
            this.miscellaneousCombo11 = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.miscellaneousCombo5 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.miscellaneousCombo10 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.miscellaneousCombo4 = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.miscellaneousCombo9 = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.miscellaneousCombo3 = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.miscellaneousCombo8 = new System.Windows.Forms.ComboBox();
            this.miscellaneousCombo7 = new System.Windows.Forms.ComboBox();
            this.miscellaneousCombo6 = new System.Windows.Forms.ComboBox();
            this.miscellaneousCombo2 = new System.Windows.Forms.ComboBox();
            this.miscellaneousCombo1 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.dtmfAniPanel = new System.Windows.Forms.Panel();
            this.dtmfAniText1 = new System.Windows.Forms.TextBox();
            this.dtmfAniApplyButton = new System.Windows.Forms.Button();
            this.dtmfAniCancelButton = new System.Windows.Forms.Button();
            this.dtmfAniOKButton = new System.Windows.Forms.Button();
            this.dtmfAniCombo2 = new System.Windows.Forms.ComboBox();
            this.dtmfAniLabel1 = new System.Windows.Forms.Label();
            this.dtmfAniLabel4 = new System.Windows.Forms.Label();
            this.dtmfAniLabel2 = new System.Windows.Forms.Label();
            this.dtmfAniCombo3 = new System.Windows.Forms.ComboBox();
            this.dtmfAniLabel3 = new System.Windows.Forms.Label();
            this.dtmfAniCombo1 = new System.Windows.Forms.ComboBox();
            this.dtmfPanel = new System.Windows.Forms.Panel();
            this.dtmfTextBox1 = new System.Windows.Forms.TextBox();
            this.dtmfLabel3 = new System.Windows.Forms.Label();
            this.dtmfApplyButton = new System.Windows.Forms.Button();
            this.dtmfCancelButton = new System.Windows.Forms.Button();
            this.dtmfOKButton = new System.Windows.Forms.Button();
            this.dtmfLabel2 = new System.Windows.Forms.Label();
            this.dtmfCombo1 = new System.Windows.Forms.ComboBox();
            this.dtmfLabel1 = new System.Windows.Forms.Label();
            this.dtmfCombo2 = new System.Windows.Forms.ComboBox();
            this.dtmfCodePanel = new System.Windows.Forms.Panel();
            this.dtmfCodeText5 = new System.Windows.Forms.TextBox();
            this.dtmfCodeText4 = new System.Windows.Forms.TextBox();
            this.dtmfCodeText3 = new System.Windows.Forms.TextBox();
            this.dtmfCodeText2 = new System.Windows.Forms.TextBox();
            this.dtmfCodeText1 = new System.Windows.Forms.TextBox();
            this.dtmfCodeApplyButton = new System.Windows.Forms.Button();
            this.dtmfCodeCancelButton = new System.Windows.Forms.Button();
            this.dtmfCodeOKButton = new System.Windows.Forms.Button();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.toneParameterPanel = new System.Windows.Forms.Panel();
            this.toneParameterCombo12 = new System.Windows.Forms.ComboBox();
            this.label112 = new System.Windows.Forms.Label();
            this.toneParameterCombo6 = new System.Windows.Forms.ComboBox();
            this.label113 = new System.Windows.Forms.Label();
            this.toneParameterCombo11 = new System.Windows.Forms.ComboBox();
            this.label114 = new System.Windows.Forms.Label();
            this.toneParameterCombo5 = new System.Windows.Forms.ComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.toneParameterApplyButton = new System.Windows.Forms.Button();
            this.toneParameterCancelButton = new System.Windows.Forms.Button();
            this.toneParameterOKButton = new System.Windows.Forms.Button();
            this.toneParameterCombo10 = new System.Windows.Forms.ComboBox();
            this.label116 = new System.Windows.Forms.Label();
            this.toneParameterCombo4 = new System.Windows.Forms.ComboBox();
            this.label117 = new System.Windows.Forms.Label();
            this.toneParameterCombo9 = new System.Windows.Forms.ComboBox();
            this.toneParameterCombo8 = new System.Windows.Forms.ComboBox();
            this.toneParameterCombo3 = new System.Windows.Forms.ComboBox();
            this.toneParameterCombo2 = new System.Windows.Forms.ComboBox();
            this.label118 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.toneParameterCombo1 = new System.Windows.Forms.ComboBox();
            this.label123 = new System.Windows.Forms.Label();
            this.toneEncodeCombo4 = new System.Windows.Forms.ComboBox();
            this.toneEncodeCombo3 = new System.Windows.Forms.ComboBox();
            this.toneEncodeCombo2 = new System.Windows.Forms.ComboBox();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.toneEncodeCombo1 = new System.Windows.Forms.ComboBox();
            this.label127 = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.relatedItemGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.relatedItemPanel = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.toneEncodePanel = new System.Windows.Forms.Panel();
            this.toneEncodeApplyButton = new System.Windows.Forms.Button();
            this.toneEncodeCancelButton = new System.Windows.Forms.Button();
            this.toneEncodeOKButton = new System.Windows.Forms.Button();
            this.commonTab = new System.Windows.Forms.TabControl();
            this.hardwareTab = new System.Windows.Forms.TabPage();
            this.scanningTab = new System.Windows.Forms.TabPage();
            this.powerSavingTab = new System.Windows.Forms.TabPage();
            this.frontPanelTab = new System.Windows.Forms.TabPage();
            this.keyFunctionTab = new System.Windows.Forms.TabPage();
            this.emergencyTab = new System.Windows.Forms.TabPage();
            this.marketingTab = new System.Windows.Forms.TabPage();
            this.miscellaneousTab = new System.Windows.Forms.TabPage();
            this.PasswordTab = new System.Windows.Forms.TabPage();
            this.passwordpanel = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.passwordCombo1 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.passwordText1 = new System.Windows.Forms.TextBox();
            this.commonCancelButton = new System.Windows.Forms.Button();
            this.commonApplyButton = new System.Windows.Forms.Button();
            this.commonOKButton = new System.Windows.Forms.Button();
            this.commonPanel = new System.Windows.Forms.Panel();
            this.commonButtonPanel = new System.Windows.Forms.Panel();
            this.topicsPanel = new System.Windows.Forms.Panel();
            this.topicsBrowser = new System.Windows.Forms.WebBrowser();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.ultraDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._mainScreenUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._mainScreenUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._mainScreenUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._mainScreenUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._mainScreenAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.FW4process = new System.Diagnostics.Process();
            this.fiveToneCommonPanel = new System.Windows.Forms.Panel();
            this.fiveToneCommonApplyButton = new System.Windows.Forms.Button();
            this.fiveToneCommonCancelButton = new System.Windows.Forms.Button();
            this.fiveToneCommonOKButton = new System.Windows.Forms.Button();
            this.fiveToneCommonCombo7 = new System.Windows.Forms.ComboBox();
            this.fiveToneCommonCombo6 = new System.Windows.Forms.ComboBox();
            this.fiveToneCommonText9 = new System.Windows.Forms.TextBox();
            this.fiveToneCommonText8 = new System.Windows.Forms.TextBox();
            this.fiveToneCommonText7 = new System.Windows.Forms.TextBox();
            this.fiveToneCommonText6 = new System.Windows.Forms.TextBox();
            this.fiveToneCommonText5 = new System.Windows.Forms.TextBox();
            this.fiveToneCommonText4 = new System.Windows.Forms.TextBox();
            this.fiveToneCommonText3 = new System.Windows.Forms.TextBox();
            this.fiveToneCommonText2 = new System.Windows.Forms.TextBox();
            this.fiveToneCommonText1 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.fiveToneCommonCheck11 = new System.Windows.Forms.CheckBox();
            this.fiveToneCommonCheck10 = new System.Windows.Forms.CheckBox();
            this.fiveToneCommonCheck9 = new System.Windows.Forms.CheckBox();
            this.fiveToneCommonCombo5 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.fiveToneCommonCombo4 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.fiveToneCommonCheck8 = new System.Windows.Forms.CheckBox();
            this.fiveToneCommonCheck7 = new System.Windows.Forms.CheckBox();
            this.fiveToneCommonCheck6 = new System.Windows.Forms.CheckBox();
            this.fiveToneCommonCheck5 = new System.Windows.Forms.CheckBox();
            this.fiveToneCommonCheck4 = new System.Windows.Forms.CheckBox();
            this.fiveToneCommonCheck3 = new System.Windows.Forms.CheckBox();
            this.fiveToneCommonCheck2 = new System.Windows.Forms.CheckBox();
            this.fiveToneCommonCheck1 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.fiveToneCommonCombo3 = new System.Windows.Forms.ComboBox();
            this.fiveToneCommonCombo2 = new System.Windows.Forms.ComboBox();
            this.fiveToneCommonCombo1 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.fiveToneTablePanel = new System.Windows.Forms.Panel();
            this.fiveToneTableFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.fiveToneTableApplyButton = new System.Windows.Forms.Button();
            this.fiveToneTableCancelButton = new System.Windows.Forms.Button();
            this.fiveToneTableOKButton = new System.Windows.Forms.Button();
            this.fiveToneSystemPanel = new System.Windows.Forms.Panel();
            this.fiveToneSystemFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.fiveToneSystemApplyButton = new System.Windows.Forms.Button();
            this.fiveToneSystemCancelButton = new System.Windows.Forms.Button();
            this.fiveToneSystemOKButton = new System.Windows.Forms.Button();
            this.fiveToneDecodePanel = new System.Windows.Forms.Panel();
            this.fiveToneDecodeFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.fiveToneDecodeApplyButton = new System.Windows.Forms.Button();
            this.fiveToneDecodeCancelButton = new System.Windows.Forms.Button();
            this.fiveToneDecodeOKButton = new System.Windows.Forms.Button();
            this.fiveToneEncodePanel = new System.Windows.Forms.Panel();
            this.fiveToneEncodeFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.fiveToneEncodeApplyButton = new System.Windows.Forms.Button();
            this.fiveToneEncodeCancelButton = new System.Windows.Forms.Button();
            this.fiveToneEncodeOKButton = new System.Windows.Forms.Button();
            this.fiveToneCommonCheck12 = new System.Windows.Forms.CheckBox();
            this.statusPanel.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.hardwarePanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toneSystemPanel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toneSystemGrid)).BeginInit();
            this.toneTablePanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.scanningPanel.SuspendLayout();
            this.powerSavingPanel.SuspendLayout();
            this.frontPanelPanel.SuspendLayout();
            this.keyFunctionPanel.SuspendLayout();
            this.emergencyPanel.SuspendLayout();
            this.marketingPanel.SuspendLayout();
            this.miscellaneousPanel.SuspendLayout();
            this.dtmfAniPanel.SuspendLayout();
            this.dtmfPanel.SuspendLayout();
            this.dtmfCodePanel.SuspendLayout();
            this.toneParameterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.relatedItemGrid)).BeginInit();
            this.relatedItemPanel.SuspendLayout();
            this.toneEncodePanel.SuspendLayout();
            this.commonTab.SuspendLayout();
            this.hardwareTab.SuspendLayout();
            this.scanningTab.SuspendLayout();
            this.powerSavingTab.SuspendLayout();
            this.frontPanelTab.SuspendLayout();
            this.keyFunctionTab.SuspendLayout();
            this.emergencyTab.SuspendLayout();
            this.marketingTab.SuspendLayout();
            this.miscellaneousTab.SuspendLayout();
            this.PasswordTab.SuspendLayout();
            this.passwordpanel.SuspendLayout();
            this.commonPanel.SuspendLayout();
            this.commonButtonPanel.SuspendLayout();
            this.topicsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).BeginInit();
            this.fiveToneCommonPanel.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.fiveToneTablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fiveToneTableFlexGrid)).BeginInit();
            this.fiveToneSystemPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fiveToneSystemFlexGrid)).BeginInit();
            this.fiveToneDecodePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fiveToneDecodeFlexGrid)).BeginInit();
            this.fiveToneEncodePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fiveToneEncodeFlexGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // statusPanel
            // 
            this.statusPanel.BackColor = System.Drawing.SystemColors.Control;
            this.statusPanel.Controls.Add(this.statusChannelValue);
            this.statusPanel.Controls.Add(this.statusChannelTitle);
            this.statusPanel.Controls.Add(this.statusBandTitle);
            this.statusPanel.Controls.Add(this.statusSerialValue);
            this.statusPanel.Controls.Add(this.statusProductValue);
            this.statusPanel.Controls.Add(this.statusBandValue);
            this.statusPanel.Controls.Add(this.statusFarmVerValue);
            this.statusPanel.Controls.Add(this.statusFarmVerTitle);
            this.statusPanel.Controls.Add(this.statusProductTitle);
            this.statusPanel.Controls.Add(this.statusSerialTitle);
            this.statusPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusPanel.Location = new System.Drawing.Point(0, 58);
            this.statusPanel.Name = "statusPanel";
            this.statusPanel.Size = new System.Drawing.Size(1027, 94);
            this.statusPanel.TabIndex = 56;
            this.statusPanel.Visible = false;
            // 
            // statusChannelValue
            // 
            this.statusChannelValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusChannelValue.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusChannelValue.Location = new System.Drawing.Point(782, 18);
            this.statusChannelValue.Margin = new System.Windows.Forms.Padding(3, 0, 9, 0);
            this.statusChannelValue.Name = "statusChannelValue";
            this.statusChannelValue.Size = new System.Drawing.Size(142, 25);
            this.statusChannelValue.TabIndex = 28;
            this.statusChannelValue.Text = "16频道";
            this.statusChannelValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusChannelTitle
            // 
            this.statusChannelTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusChannelTitle.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusChannelTitle.Location = new System.Drawing.Point(634, 18);
            this.statusChannelTitle.Margin = new System.Windows.Forms.Padding(13, 0, 3, 0);
            this.statusChannelTitle.Name = "statusChannelTitle";
            this.statusChannelTitle.Size = new System.Drawing.Size(142, 25);
            this.statusChannelTitle.TabIndex = 27;
            this.statusChannelTitle.Text = "电台频道";
            this.statusChannelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusBandTitle
            // 
            this.statusBandTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusBandTitle.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBandTitle.Location = new System.Drawing.Point(23, 52);
            this.statusBandTitle.Margin = new System.Windows.Forms.Padding(9, 6, 3, 0);
            this.statusBandTitle.Name = "statusBandTitle";
            this.statusBandTitle.Size = new System.Drawing.Size(142, 25);
            this.statusBandTitle.TabIndex = 26;
            this.statusBandTitle.Text = "频段";
            this.statusBandTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusSerialValue
            // 
            this.statusSerialValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusSerialValue.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusSerialValue.Location = new System.Drawing.Point(171, 18);
            this.statusSerialValue.Name = "statusSerialValue";
            this.statusSerialValue.Size = new System.Drawing.Size(142, 25);
            this.statusSerialValue.TabIndex = 18;
            this.statusSerialValue.Text = "0B000000";
            this.statusSerialValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusProductValue
            // 
            this.statusProductValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusProductValue.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusProductValue.Location = new System.Drawing.Point(476, 18);
            this.statusProductValue.Name = "statusProductValue";
            this.statusProductValue.Size = new System.Drawing.Size(142, 25);
            this.statusProductValue.TabIndex = 22;
            this.statusProductValue.Text = "VX-230系列";
            this.statusProductValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusBandValue
            // 
            this.statusBandValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusBandValue.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBandValue.Location = new System.Drawing.Point(171, 52);
            this.statusBandValue.Name = "statusBandValue";
            this.statusBandValue.Size = new System.Drawing.Size(142, 25);
            this.statusBandValue.TabIndex = 19;
            this.statusBandValue.Text = HARDWARECOMBO1DEFAULTVALUE;
            this.statusBandValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusFarmVerValue
            // 
            this.statusFarmVerValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusFarmVerValue.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusFarmVerValue.Location = new System.Drawing.Point(476, 52);
            this.statusFarmVerValue.Name = "statusFarmVerValue";
            this.statusFarmVerValue.Size = new System.Drawing.Size(142, 25);
            this.statusFarmVerValue.TabIndex = 23;
            this.statusFarmVerValue.Text = "1.00";
            this.statusFarmVerValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusFarmVerTitle
            // 
            this.statusFarmVerTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusFarmVerTitle.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusFarmVerTitle.Location = new System.Drawing.Point(328, 52);
            this.statusFarmVerTitle.Margin = new System.Windows.Forms.Padding(13, 0, 3, 0);
            this.statusFarmVerTitle.Name = "statusFarmVerTitle";
            this.statusFarmVerTitle.Size = new System.Drawing.Size(142, 25);
            this.statusFarmVerTitle.TabIndex = 21;
            this.statusFarmVerTitle.Text = "硬件版本";
            this.statusFarmVerTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusProductTitle
            // 
            this.statusProductTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusProductTitle.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusProductTitle.Location = new System.Drawing.Point(328, 18);
            this.statusProductTitle.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.statusProductTitle.Name = "statusProductTitle";
            this.statusProductTitle.Size = new System.Drawing.Size(142, 25);
            this.statusProductTitle.TabIndex = 20;
            this.statusProductTitle.Text = "产品型号";
            this.statusProductTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusSerialTitle
            // 
            this.statusSerialTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusSerialTitle.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusSerialTitle.Location = new System.Drawing.Point(23, 18);
            this.statusSerialTitle.Margin = new System.Windows.Forms.Padding(12, 6, 3, 6);
            this.statusSerialTitle.Name = "statusSerialTitle";
            this.statusSerialTitle.Size = new System.Drawing.Size(142, 25);
            this.statusSerialTitle.TabIndex = 17;
            this.statusSerialTitle.Text = "序列号";
            this.statusSerialTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Arial", 10F);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.commonToolStripMenuItem,
            this.signallingToolStripMenuItem,
            this.radioToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1027, 24);
            this.menuStrip.TabIndex = 78;
            this.menuStrip.Text = "菜单1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.printToolStripMenuItem,
            this.exportToCSVToolStripMenuItem,
            this.printToolStripMenuItem1,
            this.printSetupToolStripMenuItem,
            this.toolStripSeparator2,
            this.configureToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.dmy1ToolStripMenuItem,
            this.dmy2ToolStripMenuItem,
            this.dmy3ToolStripMenuItem,
            this.dmy4ToolStripMenuItem,
            this.dmy5ToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.fileToolStripMenuItem.Text = "文件(&F)";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.newToolStripMenuItem.Tag = "";
            this.newToolStripMenuItem.Text = "新建(&N)";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.openToolStripMenuItem.Tag = "";
            this.openToolStripMenuItem.Text = "打开(&O)...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.saveToolStripMenuItem.Tag = "";
            this.saveToolStripMenuItem.Text = "保存(&S)";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.saveAsToolStripMenuItem.Tag = "";
            this.saveAsToolStripMenuItem.Text = "保存为(&A)...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(204, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.printToolStripMenuItem.Tag = "";
            this.printToolStripMenuItem.Text = "打印(&P)...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // exportToCSVToolStripMenuItem
            // 
            this.exportToCSVToolStripMenuItem.Name = "exportToCSVToolStripMenuItem";
            this.exportToCSVToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.exportToCSVToolStripMenuItem.Tag = "";
            this.exportToCSVToolStripMenuItem.Text = "保存为CSV文件(&E)";
            this.exportToCSVToolStripMenuItem.Click += new System.EventHandler(this.exportToCSVToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem1
            // 
            this.printToolStripMenuItem1.Name = "printToolStripMenuItem1";
            this.printToolStripMenuItem1.ShortcutKeyDisplayString = "";
            this.printToolStripMenuItem1.Size = new System.Drawing.Size(207, 22);
            this.printToolStripMenuItem1.Tag = "";
            this.printToolStripMenuItem1.Text = "打印预览(&V)";
            this.printToolStripMenuItem1.Click += new System.EventHandler(this.printToolStripMenuItem1_Click);
            // 
            // printSetupToolStripMenuItem
            // 
            this.printSetupToolStripMenuItem.Name = "printSetupToolStripMenuItem";
            this.printSetupToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.printSetupToolStripMenuItem.Tag = "";
            this.printSetupToolStripMenuItem.Text = "页面设置(&G)...";
            this.printSetupToolStripMenuItem.Click += new System.EventHandler(this.printSetupToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(204, 6);
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.configureToolStripMenuItem.Tag = "";
            this.configureToolStripMenuItem.Text = "端口设置(&C)";
            this.configureToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(204, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Enabled = false;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItem1.Text = "最近使用文件";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItem2.Text = "&1";
            this.toolStripMenuItem2.Visible = false;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItem3.Text = "&2";
            this.toolStripMenuItem3.Visible = false;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItem4.Text = "&3";
            this.toolStripMenuItem4.Visible = false;
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItem5.Text = "&4";
            this.toolStripMenuItem5.Visible = false;
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // dmy1ToolStripMenuItem
            // 
            this.dmy1ToolStripMenuItem.Name = "dmy1ToolStripMenuItem";
            this.dmy1ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.dmy1ToolStripMenuItem.Text = "dmy1";
            // 
            // dmy2ToolStripMenuItem
            // 
            this.dmy2ToolStripMenuItem.Name = "dmy2ToolStripMenuItem";
            this.dmy2ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.dmy2ToolStripMenuItem.Text = "dmy2";
            // 
            // dmy3ToolStripMenuItem
            // 
            this.dmy3ToolStripMenuItem.Name = "dmy3ToolStripMenuItem";
            this.dmy3ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.dmy3ToolStripMenuItem.Text = "dmy3";
            // 
            // dmy4ToolStripMenuItem
            // 
            this.dmy4ToolStripMenuItem.Name = "dmy4ToolStripMenuItem";
            this.dmy4ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.dmy4ToolStripMenuItem.Text = "dmy4";
            // 
            // dmy5ToolStripMenuItem
            // 
            this.dmy5ToolStripMenuItem.Name = "dmy5ToolStripMenuItem";
            this.dmy5ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.dmy5ToolStripMenuItem.Text = "dmy5";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(204, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.exitToolStripMenuItem.Tag = "";
            this.exitToolStripMenuItem.Text = "退出(&X)";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.toolStripSeparator18,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator15,
            this.cutToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.insertToolStripMenuItem,
            this.toolStripSeparator17,
            this.enableToolStripMenuItem,
            this.disableToolStripMenuItem});
            this.editToolStripMenuItem.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + U";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.editToolStripMenuItem.Text = "编辑(&E)";
            this.editToolStripMenuItem.MouseEnter += new System.EventHandler(this.editToolStripMenuItem_MouseEnter);
            this.editToolStripMenuItem.DropDownOpened += new System.EventHandler(this.editToolStripMenuItem_DropDownOpened);
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Z";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(RELATEDITEMWIDTH, 22);
            this.undoToolStripMenuItem.Text = "复原(&U)";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(197, 6);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(RELATEDITEMWIDTH, 22);
            this.copyToolStripMenuItem.Text = "拷贝(&C)";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(RELATEDITEMWIDTH, 22);
            this.pasteToolStripMenuItem.Text = "粘贴(&P)";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(197, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+X";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(RELATEDITEMWIDTH, 22);
            this.cutToolStripMenuItem.Text = "剪切(&U)";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+D";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(RELATEDITEMWIDTH, 22);
            this.deleteToolStripMenuItem.Text = "删除(&D)";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+I";
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(RELATEDITEMWIDTH, 22);
            this.insertToolStripMenuItem.Text = "插入(&I)";
            this.insertToolStripMenuItem.Click += new System.EventHandler(this.insertToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(197, 6);
            // 
            // enableToolStripMenuItem
            // 
            this.enableToolStripMenuItem.Name = "enableToolStripMenuItem";
            this.enableToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+E";
            this.enableToolStripMenuItem.Size = new System.Drawing.Size(RELATEDITEMWIDTH, 22);
            this.enableToolStripMenuItem.Text = "频道有效(&E)";
            this.enableToolStripMenuItem.Click += new System.EventHandler(this.enableToolStripMenuItem_Click);
            // 
            // disableToolStripMenuItem
            // 
            this.disableToolStripMenuItem.Name = "disableToolStripMenuItem";
            this.disableToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+B";
            this.disableToolStripMenuItem.Size = new System.Drawing.Size(RELATEDITEMWIDTH, 22);
            this.disableToolStripMenuItem.Text = "频道无效(&B)";
            this.disableToolStripMenuItem.Click += new System.EventHandler(this.disableToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarToolStripMenuItem,
            this.statusbarToolStripMenuItem,
            this.toolStripSeparator5,
            this.mainVisibleToolStripMenuItem,
            this.subVisibleToolStripMenuItem1,
            this.toolStripSeparator16,
            this.defaultPositionToolStripMenuItem});
            this.viewToolStripMenuItem.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.viewToolStripMenuItem.Text = "视图(&V)";
            // 
            // toolbarToolStripMenuItem
            // 
            this.toolbarToolStripMenuItem.Checked = true;
            this.toolbarToolStripMenuItem.CheckOnClick = true;
            this.toolbarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolbarToolStripMenuItem.Name = "toolbarToolStripMenuItem";
            this.toolbarToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.toolbarToolStripMenuItem.Text = "工具条(&T)";
            this.toolbarToolStripMenuItem.Click += new System.EventHandler(this.toolbarToolStripMenuItem_Click);
            // 
            // statusbarToolStripMenuItem
            // 
            this.statusbarToolStripMenuItem.Checked = true;
            this.statusbarToolStripMenuItem.CheckOnClick = true;
            this.statusbarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusbarToolStripMenuItem.Name = "statusbarToolStripMenuItem";
            this.statusbarToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.statusbarToolStripMenuItem.Text = "状态条(&S)";
            this.statusbarToolStripMenuItem.Click += new System.EventHandler(this.statusbarToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
        }
    }
}
