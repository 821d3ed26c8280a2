/*
 * Lays out the hardware controls, the two-tone grid panel, the two-tone list panel and the
 * scanning panel, and wires their shared event handlers.
 */
namespace CE99
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using C1.Win.C1FlexGrid;

    public partial class mainScreen : Form
    {
        /// <summary>
        /// The grid's column and style layout is read from the form's resources, so those resource
        /// keys must exist.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(mainScreen));
            this.hardwareLabel10.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel10.Location = new System.Drawing.Point(390, 47);
            this.hardwareLabel10.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.hardwareLabel10.Name = "hardwareLabel10";
            this.hardwareLabel10.Size = new System.Drawing.Size(165, 24);
            this.hardwareLabel10.TabIndex = 19;
            this.hardwareLabel10.Text = "发射DCS数据(&T)";
            this.hardwareLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareCombo8
            // 
            this.hardwareCombo8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hardwareCombo8.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo8.FormattingEnabled = true;
            this.hardwareCombo8.Items.AddRange(new object[] {
            HARDWARECOMBO7DEFAULTVALUE,
            HARDWARECOMBO8DEFAULTVALUE});
            this.hardwareCombo8.Location = new System.Drawing.Point(561, 47);
            this.hardwareCombo8.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.hardwareCombo8.Name = "hardwareCombo8";
            this.hardwareCombo8.Size = new System.Drawing.Size(135, 21);
            this.hardwareCombo8.TabIndex = 20;
            this.hardwareCombo8.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo8.Enter += new System.EventHandler(this.hardwareCombo8_Enter);
            this.hardwareCombo8.PreviewKeyDown += new PreviewKeyDownEventHandler(commonPanel_PreviewKeyDown);
            this.hardwareCombo8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware8_KeyDown);
            this.hardwareCombo8.TextChanged += new EventHandler(commonCombo_TextChanged);
            this.hardwareCombo8.Click += new System.EventHandler(this.hardwareCombo8_Enter);
            // 
            // hardwareLabel8
            // 
            this.hardwareLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel8.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel8.Location = new System.Drawing.Point(49, 197);
            this.hardwareLabel8.Margin = new System.Windows.Forms.Padding(12, 3, 3, 24);
            this.hardwareLabel8.Name = "hardwareLabel8";
            this.hardwareLabel8.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel8.TabIndex = 13;
            this.hardwareLabel8.Text = "静噪级别(&H)";
            this.hardwareLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareLabel5
            // 
            this.hardwareLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel5.Location = new System.Drawing.Point(49, 107);
            this.hardwareLabel5.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.hardwareLabel5.Name = "hardwareLabel5";
            this.hardwareLabel5.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel5.TabIndex = 7;
            this.hardwareLabel5.Text = "频道步进值(&S)";
            this.hardwareLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareLabel7
            // 
            this.hardwareLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel7.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel7.Location = new System.Drawing.Point(49, 167);
            this.hardwareLabel7.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.hardwareLabel7.Name = "hardwareLabel7";
            this.hardwareLabel7.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel7.TabIndex = 11;
            this.hardwareLabel7.Text = "静噪工作时间(&k)";
            this.hardwareLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareCombo7
            // 
            this.hardwareCombo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hardwareCombo7.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareCombo7.FormattingEnabled = true;
            this.hardwareCombo7.Items.AddRange(new object[] {
            HARDWARECOMBO7DEFAULTVALUE,
            HARDWARECOMBO8DEFAULTVALUE});
            this.hardwareCombo7.Location = new System.Drawing.Point(561, 17);
            this.hardwareCombo7.Margin = new System.Windows.Forms.Padding(3, 24, 20, 3);
            this.hardwareCombo7.Name = "hardwareCombo7";
            this.hardwareCombo7.Size = new System.Drawing.Size(135, 21);
            this.hardwareCombo7.TabIndex = 18;
            this.hardwareCombo7.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged);
            this.hardwareCombo7.Enter += new System.EventHandler(this.hardwareCombo7_Enter);
            this.hardwareCombo7.PreviewKeyDown += new PreviewKeyDownEventHandler(commonPanel_PreviewKeyDown);
            this.hardwareCombo7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.hardwareCombo7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hardware7_KeyDown);
            this.hardwareCombo7.TextChanged += new EventHandler(commonCombo_TextChanged);
            this.hardwareCombo7.Click += new System.EventHandler(this.hardwareCombo7_Enter);
            // 
            // hardwareLabel11
            // 
            this.hardwareLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel11.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel11.Location = new System.Drawing.Point(390, 77);
            this.hardwareLabel11.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.hardwareLabel11.Name = "hardwareLabel11";
            this.hardwareLabel11.Size = new System.Drawing.Size(165, 24);
            this.hardwareLabel11.TabIndex = 21;
            this.hardwareLabel11.Text = "CTCSS释放时间(&E)";
            this.hardwareLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hardwareLabel2
            // 
            this.hardwareLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel2.Enabled = false;
            this.hardwareLabel2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel2.Location = new System.Drawing.Point(63, 231);
            this.hardwareLabel2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.hardwareLabel2.Name = "hardwareLabel2";
            this.hardwareLabel2.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel2.TabIndex = 15;
            this.hardwareLabel2.Text = "参考晶体频率(&X)";
            this.hardwareLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.hardwareLabel2.Visible = false;
            // 
            // hardwareLabel6
            // 
            this.hardwareLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hardwareLabel6.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareLabel6.Location = new System.Drawing.Point(49, 137);
            this.hardwareLabel6.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.hardwareLabel6.Name = "hardwareLabel6";
            this.hardwareLabel6.Size = new System.Drawing.Size(150, 24);
            this.hardwareLabel6.TabIndex = 9;
            this.hardwareLabel6.Text = "静噪释放时间(&R)";
            this.hardwareLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneSystemPanel
            // 
            this.toneSystemPanel.AutoScroll = true;
            this.toneSystemPanel.BackColor = System.Drawing.SystemColors.Control;
            this.toneSystemPanel.Controls.Add(this.groupBox3);
            this.toneSystemPanel.Controls.Add(this.toneSystemApplyButton);
            this.toneSystemPanel.Controls.Add(this.toneSystemCancelButton);
            this.toneSystemPanel.Controls.Add(this.toneSystemOKButton);
            this.toneSystemPanel.Location = new System.Drawing.Point(27, 400);
            this.toneSystemPanel.Name = "toneSystemPanel";
            this.toneSystemPanel.Size = new System.Drawing.Size(101, 63);
            this.toneSystemPanel.TabIndex = 35;
            this.toneSystemPanel.Visible = false;
            this.toneSystemPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toneSystemPanel_Focus);
            this.toneSystemPanel.PreviewKeyDown += new PreviewKeyDownEventHandler(toneSystemPanel_TextBox_PreviewKeyDown);
            this.toneSystemPanel.Click += new System.EventHandler(toneSystemPanel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.toneSystemGrid);
            this.groupBox3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(18, 21);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(413, 381);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "2音系统";
            this.groupBox3.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            // 
            // toneSystemGrid
            // 
            this.toneSystemGrid.AllowDragging = AllowDraggingEnum.None;
            this.toneSystemGrid.AllowEditing = false;
            this.toneSystemGrid.AllowResizing = AllowResizingEnum.None;
            this.toneSystemGrid.AllowSorting = AllowSortingEnum.None;
            this.toneSystemGrid.AutoClipboard = true;
            this.toneSystemGrid.AutoResize = false;
            this.toneSystemGrid.ColumnInfo = resources.GetString("toneSystemGrid.ColumnInfo");
            this.toneSystemGrid.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toneSystemGrid.HighLight = HighLightEnum.Always;
            this.toneSystemGrid.Location = new System.Drawing.Point(15, 25);
            this.toneSystemGrid.Margin = new System.Windows.Forms.Padding(12, 12, 12, 15);
            this.toneSystemGrid.Name = "toneSystemGrid";
            this.toneSystemGrid.Rows.Count = 17;
            this.toneSystemGrid.Rows.DefaultSize = 18;
            this.toneSystemGrid.SelectionMode = SelectionModeEnum.Cell;
            this.toneSystemGrid.Size = new System.Drawing.Size(385, 225);
            this.toneSystemGrid.StyleInfo = resources.GetString("toneSystemGrid.StyleInfo");
            this.toneSystemGrid.TabIndex = 2;
            this.toneSystemGrid.Enter += new System.EventHandler(this.toneSystemGrid_Enter);
            this.toneSystemGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneSystemGrid_KeyDown);
            this.toneSystemGrid.SelChange += new System.EventHandler(this.toneSystemGrid_Enter);
            this.toneSystemGrid.PreviewKeyDown += new PreviewKeyDownEventHandler(toneSystemPanel_TextBox_PreviewKeyDown);
            this.toneSystemGrid.DoubleClick += new System.EventHandler(this.toneSystemGrid_DoubleClick);
            // 
            // toneSystemApplyButton
            // 
            this.toneSystemApplyButton.Enabled = false;
            this.toneSystemApplyButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneSystemApplyButton.Location = new System.Drawing.Point(298, 432);
            this.toneSystemApplyButton.Margin = new System.Windows.Forms.Padding(20, 3, COMMONTABPANELHEIGHTDIF, 20);
            this.toneSystemApplyButton.Name = "toneSystemApplyButton";
            this.toneSystemApplyButton.Size = new System.Drawing.Size(105, 27);
            this.toneSystemApplyButton.TabIndex = 5;
            this.toneSystemApplyButton.Text = "应用";
            this.toneSystemApplyButton.UseVisualStyleBackColor = true;
            this.toneSystemApplyButton.PreviewKeyDown += new PreviewKeyDownEventHandler(toneSystemPanel_TextBox_PreviewKeyDown);
            this.toneSystemApplyButton.Click += new System.EventHandler(this.toneSystemApply_Click);
            // 
            // toneSystemCancelButton
            // 
            this.toneSystemCancelButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneSystemCancelButton.Location = new System.Drawing.Point(170, 432);
            this.toneSystemCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.toneSystemCancelButton.Name = "toneSystemCancelButton";
            this.toneSystemCancelButton.Size = new System.Drawing.Size(105, 27);
            this.toneSystemCancelButton.TabIndex = 4;
            this.toneSystemCancelButton.Text = "取消";
            this.toneSystemCancelButton.UseVisualStyleBackColor = true;
            this.toneSystemCancelButton.PreviewKeyDown += new PreviewKeyDownEventHandler(toneSystemPanel_TextBox_PreviewKeyDown);
            this.toneSystemCancelButton.Click += new System.EventHandler(this.toneSystemCancel_Click);
            // 
            // toneSystemOKButton
            // 
            this.toneSystemOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneSystemOKButton.Location = new System.Drawing.Point(42, 432);
            this.toneSystemOKButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 55);
            this.toneSystemOKButton.Name = "toneSystemOKButton";
            this.toneSystemOKButton.Size = new System.Drawing.Size(105, 27);
            this.toneSystemOKButton.TabIndex = 3;
            this.toneSystemOKButton.Text = "确定";
            this.toneSystemOKButton.UseVisualStyleBackColor = true;
            this.toneSystemOKButton.PreviewKeyDown += new PreviewKeyDownEventHandler(toneSystemPanel_TextBox_PreviewKeyDown);
            this.toneSystemOKButton.Click += new System.EventHandler(this.toneSystemOK_Click);
            // 
            // toneTablePanel
            // 
            this.toneTablePanel.AutoScroll = true;
            this.toneTablePanel.BackColor = System.Drawing.SystemColors.Control;
            this.toneTablePanel.Controls.Add(this.groupBox2);
            this.toneTablePanel.Controls.Add(this.toneTableApplyButton);
            this.toneTablePanel.Controls.Add(this.toneTableCancelButton);
            this.toneTablePanel.Controls.Add(this.toneTableOKButton);
            this.toneTablePanel.Location = new System.Drawing.Point(76, 182);
            this.toneTablePanel.Name = "toneTablePanel";
            this.toneTablePanel.Size = new System.Drawing.Size(52, 46);
            this.toneTablePanel.TabIndex = 97;
            this.toneTablePanel.Visible = false;
            this.toneTablePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toneSystemPanel_FocusChange);
            this.toneTablePanel.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTablePanel.Click += new System.EventHandler(toneTablePanel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.ToneTbllabel3);
            this.groupBox2.Controls.Add(this.toneTableTextBox20);
            this.groupBox2.Controls.Add(this.toneTableTextBox19);
            this.groupBox2.Controls.Add(this.toneTableTextBox18);
            this.groupBox2.Controls.Add(this.toneTableTextBox17);
            this.groupBox2.Controls.Add(this.toneTableTextBox16);
            this.groupBox2.Controls.Add(this.toneTableTextBox15);
            this.groupBox2.Controls.Add(this.toneTableTextBox14);
            this.groupBox2.Controls.Add(this.toneTableTextBox13);
            this.groupBox2.Controls.Add(this.toneTableTextBox12);
            this.groupBox2.Controls.Add(this.toneTableTextBox11);
            this.groupBox2.Controls.Add(this.ToneTbllabel2);
            this.groupBox2.Controls.Add(this.toneTableTextBox10);
            this.groupBox2.Controls.Add(this.toneTableTextBox9);
            this.groupBox2.Controls.Add(this.toneTableTextBox8);
            this.groupBox2.Controls.Add(this.toneTableTextBox7);
            this.groupBox2.Controls.Add(this.toneTableTextBox6);
            this.groupBox2.Controls.Add(this.toneTableTextBox5);
            this.groupBox2.Controls.Add(this.toneTableTextBox4);
            this.groupBox2.Controls.Add(this.toneTableTextBox3);
            this.groupBox2.Controls.Add(this.toneTableTextBox2);
            this.groupBox2.Controls.Add(this.toneTableTextBox1);
            this.groupBox2.Controls.Add(this.ToneTbllabel1);
            this.groupBox2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(42, 21);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(361, 375);
            this.groupBox2.TabIndex = 69;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2音列表";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(40, 324);
            this.label11.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 22);
            this.label11.TabIndex = 28;
            this.label11.Text = "1&0";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(40, 293);
            this.label10.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 22);
            this.label10.TabIndex = 25;
            this.label10.Text = "&9";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(40, 262);
            this.label9.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 22);
            this.label9.TabIndex = 22;
            this.label9.Text = "&8";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(40, 232);
            this.label8.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 22);
            this.label8.TabIndex = 19;
            this.label8.Text = "&7";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(40, 201);
            this.label7.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 22);
            this.label7.TabIndex = 16;
            this.label7.Text = "&6";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(40, 170);
            this.label6.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 22);
            this.label6.TabIndex = 13;
            this.label6.Text = "&5";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(40, 140);
            this.label5.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 22);
            this.label5.TabIndex = 10;
            this.label5.Text = "&4";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(40, 109);
            this.label4.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 22);
            this.label4.TabIndex = 7;
            this.label4.Text = "&3";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(40, 77);
            this.label3.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "&2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(40, 46);
            this.label2.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "&1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ToneTbllabel3
            // 
            this.ToneTbllabel3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToneTbllabel3.Location = new System.Drawing.Point(29, 19);
            this.ToneTbllabel3.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.ToneTbllabel3.Name = "ToneTbllabel3";
            this.ToneTbllabel3.Size = new System.Drawing.Size(57, 24);
            this.ToneTbllabel3.TabIndex = 81;
            this.ToneTbllabel3.Text = "组";
            this.ToneTbllabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneTableTextBox20
            // 
            this.toneTableTextBox20.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox20.Location = new System.Drawing.Point(232, 324);
            this.toneTableTextBox20.MaxLength = 9;
            this.toneTableTextBox20.Multiline = true;
            this.toneTableTextBox20.Name = "toneTableTextBox20";
            this.toneTableTextBox20.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox20.TabIndex = COMMONTABPANELHEIGHTDIF;
            this.toneTableTextBox20.Tag = "20";
            this.toneTableTextBox20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox20.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox20.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox20.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox20.Click += new System.EventHandler(this.toneTableTextBox20_Enter);
            this.toneTableTextBox20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox20.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox20.Enter += new System.EventHandler(this.toneTableTextBox20_Enter);
            // 
            // toneTableTextBox19
            // 
            this.toneTableTextBox19.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox19.Location = new System.Drawing.Point(232, 293);
            this.toneTableTextBox19.MaxLength = 9;
            this.toneTableTextBox19.Multiline = true;
            this.toneTableTextBox19.Name = "toneTableTextBox19";
            this.toneTableTextBox19.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox19.TabIndex = 27;
            this.toneTableTextBox19.Tag = "19";
            this.toneTableTextBox19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox19.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox19.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox19.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox19.Click += new System.EventHandler(this.toneTableTextBox19_Enter);
            this.toneTableTextBox19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox19.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox19.Enter += new System.EventHandler(this.toneTableTextBox19_Enter);
            // 
            // toneTableTextBox18
            // 
            this.toneTableTextBox18.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox18.Location = new System.Drawing.Point(232, 263);
            this.toneTableTextBox18.MaxLength = 9;
            this.toneTableTextBox18.Multiline = true;
            this.toneTableTextBox18.Name = "toneTableTextBox18";
            this.toneTableTextBox18.Size = new System.Drawing.Size(92, 23);
            this.toneTableTextBox18.TabIndex = 24;
            this.toneTableTextBox18.Tag = "18";
            this.toneTableTextBox18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox18.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox18.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox18.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox18.Click += new System.EventHandler(this.toneTableTextBox18_Enter);
            this.toneTableTextBox18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox18.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox18.Enter += new System.EventHandler(this.toneTableTextBox18_Enter);
            // 
            // toneTableTextBox17
            // 
            this.toneTableTextBox17.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox17.Location = new System.Drawing.Point(232, 232);
            this.toneTableTextBox17.MaxLength = 9;
            this.toneTableTextBox17.Multiline = true;
            this.toneTableTextBox17.Name = "toneTableTextBox17";
            this.toneTableTextBox17.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox17.TabIndex = 21;
            this.toneTableTextBox17.Tag = "17";
            this.toneTableTextBox17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox17.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox17.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox17.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox17.Click += new System.EventHandler(this.toneTableTextBox17_Enter);
            this.toneTableTextBox17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox17.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox17.Enter += new System.EventHandler(this.toneTableTextBox17_Enter);
            // 
            // toneTableTextBox16
            // 
            this.toneTableTextBox16.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox16.Location = new System.Drawing.Point(232, 201);
            this.toneTableTextBox16.MaxLength = 9;
            this.toneTableTextBox16.Multiline = true;
            this.toneTableTextBox16.Name = "toneTableTextBox16";
            this.toneTableTextBox16.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox16.TabIndex = 18;
            this.toneTableTextBox16.Tag = "16";
            this.toneTableTextBox16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox16.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox16.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox16.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox16.Click += new System.EventHandler(this.toneTableTextBox16_Enter);
            this.toneTableTextBox16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox16.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox16.Enter += new System.EventHandler(this.toneTableTextBox16_Enter);
            // 
            // toneTableTextBox15
            // 
            this.toneTableTextBox15.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox15.Location = new System.Drawing.Point(232, 170);
            this.toneTableTextBox15.MaxLength = 9;
            this.toneTableTextBox15.Multiline = true;
            this.toneTableTextBox15.Name = "toneTableTextBox15";
            this.toneTableTextBox15.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox15.TabIndex = 15;
            this.toneTableTextBox15.Tag = "15";
            this.toneTableTextBox15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox15.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox15.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox15.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox15.Click += new System.EventHandler(this.toneTableTextBox15_Enter);
            this.toneTableTextBox15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox15.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox15.Enter += new System.EventHandler(this.toneTableTextBox15_Enter);
            // 
            // toneTableTextBox14
            // 
            this.toneTableTextBox14.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox14.Location = new System.Drawing.Point(232, 140);
            this.toneTableTextBox14.MaxLength = 9;
            this.toneTableTextBox14.Multiline = true;
            this.toneTableTextBox14.Name = "toneTableTextBox14";
            this.toneTableTextBox14.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox14.TabIndex = 12;
            this.toneTableTextBox14.Tag = "14";
            this.toneTableTextBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox14.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox14.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox14.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox14.Click += new System.EventHandler(this.toneTableTextBox14_Enter);
            this.toneTableTextBox14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox14.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox14.Enter += new System.EventHandler(this.toneTableTextBox14_Enter);
            // 
            // toneTableTextBox13
            // 
            this.toneTableTextBox13.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox13.Location = new System.Drawing.Point(232, 109);
            this.toneTableTextBox13.MaxLength = 9;
            this.toneTableTextBox13.Multiline = true;
            this.toneTableTextBox13.Name = "toneTableTextBox13";
            this.toneTableTextBox13.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox13.TabIndex = 9;
            this.toneTableTextBox13.Tag = "13";
            this.toneTableTextBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox13.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox13.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox13.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox13.Click += new System.EventHandler(this.toneTableTextBox13_Enter);
            this.toneTableTextBox13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox13.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox13.Enter += new System.EventHandler(this.toneTableTextBox13_Enter);
            // 
            // toneTableTextBox12
            // 
            this.toneTableTextBox12.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox12.Location = new System.Drawing.Point(232, 77);
            this.toneTableTextBox12.MaxLength = 9;
            this.toneTableTextBox12.Multiline = true;
            this.toneTableTextBox12.Name = "toneTableTextBox12";
            this.toneTableTextBox12.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox12.TabIndex = 6;
            this.toneTableTextBox12.Tag = HARDWARECOMBO6DEFAULTVALUE;
            this.toneTableTextBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox12.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox12.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox12.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox12.Click += new System.EventHandler(this.toneTableTextBox12_Enter);
            this.toneTableTextBox12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox12.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox12.Enter += new System.EventHandler(this.toneTableTextBox12_Enter);
            // 
            // toneTableTextBox11
            // 
            this.toneTableTextBox11.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox11.Location = new System.Drawing.Point(232, 46);
            this.toneTableTextBox11.MaxLength = 9;
            this.toneTableTextBox11.Multiline = true;
            this.toneTableTextBox11.Name = "toneTableTextBox11";
            this.toneTableTextBox11.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox11.TabIndex = 3;
            this.toneTableTextBox11.Tag = "11";
            this.toneTableTextBox11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox11.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox11.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox11.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox11.Click += new System.EventHandler(this.toneTableTextBox11_Enter);
            this.toneTableTextBox11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox11.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox11.Enter += new System.EventHandler(this.toneTableTextBox11_Enter);
            // 
            // ToneTbllabel2
            // 
            this.ToneTbllabel2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToneTbllabel2.Location = new System.Drawing.Point(250, 20);
            this.ToneTbllabel2.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.ToneTbllabel2.Name = "ToneTbllabel2";
            this.ToneTbllabel2.Size = new System.Drawing.Size(153, 24);
            this.ToneTbllabel2.TabIndex = 70;
            this.ToneTbllabel2.Text = TONETABLECOLNAME3;
            this.ToneTbllabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneTableTextBox10
            // 
            this.toneTableTextBox10.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox10.Location = new System.Drawing.Point(102, 324);
            this.toneTableTextBox10.MaxLength = 9;
            this.toneTableTextBox10.Multiline = true;
            this.toneTableTextBox10.Name = "toneTableTextBox10";
            this.toneTableTextBox10.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox10.TabIndex = 29;
            this.toneTableTextBox10.Tag = "10";
            this.toneTableTextBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox10.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox10.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox10.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox10.Click += new System.EventHandler(this.toneTableTextBox10_Enter);
            this.toneTableTextBox10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox10.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox10.Enter += new System.EventHandler(this.toneTableTextBox10_Enter);
            // 
            // toneTableTextBox9
            // 
            this.toneTableTextBox9.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox9.Location = new System.Drawing.Point(102, 293);
            this.toneTableTextBox9.MaxLength = 9;
            this.toneTableTextBox9.Multiline = true;
            this.toneTableTextBox9.Name = "toneTableTextBox9";
            this.toneTableTextBox9.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox9.TabIndex = 26;
            this.toneTableTextBox9.Tag = "9";
            this.toneTableTextBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox9.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox9.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox9.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox9.Click += new System.EventHandler(this.toneTableTextBox9_Enter);
            this.toneTableTextBox9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox9.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox9.Enter += new System.EventHandler(this.toneTableTextBox9_Enter);
            // 
            // toneTableTextBox8
            // 
            this.toneTableTextBox8.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox8.Location = new System.Drawing.Point(102, 262);
            this.toneTableTextBox8.MaxLength = 9;
            this.toneTableTextBox8.Multiline = true;
            this.toneTableTextBox8.Name = "toneTableTextBox8";
            this.toneTableTextBox8.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox8.TabIndex = 23;
            this.toneTableTextBox8.Tag = "8";
            this.toneTableTextBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox8.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox8.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox8.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox8.Click += new System.EventHandler(this.toneTableTextBox8_Enter);
            this.toneTableTextBox8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox8.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox8.Enter += new System.EventHandler(this.toneTableTextBox8_Enter);
            // 
            // toneTableTextBox7
            // 
            this.toneTableTextBox7.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox7.Location = new System.Drawing.Point(102, 232);
            this.toneTableTextBox7.MaxLength = 9;
            this.toneTableTextBox7.Multiline = true;
            this.toneTableTextBox7.Name = "toneTableTextBox7";
            this.toneTableTextBox7.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox7.TabIndex = 20;
            this.toneTableTextBox7.Tag = "7";
            this.toneTableTextBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox7.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox7.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox7.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox7.Click += new System.EventHandler(this.toneTableTextBox7_Enter);
            this.toneTableTextBox7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox7.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox7.Enter += new System.EventHandler(this.toneTableTextBox7_Enter);
            // 
            // toneTableTextBox6
            // 
            this.toneTableTextBox6.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox6.Location = new System.Drawing.Point(102, 201);
            this.toneTableTextBox6.MaxLength = 9;
            this.toneTableTextBox6.Multiline = true;
            this.toneTableTextBox6.Name = "toneTableTextBox6";
            this.toneTableTextBox6.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox6.TabIndex = 17;
            this.toneTableTextBox6.Tag = "6";
            this.toneTableTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox6.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox6.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox6.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox6.Click += new System.EventHandler(this.toneTableTextBox6_Enter);
            this.toneTableTextBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox6.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox6.Enter += new System.EventHandler(this.toneTableTextBox6_Enter);
            // 
            // toneTableTextBox5
            // 
            this.toneTableTextBox5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox5.Location = new System.Drawing.Point(102, 170);
            this.toneTableTextBox5.MaxLength = 9;
            this.toneTableTextBox5.Multiline = true;
            this.toneTableTextBox5.Name = "toneTableTextBox5";
            this.toneTableTextBox5.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox5.TabIndex = 14;
            this.toneTableTextBox5.Tag = "5";
            this.toneTableTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox5.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox5.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox5.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox5.Click += new System.EventHandler(this.toneTableTextBox5_Enter);
            this.toneTableTextBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox5.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox5.Enter += new System.EventHandler(this.toneTableTextBox5_Enter);
            // 
            // toneTableTextBox4
            // 
            this.toneTableTextBox4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox4.Location = new System.Drawing.Point(102, 140);
            this.toneTableTextBox4.MaxLength = 9;
            this.toneTableTextBox4.Multiline = true;
            this.toneTableTextBox4.Name = "toneTableTextBox4";
            this.toneTableTextBox4.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox4.TabIndex = 11;
            this.toneTableTextBox4.Tag = "4";
            this.toneTableTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox4.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox4.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox4.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox4.Click += new System.EventHandler(this.toneTableTextBox4_Enter);
            this.toneTableTextBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox4.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox4.Enter += new System.EventHandler(this.toneTableTextBox4_Enter);
            // 
            // toneTableTextBox3
            // 
            this.toneTableTextBox3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox3.Location = new System.Drawing.Point(102, 109);
            this.toneTableTextBox3.MaxLength = 9;
            this.toneTableTextBox3.Multiline = true;
            this.toneTableTextBox3.Name = "toneTableTextBox3";
            this.toneTableTextBox3.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox3.TabIndex = 8;
            this.toneTableTextBox3.Tag = "3";
            this.toneTableTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox3.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox3.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox3.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox3.Click += new System.EventHandler(this.toneTableTextBox3_Enter);
            this.toneTableTextBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox3.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox3.Enter += new System.EventHandler(this.toneTableTextBox3_Enter);
            // 
            // toneTableTextBox2
            // 
            this.toneTableTextBox2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox2.Location = new System.Drawing.Point(102, 77);
            this.toneTableTextBox2.MaxLength = 9;
            this.toneTableTextBox2.Multiline = true;
            this.toneTableTextBox2.Name = "toneTableTextBox2";
            this.toneTableTextBox2.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox2.TabIndex = 5;
            this.toneTableTextBox2.Tag = "2";
            this.toneTableTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox2.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox2.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox2.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox2.Click += new System.EventHandler(this.toneTableTextBox2_Enter);
            this.toneTableTextBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox2.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox2.Enter += new System.EventHandler(this.toneTableTextBox2_Enter);
            // 
            // toneTableTextBox1
            // 
            this.toneTableTextBox1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableTextBox1.Location = new System.Drawing.Point(102, 46);
            this.toneTableTextBox1.MaxLength = 10;
            this.toneTableTextBox1.Multiline = true;
            this.toneTableTextBox1.Name = "toneTableTextBox1";
            this.toneTableTextBox1.Size = new System.Drawing.Size(92, 24);
            this.toneTableTextBox1.TabIndex = 2;
            this.toneTableTextBox1.Tag = "1";
            this.toneTableTextBox1.Text = "288.5 Hz";
            this.toneTableTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toneTableTextBox1.DoubleClick += new System.EventHandler(this.toneTableTextBox1_DoubleClick);
            this.toneTableTextBox1.TextChanged += new System.EventHandler(this.toneTableTextBox_TextChanged);
            this.toneTableTextBox1.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableTextBox1.Click += new System.EventHandler(this.toneTableTextBox1_Enter);
            this.toneTableTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toneTableListTextBox_KeyDown);
            this.toneTableTextBox1.Leave += new System.EventHandler(this.toneTableListTextBox_Leave);
            this.toneTableTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListTextBox_KeyPress);
            this.toneTableTextBox1.Enter += new System.EventHandler(this.toneTableTextBox1_Enter);
            // 
            // ToneTbllabel1
            // 
            this.ToneTbllabel1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToneTbllabel1.Location = new System.Drawing.Point(117, 20);
            this.ToneTbllabel1.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.ToneTbllabel1.Name = "ToneTbllabel1";
            this.ToneTbllabel1.Size = new System.Drawing.Size(153, 24);
            this.ToneTbllabel1.TabIndex = 59;
            this.ToneTbllabel1.Text = TONETABLECOLNAME2;
            this.ToneTbllabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneTableApplyButton
            // 
            this.toneTableApplyButton.Enabled = false;
            this.toneTableApplyButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableApplyButton.Location = new System.Drawing.Point(298, 432);
            this.toneTableApplyButton.Margin = new System.Windows.Forms.Padding(20, 3, COMMONTABPANELHEIGHTDIF, 20);
            this.toneTableApplyButton.Name = "toneTableApplyButton";
            this.toneTableApplyButton.Size = new System.Drawing.Size(105, 27);
            this.toneTableApplyButton.TabIndex = 33;
            this.toneTableApplyButton.Text = "应用";
            this.toneTableApplyButton.UseVisualStyleBackColor = true;
            this.toneTableApplyButton.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableApplyButton.Click += new System.EventHandler(this.toneTableApply_Click);
            // 
            // toneTableCancelButton
            // 
            this.toneTableCancelButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableCancelButton.Location = new System.Drawing.Point(170, 432);
            this.toneTableCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.toneTableCancelButton.Name = "toneTableCancelButton";
            this.toneTableCancelButton.Size = new System.Drawing.Size(105, 27);
            this.toneTableCancelButton.TabIndex = 32;
            this.toneTableCancelButton.Text = "取消";
            this.toneTableCancelButton.UseVisualStyleBackColor = true;
            this.toneTableCancelButton.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableCancelButton.Click += new System.EventHandler(this.toneTableCancel_Click);
            // 
            // toneTableOKButton
            // 
            this.toneTableOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneTableOKButton.Location = new System.Drawing.Point(42, 432);
            this.toneTableOKButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 55);
            this.toneTableOKButton.Name = "toneTableOKButton";
            this.toneTableOKButton.Size = new System.Drawing.Size(105, 27);
            this.toneTableOKButton.TabIndex = 31;
            this.toneTableOKButton.Text = "确定";
            this.toneTableOKButton.UseVisualStyleBackColor = true;
            this.toneTableOKButton.PreviewKeyDown += new PreviewKeyDownEventHandler(toneTablePanel_TextBox_PreviewKeyDown);
            this.toneTableOKButton.Click += new System.EventHandler(this.toneTableOK_Click);
            // 
            // scanningPanel
            // 
            this.scanningPanel.AutoScroll = true;
            this.scanningPanel.BackColor = System.Drawing.SystemColors.Control;
            this.scanningPanel.Controls.Add(this.scanningCombo7);
            this.scanningPanel.Controls.Add(this.scanningLabel7);
            this.scanningPanel.Controls.Add(this.scanningCombo6);
            this.scanningPanel.Controls.Add(this.scanningCombo5);
            this.scanningPanel.Controls.Add(this.scanningCombo4);
            this.scanningPanel.Controls.Add(this.scanningCombo3);
            this.scanningPanel.Controls.Add(this.scanningCombo2);
            this.scanningPanel.Controls.Add(this.scanningLabel6);
            this.scanningPanel.Controls.Add(this.scanningLabel5);
            this.scanningPanel.Controls.Add(this.scanningLabel4);
            this.scanningPanel.Controls.Add(this.scanningLabel3);
            this.scanningPanel.Controls.Add(this.scanningLabel2);
            this.scanningPanel.Controls.Add(this.scanningCombo1);
            this.scanningPanel.Controls.Add(this.scanningLabel1);
            this.scanningPanel.Location = new System.Drawing.Point(-4, 0);
            this.scanningPanel.Name = "scanningPanel";
            this.scanningPanel.Size = new System.Drawing.Size(894, 267);
            this.scanningPanel.TabIndex = 82;
            this.scanningPanel.Visible = false;
            this.scanningPanel.PreviewKeyDown += new PreviewKeyDownEventHandler(commonPanel_TextBox_PreviewKeyDown);
            // 
            // scanningCombo7
            // 
            this.scanningCombo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo7.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo7.FormattingEnabled = true;
            this.scanningCombo7.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.scanningCombo7.Location = new System.Drawing.Point(262, 77);
            this.scanningCombo7.Name = "scanningCombo7";
            this.scanningCombo7.Size = new System.Drawing.Size(150, 21);
        }
    }
}
