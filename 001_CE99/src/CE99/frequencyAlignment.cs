/*
 * Runs a calibration window for a radio. On load it reads a stored frequency and a stored
 * adjustment byte from the flash data, shows them, and puts the radio into adjustment mode over
 * the command link. The window title selects one of two modes, frequency calibration (频率校准) or
 * microphone sensitivity (麦克灵敏度), and most handlers branch on it. The slider and the numeric box
 * mirror each other through their change events. PTT switches the radio to transmit, sends every
 * later value change to the radio at once, and starts a worker thread that returns the radio to
 * receive when the label reads 接收 again or after roughly three minutes. OK writes the value back
 * to the flash data; Cancel, Escape and closing first end any running transmit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Threading;


namespace CE99
{
    /// <summary>
    /// 频率調整クラス
    /// </summary>
    public class frequencyAlignment : Form
    {
        //システムメニュー無効化メッセージ
        const int WM_SYSCOMMAND = 0x0112;

        //移動メニュー無効化メッセージ
        const int SC_MOVE = 0xF010;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label freqRXTXLabel;
        private System.Windows.Forms.Label freqAlignmentDataLabel;
        private System.Windows.Forms.NumericUpDown freqAlignmentUpDownList;
        private System.Windows.Forms.Button freqAlignmentCancelButton;
        private System.Windows.Forms.Button freqAlignmentOKButton;
        private System.Windows.Forms.Button freqAlignmentPTTButton;
        private System.Windows.Forms.Label freqAlignment192Label;
        private System.Windows.Forms.Label freqAlignment128Label;
        private System.Windows.Forms.Label freqAlignment64Label;
        private System.Windows.Forms.Label freqAlignment255Label;
        private System.Windows.Forms.Label freqAlignment0Label;
        /// <summary>
        /// Maximum is 264, but with the default LargeChange of 10 user scrolling stops at 255.
        /// Values above 255 only come from code, and they are parked at 256.
        /// </summary>
        private System.Windows.Forms.HScrollBar freqAlingmentSlideBar;
        private System.Windows.Forms.Label freqAlignmentFreqLabel;
        private System.Windows.Forms.Label freqAlignMessageLabel;
        private System.Windows.Forms.Label freqAlignmentFreqTextLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.WebBrowser ADJTopicBrowser;

        public string st_FilePash;          //マニュアルパス
        public Boolean m_StartCommandFlg;   //外部関数参照用：全処理完了フラグ

        public Boolean m_DownKeyPressedFlg; //外部関数参照用：ダウン矢印キー押下フラグ
        public Boolean m_UpKeyPressedFlg;   //外部関数参照用：アップ矢印キー押下フラグ

        public CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();   //CE99通信コマンド系クラスの使用宣言
        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);   //CE99データ系クラスの使用宣言

        public Boolean m_blCancelFlg = true;  //外部関数参照用：キャンセルボタン押下フラグ
        /// <summary>
        /// Created on each PTT press in receive state, but started only after all transmit commands
        /// succeed. It stays null until the first press, which Cancel, Escape and closing use to
        /// tell whether transmit was ever tried.
        /// </summary>
        private System.Threading.Thread m_thPressTimerThread = null;    //送信時間監視タイマー
        /// <summary>
        /// Set true only at the end of Load, so the slider assignments made during Load do not
        /// count as user edits.
        /// </summary>
        private Boolean m_blStartCompletion = false;  //外部関数参照用：フォームロード終了フラグ
        /// <summary>
        /// Set by slider changes after Load. On return to receive, OK is re-enabled only when this
        /// is true.
        /// </summary>
        private Boolean m_ChangeValueFlg = false;       //外部関数参照用：変更値ありフラグ

        public frequencyAlignment()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.freqRXTXLabel = new System.Windows.Forms.Label();
            this.freqAlignmentDataLabel = new System.Windows.Forms.Label();
            this.freqAlignmentUpDownList = new System.Windows.Forms.NumericUpDown();
            this.freqAlignmentCancelButton = new System.Windows.Forms.Button();
            this.freqAlignmentOKButton = new System.Windows.Forms.Button();
            this.freqAlignmentPTTButton = new System.Windows.Forms.Button();
            this.freqAlignment192Label = new System.Windows.Forms.Label();
            this.freqAlignment128Label = new System.Windows.Forms.Label();
            this.freqAlignment64Label = new System.Windows.Forms.Label();
            this.freqAlignment255Label = new System.Windows.Forms.Label();
            this.freqAlignment0Label = new System.Windows.Forms.Label();
            this.freqAlingmentSlideBar = new System.Windows.Forms.HScrollBar();
            this.freqAlignmentFreqLabel = new System.Windows.Forms.Label();
            this.freqAlignMessageLabel = new System.Windows.Forms.Label();
            this.freqAlignmentFreqTextLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ADJTopicBrowser = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.freqAlignmentUpDownList)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // freqRXTXLabel
            // 
            this.freqRXTXLabel.BackColor = System.Drawing.Color.Lime;
            this.freqRXTXLabel.Font = new System.Drawing.Font("新宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqRXTXLabel.ForeColor = System.Drawing.Color.Black;
            this.freqRXTXLabel.Location = new System.Drawing.Point(644, 29);
            this.freqRXTXLabel.Name = "freqRXTXLabel";
            this.freqRXTXLabel.Size = new System.Drawing.Size(66, 50);
            this.freqRXTXLabel.TabIndex = 10;
            this.freqRXTXLabel.Text = "接收";
            this.freqRXTXLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.freqRXTXLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            // 
            // freqAlignmentDataLabel
            // 
            this.freqAlignmentDataLabel.AutoSize = true;
            this.freqAlignmentDataLabel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignmentDataLabel.Location = new System.Drawing.Point(566, 78);
            this.freqAlignmentDataLabel.Name = "freqAlignmentDataLabel";
            this.freqAlignmentDataLabel.Size = new System.Drawing.Size(35, 13);
            this.freqAlignmentDataLabel.TabIndex = 9;
            this.freqAlignmentDataLabel.Text = "数据";
            this.freqAlignmentDataLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            // 
            // freqAlignmentUpDownList
            // 
            this.freqAlignmentUpDownList.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignmentUpDownList.Location = new System.Drawing.Point(557, 99);
            this.freqAlignmentUpDownList.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.freqAlignmentUpDownList.Name = "freqAlignmentUpDownList";
            this.freqAlignmentUpDownList.Size = new System.Drawing.Size(58, 22);
            this.freqAlignmentUpDownList.TabIndex = 12;
            this.freqAlignmentUpDownList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.freqAlignmentUpDownList.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.freqAlignmentUpDownList.DoubleClick += new System.EventHandler(this.freqNumericUpDown_Click);
            this.freqAlignmentUpDownList.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            this.freqAlignmentUpDownList.ValueChanged += new System.EventHandler(this.freqNumericUpDown_Click);
            this.freqAlignmentUpDownList.Click += new System.EventHandler(this.freqNumericUpDown_Click);
            this.freqAlignmentUpDownList.Leave += new System.EventHandler(this.freqNumericUpDown_Leave);
            this.freqAlignmentUpDownList.Enter += new System.EventHandler(this.freqAlignmentUpDownList_Enter);
            this.freqAlignmentUpDownList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.freqNumericUpDown_KeyDown);
            // 
            // freqAlignmentCancelButton
            // 
            this.freqAlignmentCancelButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignmentCancelButton.Location = new System.Drawing.Point(602, 148);
            this.freqAlignmentCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 30, 20);
            this.freqAlignmentCancelButton.Name = "freqAlignmentCancelButton";
            this.freqAlignmentCancelButton.Size = new System.Drawing.Size(105, 27);
            this.freqAlignmentCancelButton.TabIndex = 0;
            this.freqAlignmentCancelButton.Text = "取消";
            this.freqAlignmentCancelButton.UseVisualStyleBackColor = true;
            this.freqAlignmentCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            this.freqAlignmentCancelButton.Click += new System.EventHandler(this.freqAlignmentCancel_Click);
            // 
            // freqAlignmentOKButton
            // 
            this.freqAlignmentOKButton.Enabled = false;
            this.freqAlignmentOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignmentOKButton.Location = new System.Drawing.Point(474, 148);
            this.freqAlignmentOKButton.Name = "freqAlignmentOKButton";
            this.freqAlignmentOKButton.Size = new System.Drawing.Size(105, 27);
            this.freqAlignmentOKButton.TabIndex = 14;
            this.freqAlignmentOKButton.Text = "确定";
            this.freqAlignmentOKButton.UseVisualStyleBackColor = true;
            this.freqAlignmentOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            this.freqAlignmentOKButton.Click += new System.EventHandler(this.freqAlignmentOK_Click);
            // 
            // freqAlignmentPTTButton
            // 
            this.freqAlignmentPTTButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignmentPTTButton.Location = new System.Drawing.Point(650, 98);
            this.freqAlignmentPTTButton.Name = "freqAlignmentPTTButton";
            this.freqAlignmentPTTButton.Size = new System.Drawing.Size(57, 25);
            this.freqAlignmentPTTButton.TabIndex = 13;
            this.freqAlignmentPTTButton.Text = "PTT";
            this.freqAlignmentPTTButton.UseVisualStyleBackColor = true;
            this.freqAlignmentPTTButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            this.freqAlignmentPTTButton.Click += new System.EventHandler(this.freqPTTButton_Click);
            // 
            // freqAlignment192Label
            // 
            this.freqAlignment192Label.AutoSize = true;
            this.freqAlignment192Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignment192Label.Location = new System.Drawing.Point(420, 78);
            this.freqAlignment192Label.Name = "freqAlignment192Label";
            this.freqAlignment192Label.Size = new System.Drawing.Size(28, 13);
            this.freqAlignment192Label.TabIndex = 7;
            this.freqAlignment192Label.Text = "192";
            this.freqAlignment192Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            // 
            // freqAlignment128Label
            // 
            this.freqAlignment128Label.AutoSize = true;
            this.freqAlignment128Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignment128Label.Location = new System.Drawing.Point(357, 78);
            this.freqAlignment128Label.Name = "freqAlignment128Label";
            this.freqAlignment128Label.Size = new System.Drawing.Size(28, 13);
            this.freqAlignment128Label.TabIndex = 6;
            this.freqAlignment128Label.Text = "128";
            this.freqAlignment128Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            // 
            // freqAlignment64Label
            // 
            this.freqAlignment64Label.AutoSize = true;
            this.freqAlignment64Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignment64Label.Location = new System.Drawing.Point(298, 78);
            this.freqAlignment64Label.Name = "freqAlignment64Label";
            this.freqAlignment64Label.Size = new System.Drawing.Size(21, 13);
            this.freqAlignment64Label.TabIndex = 5;
            this.freqAlignment64Label.Text = "64";
            this.freqAlignment64Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            // 
            // freqAlignment255Label
            // 
            this.freqAlignment255Label.AutoSize = true;
            this.freqAlignment255Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignment255Label.Location = new System.Drawing.Point(485, 78);
            this.freqAlignment255Label.Name = "freqAlignment255Label";
            this.freqAlignment255Label.Size = new System.Drawing.Size(28, 13);
            this.freqAlignment255Label.TabIndex = 8;
            this.freqAlignment255Label.Text = "255";
            this.freqAlignment255Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            // 
            // freqAlignment0Label
            // 
            this.freqAlignment0Label.AutoSize = true;
            this.freqAlignment0Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignment0Label.Location = new System.Drawing.Point(239, 78);
            this.freqAlignment0Label.Name = "freqAlignment0Label";
            this.freqAlignment0Label.Size = new System.Drawing.Size(14, 13);
            this.freqAlignment0Label.TabIndex = 4;
            this.freqAlignment0Label.Text = "0";
            this.freqAlignment0Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            // 
            // freqAlingmentSlideBar
            // 
            this.freqAlingmentSlideBar.Location = new System.Drawing.Point(225, 98);
            this.freqAlingmentSlideBar.Margin = new System.Windows.Forms.Padding(150, 0, 0, 0);
            this.freqAlingmentSlideBar.Maximum = 264;
            this.freqAlingmentSlideBar.Name = "freqAlingmentSlideBar";
            this.freqAlingmentSlideBar.Size = new System.Drawing.Size(297, 25);
            this.freqAlingmentSlideBar.TabIndex = 11;
            this.freqAlingmentSlideBar.TabStop = true;
            this.freqAlingmentSlideBar.Value = 30;
            this.freqAlingmentSlideBar.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            this.freqAlingmentSlideBar.ValueChanged += new System.EventHandler(this.freqScrollBar_ValueChanged);
            this.freqAlingmentSlideBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.freqScrollBar_Scroll);
            this.freqAlingmentSlideBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.freqAlingmentSlideBar_KeyDown);
            // 
            // freqAlignmentFreqLabel
            // 
            this.freqAlignmentFreqLabel.AutoSize = true;
            this.freqAlignmentFreqLabel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignmentFreqLabel.Location = new System.Drawing.Point(78, 78);
            this.freqAlignmentFreqLabel.Name = "freqAlignmentFreqLabel";
            this.freqAlignmentFreqLabel.Size = new System.Drawing.Size(35, 13);
            this.freqAlignmentFreqLabel.TabIndex = 2;
            this.freqAlignmentFreqLabel.Text = "频率";
            this.freqAlignmentFreqLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            // 
            // freqAlignMessageLabel
            // 
            this.freqAlignMessageLabel.AutoSize = true;
            this.freqAlignMessageLabel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignMessageLabel.Location = new System.Drawing.Point(55, 29);
            this.freqAlignMessageLabel.Name = "freqAlignMessageLabel";
            this.freqAlignMessageLabel.Size = new System.Drawing.Size(217, 13);
            this.freqAlignMessageLabel.TabIndex = 1;
            this.freqAlignMessageLabel.Text = "点击[PTT]按键以开始/关闭发射。";
            this.freqAlignMessageLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            // 
            // freqAlignmentFreqTextLabel
            // 
            this.freqAlignmentFreqTextLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.freqAlignmentFreqTextLabel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freqAlignmentFreqTextLabel.Location = new System.Drawing.Point(58, 99);
            this.freqAlignmentFreqTextLabel.Name = "freqAlignmentFreqTextLabel";
            this.freqAlignmentFreqTextLabel.Size = new System.Drawing.Size(120, 25);
            this.freqAlignmentFreqTextLabel.TabIndex = 3;
            this.freqAlignmentFreqTextLabel.Text = "134.00000 MHz";
            this.freqAlignmentFreqTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.freqAlignmentFreqTextLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.ADJTopicBrowser);
            this.panel2.Location = new System.Drawing.Point(0, 184);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(758, 172);
            this.panel2.TabIndex = 103;
            // 
            // ADJTopicBrowser
            // 
            this.ADJTopicBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ADJTopicBrowser.Location = new System.Drawing.Point(0, 0);
            this.ADJTopicBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ADJTopicBrowser.Name = "ADJTopicBrowser";
            this.ADJTopicBrowser.Size = new System.Drawing.Size(754, 168);
            this.ADJTopicBrowser.TabIndex = 101;
            this.ADJTopicBrowser.TabStop = false;
            // 
            // frequencyAlignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(756, 355);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.freqAlignmentFreqTextLabel);
            this.Controls.Add(this.freqRXTXLabel);
            this.Controls.Add(this.freqAlignmentDataLabel);
            this.Controls.Add(this.freqAlignmentUpDownList);
            this.Controls.Add(this.freqAlignmentCancelButton);
            this.Controls.Add(this.freqAlignmentOKButton);
            this.Controls.Add(this.freqAlignmentPTTButton);
            this.Controls.Add(this.freqAlignment192Label);
            this.Controls.Add(this.freqAlignment128Label);
            this.Controls.Add(this.freqAlignment64Label);
            this.Controls.Add(this.freqAlignment255Label);
            this.Controls.Add(this.freqAlignment0Label);
            this.Controls.Add(this.freqAlingmentSlideBar);
            this.Controls.Add(this.freqAlignmentFreqLabel);
            this.Controls.Add(this.freqAlignMessageLabel);
            this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frequencyAlignment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "频率校准";
            this.Load += new System.EventHandler(this.freqAlignment_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frequencyAlignment_FormClosing);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frequencyAlignment_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.freqAlignmentUpDownList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        //マウス押下によるウィンドウの移動を禁止する
        protected override void WndProc(ref Message m)
        {
            // Blocks window moves by swallowing the system move command, whether it comes from
            // dragging the title bar or from the system menu.
            if (m.Msg == WM_SYSCOMMAND)
            {
                // The low four bits of wParam are used internally by Windows, so they are masked
                // off before the comparison with SC_MOVE.
                switch (m.WParam.ToInt32() & 0xFFF0)
                {
                    case SC_MOVE:
                        m.Result = System.IntPtr.Zero;
                    return;
                }
            }
            base.WndProc(ref m);
        }
        #endregion

        #region 調整画面の初期化
        /// <summary>
        /// 周波数校正画面表示データ取得処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freqAlignment_Load(object sender, EventArgs e)
        {
            Boolean blRetryCheck = false;           //外部関数の戻り値を入れる変数
            ushort usSingleChannelNo = 0;         //パラメータ
            // Indexed by the step value read from address 668. The chosen entry is multiplied by
            // the raw count to give the figure shown in MHz.
            double[] dbDataTbl = { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 }; //調整データ算出計算
            double dbRefFrequency = 0.0;            //調整データ算出計算
            Byte usTopByte = 0;		          //パラメータ
            Byte usdTmpChanegStep = 0;              //パラメータ

            //ヘルプ取得URLを設置
            if (Text == "麦克灵敏度")
            {
                ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_AL_MICGAIN.htm");
            }
            else
            {
                ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_AL_FREQ.htm");
            }

            //フラッシュからデータを取得、画面へ表示処理
            #region 周波数へ表示処理
            //ファイルの最初のアドレスは0固定
            usSingleChannelNo = m_ceRomDataObj.Get2byteFlashData(671, 0, 16);
            //基準周波数調整データにて0ｍｐの時に、再生する周波数を英数字で代入する

            //基準周波数調整データの参照アドレス番地を取得
            usTopByte = m_ceRomDataObj.GetFlashData(668, 0, 1);
            // Step index into dbDataTbl.
            usdTmpChanegStep = m_ceRomDataObj.GetFlashData(668, 4, 2);
            //算出した基準周波数から、選択しているステップ参照テーブル番号で参照している値と、計算した値を掛けて再生周波数を算出する
            dbRefFrequency = ((usTopByte * 65536) + usSingleChannelNo) * dbDataTbl[usdTmpChanegStep];
            freqAlignmentFreqTextLabel.Text = dbRefFrequency.ToString("f5") + " MHz";
            #endregion

            #region データ欄へ表示処理
            //マイク感度調整を行う場合
            if (Text == "麦克灵敏度")
            {
                // The chained assignment sets the slider first, and the slider's ValueChanged
                // copies the same number into the box. m_blStartCompletion is still false here, so
                // this is not counted as an edit.
                freqAlignmentUpDownList.Value = freqAlingmentSlideBar.Value = (int)m_ceRomDataObj.GetFlashData(750, 0, 8);
            }
            else    //周波数調整を行う場合
            {
                // Same as above, but read from address 749.
                freqAlignmentUpDownList.Value = freqAlingmentSlideBar.Value = (int)m_ceRomDataObj.GetFlashData(749, 0, 8);
            }
            #endregion

            //CE99のレディオボードへ、コマンドを送信し、CE99のステータスを調整モードにする処理
            #region 通信関数へのコマンド送信処理
            //外部関数へ「レディオボードにコマンドを送信して、正しく認識できているかの確認」送信依頼
            blRetryCheck = rxRequestRetry();

            //上記の確認が成功した場合は、周波数変更コマンドの送信を行い、CE99をテストモードか調整用プログラムの使用宣言を通知
            if (blRetryCheck == true)
            {
                // Leaves a 100 ms gap between the receive command and the channel change.
                m_ceComCommandObj.ComSleep(100);
                // Sent only if the receive command got through. Its result decides whether the
                // window stays open.
                blRetryCheck = m_ceComCommandObj.ChannelChangeRequest(255, 2);
            }

            //外部関数の通信成功フラグをＭＡＩＮに返す
            m_StartCommandFlg = blRetryCheck;

            //上記処理が失敗の場合は、正常に調整用プログラムの起動が行えなかったことを報告して、強制終了
            if (m_StartCommandFlg == false)
            {
                // Closing here raises FormClosing, which shows the error box because
                // m_StartCommandFlg is false.
                Close();
            }
            #endregion

            //カンセルを外部関数で利用したいのでこの位置に配置
            freqAlignmentCancelButton.Focus();
            // From here on, slider changes mark the value as edited and enable OK.
            m_blStartCompletion = true;
        }
        #endregion

        #region コントロールにて発生するイベント処理機能

        /// <summary>
        /// 周波数調整　送信ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freqPTTButton_Click(object sender, EventArgs e)
        {
            // In receive state, PTT sends TxSendRequest, then the tune byte, then the current
            // value, each 100 ms apart, and starts the timer thread only if all three succeed. In
            // transmit state it only flips the label; the running timer thread sees this within
            // 100 ms and sends the receive command itself.
            Boolean blRetryCheck = false;

            // PTT Click
            if (freqRXTXLabel.Text == "接收")
            {
                // OK stays disabled while transmitting. It comes back on return to receive only if
                // the value was edited.
                freqAlignmentOKButton.Enabled = false;
                // The thread object is created before the commands are sent, so the IsAlive check
                // below also works when the thread is never started.
                m_thPressTimerThread = new System.Threading.Thread(new System.Threading.ThreadStart(pressTimer));

                blRetryCheck = m_ceComCommandObj.TxSendRequest();
                if (blRetryCheck == true)
                {
                    // Turn RED
                    freqRXTXLabel.Text = "发射";
                    freqRXTXLabel.BackColor = Color.Red;
                    // Refresh repaints the red label at once, before the blocking command calls
                    // that follow.
                    freqRXTXLabel.Refresh();

                    // 送信コマンド送付後　100ms 間隔をおきます。 しなくても処理可能であることが評価済
                    m_ceComCommandObj.ComSleep(100);

                    // The tune value comes from address 695 of the flash data.
                    blRetryCheck = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(695, 0, 8));

                    if (blRetryCheck == true)
                    {
                        m_ceComCommandObj.ComSleep(100);
                        if (this.Text == "麦克灵敏度")
                        {
                            // Microphone mode: the stored frequency byte at address 749 goes
                            // first, and the clamped slider value goes third.
                            blRetryCheck = m_ceComCommandObj.FrequencyAlignChangeRequest(m_ceRomDataObj.GetFlashData(749, 0, 8), 0, (byte)alignmentValue());
                        }
                        else
                        {
                            // Frequency mode: the clamped slider value goes first, and the other
                            // two arguments are 0.
                            blRetryCheck = m_ceComCommandObj.FrequencyAlignChangeRequest((byte)alignmentValue(), 0, 0);
                        }

                        if (blRetryCheck == true)
                        {
                            freqAlingmentSlideBar.Focus();
                            freqRXTXLabel.Text = "发射";

                            freqRXTXLabel.BackColor = Color.Red;
                            // Starts the watchdog, which runs until the label reads 接收 again or
                            // its time runs out.
                            m_thPressTimerThread.Start();
                        }
                        else
                        {
                            MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            //前の状態に戻す
                            blRetryCheck = rxRequestRetry();
                        }

                        // The thread is not alive here only when it was never started, that is,
                        // when the last command failed. In that case the label is put back to
                        // receive.
                        if (m_thPressTimerThread.IsAlive == false)
                        {
                            freqRXTXLabel.Text = "接收";
                            freqRXTXLabel.BackColor = Color.Lime;
                            if (m_ChangeValueFlg == true)
                            {
                                freqAlignmentOKButton.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        //発射失敗につき、前の状態に戻す
                        blRetryCheck = rxRequestRetry();
                        freqRXTXLabel.Text = "接收";
                        freqRXTXLabel.BackColor = Color.Lime;
                        if (m_ChangeValueFlg == true)
                        {
                            freqAlignmentOKButton.Enabled = true;
                        }
                    }
                }
                else
                {
                    // The label never turned red on this path, so only the receive command is
                    // retried.
                    MessageBox.Show("发射请求出错", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    //発射失敗につき、前の状態に戻す
                    blRetryCheck = rxRequestRetry();
                }
            }
            else
            {
                // Transmit state: the receive command is not sent here. The timer thread notices
                // the label change and calls rxRequestRetry itself.
                freqRXTXLabel.Text = "接收";
                freqRXTXLabel.BackColor = Color.Lime;
                if (m_ChangeValueFlg == true)
                {
                    freqAlignmentOKButton.Enabled = true;
                }

                // Forced true, so a PTT press that ends transmit never closes the window.
                blRetryCheck = true;
            }
            // On the error paths this holds the result of rxRequestRetry. If that failed, the
            // window closes and FormClosing shows the error box.
            m_StartCommandFlg = blRetryCheck;
            if (m_StartCommandFlg == false)
            {
                Close();
            }
        }

        /// <summary>
        /// 周波数調整ScrollBarイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freqScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the box in step with the slider and parks the slider at 256 when it goes above
            // the box's 255. While transmitting, it sends each new value to the radio.
            Boolean blRetryCheck = false;

            // Example: Up from 254 sets 256. Setting 256 again here raises no further event,
            // because the value does not change.
            if (freqAlingmentSlideBar.Value > freqAlignmentUpDownList.Maximum)
            {
                freqAlingmentSlideBar.Value = 256;
                freqAlignmentUpDownList.Value = freqAlignmentUpDownList.Maximum;
            }
            else if (m_DownKeyPressedFlg == true)
            {
                // The Down key handler raises this flag after it has already assigned 0. It is
                // consumed here by forcing both slider and box to 0.
                m_DownKeyPressedFlg = false;
                freqAlingmentSlideBar.Value = 0;
                freqAlignmentUpDownList.Value = freqAlingmentSlideBar.Value;
            }
            else if (freqAlingmentSlideBar.Value == freqAlignmentUpDownList.Maximum)
            {
                // At exactly 255 the slider stays at 255, unless the Up flag is pending; then it
                // moves to 256 and the flag is cleared.
                if (m_UpKeyPressedFlg == true)
                {
                    freqAlingmentSlideBar.Value = 256;
                    m_UpKeyPressedFlg = false;
                }
                else
                {
                    freqAlingmentSlideBar.Value = 255;
                }
                freqAlignmentUpDownList.Value = freqAlignmentUpDownList.Maximum;
            }
            else
            {
                freqAlignmentUpDownList.Value = freqAlingmentSlideBar.Value;
            }

            if (m_blStartCompletion == true)
            {
                //スクロールバーの値を変更した時点で値変更ありフラグをたてる
                m_ChangeValueFlg = true;
            }

            // OK is enabled only in receive state. During transmit it waits until receive is
            // restored.
            if (m_blStartCompletion == true && freqRXTXLabel.Text == "接收")
            {
                //OKボタンを使用可にする
                freqAlignmentOKButton.Enabled = true;
            }
            // While transmitting, each slider move is pushed to the radio at once, with the same
            // argument order as in the PTT handler.
            if (freqRXTXLabel.Text == "发射")
            {
                if (this.Text == "麦克灵敏度")
                {
                    blRetryCheck = m_ceComCommandObj.FrequencyAlignChangeRequest(m_ceRomDataObj.GetFlashData(749, 0, 8), 0, (byte)alignmentValue());
                }
                else if (this.Text == "频率校准")
                {
                    blRetryCheck = m_ceComCommandObj.FrequencyAlignChangeRequest((byte)alignmentValue(), 0, 0);
                }
                if (blRetryCheck == true)
                {
                    // On success the box is set to the clamped value, so a parked 256 shows as
                    // 255.
                    freqAlignmentUpDownList.Value = alignmentValue();
                    freqAlignmentUpDownList.Refresh();
                }
            }
        }

        /// <summary>
        /// スライドバーキーイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freqAlingmentSlideBar_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Space on the slider ends transmit directly: the receive command is sent
            // here, and focus moves back to PTT.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Space))
            {
                if (freqRXTXLabel.Text == "发射")
                {
                    rxRequestRetry();
                    freqRXTXLabel.Text = "接收";
                    freqRXTXLabel.BackColor = Color.Lime;
                    if (m_ChangeValueFlg == true)
                    {
                        freqAlignmentOKButton.Enabled = true;
                    }
                    freqAlignmentPTTButton.Focus();
                }
            }
            else if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down))
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        {
                            // Up moves the slider by 2. From 254 it lands on 256 and sets the Up
                            // flag that ValueChanged checks at 255.
                            if (freqAlingmentSlideBar.Value == 254)
                            {
                                m_UpKeyPressedFlg = true;
                            }
                            freqAlingmentSlideBar.Value = freqAlingmentSlideBar.Value + 2;
                        }
                        break;
                    case Keys.Down:
                        {
                            // Down moves the slider by 2 but not below 0. From 1 or 0 it sets 0
                            // and raises the Down flag for the next ValueChanged run.
                            if ((freqAlingmentSlideBar.Value - 2) >= 0)
                            {
                                freqAlingmentSlideBar.Value = freqAlingmentSlideBar.Value - 2;
                            }
                            else
                            {
                                freqAlingmentSlideBar.Value = 0;
                                m_DownKeyPressedFlg = true;
                            }
                        }
                        break;
                    default:

                        break;
                }
            }
        }

        /// <summary>
        /// スクロールバーのScrollイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freqScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Runs on user scrolling. Values outside the box's range are mapped to the box limits,
            // and the slider is parked at 256 above 255.
            if (freqAlingmentSlideBar.Value > freqAlignmentUpDownList.Maximum)
            {
                freqAlignmentUpDownList.Value = freqAlignmentUpDownList.Maximum;
                freqAlingmentSlideBar.Value = 256;
            }
            else if (freqAlingmentSlideBar.Value < freqAlignmentUpDownList.Minimum)
            {
                freqAlignmentUpDownList.Value = freqAlignmentUpDownList.Minimum;
            }
            else
            {
                freqAlignmentUpDownList.Value = freqAlingmentSlideBar.Value;
            }
        }
        /// <summary>
        /// インジケーターの値を調整バーに反映するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freqNumericUpDown_Click(object sender, System.EventArgs e)
        {
            // Shared by Click, DoubleClick and ValueChanged of the box. Setting the slider fires
            // its ValueChanged, which writes the same value back to the box; the loop ends because
            // an unchanged Value raises no event.
            freqAlingmentSlideBar.Value = (int)freqAlignmentUpDownList.Value;
            // Selects the first three characters, which covers any value from 0 to 255, so typing
            // replaces the whole value.
            freqAlignmentUpDownList.Select(0, 3);
        }

        /// <summary>
        /// インジケータークリック時に反対側のキーを押下した場合にも処理を可能にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freqNumericUpDown_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter, which commits the typed number to the slider.
            if (e.KeyValue == 13)
            {
                freqAlingmentSlideBar.Value = (int)freqAlignmentUpDownList.Value;
            }
        }

        /// <summary>
        /// NumericUpDownにマウスが入った時に選択された状態にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freqAlignmentUpDownList_Enter(object sender, System.EventArgs e)
        {
            freqAlignmentUpDownList.Select(0, 3);
        }

        /// <summary>
        /// コントロールからフォーカスが外れたときのイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freqNumericUpDown_Leave(object sender, EventArgs e)
        {
            // On leaving the box, its text is reset to its Value. Value is then forced to the
            // slider's clamped value, so box and slider end up equal.
            int iSlideValue = alignmentValue();
            int iNumericValue = (int)freqAlignmentUpDownList.Value;

            if (freqAlignmentUpDownList.Text != (iNumericValue.ToString()))
            {
                freqAlignmentUpDownList.Text = iNumericValue.ToString();
            }

            if (iSlideValue != iNumericValue)
            {
                freqAlignmentUpDownList.Value = iSlideValue;
            }
        }
        #endregion　コントロールにて発生するイベント処理機能の終了　#

        /// <summary>
        /// The slider's value as the box shows it: above the box's 255 the slider is parked at 256,
        /// and 255 is what is sent and stored.
        /// </summary>
        private int alignmentValue()
        {
            // Example: slider 256 gives 255, and slider 30 gives 30.
            return Math.Min(freqAlingmentSlideBar.Value, (int)freqAlignmentUpDownList.Maximum);
        }

        #region 通信コマンドが成功するまで前後で３回ずつ試行する処理
        /// <summary>
        /// タイムアウト対応処理
        /// </summary>
        /// <returns></returns>
        private Boolean rxRequestRetry()
        {
            // Sends the receive command up to three times and returns the last result. After each
            // failure, including the third, it waits 50 ms.
            Boolean blVarRetry = false;
            int iLoopCount = 0;

            for (iLoopCount = 0; iLoopCount < 3; iLoopCount++)
            {
                blVarRetry = m_ceComCommandObj.RxReceiveRequest();
                if (blVarRetry == true)
                {
                    break;
                }
                m_ceComCommandObj.ComSleep(50);
            }
            return blVarRetry;
        }
        #endregion
        #region 発信後3分たったら自動的に受信に戻すスレッド処理
        /// <summary>
        /// 送信状態を３分で強制的に受信状態にするタイマー
        /// 
        /// 送信しようとした場合は、送信しますか？と聞いて送信しなおさない限り、
        /// 発射状態にならない仕様につき、３分間の間に発射処理を再度行った場合は、再度３分後に受信状態になる
        /// 1745 = 3分（約） 
        /// </summary>
        private void pressTimer()
        {
            // 1745 passes with a 100 ms sleep each give about 174.5 s, plus polling overhead.
            int iLoopCount;
            UseControl dele = null;

            for (iLoopCount = 0; iLoopCount < 1745; iLoopCount++)
            {
                // The UI thread ends transmit by setting the label to 接收, and this loop checks for
                // that every 100 ms.
                if (freqRXTXLabel.Text == "接收")
                {
                    break;
                }
                System.Threading.Thread.Sleep(100);
            }
            // Sent on both exits, so the radio is returned to receive whether the user or the
            // time-out ended transmit.
            rxRequestRetry();
            // Only on time-out does the thread update the label itself. It does so through Invoke,
            // because the label belongs to the UI thread.
            if (iLoopCount == 1745)
            {
                if (dele == null)
                {
                    dele = delegate()
                    {
                        freqRXTXLabel.Text = "接收";
                        freqRXTXLabel.BackColor = Color.Lime;
                    };
                }
                this.Invoke(dele);
            }
        }
        /// <summary>
        /// A parameterless delegate used to run the label update on the UI thread.
        /// </summary>
        private delegate void UseControl();
        #endregion

        #region 調整終了後、ボタンが押下された時の処理

        /// <summary>
        /// OKボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freqAlignmentOK_Click(object sender, System.EventArgs e)
        {
            Byte ucSrcData = 0;
            // Only the first byte is filled, and FlashSpecialWrite is given a length of 1.
            Byte[] ucSnedData = new byte[2];
            // Update FLASH

            m_blCancelFlg = false;

            // Clamped, so a parked 256 is stored as 255.
            ucSrcData = (byte)alignmentValue();
            ucSnedData[0] = ucSrcData;

            // Frequency mode writes address 749 both to the edit data and through
            // FlashSpecialWrite. Microphone mode only updates address 750 in the edit data.
            if (this.Text == "频率校准")
            {
                m_ceRomDataObj.SetFlashData(749, 0, 8, ucSrcData);  //ＣＥ９９（編集データ）更新処理
                m_ceComCommandObj.FlashSpecialWrite(749, 1, ucSnedData);        //他の関数へデータ更新通知
            }
            else if (this.Text == "麦克灵敏度")
            {
                m_ceRomDataObj.SetFlashData(750, 0, 8, ucSrcData);  //ＣＥ９９（編集データ）更新処理
            }

            Close();
        }

        /// <summary>
        /// キャンセルボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void freqAlignmentCancel_Click(object sender, System.EventArgs e)
        {
            //送信を行っているかを確認するフラグ
            if (m_thPressTimerThread != null)
            {
                //送信確認機能（３分）が動いていた場合
                if (m_thPressTimerThread.IsAlive == true)
                {
                    // While transmitting, Cancel only ends transmit and the window stays open: the
                    // label change makes the timer thread send the receive command and exit.
                    freqRXTXLabel.Text = "接收";
                    freqRXTXLabel.BackColor = Color.Lime;
                    //スレッドの終了を最大1000ms待つ
                    m_thPressTimerThread.Join(1000);

                    //スレッド処理にて値が受信状態になったため
                    if (m_ChangeValueFlg == true)
                    {
                        //OKボタンを使用可にする
                        freqAlignmentOKButton.Enabled = true;
                    }
                }
                else
                {
                    //他の状態になっていた時は、再接続を送信
                    rxRequestRetry();
                    // The thread is not running, so receive is sent once more before closing.
                    Close();
                }
            }
            else
            {
                // PTT was never pressed, so no receive command is sent before closing.
                Close();
            }
        }
        #endregion　調整終了後、ボタンが押下された時の処理の終了

        #region Formクローズ時イベント
        /// <summary>
        /// Runs on every close path, including OK and a failed Load. It stops a running timer
        /// thread the same way Cancel does.
        /// </summary>
        private void frequencyAlignment_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_thPressTimerThread != null && m_thPressTimerThread.IsAlive == true)
            {
                freqRXTXLabel.Text = "接收";
                freqRXTXLabel.BackColor = Color.Lime;
                m_thPressTimerThread.Join(1000);
            }
            if (m_StartCommandFlg == false)
            {
                // Shown when the startup commands failed, or when recovery after a PTT error
                // failed.
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region ファンクションキー押下で動く機能一覧
        /// <summary>
        /// 周波数調整画面上のファンクションキーの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frequencyAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Every control routes its PreviewKeyDown here. Escape behaves like the Cancel button;
            // other keys are ignored.
            switch (e.KeyCode)
            {
                //エスケープキーにて終了処理（送信中と受信時では処理が違う）
                case Keys.Escape:
                    {
                        //送信を行っているかを確認するフラグ
                        if (m_thPressTimerThread != null)
                        {
                            //送信確認機能（３分）が動いていた場合
                            if (m_thPressTimerThread.IsAlive == true)
                            {
                                freqRXTXLabel.Text = "接收";
                                freqRXTXLabel.BackColor = Color.Lime;
                                //スレッドの終了を最大1000ms待つ
                                m_thPressTimerThread.Join(1000);

                                //スレッド処理にて値が受信状態になったため
                                if (m_ChangeValueFlg == true)
                                {
                                    //OKボタンを使用可にする
                                    freqAlignmentOKButton.Enabled = true;
                                }
                            }
                            else
                            {
                                //他の状態になっていた時は、再接続を送信
                                rxRequestRetry();
                                Close();
                            }
                        }
                        else
                        {
                            Close();
                        }
                    }
                    break;

                default:

                    break;
            }


        }

        #endregion
    }
}
