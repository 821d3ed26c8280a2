namespace CE99
{
    public partial class mainScreen : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainScreen));
            this.toolStripSeparator5.Size = new System.Drawing.Size(148, 6);
            this.mainVisibleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visbleToolStripMenuItem,
            this.toolStripSeparator6,
            this.priToolStripMenuItem,
            this.wNToolStripMenuItem1,
            this.frequencyToolStripMenuItem1,
            this.subAudioToolStripMenuItem1,
            this.powerSaveToolStripMenuItem1,
            this.powerToolStripMenuItem1,
            this.scanToolStripMenuItem1,
            this.dialScanToolStripMenuItem1,
            this.tOTToolStripMenuItem1,
            this.squelchToolStripMenuItem,
            this.dTMFANIToolStripMenuItem,
            this.lockOutToolStripMenuItem1,
            this.signalingToolStripMenuItem,
            this.clockShiftToolStripMenuItem1,
            this.aRTSToolStripMenuItem1});
            this.mainVisibleToolStripMenuItem.Name = "mainVisibleToolStripMenuItem";
            this.mainVisibleToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.mainVisibleToolStripMenuItem.Text = "项目(&M)";
            this.mainVisibleToolStripMenuItem.Click += new System.EventHandler(this.mainVisibleToolStripMenuItem_Click);
            // visbleToolStripMenuItem
            // 
            this.visbleToolStripMenuItem.Name = "visbleToolStripMenuItem";
            this.visbleToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.visbleToolStripMenuItem.Text = "显示(&V)";
            this.visbleToolStripMenuItem.Click += new System.EventHandler(this.visbleToolStripMenuItem_Click);
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(232, 6);
            // priToolStripMenuItem
            // 
            this.priToolStripMenuItem.Checked = true;
            this.priToolStripMenuItem.CheckOnClick = true;
            this.priToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.priToolStripMenuItem.Name = "priToolStripMenuItem";
            this.priToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.priToolStripMenuItem.Text = "优先频道(&P)";
            this.priToolStripMenuItem.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // wNToolStripMenuItem1
            // 
            this.wNToolStripMenuItem1.Checked = true;
            this.wNToolStripMenuItem1.CheckOnClick = true;
            this.wNToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wNToolStripMenuItem1.Name = "wNToolStripMenuItem1";
            this.wNToolStripMenuItem1.Size = new System.Drawing.Size(235, 22);
            this.wNToolStripMenuItem1.Text = "宽带/窄带(&W)";
            this.wNToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // frequencyToolStripMenuItem1
            // 
            this.frequencyToolStripMenuItem1.Checked = true;
            this.frequencyToolStripMenuItem1.CheckOnClick = true;
            this.frequencyToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.frequencyToolStripMenuItem1.Name = "frequencyToolStripMenuItem1";
            this.frequencyToolStripMenuItem1.Size = new System.Drawing.Size(235, 22);
            this.frequencyToolStripMenuItem1.Text = "频率(&F)";
            this.frequencyToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // subAudioToolStripMenuItem1
            // 
            this.subAudioToolStripMenuItem1.Checked = true;
            this.subAudioToolStripMenuItem1.CheckOnClick = true;
            this.subAudioToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.subAudioToolStripMenuItem1.Name = "subAudioToolStripMenuItem1";
            this.subAudioToolStripMenuItem1.Size = new System.Drawing.Size(235, 22);
            this.subAudioToolStripMenuItem1.Text = "亚音频(&S)";
            this.subAudioToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // powerSaveToolStripMenuItem1
            // 
            this.powerSaveToolStripMenuItem1.Checked = true;
            this.powerSaveToolStripMenuItem1.CheckOnClick = true;
            this.powerSaveToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.powerSaveToolStripMenuItem1.Name = "powerSaveToolStripMenuItem1";
            this.powerSaveToolStripMenuItem1.Size = new System.Drawing.Size(235, 22);
            this.powerSaveToolStripMenuItem1.Text = "省电节能(&V)";
            this.powerSaveToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // powerToolStripMenuItem1
            // 
            this.powerToolStripMenuItem1.Checked = true;
            this.powerToolStripMenuItem1.CheckOnClick = true;
            this.powerToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.powerToolStripMenuItem1.Name = "powerToolStripMenuItem1";
            this.powerToolStripMenuItem1.Size = new System.Drawing.Size(235, 22);
            this.powerToolStripMenuItem1.Text = "功率(&P)";
            this.powerToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // scanToolStripMenuItem1
            // 
            this.scanToolStripMenuItem1.Checked = true;
            this.scanToolStripMenuItem1.CheckOnClick = true;
            this.scanToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scanToolStripMenuItem1.Name = "scanToolStripMenuItem1";
            this.scanToolStripMenuItem1.Size = new System.Drawing.Size(235, 22);
            this.scanToolStripMenuItem1.Text = "扫描(&C)";
            this.scanToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // dialScanToolStripMenuItem1
            // 
            this.dialScanToolStripMenuItem1.Checked = true;
            this.dialScanToolStripMenuItem1.CheckOnClick = true;
            this.dialScanToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dialScanToolStripMenuItem1.Name = "dialScanToolStripMenuItem1";
            this.dialScanToolStripMenuItem1.Size = new System.Drawing.Size(235, 22);
            this.dialScanToolStripMenuItem1.Text = "拨号扫描(&D)";
            this.dialScanToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // tOTToolStripMenuItem1
            // 
            this.tOTToolStripMenuItem1.Checked = true;
            this.tOTToolStripMenuItem1.CheckOnClick = true;
            this.tOTToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tOTToolStripMenuItem1.Name = "tOTToolStripMenuItem1";
            this.tOTToolStripMenuItem1.Size = new System.Drawing.Size(235, 22);
            this.tOTToolStripMenuItem1.Text = "发射限时(&O)";
            this.tOTToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // squelchToolStripMenuItem
            // 
            this.squelchToolStripMenuItem.Checked = true;
            this.squelchToolStripMenuItem.CheckOnClick = true;
            this.squelchToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.squelchToolStripMenuItem.Name = "squelchToolStripMenuItem";
            this.squelchToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.squelchToolStripMenuItem.Text = "静噪(&Q)";
            this.squelchToolStripMenuItem.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // dTMFANIToolStripMenuItem
            // 
            this.dTMFANIToolStripMenuItem.Checked = true;
            this.dTMFANIToolStripMenuItem.CheckOnClick = true;
            this.dTMFANIToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dTMFANIToolStripMenuItem.Name = "dTMFANIToolStripMenuItem";
            this.dTMFANIToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.dTMFANIToolStripMenuItem.Text = "DTMF ANI监听(&A)";
            this.dTMFANIToolStripMenuItem.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // lockOutToolStripMenuItem1
            // 
            this.lockOutToolStripMenuItem1.Checked = true;
            this.lockOutToolStripMenuItem1.CheckOnClick = true;
            this.lockOutToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lockOutToolStripMenuItem1.Name = "lockOutToolStripMenuItem1";
            this.lockOutToolStripMenuItem1.Size = new System.Drawing.Size(235, 22);
            this.lockOutToolStripMenuItem1.Text = "锁定(&L)";
            this.lockOutToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // signalingToolStripMenuItem
            // 
            this.signalingToolStripMenuItem.Checked = true;
            this.signalingToolStripMenuItem.CheckOnClick = true;
            this.signalingToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.signalingToolStripMenuItem.Name = "signalingToolStripMenuItem";
            this.signalingToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.signalingToolStripMenuItem.Text = "信令(&G)";
            this.signalingToolStripMenuItem.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // clockShiftToolStripMenuItem1
            // 
            this.clockShiftToolStripMenuItem1.Checked = true;
            this.clockShiftToolStripMenuItem1.CheckOnClick = true;
            this.clockShiftToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.clockShiftToolStripMenuItem1.Name = "clockShiftToolStripMenuItem1";
            this.clockShiftToolStripMenuItem1.Size = new System.Drawing.Size(235, 22);
            this.clockShiftToolStripMenuItem1.Text = "频率偏差(&K)";
            this.clockShiftToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // aRTSToolStripMenuItem1
            // 
            this.aRTSToolStripMenuItem1.Checked = true;
            this.aRTSToolStripMenuItem1.CheckOnClick = true;
            this.aRTSToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.aRTSToolStripMenuItem1.Name = "aRTSToolStripMenuItem1";
            this.aRTSToolStripMenuItem1.Size = new System.Drawing.Size(235, 22);
            this.aRTSToolStripMenuItem1.Text = "通信圈外提示功能设置(&R)";
            this.aRTSToolStripMenuItem1.Click += new System.EventHandler(this.mainItemsToolStripMenuItem_Click);
            // 
            // subVisibleToolStripMenuItem1
            // 
            this.subVisibleToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusToolStripMenuItem,
            this.relatedItemToolStripMenuItem,
            this.helpTopicToolStripMenuItem1});
            this.subVisibleToolStripMenuItem1.Name = "subVisibleToolStripMenuItem1";
            this.subVisibleToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.subVisibleToolStripMenuItem1.Text = "其他栏目(&U)";
            this.subVisibleToolStripMenuItem1.Click += new System.EventHandler(this.subVisibleToolStripMenuItem1_Click);
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.Checked = true;
            this.statusToolStripMenuItem.CheckOnClick = true;
            this.statusToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.statusToolStripMenuItem.Text = "状态(&S)";
            this.statusToolStripMenuItem.Click += new System.EventHandler(this.statusToolStripMenuItem_Click);
            // 
            // relatedItemToolStripMenuItem
            // 
            this.relatedItemToolStripMenuItem.Checked = true;
            this.relatedItemToolStripMenuItem.CheckOnClick = true;
            this.relatedItemToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.relatedItemToolStripMenuItem.Name = "relatedItemToolStripMenuItem";
            this.relatedItemToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.relatedItemToolStripMenuItem.Text = "关联项目(&R)";
            this.relatedItemToolStripMenuItem.Click += new System.EventHandler(this.relatedItemToolStripMenuItem_Click);
            // 
            // helpTopicToolStripMenuItem1
            // 
            this.helpTopicToolStripMenuItem1.Checked = true;
            this.helpTopicToolStripMenuItem1.CheckOnClick = true;
            this.helpTopicToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpTopicToolStripMenuItem1.Name = "helpTopicToolStripMenuItem1";
            this.helpTopicToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.helpTopicToolStripMenuItem1.Text = "帮助主题(&T)";
            this.helpTopicToolStripMenuItem1.Click += new System.EventHandler(this.helpTopicToolStripMenuItem1_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(148, 6);
            // 
            // defaultPositionToolStripMenuItem
            // 
            this.defaultPositionToolStripMenuItem.Name = "defaultPositionToolStripMenuItem";
            this.defaultPositionToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.defaultPositionToolStripMenuItem.Text = "默认设置(&D)";
            this.defaultPositionToolStripMenuItem.Click += new System.EventHandler(this.defaultPositionToolStripMenuItem_Click);
            // 
            // commonToolStripMenuItem
            // 
            this.commonToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hardwareToolStripMenuItem,
            this.scanningToolStripMenuItem,
            this.powerSavingToolStripMenuItem,
            this.frontPanelToolStripMenuItem,
            this.keyFunctionToolStripMenuItem,
            this.emergencyToolStripMenuItem,
            this.marketingToolStripMenuItem,
            this.miscellaneousToolStripMenuItem,
            this.passwordToolStripMenuItem});
            this.commonToolStripMenuItem.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commonToolStripMenuItem.Name = "commonToolStripMenuItem";
            this.commonToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.commonToolStripMenuItem.Text = "设置(&C)";
            // 
            // hardwareToolStripMenuItem
            // 
            this.hardwareToolStripMenuItem.Name = "hardwareToolStripMenuItem";
            this.hardwareToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.hardwareToolStripMenuItem.Text = "硬件(&H)";
            this.hardwareToolStripMenuItem.Click += new System.EventHandler(this.hardwareToolStripMenuItem_Click);
            // 
            // scanningToolStripMenuItem
            // 
            this.scanningToolStripMenuItem.Name = "scanningToolStripMenuItem";
            this.scanningToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.scanningToolStripMenuItem.Text = "扫描(&S)";
            this.scanningToolStripMenuItem.Click += new System.EventHandler(this.scanningToolStripMenuItem_Click);
            // 
            // powerSavingToolStripMenuItem
            // 
            this.powerSavingToolStripMenuItem.Name = "powerSavingToolStripMenuItem";
            this.powerSavingToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.powerSavingToolStripMenuItem.Text = "省电功能(&P)";
            this.powerSavingToolStripMenuItem.Click += new System.EventHandler(this.powerSavingToolStripMenuItem_Click);
            // 
            // frontPanelToolStripMenuItem
            // 
            this.frontPanelToolStripMenuItem.Name = "frontPanelToolStripMenuItem";
            this.frontPanelToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.frontPanelToolStripMenuItem.Text = "锁定功能(&L)";
            this.frontPanelToolStripMenuItem.Click += new System.EventHandler(this.frontPanelToolStripMenuItem_Click);
            // 
            // keyFunctionToolStripMenuItem
            // 
            this.keyFunctionToolStripMenuItem.Name = "keyFunctionToolStripMenuItem";
            this.keyFunctionToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.keyFunctionToolStripMenuItem.Text = "键盘按键定义(&K)";
            this.keyFunctionToolStripMenuItem.Click += new System.EventHandler(this.keyFunctionToolStripMenuItem_Click);
            // 
            // emergencyToolStripMenuItem
            // 
            this.emergencyToolStripMenuItem.Name = "emergencyToolStripMenuItem";
            this.emergencyToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.emergencyToolStripMenuItem.Text = "紧急报警(&E)";
            this.emergencyToolStripMenuItem.Click += new System.EventHandler(this.emergencyToolStripMenuItem_Click);
            // 
            // marketingToolStripMenuItem
            // 
            this.marketingToolStripMenuItem.Name = "marketingToolStripMenuItem";
            this.marketingToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.marketingToolStripMenuItem.Text = "产品编码(&M)";
            this.marketingToolStripMenuItem.Click += new System.EventHandler(this.marketingToolStripMenuItem_Click);
            // 
            // miscellaneousToolStripMenuItem
            // 
            this.miscellaneousToolStripMenuItem.Name = "miscellaneousToolStripMenuItem";
            this.miscellaneousToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.miscellaneousToolStripMenuItem.Text = "其他功能(&I)";
            this.miscellaneousToolStripMenuItem.Click += new System.EventHandler(this.miscellaneousToolStripMenuItem_Click);
            // 
            // passwordToolStripMenuItem
            // 
            this.passwordToolStripMenuItem.Name = "passwordToolStripMenuItem";
            this.passwordToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.passwordToolStripMenuItem.Text = "密码(&A)";
            this.passwordToolStripMenuItem.Click += new System.EventHandler(this.passwordToolStripMenuItem_Click);
            // 
            // signallingToolStripMenuItem
            // 
            this.signallingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dTMFToolStripMenuItem1,
            this.toneToolStripMenuItem,
            this.fiveToneToolStripMenuItem});
            this.signallingToolStripMenuItem.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.signallingToolStripMenuItem.Name = "signallingToolStripMenuItem";
            this.signallingToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.signallingToolStripMenuItem.Text = "信令(&S)";
            // 
            // dTMFToolStripMenuItem1
            // 
            this.dTMFToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dTMFANIToolStripMenuItem1,
            this.dTMFToolStripMenuItem2,
            this.dTMFCodeToolStripMenuItem1});
            this.dTMFToolStripMenuItem1.Name = "dTMFToolStripMenuItem1";
            this.dTMFToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.dTMFToolStripMenuItem1.Text = "DTMF代码(&D)";
            // 
            // dTMFANIToolStripMenuItem1
            // 
            this.dTMFANIToolStripMenuItem1.Name = "dTMFANIToolStripMenuItem1";
            this.dTMFANIToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.dTMFANIToolStripMenuItem1.Text = "DTMF ANI识别码(&A)";
            this.dTMFANIToolStripMenuItem1.Click += new System.EventHandler(this.dTMFANIToolStripMenuItem1_Click);
            // 
            // dTMFToolStripMenuItem2
            // 
            this.dTMFToolStripMenuItem2.Name = "dTMFToolStripMenuItem2";
            this.dTMFToolStripMenuItem2.Size = new System.Drawing.Size(193, 22);
            this.dTMFToolStripMenuItem2.Text = "DTMF(&D)";
            this.dTMFToolStripMenuItem2.Click += new System.EventHandler(this.dTMFToolStripMenuItem2_Click);
            // 
            // dTMFCodeToolStripMenuItem1
            // 
            this.dTMFCodeToolStripMenuItem1.Name = "dTMFCodeToolStripMenuItem1";
            this.dTMFCodeToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.dTMFCodeToolStripMenuItem1.Text = "DTMF 代码(&O)";
            this.dTMFCodeToolStripMenuItem1.Visible = false;
            this.dTMFCodeToolStripMenuItem1.Click += new System.EventHandler(this.dTMFCodeToolStripMenuItem1_Click);
            // 
            // toneToolStripMenuItem
            // 
            this.toneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toneTableToolStripMenuItem1,
            this.toneSystemToolStripMenuItem,
            this.toneParameterToolStripMenuItem,
            this.toneEncodeToolStripMenuItem1});
            this.toneToolStripMenuItem.Name = "toneToolStripMenuItem";
            this.toneToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.toneToolStripMenuItem.Text = "2音(&T)";
            // 
            // toneTableToolStripMenuItem1
            // 
            this.toneTableToolStripMenuItem1.Name = "toneTableToolStripMenuItem1";
            this.toneTableToolStripMenuItem1.Size = new System.Drawing.Size(144, 22);
            this.toneTableToolStripMenuItem1.Text = "2音列表(&T)";
            this.toneTableToolStripMenuItem1.Click += new System.EventHandler(this.toneTableToolStripMenuItem1_Click);
            // 
            // toneSystemToolStripMenuItem
            // 
            this.toneSystemToolStripMenuItem.Name = "toneSystemToolStripMenuItem";
            this.toneSystemToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.toneSystemToolStripMenuItem.Text = "2音系统(&S)";
            this.toneSystemToolStripMenuItem.Click += new System.EventHandler(this.toneSystemToolStripMenuItem_Click);
            // 
            // toneParameterToolStripMenuItem
            // 
            this.toneParameterToolStripMenuItem.Name = "toneParameterToolStripMenuItem";
            this.toneParameterToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.toneParameterToolStripMenuItem.Text = "2音参数(&P)";
            this.toneParameterToolStripMenuItem.Click += new System.EventHandler(this.toneParameterToolStripMenuItem_Click);
            // 
            // toneEncodeToolStripMenuItem1
            // 
            this.toneEncodeToolStripMenuItem1.Name = "toneEncodeToolStripMenuItem1";
            this.toneEncodeToolStripMenuItem1.Size = new System.Drawing.Size(144, 22);
            this.toneEncodeToolStripMenuItem1.Text = "2音编码(&E)";
            this.toneEncodeToolStripMenuItem1.Click += new System.EventHandler(this.toneEncodeToolStripMenuItem1_Click);
            // 
            // fiveToneToolStripMenuItem
            // 
            this.fiveToneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fiveToneCommonToolStripMenuItem,
            this.fiveToneTableToolStripMenuItem,
            this.fiveToneSystemToolStripMenuItem,
            this.fiveToneDecodeToolStripMenuItem,
            this.fiveToneEncodeToolStripMenuItem});
            this.fiveToneToolStripMenuItem.Name = "fiveToneToolStripMenuItem";
            this.fiveToneToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.fiveToneToolStripMenuItem.Text = "5音(&5)";
            // 
            // fiveToneCommonToolStripMenuItem
            // 
            this.fiveToneCommonToolStripMenuItem.Name = "fiveToneCommonToolStripMenuItem";
            this.fiveToneCommonToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.fiveToneCommonToolStripMenuItem.Text = "5音一般(&C)";
            this.fiveToneCommonToolStripMenuItem.Click += new System.EventHandler(this.fiveToneSubMenuItem_Click);
            // 
            // fiveToneTableToolStripMenuItem
            // 
            this.fiveToneTableToolStripMenuItem.Name = "fiveToneTableToolStripMenuItem";
            this.fiveToneTableToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.fiveToneTableToolStripMenuItem.Text = "5音列表(&T)";
            this.fiveToneTableToolStripMenuItem.Click += new System.EventHandler(this.fiveToneSubMenuItem_Click);
            // 
            // fiveToneSystemToolStripMenuItem
            // 
            this.fiveToneSystemToolStripMenuItem.Name = "fiveToneSystemToolStripMenuItem";
            this.fiveToneSystemToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.fiveToneSystemToolStripMenuItem.Text = "5音系统(&S)";
            this.fiveToneSystemToolStripMenuItem.Click += new System.EventHandler(this.fiveToneSubMenuItem_Click);
            // 
            // fiveToneDecodeToolStripMenuItem
            // 
            this.fiveToneDecodeToolStripMenuItem.Name = "fiveToneDecodeToolStripMenuItem";
            this.fiveToneDecodeToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.fiveToneDecodeToolStripMenuItem.Text = "5音解码(&D)";
            this.fiveToneDecodeToolStripMenuItem.Click += new System.EventHandler(this.fiveToneSubMenuItem_Click);
            // 
            // fiveToneEncodeToolStripMenuItem
            // 
            this.fiveToneEncodeToolStripMenuItem.Name = "fiveToneEncodeToolStripMenuItem";
            this.fiveToneEncodeToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.fiveToneEncodeToolStripMenuItem.Text = "5音编码(&E)";
            this.fiveToneEncodeToolStripMenuItem.Click += new System.EventHandler(this.fiveToneSubMenuItem_Click);
            // 
            // radioToolStripMenuItem
            // 
            this.radioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadToolStripMenuItem,
            this.downloadToolStripMenuItem,
            this.basicAllignmentToolStripMenuItem,
            this.toolStripSeparator19,
            this.firmwareUpdateToolStripMenuItem});
            this.radioToolStripMenuItem.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioToolStripMenuItem.Name = "radioToolStripMenuItem";
            this.radioToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
            this.radioToolStripMenuItem.Text = "电台操作(&R)";
            this.radioToolStripMenuItem.DropDownOpened += new System.EventHandler(this.radiotoolstripmenuitem_click);
            this.radioToolStripMenuItem.Click += new System.EventHandler(this.radiotoolstripmenuitem_click);
            // 
            // uploadToolStripMenuItem
            // 
            this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
            this.uploadToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.uploadToolStripMenuItem.Text = "读取(&R)";
            this.uploadToolStripMenuItem.Click += new System.EventHandler(this.uploadToolStripMenuItem_Click);
            // 
            // downloadToolStripMenuItem
            // 
            this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
            this.downloadToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.downloadToolStripMenuItem.Text = "写入(&W)";
            this.downloadToolStripMenuItem.Click += new System.EventHandler(this.downloadToolStripMenuItem_Click);
            // 
            // basicAllignmentToolStripMenuItem
            // 
            this.basicAllignmentToolStripMenuItem.Name = "basicAllignmentToolStripMenuItem";
            this.basicAllignmentToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.basicAllignmentToolStripMenuItem.Text = "基本校准(&A)";
            this.basicAllignmentToolStripMenuItem.Click += new System.EventHandler(this.basicAllignmentToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(148, 6);
            // 
            // firmwareUpdateToolStripMenuItem
            // 
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            this.firmwareUpdateToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.firmwareUpdateToolStripMenuItem.Text = "硬件升级(&F)";
            this.firmwareUpdateToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpdateToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicsToolStripMenuItem,
            this.toolStripSeparator7,
            this.getStartedToolStripMenuItem,
            this.commonProblemsToolStripMenuItem,
            this.aboutCE99ToolStripMenuItem});
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.helpToolStripMenuItem.Text = "帮助(&H)";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // helpTopicsToolStripMenuItem
            // 
            this.helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
            this.helpTopicsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.helpTopicsToolStripMenuItem.Text = "帮助主题(&H)";
            this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(148, 6);
            // 
            // getStartedToolStripMenuItem
            // 
            this.getStartedToolStripMenuItem.Name = "getStartedToolStripMenuItem";
            this.getStartedToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.getStartedToolStripMenuItem.Text = "开始(&G)";
            this.getStartedToolStripMenuItem.Click += new System.EventHandler(this.getStartedToolStripMenuItem_Click);
            // 
            // commonProblemsToolStripMenuItem
            // 
            this.commonProblemsToolStripMenuItem.Name = "commonProblemsToolStripMenuItem";
            this.commonProblemsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.commonProblemsToolStripMenuItem.Text = "常见问题(&C)";
            this.commonProblemsToolStripMenuItem.Click += new System.EventHandler(this.commonProblemsToolStripMenuItem_Click);
            // 
            // aboutCE99ToolStripMenuItem
            // 
            this.aboutCE99ToolStripMenuItem.Name = "aboutCE99ToolStripMenuItem";
            this.aboutCE99ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.aboutCE99ToolStripMenuItem.Text = "关于CE99(&A)";
            this.aboutCE99ToolStripMenuItem.Click += new System.EventHandler(this.aboutCE99ToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator8,
            this.toolStripButton3,
            this.toolStripSeparator9,
            this.copyIcon,
            this.pasteIcon,
            this.cutIcon,
            this.insertIcon,
            this.deleteIcon,
            this.toolStripSeparator10,
            this.toolStripButton6,
            this.toolStripSeparator11,
            this.toolStripButton8,
            this.toolStripSeparator13,
            this.toolStripButton7,
            this.toolStripSeparator12,
            this.toolStripButton9});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1027, 34);
            this.toolStrip.TabIndex = 79;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::CE99.Properties.Resources.document;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(3, 0, -5, 0);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(46, 44);
            this.toolStripButton1.Text = "新建";
            this.toolStripButton1.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::CE99.Properties.Resources.folderopen;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(-5, 0, 0, 0);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(46, 44);
            this.toolStripButton2.Text = PLEASEOPENMESSAGE;
            this.toolStripButton2.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 34);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::CE99.Properties.Resources.save;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(28, 34);
            this.toolStripButton3.Text = "保存";
            this.toolStripButton3.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 34);
            // 
            // copyIcon
            // 
            this.copyIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyIcon.Image = global::CE99.Properties.Resources.copy;
            this.copyIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyIcon.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.copyIcon.Name = "copyIcon";
            this.copyIcon.Size = new System.Drawing.Size(28, 34);
            this.copyIcon.Text = "拷贝";
            this.copyIcon.Click += new System.EventHandler(this.copyIcon_Click);
            // 
            // pasteIcon
            // 
            this.pasteIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteIcon.Image = global::CE99.Properties.Resources.paste;
            this.pasteIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteIcon.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pasteIcon.Name = "pasteIcon";
            this.pasteIcon.Size = new System.Drawing.Size(28, 34);
            this.pasteIcon.Text = "粘贴";
            this.pasteIcon.Click += new System.EventHandler(this.pasteIcon_Click);
            // 
            // cutIcon
            // 
            this.cutIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutIcon.Image = ((System.Drawing.Image)(resources.GetObject("cutIcon.Image")));
            this.cutIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutIcon.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.cutIcon.Name = "cutIcon";
            this.cutIcon.Size = new System.Drawing.Size(28, 31);
            this.cutIcon.Text = "频道剪切";
            this.cutIcon.Click += new System.EventHandler(this.cutIcon_Click);
            // 
            // insertIcon
            // 
            this.insertIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertIcon.Image = global::CE99.Properties.Resources.InsertNew;
            this.insertIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertIcon.Margin = new System.Windows.Forms.Padding(4, 3, 0, 2);
            this.insertIcon.Name = "insertIcon";
            this.insertIcon.Size = new System.Drawing.Size(28, 29);
            this.insertIcon.Text = "频道插入";
            this.insertIcon.Click += new System.EventHandler(this.insertIcon_Click);
            // 
            // deleteIcon
            // 
            this.deleteIcon.AutoSize = false;
            this.deleteIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteIcon.Image = global::CE99.Properties.Resources.delete;
            this.deleteIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteIcon.Margin = new System.Windows.Forms.Padding(2, 3, 0, 2);
            this.deleteIcon.Name = "deleteIcon";
            this.deleteIcon.Size = new System.Drawing.Size(35, 36);
            this.deleteIcon.Text = "频道删除";
            this.deleteIcon.Click += new System.EventHandler(this.deleteIcon_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 34);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::CE99.Properties.Resources.print;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(28, 34);
            this.toolStripButton6.Text = "打印";
            this.toolStripButton6.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 34);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::CE99.Properties.Resources.renewUpload;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(28, 34);
            this.toolStripButton8.Text = UPLOADTITLEBARTEXT;
            this.toolStripButton8.Click += new System.EventHandler(this.uploadToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 34);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::CE99.Properties.Resources.newDownload;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(28, 34);
            this.toolStripButton7.Text = DOWNLOADTITLEBARTEXT;
            this.toolStripButton7.Click += new System.EventHandler(this.downloadToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 34);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::CE99.Properties.Resources.topic;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(28, 34);
            this.toolStripButton9.Text = "帮助";
            this.toolStripButton9.Click += new System.EventHandler(this.hlptoolbutton_click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.Document = this.printDocument;
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog1";
            this.printPreviewDialog.Visible = false;
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip.Location = new System.Drawing.Point(0, 781);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1027, 22);
            this.statusStrip.TabIndex = 80;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(128, 17);
            this.toolStripStatusLabel1.Text = "COM 1 / Baudrate 9600";
            // 
            // hardwarePanel
            // 
            this.hardwarePanel.AutoScroll = true;
            this.hardwarePanel.BackColor = System.Drawing.SystemColors.Control;
            this.hardwarePanel.Controls.Add(this.hardwareText3);
            this.hardwarePanel.Controls.Add(this.hardwareLabel1);
            this.hardwarePanel.Controls.Add(this.hardwareText2);
            this.hardwarePanel.Controls.Add(this.hardwareCombo2);
            this.hardwarePanel.Controls.Add(this.hardwareText1);
            this.hardwarePanel.Controls.Add(this.hardwareCombo4);
            this.hardwarePanel.Controls.Add(this.hardwareCombo5);
            this.hardwarePanel.Controls.Add(this.groupBox1);
            this.hardwarePanel.Controls.Add(this.hardwareCombo3);
            this.hardwarePanel.Controls.Add(this.hardwareLabel4);
            this.hardwarePanel.Controls.Add(this.hardwareCombo6);
            this.hardwarePanel.Controls.Add(this.hardwareLabel3);
            this.hardwarePanel.Controls.Add(this.hardwareLabel9);
            this.hardwarePanel.Controls.Add(this.hardwareCombo9);
            this.hardwarePanel.Controls.Add(this.hardwareCombo1);
            this.hardwarePanel.Controls.Add(this.hardwareLabel12);
            this.hardwarePanel.Controls.Add(this.hardwareLabel10);
            this.hardwarePanel.Controls.Add(this.hardwareCombo8);
            this.hardwarePanel.Controls.Add(this.hardwareLabel8);
            this.hardwarePanel.Controls.Add(this.hardwareLabel5);
            this.hardwarePanel.Controls.Add(this.hardwareLabel7);
            this.hardwarePanel.Controls.Add(this.hardwareCombo7);
            this.hardwarePanel.Controls.Add(this.hardwareLabel11);
            this.hardwarePanel.Controls.Add(this.hardwareLabel2);
            this.hardwarePanel.Controls.Add(this.hardwareLabel6);
            this.hardwarePanel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwarePanel.Location = new System.Drawing.Point(-4, 0);
            this.hardwarePanel.Name = "hardwarePanel";
            this.hardwarePanel.Size = new System.Drawing.Size(890, 267);
            this.hardwarePanel.TabIndex = 81;
            this.hardwarePanel.Visible = false;
            this.hardwarePanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // hardwareText3
            // 
            this.hardwareText3.Enabled = false;
            this.hardwareText3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareText3.Location = new System.Drawing.Point(561, 107);
            this.hardwareText3.Multiline = true;
            this.hardwareText3.Name = "hardwareText3";
            this.hardwareText3.Size = new System.Drawing.Size(135, 24);
            this.hardwareText3.TabIndex = 24;
            this.hardwareText3.Text = "150";
            this.hardwareText3.Visible = false;
            this.hardwareText3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareText3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.hardwareText3.Click += new System.EventHandler(this.hardwareText3_Enter);
            this.hardwareText3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hardwareText1_KeyPress);
            this.hardwareText3.Enter += new System.EventHandler(this.hardwareText3_Enter);
            // 
            // hardwareLabel1
            // 
            this.hardwareLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel1.Location = new System.Drawing.Point(49, 17);
            this.hardwareLabel1.Margin = new System.Windows.Forms.Padding(20, 24, 3, 3);
            this.hardwareLabel1.Name = "hardwareLabel1";
            this.hardwareLabel1.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel1.TabIndex = 1;
            this.hardwareLabel1.Text = "频段(&F)";
            this.hardwareLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareText2
            // 
            this.hardwareText2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareText2.Location = new System.Drawing.Point(205, 47);
            this.hardwareText2.MaxLength = 9;
            this.hardwareText2.Multiline = true;
            this.hardwareText2.Name = "hardwareText2";
            this.hardwareText2.Size = new System.Drawing.Size(150, 24);
            this.hardwareText2.TabIndex = 4;
            this.hardwareText2.Text = "67.65 MHz";
            this.hardwareText2.DoubleClick += new System.EventHandler(this.hardwareText2_Enter);
            this.hardwareText2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareText2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.hardwareText2.Click += new System.EventHandler(this.hardwareText2_Enter);
            this.hardwareText2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hardwareText2_KeyDown);
            this.hardwareText2.Leave += new System.EventHandler(this.hardwareText2_Leave);
            this.hardwareText2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hardwareText1_KeyPress);
            this.hardwareText2.Enter += new System.EventHandler(this.hardwareText2_Enter);
            // 
            // hardwareCombo2
            // 
            this.hardwareCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hardwareCombo2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo2.FormattingEnabled = true;
            this.helpProvider.SetHelpNavigator(this.hardwareCombo2, System.Windows.Forms.HelpNavigator.TopicId);
            this.hardwareCombo2.Items.AddRange(new object[] {
            HARDWARECOMBO2DEFAULTVALUE,
            "调低"});
            this.hardwareCombo2.Location = new System.Drawing.Point(205, 77);
            this.hardwareCombo2.Name = "hardwareCombo2";
            this.helpProvider.SetShowHelp(this.hardwareCombo2, false);
            this.hardwareCombo2.Size = new System.Drawing.Size(150, 21);
            this.hardwareCombo2.TabIndex = 6;
            this.hardwareCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo2.Enter += new System.EventHandler(this.hardwareCombo2_Enter);
            this.hardwareCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware2_KeyDown);
            this.hardwareCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo2.Click += new System.EventHandler(this.hardwareCombo2_Enter);
            // 
            // hardwareText1
            // 
            this.hardwareText1.Enabled = false;
            this.hardwareText1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareText1.Location = new System.Drawing.Point(219, 231);
            this.hardwareText1.MaxLength = 9;
            this.hardwareText1.Multiline = true;
            this.hardwareText1.Name = "hardwareText1";
            this.hardwareText1.Size = new System.Drawing.Size(150, 24);
            this.hardwareText1.TabIndex = 16;
            this.hardwareText1.Text = "16.8  MHz";
            this.hardwareText1.Visible = false;
            this.hardwareText1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareText1.Click += new System.EventHandler(this.hardwareText1_Enter);
            this.hardwareText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hardwareText1_KeyPress);
            this.hardwareText1.Enter += new System.EventHandler(this.hardwareText1_Enter);
            // 
            // hardwareCombo4
            // 
            this.hardwareCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hardwareCombo4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo4.FormattingEnabled = true;
            this.hardwareCombo4.Items.AddRange(new object[] {
            "  0 毫秒",
            " 40 毫秒",
            " 80 毫秒",
            "120 毫秒",
            "160 毫秒",
            "200 毫秒",
            HARDWARECOMBO4DEFAULTVALUE,
            "280 毫秒"});
            this.hardwareCombo4.Location = new System.Drawing.Point(205, 137);
            this.hardwareCombo4.Name = "hardwareCombo4";
            this.hardwareCombo4.Size = new System.Drawing.Size(150, 21);
            this.hardwareCombo4.TabIndex = 10;
            this.hardwareCombo4.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo4.Enter += new System.EventHandler(this.hardwareCombo4_Enter);
            this.hardwareCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware4_KeyDown);
            this.hardwareCombo4.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo4.Click += new System.EventHandler(this.hardwareCombo4_Enter);
            // 
            // hardwareCombo5
            // 
            this.hardwareCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hardwareCombo5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo5.FormattingEnabled = true;
            this.hardwareCombo5.Items.AddRange(new object[] {
            " 0 毫秒",
            " 5 毫秒",
            "10 毫秒",
            "15 毫秒",
            "20 毫秒",
            "25 毫秒",
            "30 毫秒",
            "35 毫秒",
            "40 毫秒",
            "45 毫秒",
            "50 毫秒",
            "55 毫秒",
            "60 毫秒",
            "65 毫秒",
            "70 毫秒",
            "75 毫秒"});
            this.hardwareCombo5.Location = new System.Drawing.Point(205, 167);
            this.hardwareCombo5.Name = "hardwareCombo5";
            this.hardwareCombo5.Size = new System.Drawing.Size(150, 21);
            this.hardwareCombo5.TabIndex = 12;
            this.hardwareCombo5.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo5.Enter += new System.EventHandler(this.hardwareCombo5_Enter);
            this.hardwareCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware5_KeyDown);
            this.hardwareCombo5.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo5.Click += new System.EventHandler(this.hardwareCombo5_Enter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.hardwareText5);
            this.groupBox1.Controls.Add(this.hardwareText4);
            this.groupBox1.Controls.Add(this.hardwareLabel14);
            this.groupBox1.Controls.Add(this.hardwareLabel13);
            this.groupBox1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(378, 139);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(329, 94);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "频率范围";
            // 
            // hardwareText5
            // 
            this.hardwareText5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareText5.Location = new System.Drawing.Point(183, 57);
            this.hardwareText5.MaxLength = 13;
            this.hardwareText5.Multiline = true;
            this.hardwareText5.Name = "hardwareText5";
            this.hardwareText5.Size = new System.Drawing.Size(135, 24);
            this.hardwareText5.TabIndex = 28;
            this.hardwareText5.Text = "174.00000 MHz";
            this.hardwareText5.DoubleClick += new System.EventHandler(this.hardwareText5_Enter);
            this.hardwareText5.TextChanged += new System.EventHandler(this.hardwareText5_TextChanged);
            this.hardwareText5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.hardwareText5.Click += new System.EventHandler(this.hardwareText5_Enter);
            this.hardwareText5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hardwareText5_KeyDown);
            this.hardwareText5.Leave += new System.EventHandler(this.hardwareText5_Leave);
            this.hardwareText5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hardwareText1_KeyPress);
            this.hardwareText5.Enter += new System.EventHandler(this.hardwareText5_Enter);
            // 
            // hardwareText4
            // 
            this.hardwareText4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareText4.Location = new System.Drawing.Point(183, 26);
            this.hardwareText4.MaxLength = 13;
            this.hardwareText4.Multiline = true;
            this.hardwareText4.Name = "hardwareText4";
            this.hardwareText4.Size = new System.Drawing.Size(135, 24);
            this.hardwareText4.TabIndex = 26;
            this.hardwareText4.Text = "134.00000 MHz";
            this.hardwareText4.DoubleClick += new System.EventHandler(this.hardwareText4_Enter);
            this.hardwareText4.TextChanged += new System.EventHandler(this.hardwareText4_TextChanged);
            this.hardwareText4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.hardwareText4.Click += new System.EventHandler(this.hardwareText4_Enter);
            this.hardwareText4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hardwareText4_KeyDown);
            this.hardwareText4.Leave += new System.EventHandler(this.hardwareText4_Leave);
            this.hardwareText4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hardwareText1_KeyPress);
            this.hardwareText4.Enter += new System.EventHandler(this.hardwareText4_Enter);
            // 
            // hardwareLabel14
            // 
            this.hardwareLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel14.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel14.Location = new System.Drawing.Point(12, 57);
            this.hardwareLabel14.Margin = new System.Windows.Forms.Padding(9, 3, 3, 16);
            this.hardwareLabel14.Name = "hardwareLabel14";
            this.hardwareLabel14.Size = new System.Drawing.Size(165, 24);
            this.hardwareLabel14.TabIndex = 27;
            this.hardwareLabel14.Text = "最大频率(&x)";
            this.hardwareLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareLabel13
            // 
            this.hardwareLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel13.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel13.Location = new System.Drawing.Point(12, 26);
            this.hardwareLabel13.Margin = new System.Windows.Forms.Padding(9, 8, 3, 3);
            this.hardwareLabel13.Name = "hardwareLabel13";
            this.hardwareLabel13.Size = new System.Drawing.Size(165, 24);
            this.hardwareLabel13.TabIndex = 25;
            this.hardwareLabel13.Text = "最小频率(&n)";
            this.hardwareLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareCombo3
            // 
            this.hardwareCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hardwareCombo3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo3.FormattingEnabled = true;
            this.hardwareCombo3.Items.AddRange(new object[] {
            "5/6.25kHz",
            HARDWARECOMBO3DEFAULTVALUE,
            "5/6.25/3.125/2.5kHz",
            "10/12.5kHz"});
            this.hardwareCombo3.Location = new System.Drawing.Point(205, 107);
            this.hardwareCombo3.Name = "hardwareCombo3";
            this.hardwareCombo3.Size = new System.Drawing.Size(150, 21);
            this.hardwareCombo3.TabIndex = 8;
            this.hardwareCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo3.Enter += new System.EventHandler(this.hardwareCombo3_Enter);
            this.hardwareCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware3_KeyDown);
            this.hardwareCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo3.Click += new System.EventHandler(this.hardwareCombo3_Enter);
            // 
            // hardwareLabel4
            // 
            this.hardwareLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel4.Location = new System.Drawing.Point(49, 77);
            this.hardwareLabel4.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.hardwareLabel4.Name = "hardwareLabel4";
            this.hardwareLabel4.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel4.TabIndex = 5;
            this.hardwareLabel4.Text = "本振偏移方向(&L)";
            this.hardwareLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareCombo6
            // 
            this.hardwareCombo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hardwareCombo6.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo6.FormattingEnabled = true;
            this.hardwareCombo6.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            HARDWARECOMBO6DEFAULTVALUE,
            "13",
            "14",
            "15"});
            this.hardwareCombo6.Location = new System.Drawing.Point(205, 197);
            this.hardwareCombo6.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.hardwareCombo6.Name = "hardwareCombo6";
            this.hardwareCombo6.Size = new System.Drawing.Size(150, 21);
            this.hardwareCombo6.TabIndex = 14;
            this.hardwareCombo6.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo6.Enter += new System.EventHandler(this.hardwareCombo6_Enter);
            this.hardwareCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware6_KeyDown);
            this.hardwareCombo6.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo6.Click += new System.EventHandler(this.hardwareCombo6_Enter);
            // 
            // hardwareLabel3
            // 
            this.hardwareLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel3.Location = new System.Drawing.Point(49, 47);
            this.hardwareLabel3.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.hardwareLabel3.Name = "hardwareLabel3";
            this.hardwareLabel3.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel3.TabIndex = 3;
            this.hardwareLabel3.Text = "第一本振(&I)";
            this.hardwareLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareLabel9
            // 
            this.hardwareLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel9.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel9.Location = new System.Drawing.Point(390, 17);
            this.hardwareLabel9.Margin = new System.Windows.Forms.Padding(6, 24, 3, 3);
            this.hardwareLabel9.Name = "hardwareLabel9";
            this.hardwareLabel9.Size = new System.Drawing.Size(165, 24);
            this.hardwareLabel9.TabIndex = 17;
            this.hardwareLabel9.Text = "接收DCS数据(&D)";
            this.hardwareLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareCombo9
            // 
            this.hardwareCombo9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hardwareCombo9.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo9.FormattingEnabled = true;
            this.hardwareCombo9.Items.AddRange(new object[] {
            HARDWARECOMBO9DEFAULTVALUE,
            "200 毫秒"});
            this.hardwareCombo9.Location = new System.Drawing.Point(561, 77);
            this.hardwareCombo9.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.hardwareCombo9.Name = "hardwareCombo9";
            this.hardwareCombo9.Size = new System.Drawing.Size(135, 21);
            this.hardwareCombo9.TabIndex = 22;
            this.hardwareCombo9.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo9.Enter += new System.EventHandler(this.hardwareCombo9_Enter);
            this.hardwareCombo9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware9_KeyDown);
            this.hardwareCombo9.TextChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo9.Click += new System.EventHandler(this.hardwareCombo9_Enter);
            // 
            // hardwareCombo1
            // 
            this.hardwareCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hardwareCombo1.Enabled = false;
            this.hardwareCombo1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo1.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.hardwareCombo1, "");
            this.helpProvider.SetHelpNavigator(this.hardwareCombo1, System.Windows.Forms.HelpNavigator.TopicId);
            this.hardwareCombo1.Location = new System.Drawing.Point(205, 17);
            this.hardwareCombo1.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.hardwareCombo1.Name = "hardwareCombo1";
            this.helpProvider.SetShowHelp(this.hardwareCombo1, false);
            this.hardwareCombo1.Size = new System.Drawing.Size(150, 21);
            this.hardwareCombo1.TabIndex = 2;
            this.hardwareCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_FreqBand_TextChanged);
            this.hardwareCombo1.Enter += new System.EventHandler(this.hardwareCombo1_Enter);
            this.hardwareCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.hardwareCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware1_KeyDown);
            this.hardwareCombo1.TextChanged += new System.EventHandler(this.commonCombo_FreqBand_TextChanged);
            this.hardwareCombo1.Click += new System.EventHandler(this.hardwareCombo1_Enter);
            // 
            // hardwareLabel12
            // 
            this.hardwareLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel12.Enabled = false;
            this.hardwareLabel12.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel12.Location = new System.Drawing.Point(390, 107);
            this.hardwareLabel12.Margin = new System.Windows.Forms.Padding(12, 3, 3, 0);
            this.hardwareLabel12.Name = "hardwareLabel12";
            this.hardwareLabel12.Size = new System.Drawing.Size(165, 24);
            this.hardwareLabel12.TabIndex = 23;
            this.hardwareLabel12.Text = "扫描速度调整(&B)";
            this.hardwareLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.hardwareLabel12.Visible = false;
            // 
            // hardwareLabel10
            // 
            this.hardwareLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }

        #endregion
    }
}
