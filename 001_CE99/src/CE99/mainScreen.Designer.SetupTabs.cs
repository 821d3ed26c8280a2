/*
 * Sets fonts, positions, option lists and shared event handlers for the controls on several
 * settings panels, each of which starts hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;

using Infragistics.Win.UltraWinDock;

using C1.Win.C1FlexGrid;

namespace CE99
{
    public partial class mainScreen : Form
    {
        private void InitializeComponentPart4()
        {
            this.scanningCombo7.TabIndex = 37;
            this.scanningCombo7.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo7.Enter += new System.EventHandler(this.scanningCombo7_Enter);
            this.scanningCombo7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning7_KeyDown);
            this.scanningCombo7.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo7.Click += new System.EventHandler(this.scanningCombo7_Enter);
            // 
            // scanningLabel7
            // 
            this.scanningLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel7.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel7.Location = new System.Drawing.Point(49, 77);
            this.scanningLabel7.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.scanningLabel7.Name = "scanningLabel7";
            this.scanningLabel7.Size = new System.Drawing.Size(197, 24);
            this.scanningLabel7.TabIndex = 36;
            this.scanningLabel7.Text = "优先检测(&P)";
            this.scanningLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningCombo6
            // 
            this.scanningCombo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo6.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo6.FormattingEnabled = true;
            this.scanningCombo6.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.scanningCombo6.Location = new System.Drawing.Point(262, 196);
            this.scanningCombo6.Name = "scanningCombo6";
            this.scanningCombo6.Size = new System.Drawing.Size(150, 21);
            this.scanningCombo6.TabIndex = 45;
            this.scanningCombo6.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo6.Enter += new System.EventHandler(this.scanningCombo6_Enter);
            this.scanningCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning6_KeyDown);
            this.scanningCombo6.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo6.Click += new System.EventHandler(this.scanningCombo6_Enter);
            this.scanningCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo5.FormattingEnabled = true;
            this.scanningCombo5.Items.AddRange(new object[] {
            SCANNINGCOMBO5DEFAULTVALUE,
            "频道旋钮位置",
            "上回使用频道"});
            this.scanningCombo5.Location = new System.Drawing.Point(262, 166);
            this.scanningCombo5.Name = "scanningCombo5";
            this.scanningCombo5.Size = new System.Drawing.Size(150, 21);
            this.scanningCombo5.TabIndex = 43;
            this.scanningCombo5.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo5.Enter += new System.EventHandler(this.scanningCombo5_Enter);
            this.scanningCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning5_KeyDown);
            this.scanningCombo5.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo5.Click += new System.EventHandler(this.scanningCombo5_Enter);
            this.scanningCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo4.FormattingEnabled = true;
            this.scanningCombo4.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.scanningCombo4.Location = new System.Drawing.Point(262, 137);
            this.scanningCombo4.Name = "scanningCombo4";
            this.scanningCombo4.Size = new System.Drawing.Size(150, 21);
            this.scanningCombo4.TabIndex = 41;
            this.scanningCombo4.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo4.Enter += new System.EventHandler(this.scanningCombo4_Enter);
            this.scanningCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning4_KeyDown);
            this.scanningCombo4.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo4.Click += new System.EventHandler(this.scanningCombo4_Enter);
            this.scanningCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo3.FormattingEnabled = true;
            this.scanningCombo3.Items.AddRange(new object[] {
            "   1 秒",
            "   2 秒",
            "   5 秒"});
            this.scanningCombo3.Location = new System.Drawing.Point(262, 107);
            this.scanningCombo3.Name = "scanningCombo3";
            this.scanningCombo3.Size = new System.Drawing.Size(150, 21);
            this.scanningCombo3.TabIndex = 39;
            this.scanningCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo3.Leave += new System.EventHandler(this.scanningCombo3_Leave);
            this.scanningCombo3.Enter += new System.EventHandler(this.scanningCombo3_Enter);
            this.scanningCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning3_KeyDown);
            this.scanningCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo3.Click += new System.EventHandler(this.scanningCombo3_Enter);
            this.scanningCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo2.FormattingEnabled = true;
            this.scanningCombo2.Items.AddRange(new object[] {
            "   2 秒",
            "   3 秒",
            "   4 秒",
            "   5 秒",
            "   6 秒",
            "   7 秒",
            "   8 秒",
            "   9 秒",
            "  10 秒",
            "  15 秒",
            "  20 秒",
            "  25 秒",
            "  30 秒",
            "  40 秒",
            "  50 秒",
            "  60 秒"});
            this.scanningCombo2.Location = new System.Drawing.Point(263, 47);
            this.scanningCombo2.Name = "scanningCombo2";
            this.scanningCombo2.Size = new System.Drawing.Size(150, 21);
            this.scanningCombo2.TabIndex = 35;
            this.scanningCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo2.Enter += new System.EventHandler(this.scanningCombo2_Enter);
            this.scanningCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning2_KeyDown);
            this.scanningCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo2.Click += new System.EventHandler(this.scanningCombo2_Enter);
            // 
            // scanningLabel6
            // 
            this.scanningLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel6.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel6.Location = new System.Drawing.Point(49, 196);
            this.scanningLabel6.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.scanningLabel6.Name = "scanningLabel6";
            this.scanningLabel6.Size = new System.Drawing.Size(197, 24);
            this.scanningLabel6.TabIndex = 44;
            this.scanningLabel6.Text = "扫描提示音(&B)";
            this.scanningLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningLabel5
            // 
            this.scanningLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel5.Location = new System.Drawing.Point(49, 167);
            this.scanningLabel5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.scanningLabel5.Name = "scanningLabel5";
            this.scanningLabel5.Size = new System.Drawing.Size(197, 24);
            this.scanningLabel5.TabIndex = 42;
            this.scanningLabel5.Text = "恢复频道(&R)";
            this.scanningLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningLabel4
            // 
            this.scanningLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel4.Location = new System.Drawing.Point(49, 137);
            this.scanningLabel4.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.scanningLabel4.Name = "scanningLabel4";
            this.scanningLabel4.Size = new System.Drawing.Size(197, 24);
            this.scanningLabel4.TabIndex = 40;
            this.scanningLabel4.Text = "回叫模式(&T)";
            this.scanningLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningLabel3
            // 
            this.scanningLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel3.Location = new System.Drawing.Point(49, 107);
            this.scanningLabel3.Margin = new System.Windows.Forms.Padding(12, 3, 3, 24);
            this.scanningLabel3.Name = "scanningLabel3";
            this.scanningLabel3.Size = new System.Drawing.Size(197, 24);
            this.scanningLabel3.TabIndex = 38;
            this.scanningLabel3.Text = "优先检测间隔(&C)";
            this.scanningLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningLabel2
            // 
            this.scanningLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel2.Location = new System.Drawing.Point(50, 47);
            this.scanningLabel2.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.scanningLabel2.Name = "scanningLabel2";
            this.scanningLabel2.Size = new System.Drawing.Size(196, 24);
            this.scanningLabel2.TabIndex = 34;
            this.scanningLabel2.Text = "扫描恢复时间&2";
            this.scanningLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scanningCombo1
            // 
            this.scanningCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scanningCombo1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningCombo1.FormattingEnabled = true;
            this.scanningCombo1.Items.AddRange(new object[] {
            "0.25 秒",
            " 0.5 秒",
            "   1 秒",
            "   2 秒",
            "   3 秒",
            "   4 秒",
            "   5 秒",
            "   6 秒",
            "   7 秒",
            "   8 秒",
            "   9 秒",
            "  10 秒",
            "  11 秒",
            "  12 秒",
            "  13 秒",
            "  14 秒"});
            this.scanningCombo1.Location = new System.Drawing.Point(262, 17);
            this.scanningCombo1.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.scanningCombo1.Name = "scanningCombo1";
            this.scanningCombo1.Size = new System.Drawing.Size(150, 21);
            this.scanningCombo1.TabIndex = 33;
            this.scanningCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo1.Enter += new System.EventHandler(this.scanningCombo1_Enter);
            this.scanningCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.scanningCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.scanningCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scanning1_KeyDown);
            this.scanningCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged2);
            this.scanningCombo1.Click += new System.EventHandler(this.scanningCombo1_Enter);
            // 
            // scanningLabel1
            // 
            this.scanningLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scanningLabel1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scanningLabel1.Location = new System.Drawing.Point(49, 17);
            this.scanningLabel1.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.scanningLabel1.Name = "scanningLabel1";
            this.scanningLabel1.Size = new System.Drawing.Size(197, 24);
            this.scanningLabel1.TabIndex = 32;
            this.scanningLabel1.Text = "扫描恢复时间&1";
            this.scanningLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerSavingPanel
            // 
            this.powerSavingPanel.AutoScroll = true;
            this.powerSavingPanel.BackColor = System.Drawing.SystemColors.Control;
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo8);
            this.powerSavingPanel.Controls.Add(this.label1);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo4);
            this.powerSavingPanel.Controls.Add(this.label36);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo7);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo6);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo5);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo3);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo2);
            this.powerSavingPanel.Controls.Add(this.label37);
            this.powerSavingPanel.Controls.Add(this.label38);
            this.powerSavingPanel.Controls.Add(this.label39);
            this.powerSavingPanel.Controls.Add(this.label40);
            this.powerSavingPanel.Controls.Add(this.label41);
            this.powerSavingPanel.Controls.Add(this.powerSaveCombo1);
            this.powerSavingPanel.Controls.Add(this.label42);
            this.powerSavingPanel.Location = new System.Drawing.Point(-4, 0);
            this.powerSavingPanel.Name = "powerSavingPanel";
            this.powerSavingPanel.Size = new System.Drawing.Size(894, 265);
            this.powerSavingPanel.TabIndex = 83;
            this.powerSavingPanel.Visible = false;
            this.powerSavingPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // powerSaveCombo8
            // 
            this.powerSaveCombo8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo8.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo8.FormattingEnabled = true;
            this.powerSaveCombo8.Items.AddRange(new object[] {
            POWERSAVINGCOMBO8DEFAULTVALUE,
            "+6 dB",
            "-6 dB"});
            this.powerSaveCombo8.Location = new System.Drawing.Point(275, 224);
            this.powerSaveCombo8.Name = "powerSaveCombo8";
            this.powerSaveCombo8.Size = new System.Drawing.Size(150, 21);
            this.powerSaveCombo8.TabIndex = 59;
            this.powerSaveCombo8.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo8.Enter += new System.EventHandler(this.powerSaveCombo8_Enter);
            this.powerSaveCombo8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving8_KeyDown);
            this.powerSaveCombo8.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo8.Click += new System.EventHandler(this.powerSaveCombo8_Enter);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(49, 225);
            this.label1.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 24);
            this.label1.TabIndex = 58;
            this.label1.Text = "麦克增益(&M)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerSaveCombo4
            // 
            this.powerSaveCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo4.FormattingEnabled = true;
            this.powerSaveCombo4.Items.AddRange(new object[] {
            "ABS",
            "1 : 1",
            "1 : 1.5",
            "1 : 2",
            "1 : 2.5",
            "1 : 3",
            "1 : 3.5",
            "1 : 4"});
            this.powerSaveCombo4.Location = new System.Drawing.Point(275, 107);
            this.powerSaveCombo4.Name = "powerSaveCombo4";
            this.powerSaveCombo4.Size = new System.Drawing.Size(150, 21);
            this.powerSaveCombo4.TabIndex = 51;
            this.powerSaveCombo4.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo4.Enter += new System.EventHandler(this.powerSaveCombo4_Enter);
            this.powerSaveCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving4_KeyDown);
            this.powerSaveCombo4.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo4.Click += new System.EventHandler(this.powerSaveCombo4_Enter);
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label36.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(49, 107);
            this.label36.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(220, 24);
            this.label36.TabIndex = 50;
            this.label36.Text = "接收省电模式(&S)";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerSaveCombo7
            // 
            this.powerSaveCombo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo7.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo7.FormattingEnabled = true;
            this.powerSaveCombo7.Items.AddRange(new object[] {
            "0.5 秒",
            "  2 秒",
            "  5 秒",
            " 10 秒"});
            this.powerSaveCombo7.Location = new System.Drawing.Point(275, 195);
            this.powerSaveCombo7.Name = "powerSaveCombo7";
            this.powerSaveCombo7.Size = new System.Drawing.Size(150, 21);
            this.powerSaveCombo7.TabIndex = 57;
            this.powerSaveCombo7.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo7.Enter += new System.EventHandler(this.powerSaveCombo7_Enter);
            this.powerSaveCombo7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving7_KeyDown);
            this.powerSaveCombo7.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo7.Click += new System.EventHandler(this.powerSaveCombo7_Enter);
            // 
            // powerSaveCombo6
            // 
            this.powerSaveCombo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo6.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo6.FormattingEnabled = true;
            this.powerSaveCombo6.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.powerSaveCombo6.Location = new System.Drawing.Point(275, 165);
            this.powerSaveCombo6.Name = "powerSaveCombo6";
            this.powerSaveCombo6.Size = new System.Drawing.Size(150, 21);
            this.powerSaveCombo6.TabIndex = 55;
            this.powerSaveCombo6.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo6.Enter += new System.EventHandler(this.powerSaveCombo6_Enter);
            this.powerSaveCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving6_KeyDown);
            this.powerSaveCombo6.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo6.Click += new System.EventHandler(this.powerSaveCombo6_Enter);
            // 
            // powerSaveCombo5
            // 
            this.powerSaveCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo5.FormattingEnabled = true;
            this.powerSaveCombo5.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.powerSaveCombo5.Location = new System.Drawing.Point(275, 136);
            this.powerSaveCombo5.Margin = new System.Windows.Forms.Padding(3, 24, 20, 3);
            this.powerSaveCombo5.Name = "powerSaveCombo5";
            this.powerSaveCombo5.Size = new System.Drawing.Size(150, 21);
            this.powerSaveCombo5.TabIndex = 53;
            this.powerSaveCombo5.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo5.Enter += new System.EventHandler(this.powerSaveCombo5_Enter);
            this.powerSaveCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving5_KeyDown);
            this.powerSaveCombo5.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo5.Click += new System.EventHandler(this.powerSaveCombo5_Enter);
            // 
            // powerSaveCombo3
            // 
            this.powerSaveCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo3.FormattingEnabled = true;
            this.powerSaveCombo3.Items.AddRange(new object[] {
            POWERSAVINGCOMBO2DEFAULTVALUE,
            "  2 秒",
            "  3 秒",
            "  5 秒"});
            this.powerSaveCombo3.Location = new System.Drawing.Point(275, 77);
            this.powerSaveCombo3.Name = "powerSaveCombo3";
            this.powerSaveCombo3.Size = new System.Drawing.Size(150, 21);
            this.powerSaveCombo3.TabIndex = 49;
            this.powerSaveCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo3.Enter += new System.EventHandler(this.powerSaveCombo3_Enter);
            this.powerSaveCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving3_KeyDown);
            this.powerSaveCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo3.Click += new System.EventHandler(this.powerSaveCombo3_Enter);
            // 
            // powerSaveCombo2
            // 
            this.powerSaveCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo2.FormattingEnabled = true;
            this.powerSaveCombo2.Items.AddRange(new object[] {
            POWERSAVINGCOMBO2DEFAULTVALUE,
            "  6 秒",
            " 20 秒",
            " 60 秒"});
            this.powerSaveCombo2.Location = new System.Drawing.Point(275, 47);
            this.powerSaveCombo2.Name = "powerSaveCombo2";
            this.powerSaveCombo2.Size = new System.Drawing.Size(150, 21);
            this.powerSaveCombo2.TabIndex = 47;
            this.powerSaveCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo2.Enter += new System.EventHandler(this.powerSaveCombo2_Enter);
            this.powerSaveCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving2_KeyDown);
            this.powerSaveCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo2.Click += new System.EventHandler(this.powerSaveCombo2_Enter);
            // 
            // label37
            // 
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label37.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(49, 195);
            this.label37.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(220, 24);
            this.label37.TabIndex = 56;
            this.label37.Text = "电池低电压报警间隔(&I)";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label38.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(49, 166);
            this.label38.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(220, 24);
            this.label38.TabIndex = 54;
            this.label38.Text = "发射时电池低电压报警(&X)";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label39.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(49, 136);
            this.label39.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(220, 24);
            this.label39.TabIndex = 52;
            this.label39.Text = "电池低电压报警(&L)";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label40.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(49, 77);
            this.label40.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(220, 24);
            this.label40.TabIndex = 48;
            this.label40.Text = "释放时间定时(&R)";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label41.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(49, 47);
            this.label41.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(220, 24);
            this.label41.TabIndex = 46;
            this.label41.Text = "超时惩罚时间(&P)";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerSaveCombo1
            // 
            this.powerSaveCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.powerSaveCombo1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerSaveCombo1.FormattingEnabled = true;
            this.powerSaveCombo1.Items.AddRange(new object[] {
            "0.5 分",
            POWERSAVINGCOMBO1DEFAULTVALUE,
            "  2 分",
            "  3 分",
            "  4 分",
            "  5 分",
            "  6 分",
            "  7 分"});
            this.powerSaveCombo1.Location = new System.Drawing.Point(275, 17);
            this.powerSaveCombo1.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.powerSaveCombo1.Name = "powerSaveCombo1";
            this.powerSaveCombo1.Size = new System.Drawing.Size(150, 21);
            this.powerSaveCombo1.TabIndex = 45;
            this.powerSaveCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo1.Enter += new System.EventHandler(this.powerSaveCombo1_Enter);
            this.powerSaveCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.powerSaveCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.powerSaveCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Powersaving1_KeyDown);
            this.powerSaveCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged3);
            this.powerSaveCombo1.Click += new System.EventHandler(this.powerSaveCombo1_Enter);
            // 
            // label42
            // 
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label42.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(49, 17);
            this.label42.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(220, 24);
            this.label42.TabIndex = 44;
            this.label42.Text = "发射限时(&T)";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frontPanelPanel
            // 
            this.frontPanelPanel.AutoScroll = true;
            this.frontPanelPanel.BackColor = System.Drawing.SystemColors.Control;
            this.frontPanelPanel.Controls.Add(this.frontPanelCombo3);
            this.frontPanelPanel.Controls.Add(this.frontPanelCombo2);
            this.frontPanelPanel.Controls.Add(this.label43);
            this.frontPanelPanel.Controls.Add(this.label44);
            this.frontPanelPanel.Controls.Add(this.frontPanelCombo1);
            this.frontPanelPanel.Controls.Add(this.label45);
            this.frontPanelPanel.Location = new System.Drawing.Point(-4, 0);
            this.frontPanelPanel.Name = "frontPanelPanel";
            this.frontPanelPanel.Size = new System.Drawing.Size(894, 269);
            this.frontPanelPanel.TabIndex = 84;
            this.frontPanelPanel.Visible = false;
            this.frontPanelPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // frontPanelCombo3
            // 
            this.frontPanelCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frontPanelCombo3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frontPanelCombo3.FormattingEnabled = true;
            this.frontPanelCombo3.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.frontPanelCombo3.Location = new System.Drawing.Point(205, 77);
            this.frontPanelCombo3.Name = "frontPanelCombo3";
            this.frontPanelCombo3.Size = new System.Drawing.Size(150, 21);
            this.frontPanelCombo3.TabIndex = 65;
            this.frontPanelCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo3.Enter += new System.EventHandler(this.frontPanelCombo3_Enter);
            this.frontPanelCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.frontPanelCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.frontPanelCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frontpanel3_KeyDown);
            this.frontPanelCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo3.Click += new System.EventHandler(this.frontPanelCombo3_Enter);
            // 
            // frontPanelCombo2
            // 
            this.frontPanelCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frontPanelCombo2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frontPanelCombo2.FormattingEnabled = true;
            this.frontPanelCombo2.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.frontPanelCombo2.Location = new System.Drawing.Point(205, 47);
            this.frontPanelCombo2.Name = "frontPanelCombo2";
            this.frontPanelCombo2.Size = new System.Drawing.Size(150, 21);
            this.frontPanelCombo2.TabIndex = 63;
            this.frontPanelCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo2.Enter += new System.EventHandler(this.frontPanelCombo2_Enter);
            this.frontPanelCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.frontPanelCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.frontPanelCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frontpanel2_KeyDown);
            this.frontPanelCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo2.Click += new System.EventHandler(this.frontPanelCombo2_Enter);
            // 
            // label43
            // 
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label43.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(49, 77);
            this.label43.Margin = new System.Windows.Forms.Padding(12, 3, 3, 24);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(150, 24);
            this.label43.TabIndex = 64;
            this.label43.Text = "键盘锁定(&K)";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label44.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(49, 47);
            this.label44.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(150, 24);
            this.label44.TabIndex = 62;
            this.label44.Text = "拨号锁定(&D)";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frontPanelCombo1
            // 
            this.frontPanelCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frontPanelCombo1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frontPanelCombo1.FormattingEnabled = true;
            this.frontPanelCombo1.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.frontPanelCombo1.Location = new System.Drawing.Point(205, 17);
            this.frontPanelCombo1.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.frontPanelCombo1.Name = "frontPanelCombo1";
            this.frontPanelCombo1.Size = new System.Drawing.Size(150, 21);
            this.frontPanelCombo1.TabIndex = 61;
            this.frontPanelCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo1.Enter += new System.EventHandler(this.frontPanelCombo1_Enter);
            this.frontPanelCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.frontPanelCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.frontPanelCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frontpanel1_KeyDown);
            this.frontPanelCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged4);
            this.frontPanelCombo1.Click += new System.EventHandler(this.frontPanelCombo1_Enter);
            // 
            // label45
            // 
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label45.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(49, 17);
            this.label45.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(150, 24);
            this.label45.TabIndex = 60;
            this.label45.Text = "PTT键锁定(&P)";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // keyFunctionPanel
            // 
            this.keyFunctionPanel.AutoScroll = true;
            this.keyFunctionPanel.BackColor = System.Drawing.SystemColors.Control;
            this.keyFunctionPanel.Controls.Add(this.keyfunctionCombo4);
            this.keyFunctionPanel.Controls.Add(this.keyfunctionCombo3);
            this.keyFunctionPanel.Controls.Add(this.keyfunctionCombo2);
            this.keyFunctionPanel.Controls.Add(this.label46);
            this.keyFunctionPanel.Controls.Add(this.label47);
            this.keyFunctionPanel.Controls.Add(this.label48);
            this.keyFunctionPanel.Controls.Add(this.keyfunctionCombo1);
            this.keyFunctionPanel.Controls.Add(this.label49);
            this.keyFunctionPanel.Location = new System.Drawing.Point(-4, 0);
            this.keyFunctionPanel.Name = "keyFunctionPanel";
            this.keyFunctionPanel.Size = new System.Drawing.Size(894, 278);
            this.keyFunctionPanel.TabIndex = 85;
            this.keyFunctionPanel.Visible = false;
            this.keyFunctionPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // keyfunctionCombo4
            // 
            this.keyfunctionCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyfunctionCombo4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyfunctionCombo4.FormattingEnabled = true;
            this.keyfunctionCombo4.Items.AddRange(new object[] {
            "无",
            KEYFUNCTIONCOMBO1DEFAULTVALUE,
            "扫描",
            "双频监听",
            "低功率",
            "脱网",
            "禁止发射省电",
            "频道递增",
            "频道递减",
            "复位",
            "呼叫",
            "紧急报警",
            "快捷拨号",
            "锁定",
            "跟随扫描",
            "独处",
            "脱网扫描",
            "关闭静噪"});
            this.keyfunctionCombo4.Location = new System.Drawing.Point(205, 106);
            this.keyfunctionCombo4.Name = "keyfunctionCombo4";
            this.keyfunctionCombo4.Size = new System.Drawing.Size(150, 21);
            this.keyfunctionCombo4.TabIndex = 73;
            this.keyfunctionCombo4.Tag = "4";
            this.keyfunctionCombo4.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo4.Leave += new System.EventHandler(this.keyfunctionCombo4_Leave);
            this.keyfunctionCombo4.Enter += new System.EventHandler(this.keyfunctionCombo4_Enter);
            this.keyfunctionCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.keyfunctionCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.keyfunctionCombo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Keyfunction4_KeyDown);
            this.keyfunctionCombo4.TextChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo4.Click += new System.EventHandler(this.keyfunctionCombo4_Enter);
            // 
            // keyfunctionCombo3
            // 
            this.keyfunctionCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyfunctionCombo3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyfunctionCombo3.FormattingEnabled = true;
            this.keyfunctionCombo3.Items.AddRange(new object[] {
            "无",
            KEYFUNCTIONCOMBO1DEFAULTVALUE,
            "扫描",
            "双频监听",
            "低功率",
            "脱网",
            "禁止发射省电",
            "频道递增",
            "频道递减",
            "复位",
            "呼叫",
            "紧急报警",
            "快捷拨号",
            "锁定",
            "跟随扫描",
            "独处",
            "脱网扫描",
            "关闭静噪"});
            this.keyfunctionCombo3.Location = new System.Drawing.Point(205, 77);
            this.keyfunctionCombo3.Margin = new System.Windows.Forms.Padding(3, 24, 20, 3);
            this.keyfunctionCombo3.Name = "keyfunctionCombo3";
            this.keyfunctionCombo3.Size = new System.Drawing.Size(150, 21);
            this.keyfunctionCombo3.TabIndex = 71;
            this.keyfunctionCombo3.Tag = "3";
            this.keyfunctionCombo3.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo3.Leave += new System.EventHandler(this.keyfunctionCombo3_Leave);
            this.keyfunctionCombo3.Enter += new System.EventHandler(this.keyfunctionCombo3_Enter);
            this.keyfunctionCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.keyfunctionCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.keyfunctionCombo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Keyfunction3_KeyDown);
            this.keyfunctionCombo3.TextChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo3.Click += new System.EventHandler(this.keyfunctionCombo3_Enter);
            // 
            // keyfunctionCombo2
            // 
            this.keyfunctionCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyfunctionCombo2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyfunctionCombo2.FormattingEnabled = true;
            this.keyfunctionCombo2.Items.AddRange(new object[] {
            "无",
            KEYFUNCTIONCOMBO1DEFAULTVALUE,
            "扫描",
            "双频监听",
            "低功率",
            "脱网",
            "禁止发射省电",
            "频道递增",
            "频道递减",
            "复位",
            "呼叫",
            "紧急报警",
            "快捷拨号",
            "锁定",
            "跟随扫描",
            "独处",
            "脱网扫描",
            "关闭静噪"});
            this.keyfunctionCombo2.Location = new System.Drawing.Point(205, 47);
            this.keyfunctionCombo2.Name = "keyfunctionCombo2";
            this.keyfunctionCombo2.Size = new System.Drawing.Size(150, 21);
            this.keyfunctionCombo2.TabIndex = 69;
            this.keyfunctionCombo2.Tag = "2";
            this.keyfunctionCombo2.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo2.Leave += new System.EventHandler(this.keyfunctionCombo2_Leave);
            this.keyfunctionCombo2.Enter += new System.EventHandler(this.keyfunctionCombo2_Enter);
            this.keyfunctionCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.keyfunctionCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.keyfunctionCombo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Keyfunction2_KeyDown);
            this.keyfunctionCombo2.TextChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo2.Click += new System.EventHandler(this.keyfunctionCombo2_Enter);
            // 
            // label46
            // 
            this.label46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label46.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(49, 107);
            this.label46.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(150, 24);
            this.label46.TabIndex = 72;
            this.label46.Text = "侧键2(按下并保持)(&P)";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label47.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(49, 77);
            this.label47.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(150, 24);
            this.label47.TabIndex = 70;
            this.label47.Text = "侧键1(按下并保持)(&H)";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label48.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(49, 47);
            this.label48.Margin = new System.Windows.Forms.Padding(12, 3, 3, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(150, 24);
            this.label48.TabIndex = 68;
            this.label48.Text = "侧键&2(按下)";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // keyfunctionCombo1
            // 
            this.keyfunctionCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyfunctionCombo1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyfunctionCombo1.FormattingEnabled = true;
            this.keyfunctionCombo1.Items.AddRange(new object[] {
            "无",
            KEYFUNCTIONCOMBO1DEFAULTVALUE,
            "扫描",
            "双频监听",
            "低功率",
            "脱网",
            "禁止发射省电",
            "频道递增",
            "频道递减",
            "复位",
            "呼叫",
            "紧急报警",
            "快捷拨号",
            "锁定",
            "跟随扫描",
            "独处",
            "脱网扫描",
            "关闭静噪"});
            this.keyfunctionCombo1.Location = new System.Drawing.Point(205, 17);
            this.keyfunctionCombo1.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.keyfunctionCombo1.Name = "keyfunctionCombo1";
            this.keyfunctionCombo1.Size = new System.Drawing.Size(150, 21);
            this.keyfunctionCombo1.TabIndex = 67;
            this.keyfunctionCombo1.Tag = "1";
            this.keyfunctionCombo1.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo1.Leave += new System.EventHandler(this.keyfunctionCombo1_Leave);
            this.keyfunctionCombo1.Enter += new System.EventHandler(this.keyfunctionCombo1_Enter);
            this.keyfunctionCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.keyfunctionCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.keyfunctionCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Keyfunction1_KeyDown);
            this.keyfunctionCombo1.TextChanged += new System.EventHandler(this.commonCombo_TextChanged5);
            this.keyfunctionCombo1.Click += new System.EventHandler(this.keyfunctionCombo1_Enter);
            // 
            // label49
            // 
            this.label49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label49.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(49, 17);
            this.label49.Margin = new System.Windows.Forms.Padding(20, 16, 3, 3);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(150, 24);
            this.label49.TabIndex = 66;
            this.label49.Text = "侧键&1(按下)";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emergencyPanel
            // 
            this.emergencyPanel.AutoScroll = true;
            this.emergencyPanel.BackColor = System.Drawing.SystemColors.Control;
            this.emergencyPanel.Controls.Add(this.emergencyCombo8);
            this.emergencyPanel.Controls.Add(this.emergencyLabel8);
            this.emergencyPanel.Controls.Add(this.emergencyText1);
            this.emergencyPanel.Controls.Add(this.emergencyCombo7);
            this.emergencyPanel.Controls.Add(this.label50);
            this.emergencyPanel.Controls.Add(this.emergencyCombo6);
            this.emergencyPanel.Controls.Add(this.label51);
            this.emergencyPanel.Controls.Add(this.emergencyCombo5);
            this.emergencyPanel.Controls.Add(this.emergencyCombo4);
            this.emergencyPanel.Controls.Add(this.emergencyCombo3);
            this.emergencyPanel.Controls.Add(this.emergencyCombo2);
            this.emergencyPanel.Controls.Add(this.label52);
            this.emergencyPanel.Controls.Add(this.label53);
            this.emergencyPanel.Controls.Add(this.label54);
            this.emergencyPanel.Controls.Add(this.label55);
            this.emergencyPanel.Controls.Add(this.label56);
            this.emergencyPanel.Controls.Add(this.emergencyCombo1);
            this.emergencyPanel.Controls.Add(this.label57);
            this.emergencyPanel.Location = new System.Drawing.Point(-4, 0);
            this.emergencyPanel.Name = "emergencyPanel";
            this.emergencyPanel.Size = new System.Drawing.Size(894, 267);
            this.emergencyPanel.TabIndex = 86;
            this.emergencyPanel.Visible = false;
            this.emergencyPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            // 
            // emergencyCombo8
            // 
            this.emergencyCombo8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo8.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo8.FormattingEnabled = true;
            this.emergencyCombo8.Items.AddRange(new object[] {
            "开启",
            DTMFCOMBO4DEFAULTVALUE});
            this.emergencyCombo8.Location = new System.Drawing.Point(643, 15);
            this.emergencyCombo8.Margin = new System.Windows.Forms.Padding(3, 4, 14, 4);
            this.emergencyCombo8.Name = "emergencyCombo8";
            this.emergencyCombo8.Size = new System.Drawing.Size(174, 21);
            this.emergencyCombo8.TabIndex = 91;
            this.emergencyCombo8.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo8.Enter += new System.EventHandler(this.emergencyCombo8_Enter);
            this.emergencyCombo8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency8_KeyDown);
            this.emergencyCombo8.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo8.Click += new System.EventHandler(this.emergencyCombo8_Enter);
            // 
            // emergencyLabel8
            // 
            this.emergencyLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.emergencyLabel8.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.emergencyLabel8.Location = new System.Drawing.Point(457, 15);
            this.emergencyLabel8.Margin = new System.Windows.Forms.Padding(23, 20, 3, 0);
            this.emergencyLabel8.Name = "emergencyLabel8";
            this.emergencyLabel8.Size = new System.Drawing.Size(175, 24);
            this.emergencyLabel8.TabIndex = 90;
            this.emergencyLabel8.Text = "紧急报警接收提示音(&B)";
            this.emergencyLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emergencyText1
            // 
            this.emergencyText1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyText1.Location = new System.Drawing.Point(267, 106);
            this.emergencyText1.MaxLength = 15;
            this.emergencyText1.Multiline = true;
            this.emergencyText1.Name = "emergencyText1";
            this.emergencyText1.Size = new System.Drawing.Size(150, 24);
            this.emergencyText1.TabIndex = 81;
            this.emergencyText1.TextChanged += new System.EventHandler(this.emergencyText1_TextChanged);
            this.emergencyText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_TextBox_PreviewKeyDown);
            this.emergencyText1.Click += new System.EventHandler(this.emergencyText1_Enter);
            this.emergencyText1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.emergencyText1_KeyDown);
            this.emergencyText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.emergencyText1_KeyPress);
            this.emergencyText1.Enter += new System.EventHandler(this.emergencyText1_Enter);
            // 
            // emergencyCombo7
            // 
            this.emergencyCombo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo7.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo7.FormattingEnabled = true;
            this.emergencyCombo7.Items.AddRange(new object[] {
            " 5 分",
            EMERGENCYCOMBO7DEFAULTVALUE,
            "15 分",
            "20 分",
            "25 分",
            "30 分",
            "35 分",
            "40 分",
            "45 分",
            "50 分",
            "55 分",
            "60 分"});
            this.emergencyCombo7.Location = new System.Drawing.Point(267, 223);
            this.emergencyCombo7.Name = "emergencyCombo7";
            this.emergencyCombo7.Size = new System.Drawing.Size(150, 21);
            this.emergencyCombo7.TabIndex = 89;
            this.emergencyCombo7.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo7.Enter += new System.EventHandler(this.emergencyCombo7_Enter);
            this.emergencyCombo7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency7_KeyDown);
            this.emergencyCombo7.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo7.Click += new System.EventHandler(this.emergencyCombo7_Enter);
            // 
            // label50
            // 
            this.label50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label50.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(49, 224);
            this.label50.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(212, 24);
            this.label50.TabIndex = 88;
            this.label50.Text = "独处报警时间(&L)";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emergencyCombo6
            // 
            this.emergencyCombo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo6.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo6.FormattingEnabled = true;
            this.emergencyCombo6.Items.AddRange(new object[] {
            " 1 秒",
            EMERGENCYCOMBO6DEFAULTVALUE,
            " 3 秒",
            " 4 秒"});
            this.emergencyCombo6.Location = new System.Drawing.Point(267, 194);
            this.emergencyCombo6.Name = "emergencyCombo6";
            this.emergencyCombo6.Size = new System.Drawing.Size(150, 21);
            this.emergencyCombo6.TabIndex = 87;
            this.emergencyCombo6.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo6.Enter += new System.EventHandler(this.emergencyCombo6_Enter);
            this.emergencyCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency6_KeyDown);
            this.emergencyCombo6.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo6.Click += new System.EventHandler(this.emergencyCombo6_Enter);
            // 
            // label51
            // 
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label51.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(49, 194);
            this.label51.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(212, 24);
            this.label51.TabIndex = 86;
            this.label51.Text = "紧急报警键按下并保持时间(&K)";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emergencyCombo5
            // 
            this.emergencyCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo5.FormattingEnabled = true;
            this.emergencyCombo5.Items.AddRange(new object[] {
            " 5 秒",
            "10 秒",
            "15 秒",
            EMERGENCYCOMBO5DEFAULTVALUE,
            ARTSTXTIMEVALUE,
            "30 秒",
            "35 秒",
            EMERGENCYCOMBO4DEFAULTVALUE,
            "45 秒",
            "50 秒",
            "55 秒",
            "60 秒",
            "65 秒",
            "70 秒",
            "75 秒",
            "80 秒"});
            this.emergencyCombo5.Location = new System.Drawing.Point(267, 164);
            this.emergencyCombo5.Name = "emergencyCombo5";
            this.emergencyCombo5.Size = new System.Drawing.Size(150, 21);
            this.emergencyCombo5.TabIndex = 85;
            this.emergencyCombo5.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo5.Enter += new System.EventHandler(this.emergencyCombo5_Enter);
            this.emergencyCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.emergencyCombo5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Emergency5_KeyDown);
            this.emergencyCombo5.TextChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo5.Click += new System.EventHandler(this.emergencyCombo5_Enter);
            // 
            // emergencyCombo4
            // 
            this.emergencyCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emergencyCombo4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emergencyCombo4.FormattingEnabled = true;
            this.emergencyCombo4.Items.AddRange(new object[] {
            " 5 秒",
            "10 秒",
            "15 秒",
            EMERGENCYCOMBO5DEFAULTVALUE,
            ARTSTXTIMEVALUE,
            "30 秒",
            "35 秒",
            EMERGENCYCOMBO4DEFAULTVALUE,
            "45 秒",
            "50 秒",
            "55 秒",
            "60 秒",
            "65 秒",
            "70 秒",
            "75 秒",
            "80 秒"});
            this.emergencyCombo4.Location = new System.Drawing.Point(267, 135);
            this.emergencyCombo4.Margin = new System.Windows.Forms.Padding(3, 24, 20, 3);
            this.emergencyCombo4.Name = "emergencyCombo4";
            this.emergencyCombo4.Size = new System.Drawing.Size(150, 21);
            this.emergencyCombo4.TabIndex = 83;
            this.emergencyCombo4.SelectedIndexChanged += new System.EventHandler(this.commonCombo_TextChanged6);
            this.emergencyCombo4.Enter += new System.EventHandler(this.emergencyCombo4_Enter);
            this.emergencyCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.commonPanel_PreviewKeyDown);
            this.emergencyCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
        }
    }
}
