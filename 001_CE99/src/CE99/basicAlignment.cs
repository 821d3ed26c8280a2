/*
 * Serves as the basic alignment menu. Each adjustment button opens its own modal dialog and gives
 * it this form's serial object, unit, band and port values where the dialog takes them, plus a
 * copy of the four ROM buffers (m_bEeprom, m_bFlash, m_bSGData, m_bFiveTone) held in
 * m_ceRomDataObj. After the dialog closes, the handler copies that dialog's buffers back only if
 * the dialog's own flag allows it. The caller must assign m_ceRomDataObj and st_FilePash before
 * showing the form, and may set m_iBand; the port number arrives through the constructor. Load
 * sends a channel change request and restores the saved level unit from CE99.INI. OK saves the
 * unit and skips the reset and port close that FormClosing otherwise performs, while F1 opens a
 * help topic chosen by the focused button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CE99
{
    public partial class basicAlignment : Form
    {
        /// <summary>
        /// Form8_Load replaces this instance. Its m_clsSerial reference is what every child dialog
        /// receives, and FormClosing resets and closes the port through this same object.
        /// </summary>
        private CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();
        /// <summary>
        /// Holds only the level-unit index here. Form8_Load reads it to preselect
        /// basicAlignmentCombo1, and basAlignOKButton_Click writes it back.
        /// </summary>
        INIFile m_ceINIObj = new INIFile("CE99.INI");
        private const int INITIALNUM = 0;
        /// <summary>
        /// Milliseconds passed to Thread.Sleep in the loops that follow each ShowDialog call.
        /// </summary>
        private const int DEFAULTSLEEPTIME = 100;
        private const double CTCSSDEFAULTVALUE = 151.4;
        private const int DCSDEFAULTVALUE = 523;
        private const string INITIALSTR = "";
        private const string CTCSSDIRECTLABEL = "CTCSS 频率";
        private const string DCSDIRECTLABEL = "DCS 代码";
        private const string DOWNLOADTITLEBARTEXT = "写入";
        private const int AREATITLEBARFONTSIZE = 12;
        private const int TOPICSPANELWIDTH = 938;
        private const int TOPICSPANELHEIGHT = 163;
        private const int TOPICSAREAWIDTH = 938;
        private const int TOPICSAREAHEIGHT = 160;
        private const string TOPICS_TITLE = "Topics";
        private const string TOPICS_KEY = "topicsKey";
        /// <summary>
        /// The DCS handlers write these values to CtcssDcsAlignment.m_iWNFlag. The CTCSS handlers
        /// do not set that field, so those dialogs keep whatever value the dialog itself starts
        /// with.
        /// </summary>
        private const int WIDE = 1;
        private const int NARROW = 0;
        /// <summary>
        /// These four fields seed the direct-entry text of the CtcssDcsAlignment dialogs. Nothing
        /// in this class reassigns them, so every CTCSS dialog opens with 151.4 and every DCS
        /// dialog opens with 523, whatever was entered before.
        /// </summary>
        private double ctcssFrequencyWideValue = CTCSSDEFAULTVALUE;
        private double ctcssFrequencyNarrowValue = CTCSSDEFAULTVALUE;
        private int dcsCodeWideValue = DCSDEFAULTVALUE;
        private int dcsCodeNarrowValue = DCSDEFAULTVALUE;
        /// <summary>
        /// This is the menu's master copy of the ROM buffers. The caller must assign it before any
        /// button is clicked, because every handler dereferences it both to seed the child and to
        /// take results back. Results reach it only through the DataCopy calls made after a child's
        /// flag allows the copy.
        /// </summary>
        public CERomData m_ceRomDataObj;

        /// <summary>
        /// Forwarded to rxTuning, sqlAlignment and testFrequency. It stays 0 unless the caller
        /// assigns it.
        /// </summary>
        public int m_iBand;                         // ST-BAND
        /// <summary>
        /// The constructor overwrites this initial value with its argument. It is forwarded to
        /// rxTuning, sqlAlignment and testFrequency.
        /// </summary>
        public int m_iPortNum = DCSDEFAULTVALUE;    //  PortNo
        /// <summary>
        /// Starts true, and only basAlignOKButton_Click clears it. Closing by Cancel or the title
        /// bar therefore leaves it true, which makes basicAlignment_FormClosing send ResetRequest
        /// and close the port.
        /// </summary>
        public bool cancelFlg = true;               // 書込みボタンが押されているか
        /// <summary>
        /// Must be set before the form loads, because Form8_Load builds the browser Url from it.
        /// Every child dialog receives it unchanged.
        /// </summary>
        public string st_FilePash;

        /// <summary>
        /// Holds the same five units, in the same order, as basicAlignmentCombo1's items, so the
        /// combo's SelectedIndex (0 to 4) picks the matching string. Each entry here carries a
        /// leading space, so index 4 gives " dBm".
        /// </summary>
        public string[] SG_UNIT = new string[]{                       //  RS232 送信用　配列
                                      " dBuV(EMF)",
                                      " dBuV(PD)" ,
                                      " uV(EMF)" ,
                                      " uV(PD)"  ,
                                      " dBm" };

        /// <summary>
        /// Builds the designer controls first, then records the port number. Nothing talks to the
        /// radio until the form loads.
        /// </summary>
        public basicAlignment(int a_portNum)
        {
            InitializeComponent();
            m_iPortNum = a_portNum;
        }

        /// <summary>
        /// Runs when the form is first shown. It prepares the command object and sends the channel
        /// request, then restores the unit selection, and finally points the help browser at the
        /// alignment overview topic.
        /// </summary>
        private void Form8_Load(object sender, EventArgs e)
        {
            bool status;
           
            // Replaces the instance created by the field initializer. Child dialogs opened
            // afterwards take m_clsSerial from this new instance.
            m_ceComCommandObj = new CECommunication.CEComCommand();
            this.SuspendLayout();
            this.ResumeLayout();
            status = true;
            //ここまで初期化処理

            if (status)//通信端口設定
            {
                // Sent once per load through the new command object, before the unit index is
                // restored.
                status = m_ceComCommandObj.ChannelChangeRequest(255, 0);
            }
            else
            {
                MessageBox.Show("通信端口出错。", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The stored index must lie between -1 and 4, the range allowed by the five combo
            // items. Assigning any other value to SelectedIndex throws ArgumentOutOfRangeException
            // during Load.
            int index = m_ceINIObj.GetIniUNIT();
                basicAlignmentCombo1.SelectedIndex = index;

            // Uses compiled-help URL syntax: the text before :: is taken as the .chm file, and the
            // text after it is the topic inside that file.
            this.ADJTopicBrowser.Url = new Uri(st_FilePash + "::\\Ce99_Radio\\HLP_ALIGN.htm");


        }

        /// <summary>
        /// Opens the receiver tuning dialog with the current unit index, band and port. Five flash
        /// bytes at offsets 683 to 687 prefill the dialog, one byte per slider and number box pair.
        /// </summary>
        private void rxTuneButton_Click(object sender, EventArgs e)
        {

            rxTuning rxTuningForm = new rxTuning();
            // The child gets the same m_clsSerial reference as this form's command object, so both
            // send through one serial object. Its ROM buffers are filled from m_ceRomDataObj
            // through DataCopy.
            rxTuningForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            rxTuningForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData,
                        m_ceRomDataObj.m_bFiveTone);
            rxTuningForm.m_iPortNum = this.m_iPortNum;                                          //  PortNo 変数渡し
            // Passes the combo's current index, which is 0 to 4, or -1 when nothing is selected.
            rxTuningForm.m_UNITindex = this.basicAlignmentCombo1.SelectedIndex;                 // UNIT   変数渡し

            //  RF-GAIN
            byte num;
            // Each byte (0 to 255) goes into both a scroll bar and a NumericUpDown. Either control
            // throws ArgumentOutOfRangeException if the value falls outside the Minimum to Maximum
            // range set in rxTuning, so those ranges must cover every value the flash can hold.
            num = this.m_ceRomDataObj.GetFlashData(683, 0, 8);
            int i4 = Convert.ToInt32(num);
            rxTuningForm.hScrollBar1.Value = Convert.ToInt32(num);
            rxTuningForm.numericUpDown1.Value = Convert.ToDecimal(i4);


            //  IF-GAIN
            byte num2;
            num2 = this.m_ceRomDataObj.GetFlashData(684, 0, 8);
            int i = Convert.ToInt32(num2);
            rxTuningForm.hScrollBar2.Value = Convert.ToInt32(num2);
            rxTuningForm.numericUpDown2.Value = Convert.ToDecimal(i);


            //  AF-GAIN
            byte num3;
            num3 = this.m_ceRomDataObj.GetFlashData(685, 0, 8);
            int i1 = Convert.ToInt32(num3);
            rxTuningForm.hScrollBar3.Value = Convert.ToInt32(num3);
            rxTuningForm.numericUpDown3.Value = Convert.ToDecimal(i1);


            // QUA-GAIN
            byte num4;
            num4 = this.m_ceRomDataObj.GetFlashData(686, 0, 8);
            int i2 = Convert.ToInt32(num4);
            rxTuningForm.hScrollBar4.Value = Convert.ToInt32(num4);
            rxTuningForm.numericUpDown4.Value = Convert.ToDecimal(i2);
            
          
            // AN-GAIN
            byte num5;
            num5 = this.m_ceRomDataObj.GetFlashData(687, 0, 8);
            int i3 = Convert.ToInt32(num5);
            rxTuningForm.hScrollBar5.Value = Convert.ToInt32(num5);
            rxTuningForm.numericUpDown5.Value = Convert.ToDecimal(i3);


            rxTuningForm.m_iBAND = m_iBand;
            rxTuningForm.Top = this.Top;
            rxTuningForm.Left = this.Left;
            rxTuningForm.st_FilePash = st_FilePash;

            // ShowDialog blocks until the dialog closes. By the next line the dialog is hidden,
            // and the buffers it edited are final.
            rxTuningForm.ShowDialog();
            while (rxTuningForm.Visible)
            {
                if (rxTuningForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

            // The copy-back here runs when ChancelFlag is true, which is the reverse of the other
            // handlers; they copy when their flag is not true. The meaning of ChancelFlag is set
            // inside rxTuning, so check it there before changing this test.
            if (rxTuningForm.ChancelFlag == true)//OKが押されているかチェック
            {
                m_ceRomDataObj.DataCopy(rxTuningForm.m_ceRomDataObj.m_bEeprom, rxTuningForm.m_ceRomDataObj.m_bFlash,
                        rxTuningForm.m_ceRomDataObj.m_bSGData, rxTuningForm.m_ceRomDataObj.m_bFiveTone);
            }
        }

        /// <summary>
        /// Opens the squelch dialog with the same hand-over as the receiver tuning handler. The
        /// differences are that the unit index goes into m_UNITindex_SQL and no flash values are
        /// preloaded here.
        /// </summary>
        private void basicAlignmentButton2_Click(object sender, EventArgs e)
        {
            sqlAlignment sqlAlignmentForm = new sqlAlignment();
            
            sqlAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            sqlAlignmentForm.m_iPortNum = this.m_iPortNum;
            sqlAlignmentForm.m_UNITindex_SQL = this.basicAlignmentCombo1.SelectedIndex;            // UNIT   変数渡し
            sqlAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData,
                                m_ceRomDataObj.m_bFiveTone);
            sqlAlignmentForm.m_iBAND = m_iBand;                                       // ST-BAND
            sqlAlignmentForm.Top = this.Top;
            sqlAlignmentForm.Left = this.Left;
            sqlAlignmentForm.st_FilePash = st_FilePash;
            sqlAlignmentForm.ShowDialog();
            
            while (sqlAlignmentForm.Visible)
            {
                if (sqlAlignmentForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

            // This cancelFlg belongs to the child, not to this form. Any value other than true
            // takes the child's buffers into m_ceRomDataObj.
            if (sqlAlignmentForm.cancelFlg != true)
            {
                m_ceRomDataObj.DataCopy(sqlAlignmentForm.m_ceRomDataObj.m_bEeprom, sqlAlignmentForm.m_ceRomDataObj.m_bFlash,
                                        sqlAlignmentForm.m_ceRomDataObj.m_bSGData, sqlAlignmentForm.m_ceRomDataObj.m_bFiveTone);
            }
          
        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles the battery button, as wired in the designer. It follows the same copy-in,
        /// ShowDialog and copy-back sequence, with the result gated on the child's cancelFlg.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            batteryAlignment batteryAlignmentForm = new batteryAlignment();
            batteryAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            batteryAlignmentForm.Text = "电池校准"; 
            batteryAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            // Places the dialog bottom-aligned with this form. With Top 100, Height 554 and a
            // child Height of 300, the child's Top becomes 354, so both bottoms sit at 654.
            batteryAlignmentForm.Top = this.Top + this.Height - batteryAlignmentForm.Height;
            batteryAlignmentForm.Left = this.Left;
            batteryAlignmentForm.st_FilePash = st_FilePash;
            batteryAlignmentForm.ShowDialog();
            while (batteryAlignmentForm.Visible)
            {
                if (batteryAlignmentForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

            if (batteryAlignmentForm.cancelFlg != true)
            {
                m_ceRomDataObj.DataCopy(batteryAlignmentForm.m_ceRomDataObj.m_bEeprom, batteryAlignmentForm.m_ceRomDataObj.m_bFlash, batteryAlignmentForm.m_ceRomDataObj.m_bSGData, batteryAlignmentForm.m_ceRomDataObj.m_bFiveTone);
            }
        
        }

        /// <summary>
        /// Opens highPowerAlignment with the high-power title. The low-power handler below reuses
        /// the same class and sets only a different Text, so both modes reach the dialog with
        /// identical data from here.
        /// </summary>
        private void basicAlignmentButton4_Click(object sender, EventArgs e)
        {
            highPowerAlignment hpArlignForm = new highPowerAlignment();
            hpArlignForm.Text = "高功率校准";   
            hpArlignForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            hpArlignForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            hpArlignForm.st_FilePash = st_FilePash;
            hpArlignForm.Top = this.Top;
            hpArlignForm.Left = this.Left;
            hpArlignForm.ShowDialog();
            while (hpArlignForm.Visible)
            {
                if (hpArlignForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }
			// Uses the dialog's CancelFlg. Anything but true copies the four buffers back into
			// this form's master copy.
			if (hpArlignForm.CancelFlg != true)//OKが押されているかチェック
			{
				m_ceRomDataObj.DataCopy(hpArlignForm.m_ceRomDataObj.m_bEeprom, hpArlignForm.m_ceRomDataObj.m_bFlash, hpArlignForm.m_ceRomDataObj.m_bSGData, hpArlignForm.m_ceRomDataObj.m_bFiveTone);
			}
        }

        /// <summary>
        /// Same as the high-power handler except for the title. The result is taken back under the
        /// same CancelFlg test.
        /// </summary>
        private void basicAlignmentButton5_Click(object sender, EventArgs e)
        {
            highPowerAlignment lpAlignForm = new highPowerAlignment();
            lpAlignForm.Text = "低功率校准";
            lpAlignForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            lpAlignForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            lpAlignForm.Top = this.Top;
            lpAlignForm.Left = this.Left;
            lpAlignForm.st_FilePash = st_FilePash;
            lpAlignForm.ShowDialog();
            while (lpAlignForm.Visible)
            {
                if (lpAlignForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

			if (lpAlignForm.CancelFlg != true)//OKが押されているかチェック
			{
				m_ceRomDataObj.DataCopy(lpAlignForm.m_ceRomDataObj.m_bEeprom, lpAlignForm.m_ceRomDataObj.m_bFlash, lpAlignForm.m_ceRomDataObj.m_bSGData, lpAlignForm.m_ceRomDataObj.m_bFiveTone);
			}
        
        }

        /// <summary>
        /// Opens frequency alignment, bottom-aligned like the battery dialog. The result is taken
        /// back when m_blCancelFlg is not true.
        /// </summary>
        private void frequencyButton_Click(object sender, EventArgs e)
        {
            frequencyAlignment frequencyAlignmentForm = new frequencyAlignment();
            frequencyAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            frequencyAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            frequencyAlignmentForm.Top = this.Top + this.Height - frequencyAlignmentForm.Height;
            frequencyAlignmentForm.Left = this.Left;
            frequencyAlignmentForm.st_FilePash = st_FilePash;
            frequencyAlignmentForm.ShowDialog();
            while (frequencyAlignmentForm.Visible)
            {
                if (frequencyAlignmentForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

			if (frequencyAlignmentForm.m_blCancelFlg != true)//OKが押されているかチェック
			{
                m_ceRomDataObj.DataCopy(frequencyAlignmentForm.m_ceRomDataObj.m_bEeprom, frequencyAlignmentForm.m_ceRomDataObj.m_bFlash, frequencyAlignmentForm.m_ceRomDataObj.m_bSGData, frequencyAlignmentForm.m_ceRomDataObj.m_bFiveTone);
            }
        }

        /// <summary>
        /// Reuses frequencyAlignment with a microphone-sensitivity title. It receives the same
        /// serial object and buffers as the frequency dialog, and the Text is the only difference
        /// set here.
        /// </summary>
        private void basicAlignmentButton7_Click(object sender, EventArgs e)
        {
            frequencyAlignment micSensAlignmentForm = new frequencyAlignment();
            micSensAlignmentForm.Text = "麦克灵敏度"; 
            micSensAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            micSensAlignmentForm.Top = this.Top + this.Height - micSensAlignmentForm.Height;
            micSensAlignmentForm.Left = this.Left;
            micSensAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            micSensAlignmentForm.st_FilePash = st_FilePash;
            micSensAlignmentForm.ShowDialog();

            while (micSensAlignmentForm.Visible)
            {
                if (micSensAlignmentForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

			if (micSensAlignmentForm.m_blCancelFlg != true)//OKが押されているかチェック
			{
				this.m_ceRomDataObj.DataCopy(micSensAlignmentForm.m_ceRomDataObj.m_bEeprom, micSensAlignmentForm.m_ceRomDataObj.m_bFlash, micSensAlignmentForm.m_ceRomDataObj.m_bSGData, micSensAlignmentForm.m_ceRomDataObj.m_bFiveTone);
            }
        }

        /// <summary>
        /// The wide variant keeps the Text defined by maxDevAlignment itself, while the narrow
        /// handler overrides it. Nothing else passed to the two dialogs differs, so from this form
        /// only the title tells them apart.
        /// </summary>
        private void maxDevWideButton_Click(object sender, EventArgs e)
        {
            maxDevAlignment maxDevWideAlignmentForm = new maxDevAlignment();
			maxDevWideAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
			maxDevWideAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
			maxDevWideAlignmentForm.Top = this.Top;
			maxDevWideAlignmentForm.Left = this.Left;
            maxDevWideAlignmentForm.st_FilePash = st_FilePash;
			maxDevWideAlignmentForm.ShowDialog();
            while (maxDevWideAlignmentForm.Visible)
            {
                if (maxDevWideAlignmentForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

			if (maxDevWideAlignmentForm.m_blCancelFlg != true)//OKが押されているかチェック
			{
				this.m_ceRomDataObj.DataCopy(maxDevWideAlignmentForm.m_ceRomDataObj.m_bEeprom, maxDevWideAlignmentForm.m_ceRomDataObj.m_bFlash, maxDevWideAlignmentForm.m_ceRomDataObj.m_bSGData, maxDevWideAlignmentForm.m_ceRomDataObj.m_bFiveTone);
			}
        }

        private void maxDevNarrowButton_Click(object sender, EventArgs e)
        {
            maxDevAlignment maxDevNarrowAlignmentForm = new maxDevAlignment();
			maxDevNarrowAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
			maxDevNarrowAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
			maxDevNarrowAlignmentForm.Text = "最大频偏(窄带)校准";
            maxDevNarrowAlignmentForm.Top = this.Top;
            maxDevNarrowAlignmentForm.Left = this.Left;
            maxDevNarrowAlignmentForm.st_FilePash = st_FilePash;
			maxDevNarrowAlignmentForm.ShowDialog();
			while (maxDevNarrowAlignmentForm.Visible)
			{
                if (maxDevNarrowAlignmentForm.Visible == true)
				{
					break;
				}
				System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
			}

			if (maxDevNarrowAlignmentForm.m_blCancelFlg != true)//OKが押されているかチェック
			{
				this.m_ceRomDataObj.DataCopy(maxDevNarrowAlignmentForm.m_ceRomDataObj.m_bEeprom, maxDevNarrowAlignmentForm.m_ceRomDataObj.m_bFlash, maxDevNarrowAlignmentForm.m_ceRomDataObj.m_bSGData, maxDevNarrowAlignmentForm.m_ceRomDataObj.m_bFiveTone);
			}
        }

        /// <summary>
        /// The wide and narrow modulation balance handlers share modulationBalance and differ only
        /// in Text. The result is taken back when CancelFlg is not true.
        /// </summary>
        private void Modulation_Balance_W_Click(object sender, EventArgs e)
        {
            modulationBalance Modulation_BalanceAlignmentForm = new modulationBalance();
			Modulation_BalanceAlignmentForm.Text = "调制平衡(宽带)校准";
			Modulation_BalanceAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
			Modulation_BalanceAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            Modulation_BalanceAlignmentForm.Top = this.Top;
            Modulation_BalanceAlignmentForm.Left = this.Left;
            Modulation_BalanceAlignmentForm.st_FilePash = st_FilePash;
			Modulation_BalanceAlignmentForm.ShowDialog();
            while (Modulation_BalanceAlignmentForm.Visible)
            {
                if (Modulation_BalanceAlignmentForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

			if (Modulation_BalanceAlignmentForm.CancelFlg != true)//OKが押されているかチェック
			{
				this.m_ceRomDataObj.DataCopy(Modulation_BalanceAlignmentForm.m_ceRomDataObj.m_bEeprom, Modulation_BalanceAlignmentForm.m_ceRomDataObj.m_bFlash, Modulation_BalanceAlignmentForm.m_ceRomDataObj.m_bSGData, Modulation_BalanceAlignmentForm.m_ceRomDataObj.m_bFiveTone);
			}
        }

        private void Modulation_Balance_N_Click(object sender, EventArgs e)
        {
            modulationBalance Modulation_BalanceAlignmentForm = new modulationBalance();
			Modulation_BalanceAlignmentForm.Text = "调制平衡(窄带)校准";
			Modulation_BalanceAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
			Modulation_BalanceAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            Modulation_BalanceAlignmentForm.Top = this.Top;
            Modulation_BalanceAlignmentForm.Left = this.Left;
            Modulation_BalanceAlignmentForm.st_FilePash = st_FilePash;
			Modulation_BalanceAlignmentForm.ShowDialog();
            while (Modulation_BalanceAlignmentForm.Visible)
            {
                if (Modulation_BalanceAlignmentForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

			if (Modulation_BalanceAlignmentForm.CancelFlg != true)//OKが押されているかチェック
			{
				this.m_ceRomDataObj.DataCopy(Modulation_BalanceAlignmentForm.m_ceRomDataObj.m_bEeprom, Modulation_BalanceAlignmentForm.m_ceRomDataObj.m_bFlash, Modulation_BalanceAlignmentForm.m_ceRomDataObj.m_bSGData, Modulation_BalanceAlignmentForm.m_ceRomDataObj.m_bFiveTone);
			}
        }

        /// <summary>
        /// Turns on the direct-entry label and text box and prefills the box with
        /// ctcssFrequencyWideValue.ToString(). That call uses the current culture, so 151.4 appears
        /// as 151,4 where the decimal separator is a comma.
        /// </summary>
        private void ctcssWideDevButton_Click(object sender, EventArgs e)
        {
            CtcssDcsAlignment ctcssWideDevAlignmentForm = new CtcssDcsAlignment();
            ctcssWideDevAlignmentForm.Top = this.Top;
            ctcssWideDevAlignmentForm.Left = this.Left;
			ctcssWideDevAlignmentForm.Text = "CTCSS 频偏(宽带)";
			ctcssWideDevAlignmentForm.directlyLabel.Text = CTCSSDIRECTLABEL;
			ctcssWideDevAlignmentForm.CtcssDcs_directlyText.Text = this.ctcssFrequencyWideValue.ToString();
			ctcssWideDevAlignmentForm.directlyLabel.Visible = true;
			ctcssWideDevAlignmentForm.CtcssDcs_directlyText.Visible = true;
            ctcssWideDevAlignmentForm.Top = this.Top;
            ctcssWideDevAlignmentForm.Left = this.Left;
			ctcssWideDevAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
			ctcssWideDevAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            ctcssWideDevAlignmentForm.st_FilePash = st_FilePash;
			ctcssWideDevAlignmentForm.ShowDialog();
            while (ctcssWideDevAlignmentForm.Visible)
            {
                if (ctcssWideDevAlignmentForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

            if (ctcssWideDevAlignmentForm.CancelFlg != true)
            {
                this.m_ceRomDataObj.DataCopy(ctcssWideDevAlignmentForm.m_ceRomDataObj.m_bEeprom, ctcssWideDevAlignmentForm.m_ceRomDataObj.m_bFlash, ctcssWideDevAlignmentForm.m_ceRomDataObj.m_bSGData, ctcssWideDevAlignmentForm.m_ceRomDataObj.m_bFiveTone);
            }
        }

        /// <summary>
        /// The narrow CTCSS handler matches the wide one, except for its title and its use of
        /// ctcssFrequencyNarrowValue. Neither CTCSS handler sets m_iWNFlag.
        /// </summary>
        private void ctcssNarrowDevButton_Click(object sender, EventArgs e)
        {
            CtcssDcsAlignment ctcssNarrowDevAlignmentForm = new CtcssDcsAlignment();
            ctcssNarrowDevAlignmentForm.Top = this.Top;
            ctcssNarrowDevAlignmentForm.Left = this.Left;
            ctcssNarrowDevAlignmentForm.Text = "CTCSS 频偏(窄带)";
			ctcssNarrowDevAlignmentForm.directlyLabel.Text = CTCSSDIRECTLABEL;
			ctcssNarrowDevAlignmentForm.CtcssDcs_directlyText.Text = this.ctcssFrequencyNarrowValue.ToString();
			ctcssNarrowDevAlignmentForm.directlyLabel.Visible = true;
			ctcssNarrowDevAlignmentForm.CtcssDcs_directlyText.Visible = true;
			ctcssNarrowDevAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
			ctcssNarrowDevAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            ctcssNarrowDevAlignmentForm.st_FilePash = st_FilePash;
			ctcssNarrowDevAlignmentForm.ShowDialog();
            while (ctcssNarrowDevAlignmentForm.Visible)
            {
                if (ctcssNarrowDevAlignmentForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

			if (ctcssNarrowDevAlignmentForm.CancelFlg != true)
			{
                this.m_ceRomDataObj.DataCopy(ctcssNarrowDevAlignmentForm.m_ceRomDataObj.m_bEeprom, ctcssNarrowDevAlignmentForm.m_ceRomDataObj.m_bFlash, ctcssNarrowDevAlignmentForm.m_ceRomDataObj.m_bSGData, ctcssNarrowDevAlignmentForm.m_ceRomDataObj.m_bFiveTone);
            }
        }

        /// <summary>
        /// Sets m_iWNFlag to WIDE (1) before showing the dialog. The DCS code 523 is an int, so its
        /// text reads the same in every culture.
        /// </summary>
        private void dcsWideDevButton_Click(object sender, EventArgs e)
        {
            CtcssDcsAlignment dcsWideDevAlignmentForm = new CtcssDcsAlignment();
            dcsWideDevAlignmentForm.Top = this.Top;
            dcsWideDevAlignmentForm.Left = this.Left;
			dcsWideDevAlignmentForm.m_iWNFlag = WIDE;
			dcsWideDevAlignmentForm.Text = "DCS 频偏(宽带)";
			dcsWideDevAlignmentForm.directlyLabel.Text = DCSDIRECTLABEL;
			dcsWideDevAlignmentForm.CtcssDcs_directlyText.Text = this.dcsCodeWideValue.ToString();
			dcsWideDevAlignmentForm.directlyLabel.Visible = true;
			dcsWideDevAlignmentForm.CtcssDcs_directlyText.Visible = true;
			dcsWideDevAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
			dcsWideDevAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            dcsWideDevAlignmentForm.st_FilePash = st_FilePash;
			dcsWideDevAlignmentForm.ShowDialog();
            while (dcsWideDevAlignmentForm.Visible)
            {
                if (dcsWideDevAlignmentForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

            if (dcsWideDevAlignmentForm.CancelFlg != true)
            {
                this.m_ceRomDataObj.DataCopy(dcsWideDevAlignmentForm.m_ceRomDataObj.m_bEeprom, dcsWideDevAlignmentForm.m_ceRomDataObj.m_bFlash, dcsWideDevAlignmentForm.m_ceRomDataObj.m_bSGData, dcsWideDevAlignmentForm.m_ceRomDataObj.m_bFiveTone);
            }
        }

        /// <summary>
        /// Matches the wide DCS handler, but with m_iWNFlag set to NARROW (0) and the text taken
        /// from dcsCodeNarrowValue.
        /// </summary>
        private void dcsNarrowDevButton_Click(object sender, EventArgs e)
        {
            CtcssDcsAlignment dcsNarrowDevAlignmentForm = new CtcssDcsAlignment();
            dcsNarrowDevAlignmentForm.Top = this.Top;
            dcsNarrowDevAlignmentForm.Left = this.Left;
			dcsNarrowDevAlignmentForm.m_iWNFlag = NARROW;
			dcsNarrowDevAlignmentForm.Text = "DCS 频偏(窄带)";
			dcsNarrowDevAlignmentForm.directlyLabel.Text = DCSDIRECTLABEL;
			dcsNarrowDevAlignmentForm.CtcssDcs_directlyText.Text = this.dcsCodeNarrowValue.ToString();
			dcsNarrowDevAlignmentForm.directlyLabel.Visible = true;
			dcsNarrowDevAlignmentForm.CtcssDcs_directlyText.Visible = true;
            dcsNarrowDevAlignmentForm.Top = this.Top;
            dcsNarrowDevAlignmentForm.Left = this.Left;
			dcsNarrowDevAlignmentForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
			dcsNarrowDevAlignmentForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            dcsNarrowDevAlignmentForm.st_FilePash = st_FilePash;
			dcsNarrowDevAlignmentForm.ShowDialog();
            while (dcsNarrowDevAlignmentForm.Visible)
            {
                if (dcsNarrowDevAlignmentForm.Visible == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(DEFAULTSLEEPTIME);
            }

			if (dcsNarrowDevAlignmentForm.CancelFlg != true)
			{
                this.m_ceRomDataObj.DataCopy(dcsNarrowDevAlignmentForm.m_ceRomDataObj.m_bEeprom, dcsNarrowDevAlignmentForm.m_ceRomDataObj.m_bFlash, dcsNarrowDevAlignmentForm.m_ceRomDataObj.m_bSGData, dcsNarrowDevAlignmentForm.m_ceRomDataObj.m_bFiveTone);
            }
        }

        private void basicAlignmentCombo1_DropDownStyleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The test frequency dialog also receives band and port number. The result is copied back
        /// when its CancelFlag is not true, directly after ShowDialog returns.
        /// </summary>
        private void testFreqButton_Click(object sender, EventArgs e)
        {
			testFrequency tsetFreqForm = new testFrequency();
            tsetFreqForm.Top = this.Top;
            tsetFreqForm.Left = this.Left;
			tsetFreqForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            tsetFreqForm.m_iBand = m_iBand;
            tsetFreqForm.m_iPortNum = m_iPortNum;
            tsetFreqForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
			tsetFreqForm.Top = this.Top;
			tsetFreqForm.Left = this.Left;
            tsetFreqForm.st_FilePash = st_FilePash;
            tsetFreqForm.ShowDialog();

            if (tsetFreqForm.CancelFlag != true)
            {
                this.m_ceRomDataObj.DataCopy(tsetFreqForm.m_ceRomDataObj.m_bEeprom, tsetFreqForm.m_ceRomDataObj.m_bFlash, tsetFreqForm.m_ceRomDataObj.m_bSGData, tsetFreqForm.m_ceRomDataObj.m_bFiveTone);
            }
        }

        private void ultraDockManager_PropertyChange(object sender, Infragistics.Win.PropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs on every close path, including OK. When cancelFlg is still true, it sends
        /// ResetRequest and then PortClose through the command object whose serial reference the
        /// child dialogs also used. After OK neither call is made, so the port is left open for the
        /// code that showed this form.
        /// </summary>
        private void basicAlignment_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cancelFlg == true)
            {
                this.m_ceComCommandObj.ResetRequest();
                this.m_ceComCommandObj.PortClose();
            }
        }

        /// <summary>
        /// The flag must be cleared before Close, because Close raises FormClosing, which reads the
        /// flag. The unit index is saved to CE99.INI only on this path.
        /// </summary>
        private void basAlignOKButton_Click(object sender, EventArgs e)
        {
            cancelFlg = false;

            m_ceINIObj.SetIniUNIT(basicAlignmentCombo1.SelectedIndex);

            this.Close();
        }

        /// <summary>
        /// Leaves cancelFlg true, so FormClosing resets the radio and closes the port, and a
        /// changed unit is not saved.
        /// </summary>
        private void basAlignCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboBox31_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The unit is read from SelectedIndex whenever a dialog opens or OK is pressed, so nothing
        /// needs to happen when the selection changes.
        /// </summary>
        private void basicAlignmentCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached to the form and to every adjustment button, but not to OK, Cancel or the unit
        /// combo. The help file path is built on every key press, but only F1 goes on to show help.
        /// </summary>
        private void BasicAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            System.Reflection.Assembly myAsm;
            string ch_filename;
            string chm_path;
            string alignname = "";

            myAsm = System.Reflection.Assembly.GetEntryAssembly();
            ch_filename = System.IO.Path.GetFileName(myAsm.Location);       //実行ファイルのファイル名を取得
            chm_path = myAsm.Location;                                      //実行ファイル名のフルパスを取得
            // Removing the file name's length keeps the directory with its trailing separator, so
            // C:\Tools\CE99.exe becomes C:\Tools\.
            chm_path = chm_path.Remove((chm_path.Length - ch_filename.Length));   //路径のみを残し、ファイル名を除去する
            chm_path = chm_path + @"\CE99.chm";                               //ファイル名を結合する

            // Uses separate ifs rather than else-if. Only one control can hold focus, so at most
            // one branch matches, and each wide and narrow button pair maps to the same topic.
            // When no listed button has focus, alignname keeps its initial value and is still
            // passed to ShowHelp.
            if (e.KeyCode == Keys.F1)
            {
                if (rxTuneButton.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_AL_RXTUNE.htm";
                }
                if (basicAlignmentButton2.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_AL_SQL.htm";
                }
                if (basicAlignmentButton3.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_AL_BATLEV.htm";
                }
                if (basicAlignmentButton4.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_CFAL_TXPOWH.htm";
                }
                if (basicAlignmentButton5.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_CFAL_TXPOWL2.htm";
                }
                if (basicAlignmentButton6.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_AL_FREQ.htm";
                }
                if (basicAlignmentButton7.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_AL_MICGAIN.htm";
                }
                if (maxDevWideButton.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_AL_MAXDEV.htm";
                }
                if (maxDevNarrowButton.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_AL_MAXDEV.htm";
                }
                if (Modulation_Balance_W_Button10.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_AL_SUBBAL.htm";
                }
                if (Modulation_Balance_N_Button11.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_AL_SUBBAL.htm";
                }
                if (ctcssDeviationButton.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_CFAL_CTCDEV.htm";
                }
                if (basicAlignmentButton13.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_CFAL_CTCDEV.htm";
                }
                if (basicAlignmentButton14.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_CFAL_DCSDEV.htm";
                }
                if (basicAlignmentButton15.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_CFAL_DCSDEV.htm";
                }
                if (testFreqButton.Focused == true)
                {
                    alignname = @"Ce99_Radio\HLP_AL_TESTFREQ.htm";
                }
                Help.ShowHelp(this, chm_path, alignname);

            }
        }
    }
}
