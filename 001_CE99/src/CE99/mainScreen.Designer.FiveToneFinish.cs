/*
 * Sets layout, list items and event wiring for the five-tone panels and grids, then adds the
 * form's top-level controls and resumes their layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
namespace CE99
{
	public partial class mainScreen : System.Windows.Forms.Form
	{
		private void InitializeComponentPart8()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainScreen));
			this.groupBox4.Controls.Add(this.label16);
			this.groupBox4.Controls.Add(this.label15);
			this.groupBox4.Location = new System.Drawing.Point(COMMONTABPANELHEIGHTDIF, 20);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(240, 116);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "音频";
			this.fiveToneCommonCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fiveToneCommonCombo3.FormattingEnabled = true;
			this.fiveToneCommonCombo3.Items.AddRange(new object[] {
            "音频 0",
            "音频 1",
            "音频 2",
            "音频 3",
            "音频 4",
            "音频 5",
            "音频 6",
            "音频 7",
            "音频 8",
            "音频 9",
            "音频 A",
            "音频 B",
            "音频 C",
            "音频 D",
            "音频 E",
            "音频 F"});
			this.fiveToneCommonCombo3.Location = new System.Drawing.Point(136, 80);
			this.fiveToneCommonCombo3.Name = "fiveToneCommonCombo3";
			this.fiveToneCommonCombo3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fiveToneCommonCombo3.Size = new System.Drawing.Size(90, 21);
			this.fiveToneCommonCombo3.TabIndex = 5;
			this.fiveToneCommonCombo3.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
			this.fiveToneCommonCombo3.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
			this.fiveToneCommonCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fiveToneCommonCombo2.FormattingEnabled = true;
			this.fiveToneCommonCombo2.Items.AddRange(new object[] {
            "音频 0",
            "音频 1",
            "音频 2",
            "音频 3",
            "音频 4",
            "音频 5",
            "音频 6",
            "音频 7",
            "音频 8",
            "音频 9",
            "音频 A",
            "音频 B",
            "音频 C",
            "音频 D",
            "音频 E"});
			this.fiveToneCommonCombo2.Location = new System.Drawing.Point(136, 50);
			this.fiveToneCommonCombo2.Name = "fiveToneCommonCombo2";
			this.fiveToneCommonCombo2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fiveToneCommonCombo2.Size = new System.Drawing.Size(90, 21);
			this.fiveToneCommonCombo2.TabIndex = 3;
			this.fiveToneCommonCombo2.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
			this.fiveToneCommonCombo2.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
			this.fiveToneCommonCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fiveToneCommonCombo1.DropDownWidth = 90;
			this.fiveToneCommonCombo1.FormattingEnabled = true;
			this.fiveToneCommonCombo1.Items.AddRange(new object[] {
            "音频 0",
            "音频 1",
            "音频 2",
            "音频 3",
            "音频 4",
            "音频 5",
            "音频 6",
            "音频 7",
            "音频 8",
            "音频 9",
            "音频 A",
            "音频 B",
            "音频 C",
            "音频 D",
            "音频 E"});
			this.fiveToneCommonCombo1.Location = new System.Drawing.Point(136, 20);
			this.fiveToneCommonCombo1.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
			this.fiveToneCommonCombo1.Name = "fiveToneCommonCombo1";
			this.fiveToneCommonCombo1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fiveToneCommonCombo1.Size = new System.Drawing.Size(90, 21);
			this.fiveToneCommonCombo1.TabIndex = 1;
			this.fiveToneCommonCombo1.SelectedIndexChanged += new System.EventHandler(this.fiveToneCommonCombo_SelectedIndexChanged);
			this.fiveToneCommonCombo1.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
			this.fiveToneCommonCombo1.Click += new System.EventHandler(this.fiveToneCommon_Enter);
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(10, 84);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(126, 13);
			this.label17.TabIndex = 4;
			this.label17.Text = "最后两帧的间隙(&L)";
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(10, 54);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(56, 13);
			this.label16.TabIndex = 2;
			this.label16.Text = "中转(&R)";
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(10, 24);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(42, 13);
			this.label15.TabIndex = 0;
			this.label15.Text = "群(&G)";
			this.fiveToneTablePanel.AutoScroll = true;
			this.fiveToneTablePanel.Controls.Add(this.fiveToneTableFlexGrid);
			this.fiveToneTablePanel.Controls.Add(this.fiveToneTableApplyButton);
			this.fiveToneTablePanel.Controls.Add(this.fiveToneTableCancelButton);
			this.fiveToneTablePanel.Controls.Add(this.fiveToneTableOKButton);
			this.fiveToneTablePanel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fiveToneTablePanel.Location = new System.Drawing.Point(10, 569);
			this.fiveToneTablePanel.Name = "fiveToneTablePanel";
			this.fiveToneTablePanel.Size = new System.Drawing.Size(102, 134);
			this.fiveToneTablePanel.TabIndex = 129;
			this.fiveToneTablePanel.Visible = false;
			this.fiveToneTablePanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneTable_PreviewKeyDown);
			this.fiveToneTablePanel.Click += new System.EventHandler(this.fiveTonePanel_Click);
			this.fiveToneTableFlexGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.fiveToneTableFlexGrid.AutoClipboard = true;
			this.fiveToneTableFlexGrid.ColumnInfo = resources.GetString("fiveToneTableFlexGrid.ColumnInfo");
			this.fiveToneTableFlexGrid.Location = new System.Drawing.Point(48, 10);
			this.fiveToneTableFlexGrid.Name = "fiveToneTableFlexGrid";
			this.fiveToneTableFlexGrid.Rows.Count = 19;
			this.fiveToneTableFlexGrid.Rows.DefaultSize = 19;
			this.fiveToneTableFlexGrid.Rows.Fixed = 2;
			this.fiveToneTableFlexGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.fiveToneTableFlexGrid.Size = new System.Drawing.Size(800, 365);
			this.fiveToneTableFlexGrid.StyleInfo = resources.GetString("fiveToneTableFlexGrid.StyleInfo");
			this.fiveToneTableFlexGrid.TabIndex = 0;
			this.fiveToneTableFlexGrid.Click += new System.EventHandler(this.fiveToneTableFlexGrid_Click);
			this.fiveToneTableFlexGrid.Enter += new System.EventHandler(this.fiveToneTable_Enter);
			this.fiveToneTableFlexGrid.ChangeEdit += new System.EventHandler(this.fiveToneTableFlexGrid_ChangeEdit);
			this.fiveToneTableFlexGrid.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.fiveToneTableFlexGrid_KeyPressEdit);
			this.fiveToneTableFlexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneTableFlexGrid_AfterEdit);
			this.fiveToneTableFlexGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneTableFlexGrid_KeyDown);
			this.fiveToneTableFlexGrid.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.fiveToneTableFlexGrid_ValidateEdit);
			this.fiveToneTableFlexGrid.SelChange += new System.EventHandler(this.fiveToneTable_Enter);
			this.fiveToneTableFlexGrid.LeaveEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneTableFlexGrid_LeaveEdit);
			this.fiveToneTableFlexGrid.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneTableFlexGrid_SetupEditor);
			this.fiveToneTableFlexGrid.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneTableFlexGrid_BeforeEdit);
			this.fiveToneTableFlexGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneTable_PreviewKeyDown);
			this.fiveToneTableFlexGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneTableFlexGrid_KeyPress);
			this.fiveToneTableFlexGrid.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneTableFlexGrid_CellChanged);
			this.fiveToneTableApplyButton.Location = new System.Drawing.Point(540, 380);
			this.fiveToneTableApplyButton.Name = "fiveToneTableApplyButton";
			this.fiveToneTableApplyButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneTableApplyButton.TabIndex = 3;
			this.fiveToneTableApplyButton.Text = "应用";
			this.fiveToneTableApplyButton.UseVisualStyleBackColor = true;
			this.fiveToneTableApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneTable_PreviewKeyDown);
			this.fiveToneTableApplyButton.Click += new System.EventHandler(this.fiveToneApplyButton_Click);
			this.fiveToneTableApplyButton.Enter += new System.EventHandler(this.fiveToneTable_Enter);
			this.fiveToneTableCancelButton.Location = new System.Drawing.Point(390, 380);
			this.fiveToneTableCancelButton.Name = "fiveToneTableCancelButton";
			this.fiveToneTableCancelButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneTableCancelButton.TabIndex = 2;
			this.fiveToneTableCancelButton.Text = "取消";
			this.fiveToneTableCancelButton.UseVisualStyleBackColor = true;
			this.fiveToneTableCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneTable_PreviewKeyDown);
			this.fiveToneTableCancelButton.Click += new System.EventHandler(this.fiveToneCancelButton_Click);
			this.fiveToneTableCancelButton.Enter += new System.EventHandler(this.fiveToneTable_Enter);
			this.fiveToneTableOKButton.Location = new System.Drawing.Point(240, 380);
			this.fiveToneTableOKButton.Name = "fiveToneTableOKButton";
			this.fiveToneTableOKButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneTableOKButton.TabIndex = 1;
			this.fiveToneTableOKButton.Text = "确定";
			this.fiveToneTableOKButton.UseVisualStyleBackColor = true;
			this.fiveToneTableOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneTable_PreviewKeyDown);
			this.fiveToneTableOKButton.Click += new System.EventHandler(this.fiveToneOKButton_Click);
			this.fiveToneTableOKButton.Enter += new System.EventHandler(this.fiveToneTable_Enter);
			this.fiveToneSystemPanel.AutoScroll = true;
			this.fiveToneSystemPanel.Controls.Add(this.fiveToneSystemFlexGrid);
			this.fiveToneSystemPanel.Controls.Add(this.fiveToneSystemApplyButton);
			this.fiveToneSystemPanel.Controls.Add(this.fiveToneSystemCancelButton);
			this.fiveToneSystemPanel.Controls.Add(this.fiveToneSystemOKButton);
			this.fiveToneSystemPanel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fiveToneSystemPanel.Location = new System.Drawing.Point(191, 469);
			this.fiveToneSystemPanel.Name = "fiveToneSystemPanel";
			this.fiveToneSystemPanel.Size = new System.Drawing.Size(102, 80);
			this.fiveToneSystemPanel.TabIndex = 130;
			this.fiveToneSystemPanel.Visible = false;
			this.fiveToneSystemPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneSystem_PreviewKeyDown);
			this.fiveToneSystemPanel.Click += new System.EventHandler(this.fiveTonePanel_Click);
			this.fiveToneSystemFlexGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.fiveToneSystemFlexGrid.ColumnInfo = resources.GetString("fiveToneSystemFlexGrid.ColumnInfo");
			this.fiveToneSystemFlexGrid.Location = new System.Drawing.Point(6, 10);
			this.fiveToneSystemFlexGrid.Name = "fiveToneSystemFlexGrid";
			this.fiveToneSystemFlexGrid.Rows.Count = 18;
			this.fiveToneSystemFlexGrid.Rows.DefaultSize = 19;
			this.fiveToneSystemFlexGrid.Rows.Fixed = 2;
			this.fiveToneSystemFlexGrid.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.fiveToneSystemFlexGrid.Size = new System.Drawing.Size(874, 363);
			this.fiveToneSystemFlexGrid.StyleInfo = resources.GetString("fiveToneSystemFlexGrid.StyleInfo");
			this.fiveToneSystemFlexGrid.TabIndex = 0;
			this.fiveToneSystemFlexGrid.Click += new System.EventHandler(this.fiveToneSystemFlexGrid_Click);
			this.fiveToneSystemFlexGrid.Enter += new System.EventHandler(this.fiveToneSystemGrid_Enter);
			this.fiveToneSystemFlexGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fiveToneSystemFlexGrid_KeyDown);
			this.fiveToneSystemFlexGrid.SelChange += new System.EventHandler(this.fiveToneSystemGrid_Enter);
			this.fiveToneSystemFlexGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneSystem_PreviewKeyDown);
			this.fiveToneSystemFlexGrid.DoubleClick += new System.EventHandler(this.fiveToneSystemFlexGrid_DoubleClick);
			this.fiveToneSystemFlexGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneSystemFlexGrid_KeyPress);
			this.fiveToneSystemFlexGrid.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneSystemFlexGrid_CellChanged);
			this.fiveToneSystemApplyButton.Location = new System.Drawing.Point(540, 380);
			this.fiveToneSystemApplyButton.Name = "fiveToneSystemApplyButton";
			this.fiveToneSystemApplyButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneSystemApplyButton.TabIndex = 3;
			this.fiveToneSystemApplyButton.Text = "应用";
			this.fiveToneSystemApplyButton.UseVisualStyleBackColor = true;
			this.fiveToneSystemApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneSystem_PreviewKeyDown);
			this.fiveToneSystemApplyButton.Click += new System.EventHandler(this.fiveToneApplyButton_Click);
			this.fiveToneSystemApplyButton.Enter += new System.EventHandler(this.fiveToneSystem_Enter);
			this.fiveToneSystemCancelButton.Location = new System.Drawing.Point(390, 380);
			this.fiveToneSystemCancelButton.Name = "fiveToneSystemCancelButton";
			this.fiveToneSystemCancelButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneSystemCancelButton.TabIndex = 2;
			this.fiveToneSystemCancelButton.Text = "取消";
			this.fiveToneSystemCancelButton.UseVisualStyleBackColor = true;
			this.fiveToneSystemCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneSystem_PreviewKeyDown);
			this.fiveToneSystemCancelButton.Click += new System.EventHandler(this.fiveToneCancelButton_Click);
			this.fiveToneSystemCancelButton.Enter += new System.EventHandler(this.fiveToneSystem_Enter);
			this.fiveToneSystemOKButton.Location = new System.Drawing.Point(240, 380);
			this.fiveToneSystemOKButton.Name = "fiveToneSystemOKButton";
			this.fiveToneSystemOKButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneSystemOKButton.TabIndex = 1;
			this.fiveToneSystemOKButton.Text = "确定";
			this.fiveToneSystemOKButton.UseVisualStyleBackColor = true;
			this.fiveToneSystemOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneSystem_PreviewKeyDown);
			this.fiveToneSystemOKButton.Click += new System.EventHandler(this.fiveToneOKButton_Click);
			this.fiveToneSystemOKButton.Enter += new System.EventHandler(this.fiveToneSystem_Enter);
			this.fiveToneDecodePanel.AutoScroll = true;
			this.fiveToneDecodePanel.Controls.Add(this.fiveToneDecodeFlexGrid);
			this.fiveToneDecodePanel.Controls.Add(this.fiveToneDecodeApplyButton);
			this.fiveToneDecodePanel.Controls.Add(this.fiveToneDecodeCancelButton);
			this.fiveToneDecodePanel.Controls.Add(this.fiveToneDecodeOKButton);
			this.fiveToneDecodePanel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fiveToneDecodePanel.Location = new System.Drawing.Point(306, 467);
			this.fiveToneDecodePanel.Name = "fiveToneDecodePanel";
			this.fiveToneDecodePanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fiveToneDecodePanel.Size = new System.Drawing.Size(79, 73);
			this.fiveToneDecodePanel.TabIndex = 131;
			this.fiveToneDecodePanel.Visible = false;
			this.fiveToneDecodePanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneDecode_PreviewKeyDown);
			this.fiveToneDecodePanel.Click += new System.EventHandler(this.fiveTonePanel_Click);
			this.fiveToneDecodeFlexGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.fiveToneDecodeFlexGrid.ColumnInfo = resources.GetString("fiveToneDecodeFlexGrid.ColumnInfo");
			this.fiveToneDecodeFlexGrid.Location = new System.Drawing.Point(78, 50);
			this.fiveToneDecodeFlexGrid.Name = "fiveToneDecodeFlexGrid";
			this.fiveToneDecodeFlexGrid.Rows.Count = 8;
			this.fiveToneDecodeFlexGrid.Rows.DefaultSize = 19;
			this.fiveToneDecodeFlexGrid.Rows.Fixed = 2;
			this.fiveToneDecodeFlexGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.fiveToneDecodeFlexGrid.Size = new System.Drawing.Size(754, 156);
			this.fiveToneDecodeFlexGrid.StyleInfo = resources.GetString("fiveToneDecodeFlexGrid.StyleInfo");
			this.fiveToneDecodeFlexGrid.TabIndex = 0;
			this.fiveToneDecodeFlexGrid.Click += new System.EventHandler(this.fiveToneDecodeFlexGrid_Click);
			this.fiveToneDecodeFlexGrid.Enter += new System.EventHandler(this.fiveToneDecode_Enter);
			this.fiveToneDecodeFlexGrid.ChangeEdit += new System.EventHandler(this.fiveToneDecodeFlexGrid_ChangeEdit);
			this.fiveToneDecodeFlexGrid.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.fiveToneDecodeFlexGrid_KeyPressEdit);
			this.fiveToneDecodeFlexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneDecodeFlexGrid_AfterEdit);
			this.fiveToneDecodeFlexGrid.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.fiveToneDecodeFlexGrid_ValidateEdit);
			this.fiveToneDecodeFlexGrid.SelChange += new System.EventHandler(this.fiveToneDecodeFlexGrid_Click);
			this.fiveToneDecodeFlexGrid.LeaveEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneDecodeFlexGrid_LeaveEdit);
			this.fiveToneDecodeFlexGrid.KeyDownEdit += new C1.Win.C1FlexGrid.KeyEditEventHandler(this.fiveToneDecodeFlexGrid_KeyDownEdit);
			this.fiveToneDecodeFlexGrid.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneDecodeFlexGrid_SetupEditor);
			this.fiveToneDecodeFlexGrid.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneDecodeFlexGrid_BeforeEdit);
			this.fiveToneDecodeFlexGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneDecode_PreviewKeyDown);
			this.fiveToneDecodeFlexGrid.DoubleClick += new System.EventHandler(this.fiveToneDecodeFlexGrid_DoubleClick);
			this.fiveToneDecodeFlexGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneDecodeFlexGrid_KeyPress);
			this.fiveToneDecodeFlexGrid.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneDecodeFlexGrid_CellChanged);
			this.fiveToneDecodeApplyButton.Location = new System.Drawing.Point(540, 380);
			this.fiveToneDecodeApplyButton.Name = "fiveToneDecodeApplyButton";
			this.fiveToneDecodeApplyButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneDecodeApplyButton.TabIndex = 3;
			this.fiveToneDecodeApplyButton.Text = "应用";
			this.fiveToneDecodeApplyButton.UseVisualStyleBackColor = true;
			this.fiveToneDecodeApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneDecode_PreviewKeyDown);
			this.fiveToneDecodeApplyButton.Click += new System.EventHandler(this.fiveToneApplyButton_Click);
			this.fiveToneDecodeApplyButton.Enter += new System.EventHandler(this.fiveToneDecode_Enter);
			this.fiveToneDecodeCancelButton.Location = new System.Drawing.Point(390, 380);
			this.fiveToneDecodeCancelButton.Name = "fiveToneDecodeCancelButton";
			this.fiveToneDecodeCancelButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneDecodeCancelButton.TabIndex = 2;
			this.fiveToneDecodeCancelButton.Text = "取消";
			this.fiveToneDecodeCancelButton.UseVisualStyleBackColor = true;
			this.fiveToneDecodeCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneDecode_PreviewKeyDown);
			this.fiveToneDecodeCancelButton.Click += new System.EventHandler(this.fiveToneCancelButton_Click);
			this.fiveToneDecodeCancelButton.Enter += new System.EventHandler(this.fiveToneDecode_Enter);
			this.fiveToneDecodeOKButton.Location = new System.Drawing.Point(240, 380);
			this.fiveToneDecodeOKButton.Name = "fiveToneDecodeOKButton";
			this.fiveToneDecodeOKButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneDecodeOKButton.TabIndex = 1;
			this.fiveToneDecodeOKButton.Text = "确定";
			this.fiveToneDecodeOKButton.UseVisualStyleBackColor = true;
			this.fiveToneDecodeOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneDecode_PreviewKeyDown);
			this.fiveToneDecodeOKButton.Click += new System.EventHandler(this.fiveToneOKButton_Click);
			this.fiveToneDecodeOKButton.Enter += new System.EventHandler(this.fiveToneDecode_Enter);
			this.fiveToneEncodePanel.AutoScroll = true;
			this.fiveToneEncodePanel.Controls.Add(this.fiveToneEncodeFlexGrid);
			this.fiveToneEncodePanel.Controls.Add(this.fiveToneEncodeApplyButton);
			this.fiveToneEncodePanel.Controls.Add(this.fiveToneEncodeCancelButton);
			this.fiveToneEncodePanel.Controls.Add(this.fiveToneEncodeOKButton);
			this.fiveToneEncodePanel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fiveToneEncodePanel.Location = new System.Drawing.Point(414, 467);
			this.fiveToneEncodePanel.Name = "fiveToneEncodePanel";
			this.fiveToneEncodePanel.Size = new System.Drawing.Size(COMMONAREAHEIGHTBUTTONDIF, 73);
			this.fiveToneEncodePanel.TabIndex = 132;
			this.fiveToneEncodePanel.Visible = false;
			this.fiveToneEncodePanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneEncode_PreviewKeyDown);
			this.fiveToneEncodePanel.Click += new System.EventHandler(this.fiveTonePanel_Click);
			this.fiveToneEncodeFlexGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.fiveToneEncodeFlexGrid.ColumnInfo = resources.GetString("fiveToneEncodeFlexGrid.ColumnInfo");
			this.fiveToneEncodeFlexGrid.Location = new System.Drawing.Point(COMMONTABHEIGHT, 10);
			this.fiveToneEncodeFlexGrid.Name = "fiveToneEncodeFlexGrid";
			this.fiveToneEncodeFlexGrid.Rows.Count = 22;
			this.fiveToneEncodeFlexGrid.Rows.DefaultSize = 19;
			this.fiveToneEncodeFlexGrid.Rows.Fixed = 2;
			this.fiveToneEncodeFlexGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.fiveToneEncodeFlexGrid.Size = new System.Drawing.Size(287, 344);
			this.fiveToneEncodeFlexGrid.StyleInfo = resources.GetString("fiveToneEncodeFlexGrid.StyleInfo");
			this.fiveToneEncodeFlexGrid.TabIndex = 0;
			this.fiveToneEncodeFlexGrid.Click += new System.EventHandler(this.fiveToneEncodeFlexGrid_Click);
			this.fiveToneEncodeFlexGrid.Enter += new System.EventHandler(this.fiveToneEncode_Enter);
			this.fiveToneEncodeFlexGrid.ChangeEdit += new System.EventHandler(this.fiveToneEncodeFlexGrid_ChangeEdit);
			this.fiveToneEncodeFlexGrid.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.fiveToneEncodeFlexGrid_KeyPressEdit);
			this.fiveToneEncodeFlexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneEncodeFlexGrid_AfterEdit);
			this.fiveToneEncodeFlexGrid.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.fiveToneEncodeFlexGrid_ValidateEdit);
			this.fiveToneEncodeFlexGrid.SelChange += new System.EventHandler(this.fiveToneEncodeFlexGrid_Click);
			this.fiveToneEncodeFlexGrid.LeaveEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneEncodeFlexGrid_LeaveEdit);
			this.fiveToneEncodeFlexGrid.KeyDownEdit += new C1.Win.C1FlexGrid.KeyEditEventHandler(this.fiveToneEncodeFlexGrid_KeyDownEdit);
			this.fiveToneEncodeFlexGrid.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneEncodeFlexGrid_SetupEditor);
			this.fiveToneEncodeFlexGrid.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneEncodeFlexGrid_BeforeEdit);
			this.fiveToneEncodeFlexGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneEncode_PreviewKeyDown);
			this.fiveToneEncodeFlexGrid.DoubleClick += new System.EventHandler(this.fiveToneEncodeFlexGrid_DoubleClick);
			this.fiveToneEncodeFlexGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fiveToneEncodeFlexGrid_KeyPress);
			this.fiveToneEncodeFlexGrid.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.fiveToneEncodeFlexGrid_CellChanged);
			this.fiveToneEncodeApplyButton.Location = new System.Drawing.Point(540, 380);
			this.fiveToneEncodeApplyButton.Name = "fiveToneEncodeApplyButton";
			this.fiveToneEncodeApplyButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneEncodeApplyButton.TabIndex = 3;
			this.fiveToneEncodeApplyButton.Text = "应用";
			this.fiveToneEncodeApplyButton.UseVisualStyleBackColor = true;
			this.fiveToneEncodeApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneEncode_PreviewKeyDown);
			this.fiveToneEncodeApplyButton.Click += new System.EventHandler(this.fiveToneApplyButton_Click);
			this.fiveToneEncodeApplyButton.Enter += new System.EventHandler(this.fiveToneEncode_Enter);
			this.fiveToneEncodeCancelButton.Location = new System.Drawing.Point(390, 380);
			this.fiveToneEncodeCancelButton.Name = "fiveToneEncodeCancelButton";
			this.fiveToneEncodeCancelButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneEncodeCancelButton.TabIndex = 2;
			this.fiveToneEncodeCancelButton.Text = "取消";
			this.fiveToneEncodeCancelButton.UseVisualStyleBackColor = true;
			this.fiveToneEncodeCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneEncode_PreviewKeyDown);
			this.fiveToneEncodeCancelButton.Click += new System.EventHandler(this.fiveToneCancelButton_Click);
			this.fiveToneEncodeCancelButton.Enter += new System.EventHandler(this.fiveToneEncode_Enter);
			this.fiveToneEncodeOKButton.Location = new System.Drawing.Point(240, 380);
			this.fiveToneEncodeOKButton.Name = "fiveToneEncodeOKButton";
			this.fiveToneEncodeOKButton.Size = new System.Drawing.Size(120, COMMONTABPANELHEIGHTDIF);
			this.fiveToneEncodeOKButton.TabIndex = 1;
			this.fiveToneEncodeOKButton.Text = "确定";
			this.fiveToneEncodeOKButton.UseVisualStyleBackColor = true;
			this.fiveToneEncodeOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneEncode_PreviewKeyDown);
			this.fiveToneEncodeOKButton.Click += new System.EventHandler(this.fiveToneOKButton_Click);
			this.fiveToneEncodeOKButton.Enter += new System.EventHandler(this.fiveToneEncode_Enter);
			this.fiveToneCommonCheck12.AutoSize = true;
			this.fiveToneCommonCheck12.Location = new System.Drawing.Point(650, 150);
			this.fiveToneCommonCheck12.Name = "fiveToneCommonCheck12";
			this.fiveToneCommonCheck12.Size = new System.Drawing.Size(COMMONAREAHEIGHTBUTTONDIF, 17);
			this.fiveToneCommonCheck12.TabIndex = 34;
			this.fiveToneCommonCheck12.Text = "监听(&S)";
			this.fiveToneCommonCheck12.UseVisualStyleBackColor = true;
			this.fiveToneCommonCheck12.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.fiveToneCommon_PreviewKeyDown);
			this.fiveToneCommonCheck12.Enter += new System.EventHandler(this.fiveToneCommon_Enter);
			this.fiveToneCommonCheck12.CheckedChanged += new System.EventHandler(this.fiveToneCommonCheck_CheckedChanged);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1027, 803);
			this.Controls.Add(this._mainScreenAutoHideControl);
			this.Controls.Add(this.fiveToneDecodePanel);
			this.Controls.Add(this.fiveToneEncodePanel);
			this.Controls.Add(this.dtmfCodePanel);
			this.Controls.Add(this.fiveToneCommonPanel);
			this.Controls.Add(this.toneEncodePanel);
			this.Controls.Add(this.fiveToneSystemPanel);
			this.Controls.Add(this.toneSystemPanel);
			this.Controls.Add(this.dtmfAniPanel);
			this.Controls.Add(this.toneParameterPanel);
			this.Controls.Add(this.fiveToneTablePanel);
			this.Controls.Add(this.toneTablePanel);
			this.Controls.Add(this.dtmfPanel);
			this.Controls.Add(this.relatedItemPanel);
			this.Controls.Add(this.statusPanel);
			this.Controls.Add(this.topicsPanel);
			this.Controls.Add(this.commonPanel);
			this.Controls.Add(this._mainScreenUnpinnedTabAreaTop);
			this.Controls.Add(this._mainScreenUnpinnedTabAreaBottom);
			this.Controls.Add(this._mainScreenUnpinnedTabAreaLeft);
			this.Controls.Add(this._mainScreenUnpinnedTabAreaRight);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.menuStrip);
			this.Controls.Add(this.statusStrip);
			this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "mainScreen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CE99";
			this.Load += new System.EventHandler(this.mainScreen_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainScreen_FormClosing);
			this.statusPanel.ResumeLayout(false);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.hardwarePanel.ResumeLayout(false);
			this.hardwarePanel.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.toneSystemPanel.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.toneSystemGrid)).EndInit();
			this.toneTablePanel.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.scanningPanel.ResumeLayout(false);
			this.powerSavingPanel.ResumeLayout(false);
			this.frontPanelPanel.ResumeLayout(false);
			this.keyFunctionPanel.ResumeLayout(false);
			this.emergencyPanel.ResumeLayout(false);
			this.emergencyPanel.PerformLayout();
			this.marketingPanel.ResumeLayout(false);
			this.marketingPanel.PerformLayout();
			this.miscellaneousPanel.ResumeLayout(false);
			this.miscellaneousPanel.PerformLayout();
			this.dtmfAniPanel.ResumeLayout(false);
			this.dtmfAniPanel.PerformLayout();
			this.dtmfPanel.ResumeLayout(false);
			this.dtmfPanel.PerformLayout();
			this.dtmfCodePanel.ResumeLayout(false);
			this.dtmfCodePanel.PerformLayout();
			this.toneParameterPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.relatedItemGrid)).EndInit();
			this.relatedItemPanel.ResumeLayout(false);
			this.toneEncodePanel.ResumeLayout(false);
			this.commonTab.ResumeLayout(false);
			this.hardwareTab.ResumeLayout(false);
			this.scanningTab.ResumeLayout(false);
			this.powerSavingTab.ResumeLayout(false);
			this.frontPanelTab.ResumeLayout(false);
			this.keyFunctionTab.ResumeLayout(false);
			this.emergencyTab.ResumeLayout(false);
			this.marketingTab.ResumeLayout(false);
			this.miscellaneousTab.ResumeLayout(false);
			this.PasswordTab.ResumeLayout(false);
			this.passwordpanel.ResumeLayout(false);
			this.passwordpanel.PerformLayout();
			this.commonPanel.ResumeLayout(false);
			this.commonButtonPanel.ResumeLayout(false);
			this.topicsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).EndInit();
			this.fiveToneCommonPanel.ResumeLayout(false);
			this.fiveToneCommonPanel.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.fiveToneTablePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fiveToneTableFlexGrid)).EndInit();
			this.fiveToneSystemPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fiveToneSystemFlexGrid)).EndInit();
			this.fiveToneDecodePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fiveToneDecodeFlexGrid)).EndInit();
			this.fiveToneEncodePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fiveToneEncodeFlexGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
