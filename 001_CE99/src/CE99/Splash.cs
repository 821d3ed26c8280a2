/*
 * Shows a borderless splash screen with the program name, the executable's file version, a
 * percentage and a status message. After SplashTimer starts a background thread, that thread sets
 * the message on the UI thread every 100 ms, cycling through SplashMsg. It stops when m_TreStopFlg
 * is set or any exception occurs. ProgressMsg can overwrite the message between ticks.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
namespace CE99
{
    public class Splash : Form
    {
        /// <summary>
        /// 停止区分
        /// </summary>
        public bool m_TreStopFlg = false;

        /// <summary>
        /// スレッド
        /// </summary>
        public System.Threading.Thread ViewThread;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Msglabel;
        private System.Windows.Forms.Label Countlabel;
        private System.Windows.Forms.Label CENamelabel;
        private System.Windows.Forms.Label Versionlabel;

        /// <summary>
        /// Six entries, matching the i % 6 index in ViewTimer, so the dots grow from none to five
        /// and then restart.
        /// </summary>
        public string[] SplashMsg = {"正在初始化","正在初始化.","正在初始化..","正在初始化...","正在初始化....","正在初始化....."};

        public Splash()
        {
            InitializeComponent();
            CENamelabel.Text = "CE99";    //メッセージ表示
            System.Diagnostics.FileVersionInfo ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
            // A version of 1.2.0 shows as "1.02版本", while 1.2.3 shows as "1.02.03版本".
            if (ver.FileBuildPart == 0)
            {
                Versionlabel.Text = string.Format("{0:0}.{1:00}", ver.FileMajorPart, ver.FileMinorPart) + "版本";
            }
            else
            {
                Versionlabel.Text = string.Format("{0:0}.{1:00}.{2:00}", ver.FileMajorPart, ver.FileMinorPart, ver.FileBuildPart) + "版本";
            }
        }

        public int ProgressMsgCount
        {
            set
            {
                // Formats a value of 45 as "45%". No range check is done.
                Countlabel.Text = string.Format("{0:0}%", value);    //メッセージ表示
            }
        }

        public string ProgressMsg
        {
            set
            {
                Msglabel.Text = value;    //メッセージ表示
            }
        }

        /// <summary>
        /// ThreadでSplashが進んでいるように見せるためのタイマー処理
        /// </summary>
        public void SplashTimer()
        {
            // Invoke in ViewTimer needs the form's window handle to exist. Without it, the thread
            // ends silently in its catch.
            this.ViewThread = new System.Threading.Thread(this.ViewTimer);
            this.ViewThread.Start();
        }

        /// <summary>
        /// Thread処理用
        /// </summary>
        private void ViewTimer()
        {
            int i = 0;
            int MyIndex = 0;
            UseControl MsgText = null;
            try
            {
                while (true)
                {
                    MyIndex = i % 6;
                    if (MsgText == null)
                    {
                        // The delegate is built once but captures MyIndex, so each later Invoke
                        // reads the index from the current tick.
                        MsgText = new UseControl(() =>
                        {
                            this.Msglabel.Text = this.SplashMsg[MyIndex];
                        }
                        );
                    }
                    this.Invoke(MsgText);
                    // The flag is checked after Invoke, so one message is always shown before
                    // stopping.
                    if (this.m_TreStopFlg)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                    i++;
                }
            }
            catch (System.Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Only the designer container is disposed here. The base class disposes the child
            // labels.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Msglabel = new System.Windows.Forms.Label();
            this.Countlabel = new System.Windows.Forms.Label();
            this.CENamelabel = new System.Windows.Forms.Label();
            this.Versionlabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Msglabel
            // 
            this.Msglabel.BackColor = System.Drawing.Color.Transparent;
            this.Msglabel.Font = new System.Drawing.Font("新宋体", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Msglabel.Location = new System.Drawing.Point(37, 110);
            this.Msglabel.Name = "Msglabel";
            this.Msglabel.Size = new System.Drawing.Size(291, 26);
            this.Msglabel.TabIndex = 0;
            // 
            // Countlabel
            // 
            this.Countlabel.BackColor = System.Drawing.Color.Transparent;
            this.Countlabel.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Countlabel.Location = new System.Drawing.Point(373, 110);
            this.Countlabel.Name = "Countlabel";
            this.Countlabel.Size = new System.Drawing.Size(41, 20);
            this.Countlabel.TabIndex = 1;
            this.Countlabel.Text = "0%";
            this.Countlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CENamelabel
            // 
            this.CENamelabel.BackColor = System.Drawing.Color.Transparent;
            this.CENamelabel.Font = new System.Drawing.Font("新宋体", 27.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CENamelabel.Location = new System.Drawing.Point(43, 34);
            this.CENamelabel.Name = "CENamelabel";
            this.CENamelabel.Size = new System.Drawing.Size(114, 61);
            this.CENamelabel.TabIndex = 2;
            this.CENamelabel.Text = "CE**";
            this.CENamelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Versionlabel
            // 
            this.Versionlabel.BackColor = System.Drawing.Color.Transparent;
            this.Versionlabel.Font = new System.Drawing.Font("新宋体", 27.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Versionlabel.Location = new System.Drawing.Point(163, 46);
            this.Versionlabel.Name = "Versionlabel";
            this.Versionlabel.Size = new System.Drawing.Size(236, 43);
            this.Versionlabel.TabIndex = 3;
            this.Versionlabel.Text = "0.00.00版本";
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackgroundImage = CE99.Properties.Resources.Splash;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(435, 205);
            this.Controls.Add(this.Versionlabel);
            this.Controls.Add(this.CENamelabel);
            this.Controls.Add(this.Countlabel);
            this.Controls.Add(this.Msglabel);
            this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Splash";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "闪烁";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// デリケート
        /// </summary>
        private delegate void UseControl();
    }
}
