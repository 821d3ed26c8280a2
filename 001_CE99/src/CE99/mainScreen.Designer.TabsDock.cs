/*
 * Sets the layout, fonts and event handlers for the tone-encode buttons, the common settings tabs,
 * the password fields and the five-tone panel.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;

namespace CE99
{
	public partial class mainScreen : Form
	{
		/// <summary>
		/// It only assigns properties to existing fields, so every control must be constructed
		/// before this runs.
		/// </summary>
		private void InitializeComponentPart7()
		{
			// 
			// toneEncodePanel
			// 
			this.toneEncodePanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_TextBox_PreviewKeyDown);
			this.toneEncodePanel.Click += new System.EventHandler(this.toneEncodePanel_Click);
			// 
			// toneEncodeApplyButton
			// 
			this.toneEncodeApplyButton.Enabled = false;
			this.toneEncodeApplyButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toneEncodeApplyButton.Location = new System.Drawing.Point(298, 432);
			this.toneEncodeApplyButton.Margin = new System.Windows.Forms.Padding(20, 3, COMMONTABPANELHEIGHTDIF, 20);
			this.toneEncodeApplyButton.Name = "toneEncodeApplyButton";
			this.toneEncodeApplyButton.Size = new System.Drawing.Size(105, 27);
			this.toneEncodeApplyButton.TabIndex = 11;
			this.toneEncodeApplyButton.Text = "应用";
			this.toneEncodeApplyButton.UseVisualStyleBackColor = true;
			this.toneEncodeApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_TextBox_PreviewKeyDown);
			this.toneEncodeApplyButton.Click += new System.EventHandler(this.toneEncodeApply_Click);
			// 
			// toneEncodeCancelButton
			// 
			this.toneEncodeCancelButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toneEncodeCancelButton.Location = new System.Drawing.Point(170, 432);
			this.toneEncodeCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
			this.toneEncodeCancelButton.Name = "toneEncodeCancelButton";
			this.toneEncodeCancelButton.Size = new System.Drawing.Size(105, 27);
			this.toneEncodeCancelButton.TabIndex = 10;
			this.toneEncodeCancelButton.Text = "取消";
			this.toneEncodeCancelButton.UseVisualStyleBackColor = true;
			this.toneEncodeCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_TextBox_PreviewKeyDown);
			this.toneEncodeCancelButton.Click += new System.EventHandler(this.toneEncodeCancel_Click);
			// 
			// toneEncodeOKButton
			// 
			this.toneEncodeOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toneEncodeOKButton.Location = new System.Drawing.Point(42, 432);
			this.toneEncodeOKButton.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
			this.toneEncodeOKButton.Name = "toneEncodeOKButton";
			this.toneEncodeOKButton.Size = new System.Drawing.Size(105, 27);
			this.toneEncodeOKButton.TabIndex = 9;
			this.toneEncodeOKButton.Text = "确定";
			this.toneEncodeOKButton.UseVisualStyleBackColor = true;
			this.toneEncodeOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_TextBox_PreviewKeyDown);
			this.toneEncodeOKButton.Click += new System.EventHandler(this.toneEncodeOK_Click);
			// 
			// commonTab
			// 
			this.commonTab.Controls.Add(this.hardwareTab);
			this.commonTab.Controls.Add(this.scanningTab);
			this.commonTab.Controls.Add(this.powerSavingTab);
			this.commonTab.Controls.Add(this.frontPanelTab);
			this.commonTab.Controls.Add(this.keyFunctionTab);
			this.commonTab.Controls.Add(this.emergencyTab);
			this.commonTab.Controls.Add(this.marketingTab);
			this.commonTab.Controls.Add(this.miscellaneousTab);
			this.commonTab.Controls.Add(this.PasswordTab);
			this.commonTab.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.commonTab.Location = new System.Drawing.Point(0, 6);
			this.commonTab.Name = "commonTab";
			this.commonTab.SelectedIndex = 0;
			this.commonTab.Size = new System.Drawing.Size(898, 294);
			this.commonTab.TabIndex = 1;
			this.commonTab.Visible = false;
			this.commonTab.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
			this.commonTab.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CommonTab_DrawItem);
			this.commonTab.SelectedIndexChanged += new System.EventHandler(this.commonTab_SelectedIndexChanged);
			// 
			// hardwareTab
			// 
			this.hardwareTab.BackColor = System.Drawing.Color.Transparent;
			this.hardwareTab.Controls.Add(this.hardwarePanel);
			this.hardwareTab.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hardwareTab.ForeColor = System.Drawing.SystemColors.WindowText;
			this.hardwareTab.Location = new System.Drawing.Point(4, 23);
			this.hardwareTab.Name = "hardwareTab";
			this.hardwareTab.Padding = new System.Windows.Forms.Padding(3);
			this.hardwareTab.Size = new System.Drawing.Size(890, 267);
			this.hardwareTab.TabIndex = 0;
			this.hardwareTab.Text = "硬件 ";
			this.hardwareTab.UseVisualStyleBackColor = true;
			// 
			// scanningTab
			// 
			this.scanningTab.BackColor = System.Drawing.Color.Transparent;
			this.scanningTab.Controls.Add(this.scanningPanel);
			this.scanningTab.Location = new System.Drawing.Point(4, 23);
			this.scanningTab.Name = "scanningTab";
			this.scanningTab.Padding = new System.Windows.Forms.Padding(3);
			this.scanningTab.Size = new System.Drawing.Size(890, 267);
			this.scanningTab.TabIndex = 1;
			this.scanningTab.Text = "扫描 ";
			this.scanningTab.UseVisualStyleBackColor = true;
			// 
			// powerSavingTab
			// 
			this.powerSavingTab.BackColor = System.Drawing.Color.Transparent;
			this.powerSavingTab.Controls.Add(this.powerSavingPanel);
			this.powerSavingTab.Location = new System.Drawing.Point(4, 23);
			this.powerSavingTab.Name = "powerSavingTab";
			this.powerSavingTab.Padding = new System.Windows.Forms.Padding(3);
			this.powerSavingTab.Size = new System.Drawing.Size(890, 267);
			this.powerSavingTab.TabIndex = 2;
			this.powerSavingTab.Text = "省电功能 ";
			this.powerSavingTab.UseVisualStyleBackColor = true;
			// 
			// frontPanelTab
			// 
			this.frontPanelTab.BackColor = System.Drawing.Color.Transparent;
			this.frontPanelTab.Controls.Add(this.frontPanelPanel);
			this.frontPanelTab.Location = new System.Drawing.Point(4, 23);
			this.frontPanelTab.Name = "frontPanelTab";
			this.frontPanelTab.Padding = new System.Windows.Forms.Padding(3);
			this.frontPanelTab.Size = new System.Drawing.Size(890, 267);
			this.frontPanelTab.TabIndex = 3;
			this.frontPanelTab.Text = "锁定功能 ";
			this.frontPanelTab.UseVisualStyleBackColor = true;
			// 
			// keyFunctionTab
			// 
			this.keyFunctionTab.BackColor = System.Drawing.Color.Transparent;
			this.keyFunctionTab.Controls.Add(this.keyFunctionPanel);
			this.keyFunctionTab.Location = new System.Drawing.Point(4, 23);
			this.keyFunctionTab.Name = "keyFunctionTab";
			this.keyFunctionTab.Size = new System.Drawing.Size(890, 267);
			this.keyFunctionTab.TabIndex = 4;
			this.keyFunctionTab.Text = "键盘按键定义功能 ";
			this.keyFunctionTab.UseVisualStyleBackColor = true;
			// 
			// emergencyTab
			// 
			this.emergencyTab.BackColor = System.Drawing.Color.Transparent;
			this.emergencyTab.Controls.Add(this.emergencyPanel);
			this.emergencyTab.Location = new System.Drawing.Point(4, 23);
			this.emergencyTab.Name = "emergencyTab";
			this.emergencyTab.Size = new System.Drawing.Size(890, 267);
			this.emergencyTab.TabIndex = 5;
			this.emergencyTab.Text = "紧急报警 ";
			this.emergencyTab.UseVisualStyleBackColor = true;
			// 
			// marketingTab
			// 
			this.marketingTab.BackColor = System.Drawing.Color.Transparent;
			this.marketingTab.Controls.Add(this.marketingPanel);
			this.marketingTab.Location = new System.Drawing.Point(4, 23);
			this.marketingTab.Name = "marketingTab";
			this.marketingTab.Size = new System.Drawing.Size(890, 267);
			this.marketingTab.TabIndex = 6;
			this.marketingTab.Text = "产品编号 ";
			this.marketingTab.UseVisualStyleBackColor = true;
			// 
			// miscellaneousTab
			// 
			this.miscellaneousTab.BackColor = System.Drawing.Color.Transparent;
			this.miscellaneousTab.Controls.Add(this.miscellaneousPanel);
			this.miscellaneousTab.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.miscellaneousTab.Location = new System.Drawing.Point(4, 23);
			this.miscellaneousTab.Name = "miscellaneousTab";
			this.miscellaneousTab.Size = new System.Drawing.Size(890, 267);
			this.miscellaneousTab.TabIndex = 7;
			this.miscellaneousTab.Text = "其他功能 ";
			this.miscellaneousTab.UseVisualStyleBackColor = true;
			// 
			// PasswordTab
			// 
			this.PasswordTab.BackColor = System.Drawing.Color.Transparent;
			this.PasswordTab.Controls.Add(this.passwordpanel);
			this.PasswordTab.Location = new System.Drawing.Point(4, 23);
			this.PasswordTab.Name = "PasswordTab";
			this.PasswordTab.Size = new System.Drawing.Size(890, 267);
			this.PasswordTab.TabIndex = 8;
			this.PasswordTab.Text = "密码 ";
			this.PasswordTab.UseVisualStyleBackColor = true;
			// 
			// passwordpanel
			// 
			this.passwordpanel.AutoScroll = true;
			this.passwordpanel.BackColor = System.Drawing.SystemColors.Control;
			this.passwordpanel.Controls.Add(this.label13);
			this.passwordpanel.Controls.Add(this.passwordCombo1);
			this.passwordpanel.Controls.Add(this.label14);
			this.passwordpanel.Controls.Add(this.passwordText1);
			this.passwordpanel.Location = new System.Drawing.Point(-4, 0);
			this.passwordpanel.Name = "passwordpanel";
			this.passwordpanel.Size = new System.Drawing.Size(894, 267);
			this.passwordpanel.TabIndex = 4;
			// 
			// label13
			// 
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label13.Location = new System.Drawing.Point(49, 17);
			this.label13.Margin = new System.Windows.Forms.Padding(26, 16, 3, 3);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(170, 24);
			this.label13.TabIndex = 0;
			this.label13.Text = "编程密码(&W)";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// passwordCombo1
			// 
			this.passwordCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.passwordCombo1.FormattingEnabled = true;
			this.passwordCombo1.Items.AddRange(new object[] {
            "禁止",
            "允许"});
			this.passwordCombo1.Location = new System.Drawing.Point(225, 17);
			this.passwordCombo1.Name = "passwordCombo1";
			this.passwordCombo1.Size = new System.Drawing.Size(130, 21);
			this.passwordCombo1.TabIndex = 1;
			this.passwordCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_Password_TextChanged);
			this.passwordCombo1.Enter += new System.EventHandler(this.passwordCombo1_Enter);
			this.passwordCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passwordCombo1_KeyDown);
			this.passwordCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged9);
			// 
			// label14
			// 
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label14.Location = new System.Drawing.Point(49, 47);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(170, 24);
			this.label14.TabIndex = 2;
			this.label14.Text = "密码(&P)";
			// 
			// passwordText1
			// 
			this.passwordText1.Location = new System.Drawing.Point(225, 47);
			this.passwordText1.MaxLength = 6;
			this.passwordText1.Multiline = true;
			this.passwordText1.Name = "passwordText1";
			this.passwordText1.Size = new System.Drawing.Size(130, 24);
			this.passwordText1.TabIndex = 3;
			this.passwordText1.Text = "000000";
			this.passwordText1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged9);
			this.passwordText1.MouseLeave += new System.EventHandler(this.password_MouseLeave);
			this.passwordText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
			this.passwordText1.Click += new System.EventHandler(this.passwordText1_Enter);
			this.passwordText1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passwordText1_KeyDown);
			this.passwordText1.Leave += new System.EventHandler(this.password_MouseLeave);
			this.passwordText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passwordText1_KeyPress);
			this.passwordText1.Enter += new System.EventHandler(this.passwordText1_Enter);
			// 
			// commonCancelButton
			// 
			this.commonCancelButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.commonCancelButton.Location = new System.Drawing.Point(504, 20);
			this.commonCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
			this.commonCancelButton.Name = "commonCancelButton";
			this.commonCancelButton.Size = new System.Drawing.Size(105, 27);
			this.commonCancelButton.TabIndex = COMMONTABPANELHEIGHTDIF;
			this.commonCancelButton.Text = "取消";
			this.commonCancelButton.UseVisualStyleBackColor = true;
			this.commonCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
			this.commonCancelButton.Click += new System.EventHandler(this.commonCancel_Click);
			// 
			// commonApplyButton
			// 
			this.commonApplyButton.Enabled = false;
			this.commonApplyButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.commonApplyButton.Location = new System.Drawing.Point(632, 19);
			this.commonApplyButton.Margin = new System.Windows.Forms.Padding(20, 3, COMMONTABPANELHEIGHTDIF, 20);
			this.commonApplyButton.Name = "commonApplyButton";
			this.commonApplyButton.Size = new System.Drawing.Size(105, 27);
			this.commonApplyButton.TabIndex = 31;
			this.commonApplyButton.Text = "应用";
			this.commonApplyButton.UseVisualStyleBackColor = true;
			this.commonApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
			this.commonApplyButton.Click += new System.EventHandler(this.commonApply_Click);
			// 
			// commonOKButton
			// 
			this.commonOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.commonOKButton.Location = new System.Drawing.Point(376, 20);
			this.commonOKButton.Name = "commonOKButton";
			this.commonOKButton.Size = new System.Drawing.Size(105, 27);
			this.commonOKButton.TabIndex = 29;
			this.commonOKButton.Text = "确定";
			this.commonOKButton.UseVisualStyleBackColor = true;
			this.commonOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
			this.commonOKButton.Click += new System.EventHandler(this.commonOK_Click);
			// 
			// commonPanel
			// 
			this.commonPanel.AutoScroll = true;
			this.commonPanel.Controls.Add(this.commonButtonPanel);
			this.commonPanel.Controls.Add(this.commonTab);
			this.commonPanel.Location = new System.Drawing.Point(208, 158);
			this.commonPanel.Name = "commonPanel";
			this.commonPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.commonPanel.Size = new System.Drawing.Size(838, 294);
			this.commonPanel.TabIndex = 114;
			this.commonPanel.Visible = false;
			this.commonPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
			this.commonPanel.Click += new System.EventHandler(this.commonPanel_Click);
			// 
			// commonButtonPanel
			// 
			this.commonButtonPanel.Controls.Add(this.commonApplyButton);
			this.commonButtonPanel.Controls.Add(this.commonOKButton);
			this.commonButtonPanel.Controls.Add(this.commonCancelButton);
			this.commonButtonPanel.Location = new System.Drawing.Point(4, 321);
			this.commonButtonPanel.Name = "commonButtonPanel";
			this.commonButtonPanel.Size = new System.Drawing.Size(FIVETONE_PANEL_WIDTH, 47);
			this.commonButtonPanel.TabIndex = 18;
			this.commonButtonPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
			// 
			// topicsPanel
			// 
			this.topicsPanel.Controls.Add(this.topicsBrowser);
			this.topicsPanel.Location = new System.Drawing.Point(4, 305);
			this.topicsPanel.Name = "topicsPanel";
			this.topicsPanel.Size = new System.Drawing.Size(54, 46);
			this.topicsPanel.TabIndex = 72;
			this.topicsPanel.Visible = false;
			this.topicsPanel.Click += new System.EventHandler(this.Panel2_Click);
			// 
			// topicsBrowser
			// 
			this.topicsBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.topicsBrowser.Location = new System.Drawing.Point(0, 0);
			this.topicsBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.topicsBrowser.Name = "topicsBrowser";
			this.topicsBrowser.Size = new System.Drawing.Size(54, 46);
			this.topicsBrowser.TabIndex = 0;
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = System.IO.Path.Combine(Application.StartupPath, "CE99.chm");
			// 
			// ultraDockManager
			// 
			this.ultraDockManager.AnimationSpeed = Infragistics.Win.UltraWinDock.AnimationSpeed.StandardSpeedPlus10;
			this.ultraDockManager.AutoHideDelay = 300;
			this.ultraDockManager.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.LayeredWindowWithIndicators;
			this.ultraDockManager.HostControl = this;
			this.ultraDockManager.SettingsKey = "mainScreen.ultraDockManager";
			this.ultraDockManager.ShowCloseButton = false;
			this.ultraDockManager.UseDefaultContextMenus = false;
			// 
			// _mainScreenUnpinnedTabAreaLeft
			// 
			this._mainScreenUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._mainScreenUnpinnedTabAreaLeft.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this._mainScreenUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 58);
			this._mainScreenUnpinnedTabAreaLeft.Name = "_mainScreenUnpinnedTabAreaLeft";
			this._mainScreenUnpinnedTabAreaLeft.Owner = this.ultraDockManager;
			this._mainScreenUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 723);
			this._mainScreenUnpinnedTabAreaLeft.TabIndex = 122;
			// 
			// _mainScreenUnpinnedTabAreaRight
			// 
			this._mainScreenUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._mainScreenUnpinnedTabAreaRight.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this._mainScreenUnpinnedTabAreaRight.Location = new System.Drawing.Point(1027, 58);
			this._mainScreenUnpinnedTabAreaRight.Name = "_mainScreenUnpinnedTabAreaRight";
			this._mainScreenUnpinnedTabAreaRight.Owner = this.ultraDockManager;
			this._mainScreenUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 723);
			this._mainScreenUnpinnedTabAreaRight.TabIndex = 123;
			// 
			// _mainScreenUnpinnedTabAreaTop
			// 
			this._mainScreenUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._mainScreenUnpinnedTabAreaTop.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this._mainScreenUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 58);
			this._mainScreenUnpinnedTabAreaTop.Name = "_mainScreenUnpinnedTabAreaTop";
			this._mainScreenUnpinnedTabAreaTop.Owner = this.ultraDockManager;
			this._mainScreenUnpinnedTabAreaTop.Size = new System.Drawing.Size(1027, 0);
			this._mainScreenUnpinnedTabAreaTop.TabIndex = 124;
			// 
			// _mainScreenUnpinnedTabAreaBottom
			// 
			this._mainScreenUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._mainScreenUnpinnedTabAreaBottom.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this._mainScreenUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 781);
			this._mainScreenUnpinnedTabAreaBottom.Name = "_mainScreenUnpinnedTabAreaBottom";
			this._mainScreenUnpinnedTabAreaBottom.Owner = this.ultraDockManager;
			this._mainScreenUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1027, 0);
			this._mainScreenUnpinnedTabAreaBottom.TabIndex = 125;
			// 
			// _mainScreenAutoHideControl
			// 
			this._mainScreenAutoHideControl.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this._mainScreenAutoHideControl.Location = new System.Drawing.Point(0, 58);
			this._mainScreenAutoHideControl.Name = "_mainScreenAutoHideControl";
			this._mainScreenAutoHideControl.Owner = this.ultraDockManager;
			this._mainScreenAutoHideControl.Size = new System.Drawing.Size(0, 666);
			this._mainScreenAutoHideControl.TabIndex = 126;
			// 
			// FW4process
			// 
			this.FW4process.EnableRaisingEvents = true;
			this.FW4process.StartInfo.Domain = "";
			this.FW4process.StartInfo.FileName = "FW4.exe";
			this.FW4process.StartInfo.LoadUserProfile = false;
			this.FW4process.StartInfo.Password = null;
			this.FW4process.StartInfo.StandardErrorEncoding = null;
			this.FW4process.StartInfo.StandardOutputEncoding = null;
			this.FW4process.StartInfo.UserName = "";
			this.FW4process.StartInfo.Verb = "open";
			this.FW4process.SynchronizingObject = this;
			// 
			// fiveToneCommonPanel
			// 
			this.fiveToneCommonPanel.AutoScroll = true;
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCheck12);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonApplyButton);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCancelButton);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonOKButton);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCombo7);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCombo6);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText9);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText8);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText7);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText6);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText5);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText4);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText3);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText2);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonText1);
			this.fiveToneCommonPanel.Controls.Add(this.label30);
			this.fiveToneCommonPanel.Controls.Add(this.label29);
			this.fiveToneCommonPanel.Controls.Add(this.label28);
			this.fiveToneCommonPanel.Controls.Add(this.label27);
			this.fiveToneCommonPanel.Controls.Add(this.label26);
			this.fiveToneCommonPanel.Controls.Add(this.label25);
			this.fiveToneCommonPanel.Controls.Add(this.label24);
			this.fiveToneCommonPanel.Controls.Add(this.label23);
			this.fiveToneCommonPanel.Controls.Add(this.label22);
			this.fiveToneCommonPanel.Controls.Add(this.label21);
			this.fiveToneCommonPanel.Controls.Add(this.label20);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCheck11);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCheck10);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCheck9);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCombo5);
			this.fiveToneCommonPanel.Controls.Add(this.label19);
			this.fiveToneCommonPanel.Controls.Add(this.fiveToneCommonCombo4);
			this.fiveToneCommonPanel.Controls.Add(this.label18);
			this.fiveToneCommonPanel.Controls.Add(this.groupBox5);
			this.fiveToneCommonPanel.Controls.Add(this.groupBox4);
			this.fiveToneCommonPanel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.fiveToneCommonPanel.Location = new System.Drawing.Point(127, 541);
			this.fiveToneCommonPanel.Name = "fiveToneCommonPanel";
			this.fiveToneCommonPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fiveToneCommonPanel.Size = new System.Drawing.Size(777, 221);
			this.fiveToneCommonPanel.TabIndex = 128;
			this.fiveToneCommonPanel.Visible = false;
			this.fiveToneCommonPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonPanel.Click += new System.EventHandler(this.fiveTonePanel_Click);
			// 
			// fiveToneCommonApplyButton
			// 
			this.fiveToneCommonApplyButton.Location = new System.Drawing.Point(540, 380);
			this.fiveToneCommonApplyButton.Name = "fiveToneCommonApplyButton";
			this.fiveToneCommonApplyButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneCommonApplyButton.TabIndex = 33;
			this.fiveToneCommonApplyButton.Text = "应用";
			this.fiveToneCommonApplyButton.UseVisualStyleBackColor = true;
			this.fiveToneCommonApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonApplyButton.Click += new System.EventHandler(this.fiveToneApplyButton_Click);
			this.fiveToneCommonApplyButton.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// fiveToneCommonCancelButton
			// 
			this.fiveToneCommonCancelButton.Location = new System.Drawing.Point(390, 380);
			this.fiveToneCommonCancelButton.Name = "fiveToneCommonCancelButton";
			this.fiveToneCommonCancelButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneCommonCancelButton.TabIndex = 32;
			this.fiveToneCommonCancelButton.Text = "取消";
			this.fiveToneCommonCancelButton.UseVisualStyleBackColor = true;
			this.fiveToneCommonCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCancelButton.Click += new System.EventHandler(this.fiveToneCancelButton_Click);
			this.fiveToneCommonCancelButton.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// fiveToneCommonOKButton
			// 
			this.fiveToneCommonOKButton.Location = new System.Drawing.Point(240, 380);
			this.fiveToneCommonOKButton.Name = "fiveToneCommonOKButton";
			this.fiveToneCommonOKButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneCommonOKButton.TabIndex = 31;
			this.fiveToneCommonOKButton.Text = "确定";
			this.fiveToneCommonOKButton.UseVisualStyleBackColor = true;
			this.fiveToneCommonOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonOKButton.Click += new System.EventHandler(this.fiveToneOKButton_Click);
			this.fiveToneCommonOKButton.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// fiveToneCommonCombo7
			// 
			this.fiveToneCommonCombo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fiveToneCommonCombo7.Enabled = false;
			this.fiveToneCommonCombo7.FormattingEnabled = true;
			this.fiveToneCommonCombo7.Items.AddRange(new object[] {
            TONEPARAMETERCOMBO12DEFAULTVALUE,
            "+3 dB",
            "+6 dB",
            "+9 dB",
            "+12 dB",
            "+15 dB",
            "+18 dB",
            "+21 dB",
            "+24 dB"});
			this.fiveToneCommonCombo7.Location = new System.Drawing.Point(650, 300);
			this.fiveToneCommonCombo7.Name = "fiveToneCommonCombo7";
			this.fiveToneCommonCombo7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fiveToneCommonCombo7.Size = new System.Drawing.Size(120, 21);
			this.fiveToneCommonCombo7.TabIndex = COMMONTABPANELHEIGHTDIF;
			this.fiveToneCommonCombo7.Visible = false;
			this.fiveToneCommonCombo7.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
			this.fiveToneCommonCombo7.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCombo7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCombo7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
			// 
			// fiveToneCommonCombo6
			// 
			this.fiveToneCommonCombo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fiveToneCommonCombo6.FormattingEnabled = true;
			this.fiveToneCommonCombo6.Items.AddRange(new object[] {
            DUALWATCHVALUE,
            "3 秒",
            "4 秒",
            "5 秒",
            "6 秒",
            "7 秒",
            "8 秒",
            "9 秒",
            "10 秒",
            "15 秒",
            EMERGENCYCOMBO5DEFAULTVALUE,
            ARTSTXTIMEVALUE,
            "30 秒",
            EMERGENCYCOMBO4DEFAULTVALUE,
            "50 秒",
            "60 秒"});
			this.fiveToneCommonCombo6.Location = new System.Drawing.Point(650, 210);
			this.fiveToneCommonCombo6.Name = "fiveToneCommonCombo6";
			this.fiveToneCommonCombo6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fiveToneCommonCombo6.Size = new System.Drawing.Size(120, 21);
			this.fiveToneCommonCombo6.TabIndex = 24;
			this.fiveToneCommonCombo6.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
			this.fiveToneCommonCombo6.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
			// 
			// fiveToneCommonText9
			// 
			this.fiveToneCommonText9.Location = new System.Drawing.Point(650, 270);
			this.fiveToneCommonText9.MaxLength = 9;
			this.fiveToneCommonText9.Multiline = true;
			this.fiveToneCommonText9.Name = "fiveToneCommonText9";
			this.fiveToneCommonText9.Size = new System.Drawing.Size(120, 22);
			this.fiveToneCommonText9.TabIndex = 28;
			this.fiveToneCommonText9.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText9.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
			this.fiveToneCommonText9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonText9.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
			this.fiveToneCommonText9.Click += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
			this.fiveToneCommonText9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
			this.fiveToneCommonText9.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// fiveToneCommonText8
			// 
			this.fiveToneCommonText8.Location = new System.Drawing.Point(650, 240);
			this.fiveToneCommonText8.MaxLength = 9;
			this.fiveToneCommonText8.Multiline = true;
			this.fiveToneCommonText8.Name = "fiveToneCommonText8";
			this.fiveToneCommonText8.Size = new System.Drawing.Size(120, 22);
			this.fiveToneCommonText8.TabIndex = 26;
			this.fiveToneCommonText8.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText8.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
			this.fiveToneCommonText8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonText8.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
			this.fiveToneCommonText8.Click += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
			this.fiveToneCommonText8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
			this.fiveToneCommonText8.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// fiveToneCommonText7
			// 
			this.fiveToneCommonText7.Location = new System.Drawing.Point(650, 180);
			this.fiveToneCommonText7.MaxLength = 9;
			this.fiveToneCommonText7.Multiline = true;
			this.fiveToneCommonText7.Name = "fiveToneCommonText7";
			this.fiveToneCommonText7.Size = new System.Drawing.Size(120, 22);
			this.fiveToneCommonText7.TabIndex = 22;
			this.fiveToneCommonText7.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText7.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
			this.fiveToneCommonText7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonText7.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
			this.fiveToneCommonText7.Click += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
			this.fiveToneCommonText7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
			this.fiveToneCommonText7.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// fiveToneCommonText6
			// 
			this.fiveToneCommonText6.Location = new System.Drawing.Point(280, 330);
			this.fiveToneCommonText6.MaxLength = 9;
			this.fiveToneCommonText6.Multiline = true;
			this.fiveToneCommonText6.Name = "fiveToneCommonText6";
			this.fiveToneCommonText6.Size = new System.Drawing.Size(120, 22);
			this.fiveToneCommonText6.TabIndex = 20;
			this.fiveToneCommonText6.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText6.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
			this.fiveToneCommonText6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonText6.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
			this.fiveToneCommonText6.Click += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
			this.fiveToneCommonText6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
			this.fiveToneCommonText6.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// fiveToneCommonText5
			// 
			this.fiveToneCommonText5.Location = new System.Drawing.Point(280, 300);
			this.fiveToneCommonText5.MaxLength = 9;
			this.fiveToneCommonText5.Multiline = true;
			this.fiveToneCommonText5.Name = "fiveToneCommonText5";
			this.fiveToneCommonText5.Size = new System.Drawing.Size(120, 22);
			this.fiveToneCommonText5.TabIndex = 18;
			this.fiveToneCommonText5.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText5.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
			this.fiveToneCommonText5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonText5.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
			this.fiveToneCommonText5.Click += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
			this.fiveToneCommonText5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
			this.fiveToneCommonText5.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// fiveToneCommonText4
			// 
			this.fiveToneCommonText4.Location = new System.Drawing.Point(280, 270);
			this.fiveToneCommonText4.MaxLength = 9;
			this.fiveToneCommonText4.Multiline = true;
			this.fiveToneCommonText4.Name = "fiveToneCommonText4";
			this.fiveToneCommonText4.Size = new System.Drawing.Size(120, 22);
			this.fiveToneCommonText4.TabIndex = 16;
			this.fiveToneCommonText4.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText4.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
			this.fiveToneCommonText4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonText4.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
			this.fiveToneCommonText4.Click += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
			this.fiveToneCommonText4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
			this.fiveToneCommonText4.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// fiveToneCommonText3
			// 
			this.fiveToneCommonText3.Location = new System.Drawing.Point(280, 240);
			this.fiveToneCommonText3.MaxLength = 9;
			this.fiveToneCommonText3.Multiline = true;
			this.fiveToneCommonText3.Name = "fiveToneCommonText3";
			this.fiveToneCommonText3.Size = new System.Drawing.Size(120, 22);
			this.fiveToneCommonText3.TabIndex = 14;
			this.fiveToneCommonText3.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText3.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
			this.fiveToneCommonText3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonText3.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
			this.fiveToneCommonText3.Click += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
			this.fiveToneCommonText3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
			this.fiveToneCommonText3.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// fiveToneCommonText2
			// 
			this.fiveToneCommonText2.Location = new System.Drawing.Point(280, 210);
			this.fiveToneCommonText2.MaxLength = 9;
			this.fiveToneCommonText2.Multiline = true;
			this.fiveToneCommonText2.Name = "fiveToneCommonText2";
			this.fiveToneCommonText2.Size = new System.Drawing.Size(120, 22);
			this.fiveToneCommonText2.TabIndex = 12;
			this.fiveToneCommonText2.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText2.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
			this.fiveToneCommonText2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonText2.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
			this.fiveToneCommonText2.Click += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
			this.fiveToneCommonText2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
			this.fiveToneCommonText2.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// fiveToneCommonText1
			// 
			this.fiveToneCommonText1.Location = new System.Drawing.Point(280, 180);
			this.fiveToneCommonText1.MaxLength = 9;
			this.fiveToneCommonText1.Multiline = true;
			this.fiveToneCommonText1.Name = "fiveToneCommonText1";
			this.fiveToneCommonText1.Size = new System.Drawing.Size(120, 22);
			this.fiveToneCommonText1.TabIndex = 10;
			this.fiveToneCommonText1.DoubleClick += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText1.TextChanged += new System.EventHandler(this.fiveToneCommonText_TextChanged);
			this.fiveToneCommonText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonText1.Validated += new System.EventHandler(this.fiveToneCommonText_Validated);
			this.fiveToneCommonText1.Click += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonText1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneCommonText_KeyDown);
			this.fiveToneCommonText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneCommonText_KeyPress);
			this.fiveToneCommonText1.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Enabled = false;
			this.label30.Location = new System.Drawing.Point(470, 304);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(126, 13);
			this.label30.TabIndex = 29;
			this.label30.Text = "提示音呼叫音量(&V)";
			this.label30.Visible = false;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(470, COMMONAREAWIDTHBUTTON2DIF);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(98, 13);
			this.label29.TabIndex = 27;
			this.label29.Text = "ID解码时间(&D)";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(470, 244);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(112, 13);
			this.label28.TabIndex = 25;
			this.label28.Text = "自动发射时间(&T)";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(470, 214);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(112, 13);
			this.label27.TabIndex = 23;
			this.label27.Text = "自动复位时间(&R)";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(470, 184);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(126, 13);
			this.label26.TabIndex = 21;
			this.label26.Text = "提示音重复间隔(&I)";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(100, 334);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(112, 13);
			this.label25.TabIndex = 19;
			this.label25.Text = "应答解码时间(&K)";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(100, 304);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(112, 13);
			this.label24.TabIndex = 17;
			this.label24.Text = "发射结束延时(&O)";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(100, COMMONAREAWIDTHBUTTON2DIF);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(112, 13);
			this.label23.TabIndex = 15;
			this.label23.Text = "发射建立延时(&D)";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(100, 244);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(126, 13);
			this.label22.TabIndex = 13;
			this.label22.Text = "最后两帧的间隙(&L)";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(100, 214);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(168, 13);
			this.label21.TabIndex = 11;
			this.label21.Text = "最后第2，第3帧的间隙(&2)";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(100, 184);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(112, 13);
			this.label20.TabIndex = 9;
			this.label20.Text = "延长第一字符(&X)";
			// 
			// fiveToneCommonCheck11
			// 
			this.fiveToneCommonCheck11.AutoSize = true;
			this.fiveToneCommonCheck11.Location = new System.Drawing.Point(450, 150);
			this.fiveToneCommonCheck11.Name = "fiveToneCommonCheck11";
			this.fiveToneCommonCheck11.Size = new System.Drawing.Size(145, 17);
			this.fiveToneCommonCheck11.TabIndex = 8;
			this.fiveToneCommonCheck11.Text = "自动复位提示音(&B)";
			this.fiveToneCommonCheck11.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck11.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck11.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck11.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			// 
			// fiveToneCommonCheck10
			// 
			this.fiveToneCommonCheck10.AutoSize = true;
			this.fiveToneCommonCheck10.Location = new System.Drawing.Point(270, 150);
			this.fiveToneCommonCheck10.Name = "fiveToneCommonCheck10";
			this.fiveToneCommonCheck10.Size = new System.Drawing.Size(96, 17);
			this.fiveToneCommonCheck10.TabIndex = 7;
			this.fiveToneCommonCheck10.Text = "PTT呼叫(&P)";
			this.fiveToneCommonCheck10.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck10.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck10.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck10.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			// 
			// fiveToneCommonCheck9
			// 
			this.fiveToneCommonCheck9.AutoSize = true;
			this.fiveToneCommonCheck9.Location = new System.Drawing.Point(90, 150);
			this.fiveToneCommonCheck9.Name = "fiveToneCommonCheck9";
			this.fiveToneCommonCheck9.Size = new System.Drawing.Size(131, 17);
			this.fiveToneCommonCheck9.TabIndex = 6;
			this.fiveToneCommonCheck9.Text = "繁忙信道应答(&C)";
			this.fiveToneCommonCheck9.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck9.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck9.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			// 
			// fiveToneCommonCombo5
			// 
			this.fiveToneCommonCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fiveToneCommonCombo5.FormattingEnabled = true;
			this.fiveToneCommonCombo5.Items.AddRange(new object[] {
            "ENC No.1",
            "ENC No.2",
            "ENC No.3",
            "ENC No.4",
            "ENC No.5",
            "ENC No.6",
            "ENC No.7",
            "ENC No.8",
            "ENC No.9",
            "ENC No.10",
            "ENC No.11",
            "ENC No.12",
            "ENC No.13",
            "ENC No.14",
            "ENC No.15",
            "ENC No.16",
            "ENC No.17",
            "ENC No.18",
            "ENC No.19",
            "ENC No.20"});
			this.fiveToneCommonCombo5.Location = new System.Drawing.Point(710, 100);
			this.fiveToneCommonCombo5.Name = "fiveToneCommonCombo5";
			this.fiveToneCommonCombo5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fiveToneCommonCombo5.Size = new System.Drawing.Size(105, 21);
			this.fiveToneCommonCombo5.TabIndex = 5;
			this.fiveToneCommonCombo5.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
			this.fiveToneCommonCombo5.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(566, 104);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(133, 13);
			this.label19.TabIndex = 4;
			this.label19.Text = "呼叫键3编码代码(&N)";
			// 
			// fiveToneCommonCombo4
			// 
			this.fiveToneCommonCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fiveToneCommonCombo4.FormattingEnabled = true;
			this.fiveToneCommonCombo4.Items.AddRange(new object[] {
            "ENC No.1",
            "ENC No.2",
            "ENC No.3",
            "ENC No.4",
            "ENC No.5",
            "ENC No.6",
            "ENC No.7",
            "ENC No.8",
            "ENC No.9",
            "ENC No.10",
            "ENC No.11",
            "ENC No.12",
            "ENC No.13",
            "ENC No.14",
            "ENC No.15",
            "ENC No.16",
            "ENC No.17",
            "ENC No.18",
            "ENC No.19",
            "ENC No.20"});
			this.fiveToneCommonCombo4.Location = new System.Drawing.Point(FIVETONE_PANEL_HEIGHT, 100);
			this.fiveToneCommonCombo4.Name = "fiveToneCommonCombo4";
			this.fiveToneCommonCombo4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fiveToneCommonCombo4.Size = new System.Drawing.Size(105, 21);
			this.fiveToneCommonCombo4.TabIndex = 3;
			this.fiveToneCommonCombo4.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
			this.fiveToneCommonCombo4.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(276, 104);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(133, 13);
			this.label18.TabIndex = 2;
			this.label18.Text = "呼叫键2编码代码(&E)";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.fiveToneCommonCheck8);
			this.groupBox5.Controls.Add(this.fiveToneCommonCheck7);
			this.groupBox5.Controls.Add(this.fiveToneCommonCheck6);
			this.groupBox5.Controls.Add(this.fiveToneCommonCheck5);
			this.groupBox5.Controls.Add(this.fiveToneCommonCheck4);
			this.groupBox5.Controls.Add(this.fiveToneCommonCheck3);
			this.groupBox5.Controls.Add(this.fiveToneCommonCheck2);
			this.groupBox5.Controls.Add(this.fiveToneCommonCheck1);
			this.groupBox5.Location = new System.Drawing.Point(300, 20);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(430, 50);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "比较位";
			// 
			// fiveToneCommonCheck8
			// 
			this.fiveToneCommonCheck8.AutoSize = true;
			this.fiveToneCommonCheck8.Location = new System.Drawing.Point(370, 20);
			this.fiveToneCommonCheck8.Name = "fiveToneCommonCheck8";
			this.fiveToneCommonCheck8.Size = new System.Drawing.Size(33, 17);
			this.fiveToneCommonCheck8.TabIndex = 7;
			this.fiveToneCommonCheck8.Text = "&8";
			this.fiveToneCommonCheck8.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck8.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck8.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			// 
			// fiveToneCommonCheck7
			// 
			this.fiveToneCommonCheck7.AutoSize = true;
			this.fiveToneCommonCheck7.Location = new System.Drawing.Point(320, 20);
			this.fiveToneCommonCheck7.Name = "fiveToneCommonCheck7";
			this.fiveToneCommonCheck7.Size = new System.Drawing.Size(33, 17);
			this.fiveToneCommonCheck7.TabIndex = 6;
			this.fiveToneCommonCheck7.Text = "&7";
			this.fiveToneCommonCheck7.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck7.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck7.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			// 
			// fiveToneCommonCheck6
			// 
			this.fiveToneCommonCheck6.AutoSize = true;
			this.fiveToneCommonCheck6.Location = new System.Drawing.Point(270, 20);
			this.fiveToneCommonCheck6.Name = "fiveToneCommonCheck6";
			this.fiveToneCommonCheck6.Size = new System.Drawing.Size(33, 17);
			this.fiveToneCommonCheck6.TabIndex = 5;
			this.fiveToneCommonCheck6.Text = "&6";
			this.fiveToneCommonCheck6.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck6.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck6.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			// 
			// fiveToneCommonCheck5
			// 
			this.fiveToneCommonCheck5.AutoSize = true;
			this.fiveToneCommonCheck5.Location = new System.Drawing.Point(220, 20);
			this.fiveToneCommonCheck5.Name = "fiveToneCommonCheck5";
			this.fiveToneCommonCheck5.Size = new System.Drawing.Size(33, 17);
			this.fiveToneCommonCheck5.TabIndex = 4;
			this.fiveToneCommonCheck5.Text = "&5";
			this.fiveToneCommonCheck5.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck5.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck5.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			// 
			// fiveToneCommonCheck4
			// 
			this.fiveToneCommonCheck4.AutoSize = true;
			this.fiveToneCommonCheck4.Location = new System.Drawing.Point(170, 20);
			this.fiveToneCommonCheck4.Name = "fiveToneCommonCheck4";
			this.fiveToneCommonCheck4.Size = new System.Drawing.Size(33, 17);
			this.fiveToneCommonCheck4.TabIndex = 3;
			this.fiveToneCommonCheck4.Text = "&4";
			this.fiveToneCommonCheck4.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck4.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck4.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			// 
			// fiveToneCommonCheck3
			// 
			this.fiveToneCommonCheck3.AutoSize = true;
			this.fiveToneCommonCheck3.Location = new System.Drawing.Point(120, 20);
			this.fiveToneCommonCheck3.Name = "fiveToneCommonCheck3";
			this.fiveToneCommonCheck3.Size = new System.Drawing.Size(33, 17);
			this.fiveToneCommonCheck3.TabIndex = 2;
			this.fiveToneCommonCheck3.Text = "&3";
			this.fiveToneCommonCheck3.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck3.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck3.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			// 
			// fiveToneCommonCheck2
			// 
			this.fiveToneCommonCheck2.AutoSize = true;
			this.fiveToneCommonCheck2.Location = new System.Drawing.Point(70, 20);
			this.fiveToneCommonCheck2.Name = "fiveToneCommonCheck2";
			this.fiveToneCommonCheck2.Size = new System.Drawing.Size(33, 17);
			this.fiveToneCommonCheck2.TabIndex = 1;
			this.fiveToneCommonCheck2.Text = "&2";
			this.fiveToneCommonCheck2.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck2.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck2.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			// 
			// fiveToneCommonCheck1
			// 
			this.fiveToneCommonCheck1.AutoSize = true;
			this.fiveToneCommonCheck1.Location = new System.Drawing.Point(20, 20);
			this.fiveToneCommonCheck1.Name = "fiveToneCommonCheck1";
			this.fiveToneCommonCheck1.Size = new System.Drawing.Size(33, 17);
			this.fiveToneCommonCheck1.TabIndex = 0;
			this.fiveToneCommonCheck1.Text = "&1";
			this.fiveToneCommonCheck1.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck1.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck1.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.fiveToneCommonCombo3);
			this.groupBox4.Controls.Add(this.fiveToneCommonCombo2);
			this.groupBox4.Controls.Add(this.fiveToneCommonCombo1);
			this.groupBox4.Controls.Add(this.label17);
		}
	}
}
