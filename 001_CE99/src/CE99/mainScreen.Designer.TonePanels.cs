/*
 * Sets position, size, text, font and event wiring for the DTMF pause and DTMF code panels, the
 * tone parameter and tone encode panels, a context menu and a related-item grid on the main form.
 * InitializeComponentPart6 only sets properties and attaches handlers, so each field below must
 * already hold an instance when it runs. On every combo box and text box here, Click and Enter
 * call the same _Enter handler. On every combo box, SelectedIndexChanged and TextChanged share one
 * handler, and KeyUp goes to dtmfCombo1_KeyUp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.IO.Ports;

using Infragistics.Win.UltraWinDock;
using C1.Win.C1FlexGrid;

namespace CE99
{
    public partial class mainScreen : Form
    {
        #region " Initialize Component Part "
        /// <summary>
        /// The DTMF code, tone parameter and tone encode panels start hidden, and the DTMF code and
        /// tone parameter Apply buttons start disabled. toneParameterCombo12 and label112 are also
        /// hidden. The related-item grid starts disabled with 11 rows and no scroll bars, and
        /// resources is used only to load its style.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainScreen));
            this.dtmfCancelButton.Location = new System.Drawing.Point(165, 242);
            this.dtmfCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.dtmfCancelButton.Name = "dtmfCancelButton";
            this.dtmfCancelButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfCancelButton.TabIndex = 8;
            this.dtmfCancelButton.Text = "取消";
            this.dtmfCancelButton.UseVisualStyleBackColor = true;
            this.dtmfCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfPanel_TextBox_PreviewKeyDown);
            this.dtmfCancelButton.Click += new System.EventHandler(this.dtmfCancel_Click);
            this.dtmfOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfOKButton.Location = new System.Drawing.Point(37, 242);
            this.dtmfOKButton.Margin = new System.Windows.Forms.Padding(COMMONTABPANELHEIGHTDIF, 3, 3, 3);
            this.dtmfOKButton.Name = "dtmfOKButton";
            this.dtmfOKButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfOKButton.TabIndex = 7;
            this.dtmfOKButton.Text = "确定";
            this.dtmfOKButton.UseVisualStyleBackColor = true;
            this.dtmfOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfPanel_TextBox_PreviewKeyDown);
            this.dtmfOKButton.Click += new System.EventHandler(this.dtmfOK_Click);
            //
            // dtmfLabel2
            // 
            this.dtmfLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtmfLabel2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfLabel2.Location = new System.Drawing.Point(62, 55);
            this.dtmfLabel2.Margin = new System.Windows.Forms.Padding(12, 3, 3, 0);
            this.dtmfLabel2.Name = "dtmfLabel2";
            this.dtmfLabel2.Size = new System.Drawing.Size(162, 24);
            this.dtmfLabel2.TabIndex = 3;
            this.dtmfLabel2.Text = "DTMF暂停时间(&T)";
            this.dtmfLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtmfCombo1
            // 
            this.dtmfCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtmfCombo1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtmfCombo1.FormattingEnabled = true;
            this.dtmfCombo1.Items.AddRange(new object[] {
            "禁止",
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
            "A",
            "B",
            "C",
            "D",
            "#"});
            this.dtmfCombo1.Location = new System.Drawing.Point(231, 25);
            this.dtmfCombo1.Margin = new System.Windows.Forms.Padding(3, 3, 40, 3);
            this.dtmfCombo1.Name = "dtmfCombo1";
            this.dtmfCombo1.Size = new System.Drawing.Size(150, 21);
            this.dtmfCombo1.TabIndex = 2;
            this.dtmfCombo1.SelectedIndexChanged += new System.EventHandler(this.dtmfCombo_TextChanged);
            this.dtmfCombo1.Enter += new System.EventHandler(this.dtmfCombo1_Enter);
            this.dtmfCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfPanel_PreviewKeyDown);
            this.dtmfCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.dtmfCombo1.TextChanged += new System.EventHandler(this.dtmfCombo_TextChanged);
            this.dtmfCombo1.Click += new System.EventHandler(this.dtmfCombo1_Enter);
            // 
            // dtmfLabel1
            // 
            this.dtmfLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtmfLabel1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfLabel1.Location = new System.Drawing.Point(62, 25);
            this.dtmfLabel1.Margin = new System.Windows.Forms.Padding(40, 16, 3, 0);
            this.dtmfLabel1.Name = "dtmfLabel1";
            this.dtmfLabel1.Size = new System.Drawing.Size(162, 24);
            this.dtmfLabel1.TabIndex = 1;
            this.dtmfLabel1.Text = "DTMF 暂停代码(&P)";
            this.dtmfLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtmfCombo2
            // 
            this.dtmfCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtmfCombo2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtmfCombo2.FormattingEnabled = true;
            this.dtmfCombo2.Items.AddRange(new object[] {
            "0.5 秒",
            "  1 秒",
            "  2 秒",
            "  3 秒",
            "  4 秒",
            "  5 秒",
            "  6 秒",
            "  7 秒"});
            this.dtmfCombo2.Location = new System.Drawing.Point(231, 55);
            this.dtmfCombo2.Name = "dtmfCombo2";
            this.dtmfCombo2.Size = new System.Drawing.Size(150, 21);
            this.dtmfCombo2.TabIndex = 4;
            this.dtmfCombo2.SelectedIndexChanged += new System.EventHandler(this.dtmfCombo_TextChanged);
            this.dtmfCombo2.Enter += new System.EventHandler(this.dtmfCombo2_Enter);
            this.dtmfCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfPanel_PreviewKeyDown);
            this.dtmfCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.dtmfCombo2.TextChanged += new System.EventHandler(this.dtmfCombo_TextChanged);
            this.dtmfCombo2.Click += new System.EventHandler(this.dtmfCombo2_Enter);
            // 
            // dtmfCodePanel
            // 
            this.dtmfCodePanel.AutoScroll = true;
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeText5);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeText4);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeText3);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeText2);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeText1);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeApplyButton);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeCancelButton);
            this.dtmfCodePanel.Controls.Add(this.dtmfCodeOKButton);
            this.dtmfCodePanel.Controls.Add(this.label83);
            this.dtmfCodePanel.Controls.Add(this.label84);
            this.dtmfCodePanel.Controls.Add(this.label85);
            this.dtmfCodePanel.Controls.Add(this.label86);
            this.dtmfCodePanel.Controls.Add(this.label87);
            this.dtmfCodePanel.Location = new System.Drawing.Point(7, 158);
            this.dtmfCodePanel.Name = "dtmfCodePanel";
            this.dtmfCodePanel.Size = new System.Drawing.Size(71, 53);
            this.dtmfCodePanel.TabIndex = 96;
            this.dtmfCodePanel.Visible = false;
            this.dtmfCodePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.dtmfCodePanel_Paint);
            this.dtmfCodePanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            // 
            // dtmfCodeText5
            // 
            this.dtmfCodeText5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeText5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtmfCodeText5.Location = new System.Drawing.Point(218, 143);
            this.dtmfCodeText5.MaxLength = 15;
            this.dtmfCodeText5.Name = "dtmfCodeText5";
            this.dtmfCodeText5.Size = new System.Drawing.Size(150, 22);
            this.dtmfCodeText5.TabIndex = 10;
            this.dtmfCodeText5.TextChanged += new System.EventHandler(this.dtmfCodeCombo_TextChanged);
            this.dtmfCodeText5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeText5.Click += new System.EventHandler(this.dtmfCodeText5_Enter);
            this.dtmfCodeText5.Enter += new System.EventHandler(this.dtmfCodeText5_Enter);
            // 
            // dtmfCodeText4
            // 
            this.dtmfCodeText4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeText4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtmfCodeText4.Location = new System.Drawing.Point(218, 113);
            this.dtmfCodeText4.MaxLength = 15;
            this.dtmfCodeText4.Name = "dtmfCodeText4";
            this.dtmfCodeText4.Size = new System.Drawing.Size(150, 22);
            this.dtmfCodeText4.TabIndex = 8;
            this.dtmfCodeText4.TextChanged += new System.EventHandler(this.dtmfCodeCombo_TextChanged);
            this.dtmfCodeText4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeText4.Click += new System.EventHandler(this.dtmfCodeText4_Enter);
            this.dtmfCodeText4.Enter += new System.EventHandler(this.dtmfCodeText4_Enter);
            // 
            // dtmfCodeText3
            // 
            this.dtmfCodeText3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeText3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtmfCodeText3.Location = new System.Drawing.Point(218, 83);
            this.dtmfCodeText3.MaxLength = 15;
            this.dtmfCodeText3.Name = "dtmfCodeText3";
            this.dtmfCodeText3.Size = new System.Drawing.Size(150, 22);
            this.dtmfCodeText3.TabIndex = 6;
            this.dtmfCodeText3.TextChanged += new System.EventHandler(this.dtmfCodeCombo_TextChanged);
            this.dtmfCodeText3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeText3.Click += new System.EventHandler(this.dtmfCodeText3_Enter);
            this.dtmfCodeText3.Enter += new System.EventHandler(this.dtmfCodeText3_Enter);
            // 
            // dtmfCodeText2
            // 
            this.dtmfCodeText2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeText2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtmfCodeText2.Location = new System.Drawing.Point(218, 54);
            this.dtmfCodeText2.MaxLength = 15;
            this.dtmfCodeText2.Name = "dtmfCodeText2";
            this.dtmfCodeText2.Size = new System.Drawing.Size(150, 22);
            this.dtmfCodeText2.TabIndex = 4;
            this.dtmfCodeText2.TextChanged += new System.EventHandler(this.dtmfCodeCombo_TextChanged);
            this.dtmfCodeText2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeText2.Click += new System.EventHandler(this.dtmfCodeText2_Enter);
            this.dtmfCodeText2.Enter += new System.EventHandler(this.dtmfCodeText2_Enter);
            // 
            // dtmfCodeText1
            // 
            this.dtmfCodeText1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeText1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtmfCodeText1.Location = new System.Drawing.Point(218, 25);
            this.dtmfCodeText1.MaxLength = 15;
            this.dtmfCodeText1.Name = "dtmfCodeText1";
            this.dtmfCodeText1.Size = new System.Drawing.Size(150, 22);
            this.dtmfCodeText1.TabIndex = 2;
            this.dtmfCodeText1.TextChanged += new System.EventHandler(this.dtmfCodeCombo_TextChanged);
            this.dtmfCodeText1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeText1.Click += new System.EventHandler(this.dtmfCodeText1_Enter);
            this.dtmfCodeText1.Enter += new System.EventHandler(this.dtmfCodeText1_Enter);
            // 
            // dtmfCodeApplyButton
            // 
            this.dtmfCodeApplyButton.Enabled = false;
            this.dtmfCodeApplyButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeApplyButton.Location = new System.Drawing.Point(293, 242);
            this.dtmfCodeApplyButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.dtmfCodeApplyButton.Name = "dtmfCodeApplyButton";
            this.dtmfCodeApplyButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfCodeApplyButton.TabIndex = 13;
            this.dtmfCodeApplyButton.Text = "应用";
            this.dtmfCodeApplyButton.UseVisualStyleBackColor = true;
            this.dtmfCodeApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeApplyButton.Click += new System.EventHandler(this.dtmfCodeApply_Click);
            // 
            // dtmfCodeCancelButton
            // 
            this.dtmfCodeCancelButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeCancelButton.Location = new System.Drawing.Point(165, 242);
            this.dtmfCodeCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.dtmfCodeCancelButton.Name = "dtmfCodeCancelButton";
            this.dtmfCodeCancelButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfCodeCancelButton.TabIndex = 12;
            this.dtmfCodeCancelButton.Text = "取消";
            this.dtmfCodeCancelButton.UseVisualStyleBackColor = true;
            this.dtmfCodeCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeCancelButton.Click += new System.EventHandler(this.dtmfCodeCancel_Click);
            // 
            // dtmfCodeOKButton
            // 
            this.dtmfCodeOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtmfCodeOKButton.Location = new System.Drawing.Point(37, 242);
            this.dtmfCodeOKButton.Name = "dtmfCodeOKButton";
            this.dtmfCodeOKButton.Size = new System.Drawing.Size(105, 27);
            this.dtmfCodeOKButton.TabIndex = 11;
            this.dtmfCodeOKButton.Text = "确定";
            this.dtmfCodeOKButton.UseVisualStyleBackColor = true;
            this.dtmfCodeOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtmfCodePanel_PreviewKeyDown);
            this.dtmfCodeOKButton.Click += new System.EventHandler(this.dtmfCodeOK_Click);
            // 
            // label83
            // 
            this.label83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label83.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.Location = new System.Drawing.Point(62, 83);
            this.label83.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(150, 24);
            this.label83.TabIndex = 5;
            this.label83.Text = "DTMF &3 代码";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label84
            // 
            this.label84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label84.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(62, 143);
            this.label84.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(150, 24);
            this.label84.TabIndex = 9;
            this.label84.Text = "DTMF &5 代码";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label85
            // 
            this.label85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label85.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(62, 113);
            this.label85.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(150, 24);
            this.label85.TabIndex = 7;
            this.label85.Text = "DTMF &4 代码";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label86
            // 
            this.label86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label86.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(62, 54);
            this.label86.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(150, 24);
            this.label86.TabIndex = 3;
            this.label86.Text = "DTMF &2 代码";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label87
            // 
            this.label87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label87.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(62, 25);
            this.label87.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(150, 24);
            this.label87.TabIndex = 1;
            this.label87.Text = "DTMF &1 代码";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneParameterPanel
            // 
            this.toneParameterPanel.AutoScroll = true;
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo12);
            this.toneParameterPanel.Controls.Add(this.label112);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo6);
            this.toneParameterPanel.Controls.Add(this.label113);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo11);
            this.toneParameterPanel.Controls.Add(this.label114);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo5);
            this.toneParameterPanel.Controls.Add(this.label115);
            this.toneParameterPanel.Controls.Add(this.toneParameterApplyButton);
            this.toneParameterPanel.Controls.Add(this.toneParameterCancelButton);
            this.toneParameterPanel.Controls.Add(this.toneParameterOKButton);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo10);
            this.toneParameterPanel.Controls.Add(this.label116);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo4);
            this.toneParameterPanel.Controls.Add(this.label117);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo9);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo8);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo3);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo2);
            this.toneParameterPanel.Controls.Add(this.label118);
            this.toneParameterPanel.Controls.Add(this.label120);
            this.toneParameterPanel.Controls.Add(this.label121);
            this.toneParameterPanel.Controls.Add(this.label122);
            this.toneParameterPanel.Controls.Add(this.toneParameterCombo1);
            this.toneParameterPanel.Controls.Add(this.label123);
            this.toneParameterPanel.Location = new System.Drawing.Point(143, 206);
            this.toneParameterPanel.Name = "toneParameterPanel";
            this.toneParameterPanel.Size = new System.Drawing.Size(57, 48);
            this.toneParameterPanel.TabIndex = 99;
            this.toneParameterPanel.Visible = false;
            this.toneParameterPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toneSystemPanel_FocusChange);
            this.toneParameterPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_TextBox_PreviewKeyDown);
            this.toneParameterPanel.Click += new System.EventHandler(this.toneParameterPanel_Click);
            // 
            // toneParameterCombo12
            // 
            this.toneParameterCombo12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo12.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo12.FormattingEnabled = true;
            this.toneParameterCombo12.Items.AddRange(new object[] {
            "不使用",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.toneParameterCombo12.Location = new System.Drawing.Point(268, 344);
            this.toneParameterCombo12.Name = "toneParameterCombo12";
            this.toneParameterCombo12.Size = new System.Drawing.Size(110, 21);
            this.toneParameterCombo12.TabIndex = 22;
            this.toneParameterCombo12.Visible = false;
            this.toneParameterCombo12.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo12_TextChanged);
            this.toneParameterCombo12.Enter += new System.EventHandler(this.toneParameterCombo12_Enter);
            this.toneParameterCombo12.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo12.TextChanged += new System.EventHandler(this.toneParameterCombo12_TextChanged);
            this.toneParameterCombo12.Click += new System.EventHandler(this.toneParameterCombo12_Enter);
            // 
            // label112
            // 
            this.label112.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label112.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(72, 344);
            this.label112.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(190, 24);
            this.label112.TabIndex = 21;
            this.label112.Text = "呼叫提示音音量(&L)";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label112.Visible = false;
            // 
            // toneParameterCombo6
            // 
            this.toneParameterCombo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo6.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo6.FormattingEnabled = true;
            this.toneParameterCombo6.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.toneParameterCombo6.Location = new System.Drawing.Point(268, 196);
            this.toneParameterCombo6.Name = "toneParameterCombo6";
            this.toneParameterCombo6.Size = new System.Drawing.Size(110, 21);
            this.toneParameterCombo6.TabIndex = 12;
            this.toneParameterCombo6.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo6_TextChanged);
            this.toneParameterCombo6.Enter += new System.EventHandler(this.toneParameterCombo6_Enter);
            this.toneParameterCombo6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo6.TextChanged += new System.EventHandler(this.toneParameterCombo6_TextChanged);
            this.toneParameterCombo6.Click += new System.EventHandler(this.toneParameterCombo6_Enter);
            // 
            // label113
            // 
            this.label113.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label113.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(72, 255);
            this.label113.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(190, 24);
            this.label113.TabIndex = 15;
            this.label113.Text = "提示音模式(&M)";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneParameterCombo11
            // 
            this.toneParameterCombo11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo11.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo11.FormattingEnabled = true;
            this.toneParameterCombo11.Items.AddRange(new object[] {
            "+/-0.5 %",
            "+/-1.0 %",
            "+/-1.5 %",
            "+/-2.0 %",
            "+/-2.5 %",
            "+/-3.0 %",
            "+/-3.5 %",
            "+/-4.0 %"});
            this.toneParameterCombo11.Location = new System.Drawing.Point(268, 314);
            this.toneParameterCombo11.Name = "toneParameterCombo11";
            this.toneParameterCombo11.Size = new System.Drawing.Size(110, 21);
            this.toneParameterCombo11.TabIndex = 20;
            this.toneParameterCombo11.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo11_TextChanged);
            this.toneParameterCombo11.Enter += new System.EventHandler(this.toneParameterCombo11_Enter);
            this.toneParameterCombo11.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo11.TextChanged += new System.EventHandler(this.toneParameterCombo11_TextChanged);
            this.toneParameterCombo11.Click += new System.EventHandler(this.toneParameterCombo11_Enter);
            // 
            // label114
            // 
            this.label114.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label114.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.Location = new System.Drawing.Point(72, 314);
            this.label114.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(190, 24);
            this.label114.TabIndex = 19;
            this.label114.Text = "&2音解码精度";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneParameterCombo5
            // 
            this.toneParameterCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo5.FormattingEnabled = true;
            this.toneParameterCombo5.Items.AddRange(new object[] {
            TONEPARAMETERCOMBO5DEFAULTVALUE,
            "组 # 2",
            "组 # 3",
            "组 # 4",
            "组 # 5",
            "组 # 6",
            "组 # 7",
            "组 # 8",
            "组 # 9",
            "组 #10"});
            this.toneParameterCombo5.Location = new System.Drawing.Point(268, 166);
            this.toneParameterCombo5.Name = "toneParameterCombo5";
            this.toneParameterCombo5.Size = new System.Drawing.Size(110, 21);
            this.toneParameterCombo5.TabIndex = 10;
            this.toneParameterCombo5.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo5_TextChanged);
            this.toneParameterCombo5.Enter += new System.EventHandler(this.toneParameterCombo5_Enter);
            this.toneParameterCombo5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo5.TextChanged += new System.EventHandler(this.toneParameterCombo5_TextChanged);
            this.toneParameterCombo5.Click += new System.EventHandler(this.toneParameterCombo5_Enter);
            // 
            // label115
            // 
            this.label115.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label115.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(72, 165);
            this.label115.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(190, 24);
            this.label115.TabIndex = 9;
            this.label115.Text = "第二寻呼组(&E)";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneParameterApplyButton
            // 
            this.toneParameterApplyButton.Enabled = false;
            this.toneParameterApplyButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterApplyButton.Location = new System.Drawing.Point(298, 432);
            this.toneParameterApplyButton.Margin = new System.Windows.Forms.Padding(20, 3, COMMONTABPANELHEIGHTDIF, 20);
            this.toneParameterApplyButton.Name = "toneParameterApplyButton";
            this.toneParameterApplyButton.Size = new System.Drawing.Size(105, 27);
            this.toneParameterApplyButton.TabIndex = 25;
            this.toneParameterApplyButton.Text = "应用";
            this.toneParameterApplyButton.UseVisualStyleBackColor = true;
            this.toneParameterApplyButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_TextBox_PreviewKeyDown);
            this.toneParameterApplyButton.Click += new System.EventHandler(this.toneParameterApply_Click);
            // 
            // toneParameterCancelButton
            // 
            this.toneParameterCancelButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCancelButton.Location = new System.Drawing.Point(170, 432);
            this.toneParameterCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.toneParameterCancelButton.Name = "toneParameterCancelButton";
            this.toneParameterCancelButton.Size = new System.Drawing.Size(105, 27);
            this.toneParameterCancelButton.TabIndex = 24;
            this.toneParameterCancelButton.Text = "取消";
            this.toneParameterCancelButton.UseVisualStyleBackColor = true;
            this.toneParameterCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_TextBox_PreviewKeyDown);
            this.toneParameterCancelButton.Click += new System.EventHandler(this.toneParameterCancel_Click);
            // 
            // toneParameterOKButton
            // 
            this.toneParameterOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterOKButton.Location = new System.Drawing.Point(42, 432);
            this.toneParameterOKButton.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.toneParameterOKButton.Name = "toneParameterOKButton";
            this.toneParameterOKButton.Size = new System.Drawing.Size(105, 27);
            this.toneParameterOKButton.TabIndex = 23;
            this.toneParameterOKButton.Text = "确定";
            this.toneParameterOKButton.UseVisualStyleBackColor = true;
            this.toneParameterOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_TextBox_PreviewKeyDown);
            this.toneParameterOKButton.Click += new System.EventHandler(this.toneParameterOK_Click);
            // 
            // toneParameterCombo10
            // 
            this.toneParameterCombo10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo10.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo10.FormattingEnabled = true;
            this.toneParameterCombo10.Items.AddRange(new object[] {
            " 0.5 秒",
            TONEENCODECOMBO3DEFAULTVALUE,
            " 1.5 秒",
            " 2.0 秒",
            " 2.5 秒",
            " 5.0 秒",
            " 7.5 秒",
            TONEPARAMETERCOMBO10DEFAULTVALUE,
            "12.5 秒",
            "15.0 秒",
            "17.5 秒",
            "20.0 秒",
            "22.5 秒",
            "25.0 秒",
            "27.5 秒",
            "30.0 秒"});
            this.toneParameterCombo10.Location = new System.Drawing.Point(268, 284);
            this.toneParameterCombo10.Name = "toneParameterCombo10";
            this.toneParameterCombo10.Size = new System.Drawing.Size(110, 21);
            this.toneParameterCombo10.TabIndex = 18;
            this.toneParameterCombo10.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo10_TextChanged);
            this.toneParameterCombo10.Enter += new System.EventHandler(this.toneParameterCombo10_Enter);
            this.toneParameterCombo10.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo10.TextChanged += new System.EventHandler(this.toneParameterCombo10_TextChanged);
            this.toneParameterCombo10.Click += new System.EventHandler(this.toneParameterCombo10_Enter);
            // 
            // label116
            // 
            this.label116.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label116.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(72, 284);
            this.label116.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(190, 24);
            this.label116.TabIndex = 17;
            this.label116.Text = "提示音重复间隔(&I)";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneParameterCombo4
            // 
            this.toneParameterCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo4.FormattingEnabled = true;
            this.toneParameterCombo4.Items.AddRange(new object[] {
            "禁止",
            "第一音频",
            "第二音频"});
            this.toneParameterCombo4.Location = new System.Drawing.Point(268, 136);
            this.toneParameterCombo4.Name = "toneParameterCombo4";
            this.toneParameterCombo4.Size = new System.Drawing.Size(110, 21);
            this.toneParameterCombo4.TabIndex = 8;
            this.toneParameterCombo4.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo4_TextChanged);
            this.toneParameterCombo4.Enter += new System.EventHandler(this.toneParameterCombo4_Enter);
            this.toneParameterCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo4.TextChanged += new System.EventHandler(this.toneParameterCombo4_TextChanged);
            this.toneParameterCombo4.Click += new System.EventHandler(this.toneParameterCombo4_Enter);
            // 
            // label117
            // 
            this.label117.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label117.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(72, 135);
            this.label117.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(190, 24);
            this.label117.TabIndex = 7;
            this.label117.Text = "第二群呼(&S)";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneParameterCombo9
            // 
            this.toneParameterCombo9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo9.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo9.FormattingEnabled = true;
            this.toneParameterCombo9.Items.AddRange(new object[] {
            TONEPARAMETERCOMBO9DEFAULTVALUE,
            "重复"});
            this.toneParameterCombo9.Location = new System.Drawing.Point(268, 255);
            this.toneParameterCombo9.Name = "toneParameterCombo9";
            this.toneParameterCombo9.Size = new System.Drawing.Size(110, 21);
            this.toneParameterCombo9.TabIndex = 16;
            this.toneParameterCombo9.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo9_TextChanged);
            this.toneParameterCombo9.Enter += new System.EventHandler(this.toneParameterCombo9_Enter);
            this.toneParameterCombo9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo9.TextChanged += new System.EventHandler(this.toneParameterCombo9_TextChanged);
            this.toneParameterCombo9.Click += new System.EventHandler(this.toneParameterCombo9_Enter);
            // 
            // toneParameterCombo8
            // 
            this.toneParameterCombo8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo8.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo8.FormattingEnabled = true;
            this.toneParameterCombo8.Items.AddRange(new object[] {
            "禁止",
            "提示音 A",
            "提示音 B",
            "提示音 C",
            "提示音 D",
            "提示音 E",
            "提示音 F",
            "提示音 G"});
            this.toneParameterCombo8.Location = new System.Drawing.Point(268, 225);
            this.toneParameterCombo8.Name = "toneParameterCombo8";
            this.toneParameterCombo8.Size = new System.Drawing.Size(110, 21);
            this.toneParameterCombo8.TabIndex = 14;
            this.toneParameterCombo8.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo8_TextChanged);
            this.toneParameterCombo8.Enter += new System.EventHandler(this.toneParameterCombo8_Enter);
            this.toneParameterCombo8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo8.TextChanged += new System.EventHandler(this.toneParameterCombo8_TextChanged);
            this.toneParameterCombo8.Click += new System.EventHandler(this.toneParameterCombo8_Enter);
            // 
            // toneParameterCombo3
            // 
            this.toneParameterCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo3.FormattingEnabled = true;
            this.toneParameterCombo3.Items.AddRange(new object[] {
            "禁止",
            "第一音频",
            "第二音频"});
            this.toneParameterCombo3.Location = new System.Drawing.Point(268, 106);
            this.toneParameterCombo3.Name = "toneParameterCombo3";
            this.toneParameterCombo3.Size = new System.Drawing.Size(110, 21);
            this.toneParameterCombo3.TabIndex = 6;
            this.toneParameterCombo3.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo3_TextChanged);
            this.toneParameterCombo3.Enter += new System.EventHandler(this.toneParameterCombo3_Enter);
            this.toneParameterCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo3.TextChanged += new System.EventHandler(this.toneParameterCombo3_TextChanged);
            this.toneParameterCombo3.Click += new System.EventHandler(this.toneParameterCombo3_Enter);
            // 
            // toneParameterCombo2
            // 
            this.toneParameterCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo2.FormattingEnabled = true;
            this.toneParameterCombo2.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.toneParameterCombo2.Location = new System.Drawing.Point(268, 76);
            this.toneParameterCombo2.Name = "toneParameterCombo2";
            this.toneParameterCombo2.Size = new System.Drawing.Size(110, 21);
            this.toneParameterCombo2.TabIndex = 4;
            this.toneParameterCombo2.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo2_TextChanged);
            this.toneParameterCombo2.Enter += new System.EventHandler(this.toneParameterCombo2_Enter);
            this.toneParameterCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo2.TextChanged += new System.EventHandler(this.toneParameterCombo2_TextChanged);
            this.toneParameterCombo2.Click += new System.EventHandler(this.toneParameterCombo2_Enter);
            // 
            // label118
            // 
            this.label118.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label118.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(72, 225);
            this.label118.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(190, 24);
            this.label118.TabIndex = 13;
            this.label118.Text = "呼叫提示音音频(&N)";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label120
            // 
            this.label120.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label120.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(72, 195);
            this.label120.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(190, 24);
            this.label120.TabIndex = 11;
            this.label120.Text = "CTCSS/&DCS 添加";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label121
            // 
            this.label121.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label121.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(72, 105);
            this.label121.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(190, 24);
            this.label121.TabIndex = 5;
            this.label121.Text = "第一群呼(&P)";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label122
            // 
            this.label122.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label122.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(72, COMMONAREAHEIGHTBUTTONDIF);
            this.label122.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(190, 24);
            this.label122.TabIndex = 3;
            this.label122.Text = "自动复位提示音(&B)";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneParameterCombo1
            // 
            this.toneParameterCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneParameterCombo1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneParameterCombo1.FormattingEnabled = true;
            this.toneParameterCombo1.Items.AddRange(new object[] {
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
            this.toneParameterCombo1.Location = new System.Drawing.Point(268, 46);
            this.toneParameterCombo1.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.toneParameterCombo1.Name = "toneParameterCombo1";
            this.toneParameterCombo1.Size = new System.Drawing.Size(110, 21);
            this.toneParameterCombo1.TabIndex = 2;
            this.toneParameterCombo1.SelectedIndexChanged += new System.EventHandler(this.toneParameterCombo1_TextChanged);
            this.toneParameterCombo1.Enter += new System.EventHandler(this.toneParameterCombo1_Enter);
            this.toneParameterCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneParameterPanel_PreviewKeyDown);
            this.toneParameterCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneParameterCombo1.TextChanged += new System.EventHandler(this.toneParameterCombo1_TextChanged);
            this.toneParameterCombo1.Click += new System.EventHandler(this.toneParameterCombo1_Enter);
            // 
            // label123
            // 
            this.label123.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label123.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(72, 45);
            this.label123.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(190, 24);
            this.label123.TabIndex = 1;
            this.label123.Text = "自动复位时间(&T)";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneEncodeCombo4
            // 
            this.toneEncodeCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneEncodeCombo4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneEncodeCombo4.FormattingEnabled = true;
            this.toneEncodeCombo4.Location = new System.Drawing.Point(248, 136);
            this.toneEncodeCombo4.Name = "toneEncodeCombo4";
            this.toneEncodeCombo4.Size = new System.Drawing.Size(130, 21);
            this.toneEncodeCombo4.TabIndex = 8;
            this.toneEncodeCombo4.SelectedIndexChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo4.Enter += new System.EventHandler(this.toneEncodeCombo4_Enter);
            this.toneEncodeCombo4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_PreviewKeyDown);
            this.toneEncodeCombo4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneEncodeCombo4.TextChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo4.Click += new System.EventHandler(this.toneEncodeCombo4_Enter);
            // 
            // toneEncodeCombo3
            // 
            this.toneEncodeCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneEncodeCombo3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneEncodeCombo3.FormattingEnabled = true;
            this.toneEncodeCombo3.Location = new System.Drawing.Point(248, 106);
            this.toneEncodeCombo3.Margin = new System.Windows.Forms.Padding(3, 24, 20, 3);
            this.toneEncodeCombo3.Name = "toneEncodeCombo3";
            this.toneEncodeCombo3.Size = new System.Drawing.Size(130, 21);
            this.toneEncodeCombo3.TabIndex = 6;
            this.toneEncodeCombo3.SelectedIndexChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo3.Enter += new System.EventHandler(this.toneEncodeCombo3_Enter);
            this.toneEncodeCombo3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_PreviewKeyDown);
            this.toneEncodeCombo3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneEncodeCombo3.TextChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo3.Click += new System.EventHandler(this.toneEncodeCombo3_Enter);
            // 
            // label124
            // 
            this.label124.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label124.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(72, 136);
            this.label124.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(170, 24);
            this.label124.TabIndex = 7;
            this.label124.Text = "第二个音持续时间(&2)";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneEncodeCombo2
            // 
            this.toneEncodeCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneEncodeCombo2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneEncodeCombo2.FormattingEnabled = true;
            this.toneEncodeCombo2.Items.AddRange(new object[] {
            TONEPARAMETERCOMBO5DEFAULTVALUE,
            "组 # 2",
            "组 # 3",
            "组 # 4",
            "组 # 5",
            "组 # 6",
            "组 # 7",
            "组 # 8",
            "组 # 9",
            "组 #10"});
            this.toneEncodeCombo2.Location = new System.Drawing.Point(248, 76);
            this.toneEncodeCombo2.Name = "toneEncodeCombo2";
            this.toneEncodeCombo2.Size = new System.Drawing.Size(130, 21);
            this.toneEncodeCombo2.TabIndex = 4;
            this.toneEncodeCombo2.SelectedIndexChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo2.Enter += new System.EventHandler(this.toneEncodeCombo2_Enter);
            this.toneEncodeCombo2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_PreviewKeyDown);
            this.toneEncodeCombo2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneEncodeCombo2.TextChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo2.Click += new System.EventHandler(this.toneEncodeCombo2_Enter);
            // 
            // label125
            // 
            this.label125.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label125.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(72, 106);
            this.label125.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(170, 24);
            this.label125.TabIndex = 5;
            this.label125.Text = "第一个音持续时间(&1)";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toneEncodeCombo1
            // 
            this.toneEncodeCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toneEncodeCombo1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toneEncodeCombo1.FormattingEnabled = true;
            this.toneEncodeCombo1.Items.AddRange(new object[] {
            "个呼",
            "组 1",
            "组 2"});
            this.toneEncodeCombo1.Location = new System.Drawing.Point(248, 46);
            this.toneEncodeCombo1.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.toneEncodeCombo1.Name = "toneEncodeCombo1";
            this.toneEncodeCombo1.Size = new System.Drawing.Size(130, 21);
            this.toneEncodeCombo1.TabIndex = 2;
            this.toneEncodeCombo1.SelectedIndexChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo1.Enter += new System.EventHandler(this.toneEncodeCombo1_Enter);
            this.toneEncodeCombo1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.toneEncodePanel_PreviewKeyDown);
            this.toneEncodeCombo1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmfCombo1_KeyUp);
            this.toneEncodeCombo1.TextChanged += new System.EventHandler(this.toneEncode_TextChanged);
            this.toneEncodeCombo1.Click += new System.EventHandler(this.toneEncodeCombo1_Enter);
            // 
            // label126
            // 
            this.label126.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label126.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(72, 76);
            this.label126.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(170, 24);
            this.label126.TabIndex = 3;
            this.label126.Text = "编码格式组(&F)";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label127
            // 
            this.label127.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label127.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(72, 46);
            this.label127.Margin = new System.Windows.Forms.Padding(20, 16, 3, 0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(170, 24);
            this.label127.TabIndex = 1;
            this.label127.Text = "编码类型(&T)";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // relatedItemGrid
            // 
            this.relatedItemGrid.AllowDelete = true;
            this.relatedItemGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.relatedItemGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.relatedItemGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.relatedItemGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.relatedItemGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.relatedItemGrid.AutoClipboard = true;
            this.relatedItemGrid.AutoResize = false;
            this.relatedItemGrid.ColumnInfo = "2,0,0,0,0,90,Columns:0{Name:\"col1\";Style:\"TextAlign:CenterCenter;\";}\t1{Name:\"col2\";Style:\"TextAlign:CenterCenter;\";}\t";
            this.relatedItemGrid.Enabled = false;
            this.relatedItemGrid.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.relatedItemGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.relatedItemGrid.Location = new System.Drawing.Point(0, 0);
            this.relatedItemGrid.Margin = new System.Windows.Forms.Padding(12, 12, 12, 15);
            this.relatedItemGrid.Name = "relatedItemGrid";
            this.relatedItemGrid.Rows.Count = 11;
            this.relatedItemGrid.Rows.DefaultSize = 18;
            this.relatedItemGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.relatedItemGrid.Size = new System.Drawing.Size(16656, 7996);
            this.relatedItemGrid.StyleInfo = resources.GetString("relatedItemGrid.StyleInfo");
            this.relatedItemGrid.TabIndex = 107;
            // 
            // relatedItemPanel
            // 
            this.relatedItemPanel.AutoScroll = true;
            this.relatedItemPanel.Controls.Add(this.relatedItemGrid);
            this.relatedItemPanel.Controls.Add(this.label12);
            this.relatedItemPanel.Location = new System.Drawing.Point(7, 460);
            this.relatedItemPanel.Name = "relatedItemPanel";
            this.relatedItemPanel.Size = new System.Drawing.Size(70, 60);
            this.relatedItemPanel.TabIndex = 108;
            this.relatedItemPanel.Resize += new System.EventHandler(this.relatedItemPanel_Resize);
            //
            // label12
            //
            this.label12.Location = new System.Drawing.Point(356, 206);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 10);
            this.label12.TabIndex = 108;
            this.label12.Tag = "滑条显示专用";
            //
            // toneEncodePanel
            //
            this.toneEncodePanel.AutoScroll = true;
            this.toneEncodePanel.Controls.Add(this.toneEncodeCombo4);
            this.toneEncodePanel.Controls.Add(this.toneEncodeCombo3);
            this.toneEncodePanel.Controls.Add(this.label124);
            this.toneEncodePanel.Controls.Add(this.toneEncodeCombo2);
            this.toneEncodePanel.Controls.Add(this.label125);
            this.toneEncodePanel.Controls.Add(this.toneEncodeCombo1);
            this.toneEncodePanel.Controls.Add(this.label126);
            this.toneEncodePanel.Controls.Add(this.toneEncodeApplyButton);
            this.toneEncodePanel.Controls.Add(this.toneEncodeCancelButton);
            this.toneEncodePanel.Controls.Add(this.label127);
            this.toneEncodePanel.Controls.Add(this.toneEncodeOKButton);
            this.toneEncodePanel.Location = new System.Drawing.Point(135, COMMONAREAWIDTHBUTTON1DIF);
            this.toneEncodePanel.Name = "toneEncodePanel";
            this.toneEncodePanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toneEncodePanel.Size = new System.Drawing.Size(84, 66);
            this.toneEncodePanel.TabIndex = 100;
            this.toneEncodePanel.Visible = false;
            this.toneEncodePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toneSystemPanel_FocusChange);
        }
        #endregion

        #region " Control Variable Part "
        private Button dtmfCancelButton;
        private Button dtmfOKButton;
        private Label dtmfLabel2;
        private ComboBox dtmfCombo1;
        private Label dtmfLabel1;
        private ComboBox dtmfCombo2;
        private Panel dtmfCodePanel;
        private ComboBox toneEncodeCombo4;
        private ComboBox toneEncodeCombo3;
        private Label label124;
        private ComboBox toneEncodeCombo2;
        private Label label125;
        private ComboBox toneEncodeCombo1;
        private Label label126;
        private Label label127;
        private Panel toneParameterPanel;
        private ComboBox toneParameterCombo12;
        private Label label112;
        private ComboBox toneParameterCombo6;
        private Label label113;
        private ComboBox toneParameterCombo11;
        private Label label114;
        private ComboBox toneParameterCombo5;
        private Label label115;
        private ComboBox toneParameterCombo10;
        private Label label116;
        private ComboBox toneParameterCombo4;
        private Label label117;
        private ComboBox toneParameterCombo9;
        private ComboBox toneParameterCombo8;
        private ComboBox toneParameterCombo3;
        private ComboBox toneParameterCombo2;
        private Label label118;
        private Label label120;
        private Label label121;
        private Label label122;
        private ComboBox toneParameterCombo1;
        private Label label123;
        private Panel relatedItemPanel;
        private C1FlexGrid relatedItemGrid;
        private Label label12;
        private ContextMenuStrip contextMenuStrip;
        private Panel toneEncodePanel;
        private Button dtmfCodeOKButton;
        private Label label83;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label87;
        private Button dtmfCodeCancelButton;
        private Button dtmfCodeApplyButton;
        private Button toneParameterApplyButton;
        private Button toneParameterCancelButton;
        private Button toneParameterOKButton;
        /// <summary>
        /// Each of the five DTMF code boxes accepts at most 15 characters with IME input disabled,
        /// and all of them report edits through dtmfCodeCombo_TextChanged.
        /// </summary>
        private TextBox dtmfCodeText1;
        private TextBox dtmfCodeText5;
        private TextBox dtmfCodeText4;
        private TextBox dtmfCodeText3;
        private TextBox dtmfCodeText2;
        #endregion
    }
}
