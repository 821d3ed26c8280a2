/*
 * Adjusts the single battery reference byte in the memory image held by m_ceRomDataObj. On load it
 * puts the stored byte on a scroll bar and a numeric box that track each other. It then asks the
 * radio to listen, with up to three tries, and reads its AD values; if either step fails, the form
 * closes and warns. [读取] copies the measured battery level into the controls, and OK writes the
 * chosen value back and clears cancelFlg before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// 電池電圧調整クラス。The battery reference, one byte at 739 (after the squelch byte 738).
    /// With the radio on the reference supply, [读取] reads the battery level of the AD reply
    /// (byte 5) from the radio into the value; the value can also be set by hand.
    /// </summary>
    public class batteryAlignment : Form
    {
        //システムメニュー無効化メッセージ
        private const int WM_SYSCOMMAND = 0x0112;
        //移動メニュー無効化メッセージ
        private const int SC_MOVE = 0xF010;

        private const int BATTERY_ADDR = 739;               // 電池電圧基準値
        private const int ADREAD_BATTERY = 5;               // ADリードの電池電圧

        public CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();   //CE99通信コマンド系クラスの使用宣言
        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);   //CE99データ系クラスの使用宣言
        public string st_FilePash;          //マニュアルパス

        /// <summary>
        /// Stays true unless OK is pressed; the caller copies the image back only when it is not
        /// true.
        /// </summary>
        public bool cancelFlg = true;       //外部関数参照用：キャンセルボタン押下フラグ
        /// <summary>
        /// Load sets this to whether both start-up requests succeeded. While it is false, every
        /// close shows the error box.
        /// </summary>
        public bool m_StartCommandFlg;      //外部関数参照用：全処理完了フラグ

        /// <summary>
        /// Stays false while Load puts the stored value on the bar, so that change does not enable
        /// OK. Only later changes, from the user or from [读取], enable it.
        /// </summary>
        private bool m_blStartCompletion = false;   // 起動完了のフラグ

        private Label batteryMessageLabel;
        private Label batteryNowLabel;
        private Button batteryReadButton;
        private HScrollBar batterySlideBar;
        private NumericUpDown batteryUpDown;
        private Button batteryOKButton;
        private Button batteryCancelButton;
        private Panel panel2;
        private WebBrowser ADJTopicBrowser;

        public batteryAlignment()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.batteryMessageLabel = new Label();
            this.batteryMessageLabel.AutoSize = true;
            this.batteryMessageLabel.Location = new Point(55, 20);
            this.batteryMessageLabel.Text = "请接上基准电压后点击[读取]。";
            this.Controls.Add(this.batteryMessageLabel);

            this.batteryNowLabel = new Label();
            this.batteryNowLabel.AutoSize = true;
            this.batteryNowLabel.Location = new Point(55, 44);
            this.Controls.Add(this.batteryNowLabel);

            this.batteryReadButton = new Button();
            this.batteryReadButton.Location = new Point(650, 79);
            this.batteryReadButton.Size = new Size(57, 25);
            this.batteryReadButton.Text = "读取";
            this.batteryReadButton.Click += new EventHandler(this.batteryReadButton_Click);
            this.Controls.Add(this.batteryReadButton);

            // LargeChange 10 lets a drag reach 264 - 10 + 1 = 255.
            this.batterySlideBar = new HScrollBar();
            this.batterySlideBar.Location = new Point(225, 80);
            this.batterySlideBar.Size = new Size(297, 25);
            this.batterySlideBar.Maximum = 264;
            this.batterySlideBar.TabStop = true;
            this.batterySlideBar.ValueChanged += new EventHandler(this.batterySlideBar_ValueChanged);
            this.Controls.Add(this.batterySlideBar);

            this.batteryUpDown = new NumericUpDown();
            this.batteryUpDown.Location = new Point(557, 81);
            this.batteryUpDown.Size = new Size(58, 22);
            this.batteryUpDown.Maximum = 255;
            this.batteryUpDown.TextAlign = HorizontalAlignment.Right;
            this.batteryUpDown.ValueChanged += new EventHandler(this.batteryUpDown_ValueChanged);
            this.Controls.Add(this.batteryUpDown);

            this.batteryOKButton = new Button();
            this.batteryOKButton.Enabled = false;
            this.batteryOKButton.Location = new Point(474, 148);
            this.batteryOKButton.Size = new Size(105, 27);
            this.batteryOKButton.Text = "确定";
            this.batteryOKButton.Click += new EventHandler(this.batteryOKButton_Click);
            this.Controls.Add(this.batteryOKButton);

            this.batteryCancelButton = new Button();
            this.batteryCancelButton.Location = new Point(602, 148);
            this.batteryCancelButton.Size = new Size(105, 27);
            this.batteryCancelButton.Text = "取消";
            this.batteryCancelButton.Click += new EventHandler(this.batteryCancelButton_Click);
            this.Controls.Add(this.batteryCancelButton);

            this.ADJTopicBrowser = new WebBrowser();
            this.ADJTopicBrowser.Dock = DockStyle.Fill;
            this.ADJTopicBrowser.TabStop = false;
            this.panel2 = new Panel();
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Location = new Point(0, 184);
            this.panel2.Size = new Size(758, 172);
            this.panel2.Controls.Add(this.ADJTopicBrowser);
            this.Controls.Add(this.panel2);

            foreach (Control ctrl in this.Controls)
            {
                ctrl.PreviewKeyDown += new PreviewKeyDownEventHandler(this.batteryAlignment_PreviewKeyDown);
            }
            this.ClientSize = new Size(756, 355);
            this.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "batteryAlignment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "电池校准";
            this.Load += new EventHandler(this.batteryAlignment_Load);
            this.FormClosing += new FormClosingEventHandler(this.batteryAlignment_FormClosing);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.batteryAlignment_PreviewKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //マウス押下によるウィンドウの移動を禁止する
        protected override void WndProc(ref Message m)
        {
            // Windows uses the low four bits of a WM_SYSCOMMAND code itself, so they are masked
            // off before the comparison with SC_MOVE. Handling the message here blocks the move,
            // and every other message goes to the base.
            if (m.Msg == WM_SYSCOMMAND && (m.WParam.ToInt32() & 0xFFF0) == SC_MOVE)
            {
                m.Result = IntPtr.Zero;
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 電池電圧調整画面ロード時処理
        /// </summary>
        private void batteryAlignment_Load(object sender, EventArgs e)
        {
            bool blRet = false;

            ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_AL_BATLEV.htm");

            // Setting the bar raises its ValueChanged handler, which also fills the numeric box.
            batterySlideBar.Value = m_ceRomDataObj.GetFlashData(BATTERY_ADDR, 0, 8);

            // 受信待ち受け要求、現在の電池電圧を読む
            blRet = rxRequestRetry();
            if (blRet)
            {
                blRet = batteryRead();
            }

            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // FormClosing shows the error.
                this.Close();
                return;
            }
            batteryCancelButton.Focus();
            m_blStartCompletion = true;
        }

        /// <summary>
        /// AD値を読み、電池電圧を表示する
        /// </summary>
        private bool batteryRead()
        {
            byte[] bData = new byte[7];
            // AdValueRead fills the 7-byte buffer. Only byte ADREAD_BATTERY is shown, and the
            // label's Tag keeps it as a byte for the [读取] handler.
            bool blRet = m_ceComCommandObj.AdValueRead(ref bData);

            if (blRet)
            {
                batteryNowLabel.Text = "电池电压 " + bData[ADREAD_BATTERY].ToString();
                batteryNowLabel.Tag = bData[ADREAD_BATTERY];
            }
            return blRet;
        }

        /// <summary>
        /// [读取] ボタン：読んだ電池電圧を基準値にする
        /// </summary>
        private void batteryReadButton_Click(object sender, EventArgs e)
        {
            if (batteryRead())
            {
                // The Tag holds a boxed byte, so the unboxing cast must be to byte. Setting the
                // bar updates the numeric box and enables OK through the bar's handler.
                batterySlideBar.Value = (byte)batteryNowLabel.Tag;
            }
            else
            {
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// スライドバー変更後
        /// </summary>
        private void batterySlideBar_ValueChanged(object sender, EventArgs e)
        {
            // Values above 255 come only from the end of the bar; they are pinned at 255.
            if (batterySlideBar.Value > 255)
            {
                // Assigning 255 raises ValueChanged again, and that nested call copies 255 to the
                // numeric box.
                batterySlideBar.Value = 255;
                return;
            }
            batteryUpDown.Value = batterySlideBar.Value;

            if (m_blStartCompletion)
            {
                batteryOKButton.Enabled = true;
            }
        }

        /// <summary>
        /// インジケーターの値を調整バーに反映する
        /// </summary>
        private void batteryUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The two controls update each other, but the loop stops because a control raises
            // ValueChanged only when its value actually changes.
            batterySlideBar.Value = (int)batteryUpDown.Value;
        }

        /// <summary>
        /// 受信待ち受け要求リトライ（最大3回）
        /// </summary>
        private bool rxRequestRetry()
        {
            bool blRet = false;
            int iRetry;

            // Returns true at the first accepted request. After three failures it returns false,
            // having called ComSleep(50) after each failure, including the last.
            for (iRetry = 0; iRetry < 3; iRetry++)
            {
                blRet = m_ceComCommandObj.RxReceiveRequest();
                if (blRet)
                {
                    break;
                }
                m_ceComCommandObj.ComSleep(50);
            }
            return blRet;
        }

        /// <summary>
        /// [ＯＫ] ボタン押下時処理。ROMデータ更新
        /// </summary>
        private void batteryOKButton_Click(object sender, EventArgs e)
        {
            cancelFlg = false;
            // The bar's handler pins the value at 255 or less, so the byte cast cannot wrap.
            m_ceRomDataObj.SetFlashData(BATTERY_ADDR, 0, 8, (byte)batterySlideBar.Value);
            this.Close();
        }

        private void batteryCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void batteryAlignment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 起動失敗
            if (m_StartCommandFlg == false)
            {
                // This runs on every close, including the close that Load starts after a failed
                // start.
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void batteryAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //エスケープキーにて終了
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
