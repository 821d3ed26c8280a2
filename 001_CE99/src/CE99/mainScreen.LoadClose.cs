/*
 * Builds the main editor window at start-up and saves its state when it closes. The Load handler
 * runs while a splash form shows progress. It lays out the related-item grid and the bottom
 * docking panes, and reads band, window size, serial settings and visibility flags from the INI
 * object. It probes the port when the stored adapter type is FIF-10, FIF-10/S or FIF-12, opens the
 * channel-setting MDI child, loads the edit file into the grids and closes the splash. In
 * analytics mode the window is placed off-screen and a worker thread closes it after four seconds;
 * otherwise a watcher thread runs relatedItemReflection. FormClosing merges the unsaved-change
 * flags of the main form, the channel form and the child tabs to offer a save, closes the dock
 * areas that exist, and writes size, band and last path back outside analytics mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Threading;

using CloneEditor.CE99.IO.OBJECT;
using CloneEditor.CE99.COMMON.OBJECT;
using CloneEditor.CE99.COMMON;
using Infragistics.Win.UltraWinDock;

namespace CE99
{
    /// <summary>
    /// トップ画面
    /// </summary>
    public partial class mainScreen : Form
    {
        #region メイン画面処理
        /// <summary>
        /// ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainScreen_Load(object sender, EventArgs e)
        {
            // Becomes true once any of the four recent-file slots read near the end is non-blank;
            // it decides whether the placeholder menu item toolStripMenuItem1 is shown.
            bool flg = false;
            this.m_ceLogObj.LogWrite("mainScreen_Load:Load奐巒");
            this.SplashForm.SplashTimer();

            // Progress starts at 0, and Application.DoEvents pumps pending messages so the splash
            // can repaint while this handler holds the UI thread.
            this.SplashForm.ProgressMsgCount = 0;
            Application.DoEvents();

            // The band index read here indexes m_strFreqBand now and defaultFileName when the
            // default edit file is chosen, so it must fall inside both arrays.
            this.m_iBandNum = this.m_ceINIObj.GetIniBAND();
            statusBandValue.Text = m_strFreqBand[m_iBandNum];

            int i = 0;
            // Must run before the row loop below, which multiplies by m_fZoom.
            SetZoomMagnification();
            // デザイナで再レイアウトを軽減する為 コードによる拡大縮小処理より
            // 画面調整値をコードによる位置調整で再レイアウト実施し
            this.SuspendLayout();

            relatedItemGrid.Width = 400;
            relatedItemPanel.Width = 400;

            SplashCountUp(10);

            // Rows 0 to 10 are sized, so the grid needs at least 11 rows; at 144 DPI m_fZoom is
            // 1.5 and each row becomes 30 pixels high.
            for (i = 0; i < 11; i++)
            {
                relatedItemGrid.Rows[i].Height = (int)(20 * m_fZoom);
            }
            relatedItemGrid.Height = 220;
            relatedItemPanel.Height = 220;
            // Mono counts a grid anchored top and bottom into the scrolling panel's height, which left the
            // grid 0 high; fitted to the panel once the panel has its size, the anchors keep it filling it.
            relatedItemGrid.Size = relatedItemPanel.ClientSize;
            // Row 0 is the header row, filled with the name and value captions just below.
            relatedItemGrid.Rows[0].StyleFixedDisplay.Border.Color = System.Drawing.Color.Empty;

            relatedItemGrid[0, 0] = RELATEDITEM_NAMEHEADER;
            relatedItemGrid[0, 1] = RELATEDITEM_VALUEHEADER;

            this.m_ceLogObj.LogWrite("mainScreen_Load:Topics奐巒");
            // DockableControlPaneの作成
            dcpTopics = new DockableControlPane(TOPICS_TITLE, TOPICS_TITLE, topicsPanel);
            // DockableGroupPaneの作成
            dgpTopics = new DockableGroupPane();
            // HorizontalSplit puts the topics pane and the related-item pane next to each other
            // inside one group.
            dgpTopics.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
            dcprelatedItem = new DockableControlPane(RELATEDITEM_TITLE, RELATEDITEM_TITLE, relatedItemPanel);
            // DockableGroupPaneに追加
            dgpTopics.Panes.Add(dcpTopics);
            dgpTopics.Panes.Add(dcprelatedItem);

            // パネル作成
            dapTopics = new DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom);
            // The group is hosted in a bottom dock area whose Key, TOPICS_KEY, is used later to
            // look it up in DockAreas for sizing, showing and closing.
            dapTopics.Panes.Add(dgpTopics);            
            dapTopics.Key = TOPICS_KEY;

            this.m_ceLogObj.LogWrite("mainScreen_Load:Add奐巒");
            SplashCountUp(20);

            // ウインドウ削除
            ultraDockManager.Visible = false;
            // The manager and all panes stay hidden during setup. HideAll runs again after the
            // area is added so the new area is not shown early. Panes appear through
            // ShowChildPanes, and the manager turns visible again at the end of Load.
            ultraDockManager.HideAll();
            
            ultraDockManager.DockAreas.Add(dapTopics);
            ultraDockManager.HideAll();

            this.m_ceLogObj.LogWrite("mainScreen_Load:僒僀僘愝掕奐巒");
            int iWindowWidth = 0;
            int iWindowHeight = 0;
            bool blMaximized = false;
           
            // The maximized flag is ignored in analytics mode, so that window always opens at
            // normal state before it is moved off-screen.
            this.m_ceINIObj.GetIniWindowSize(ref iWindowWidth, ref iWindowHeight, out blMaximized);
            if (blMaximized == true && m_CEOptionMode != CE99CompileOptions.CE99Run_OBJECT_OPTION_MODE.OPTION_CE99TOOL_ANALYTICS)
            {
                WindowState = FormWindowState.Maximized;
            }
            this.Width = iWindowWidth;
            this.Height = iWindowHeight;

            int iNum = 0;
            // iNum is an index into iBaudRate, not a rate; it is written back unchanged with the
            // detected type.
            this.m_ceINIObj.GetIniComSetteings(ref m_ComPort, ref iNum, ref m_Type);
            m_BaudRate = iBaudRate[iNum];
            this.m_FIF10SP_Selected = false;
            // For these three stored types the type is reset to AUTO, and the port list is
            // searched for the stored port number. Status 1 to 4 becomes AUTO plus (status − 1),
            // so status 1 gives AUTO and status 3 gives AUTO + 2. Any other status, or a port
            // missing from the list, leaves AUTO.
            if (m_Type == CE99Run_OBJECT.IO_FIF_TYPE.FIF_TYPE_10 ||
                 m_Type == CE99Run_OBJECT.IO_FIF_TYPE.FIF_TYPE_10SP ||
                 m_Type == CE99Run_OBJECT.IO_FIF_TYPE.FIF_TYPE_12)
            {
                configuration conf_Dialog = new configuration();
                int i10SP_Num = 0;
                m_Type = CE99Run_OBJECT.IO_FIF_TYPE.FIF_TYPE_AUTO;
                conf_Dialog.OSJudgment();
                conf_Dialog.SearchCOMList();
                int iCOMLoopCnt = 0;
                for (iCOMLoopCnt = 0; iCOMLoopCnt < conf_Dialog.m_st_Com.Length; iCOMLoopCnt++)
                {
                    if (conf_Dialog.m_st_Com[iCOMLoopCnt].m_PortNum == m_ComPort)
                    {
                        switch (conf_Dialog.m_st_Com[iCOMLoopCnt].m_FIFStatus)
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                                m_Type = CE99Run_OBJECT.IO_FIF_TYPE.FIF_TYPE_AUTO + 
                                        (conf_Dialog.m_st_Com[iCOMLoopCnt].m_FIFStatus - 1);
                                break;
                            default:
                                m_Type = CE99Run_OBJECT.IO_FIF_TYPE.FIF_TYPE_AUTO;
                                break;
                        }
                        // Leaves the port loop at the first entry whose port number matches.
                        break;
                    }
                }

                // The probed type replaces the stored one, so the next start begins from what was
                // detected here.
                this.m_ceINIObj.SetIniComSetteings(m_ComPort, iNum, m_Type);
            }
           
            // The status text names the adapter for the three known types; any other type shows
            // only port and baud rate.
            if (m_Type == CE99Run_OBJECT.IO_FIF_TYPE.FIF_TYPE_10)
            {
                toolStripStatusLabel1.Text = "端口 " + m_ComPort.ToString() + " (FIF-10) / 通信速度 " + m_BaudRate.ToString();
            }
            else if (m_Type == CE99Run_OBJECT.IO_FIF_TYPE.FIF_TYPE_10SP)
            {
                toolStripStatusLabel1.Text = "端口 " + m_ComPort.ToString() + " (FIF-10/S) / 通信速度 " + m_BaudRate.ToString();
                this.m_FIF10SP_Selected = true;
                this.FIF10SPOK = false;
                // Only release mode shows the serial-write check box, and it starts unchecked.
                // Other modes hide it and disable marketingText2. FIF10SPOK starts false in both
                // branches.
                if (this.m_CEOptionMode == CE99CompileOptions.CE99Run_OBJECT_OPTION_MODE.OPTION_CE99TOOL_RELEASE)
                {
                    label31.Visible = true;
                    SerialWritecheck.Visible = true;
                    SerialWritecheck.Checked = false;
                }
                else
                {
                    label31.Visible = false;
                    SerialWritecheck.Visible = false;
                    SerialWritecheck.Checked = false;
                    marketingText2.Enabled = false;
                    this.FIF10SPOK = false;
                }
            }
            else if (m_Type == CE99Run_OBJECT.IO_FIF_TYPE.FIF_TYPE_12)
            {
                toolStripStatusLabel1.Text = "端口 " + m_ComPort.ToString() + " (FIF-12) / 通信速度 " + m_BaudRate.ToString();
            }
            else
            {
                toolStripStatusLabel1.Text = "端口 " + m_ComPort.ToString() + " / 通信速度 " + m_BaudRate.ToString();
            }

            // Centres the form in the working area of its own screen: a 1920×1040 area and a
            // 1000×700 window give (460, 170).
            DesktopLocation = new Point((Screen.GetWorkingArea(this).Width - this.Width) / 2, (Screen.GetWorkingArea(this).Height - this.Height) / 2);

            this.topicsPanel.Size = new Size(938, TOPICSPANELHEIGHT);
            SplashCountUp(COMMONTABPANELHEIGHTDIF);

            // フレームの幅
            this.statusPanel.Width = this.Width;


            // パネル
            this.ultraDockManager.DockAreas[TOPICS_KEY].Size = new Size(938, TOPICSAREAHEIGHT);

            this.m_ceLogObj.LogWrite("mainScreen_Load:儘働乕僔儑儞愝掕奐巒");
            // 閉じるボタンの初期化
            ultraDockManager.DefaultGroupSettings.CloseButtonBehavior = Infragistics.Win.UltraWinDock.CloseButtonBehavior.CloseSelectedTab;

            SplashCountUp(40);
            // 初期サイズ計算
            int isetWidth = relatedItemPanel.Width - 3 + 20;
            int isetHeight = relatedItemPanel.Height + 17;

            // 関連情報
            this.dcprelatedItem.MinimumSize = new Size(57, 17);
            // Keeps the related-item pane at least 60 pixels narrower and 17 pixels shorter than
            // the window.
            this.dcprelatedItem.MaximumSize = new Size(this.Width - 60, this.Height - 17);

            // リソース情報
            this.dcprelatedItem.Size = new Size(isetWidth, isetHeight);
            this.dcpTopics.Size = new Size(this.Width - isetWidth, this.dcpTopics.Size.Height);

            // ステータスバー
            statusPanel.Visible = true;
            // コモンパネル
            topicsPanel.Visible = true;
            //関連情報表示
            if (m_CEOptionMode == CE99CompileOptions.CE99Run_OBJECT_OPTION_MODE.OPTION_CE99TOOL_ANALYTICS)
            {
                relatedItemPanel.Visible = false;
            }
            else
            {
                relatedItemPanel.Visible = true;
            }

            SplashCountUp(50);

            this.m_ceLogObj.LogWrite("mainScreen_Load:巕僼僅乕儉昞帵奐巒");
            /* 印刷プレビュー位置 */
            /* プレビュー設定エリア */
            printPreviewDialog.Left = this.Left;
            printPreviewDialog.Top = this.Top;
            printPreviewDialog.Width = this.Width;
            printPreviewDialog.Height = this.Height;
            
            //パネルの拡大
            ultraDockManager.DockAreas[TOPICS_KEY].ShowChildPanes();

            this.m_ceLogObj.LogWrite("mainScreen_Load:Channel Setting奐巒");
            // The channel form becomes an MDI child. Its three events are routed to this form's
            // handlers before it is shown.
            channelSettingForm.MdiParent = this;
            channelSettingForm.WindowState = FormWindowState.Normal;
            channelSettingForm.ShortKey += new CloneEditor.CE99.Forms.channelSetting.ChannelEventHandler(ShortCutKey);
            channelSettingForm.ShowRelatedItem += new CloneEditor.CE99.Forms.channelSetting.ChannelEventHandler(ShowRelatedItem);
            channelSettingForm.ShowEditItem += new CloneEditor.CE99.Forms.channelSetting.ChannelEventHandler(ShowEditItem);

            channelSettingForm.Show();
            //タイトルの表示変更
            ultraDockManager.DefaultPaneSettings.CaptionAppearance.FontData.SizeInPoints = 10; //これはフォントサイズです。
            ultraDockManager.DefaultPaneSettings.CaptionAppearance.ForeColor = Color.White;
            ultraDockManager.DefaultPaneSettings.CaptionAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            
            //レイアウトを再開する
            this.ResumeLayout();

            SplashCountUp(60);

            //印刷プレビュー位置
            /* プレビュー設定エリア */
            printPreviewDialog.Left = this.Left;
            printPreviewDialog.Top = this.Top;
            printPreviewDialog.Width = this.Width;
            printPreviewDialog.Height = this.Height;

            // These handlers are attached before the INI-driven Show and Close calls on the panes
            // further down.
            ultraDockManager.PaneHidden += new Infragistics.Win.UltraWinDock.PaneHiddenEventHandler(ultraDockManager_PaneHidden);
            ultraDockManager.PropertyChanged += ultraDockManager_PropertyChange;            
            this.m_ceLogObj.LogWrite("mainScreen_Load:Channel Setting娔帇僗儗僢僪奐巒");
            // 【解析】モード以外の場合は、関連情報反映用の監視スレッドを開始します。
            if(m_CEOptionMode != CE99CompileOptions.CE99Run_OBJECT_OPTION_MODE.OPTION_CE99TOOL_ANALYTICS)
            {
                // スレッドの初期化
                channelSettingWatchThread = new Thread(new ThreadStart(relatedItemReflection));

                // スレッドの開始
                channelSettingWatchThread.Start();
            }

            // 現在のドッキングの初期値の設定には、DockingSettingsの値が、使われます。
            dcprelatedItem.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraDockManager.BeforeDockChange += new Infragistics.Win.UltraWinDock.BeforeDockChangeEventHandler(ultraDockManager_BeforeDockChange);

            topicsBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(topicsBrowser_Compd);

            // The browser opens on the main channel help page; the same page is loaded again after
            // relatedItemInitial at the end of Load.
            topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Main\\HLP_CHAN_NR.htm"));

            // Builds the common, DTMF and two-tone controls for every mode. The five-tone controls
            // are built only in the non-analytics load path.
            CommonCreatControl();
            DTMFCreatControl();
            ToneCreatControl();

            
            SplashCountUp(70);

            // 表示状態の設定
            if (this.m_ceINIObj.GetSetIniItemVisible(0, CLCACMN_STA_ID.FF_NO) != 0)
            {
                toolbarToolStripMenuItem.Checked = true;
                toolStrip.Visible = true;
            }
            else
            {
                toolbarToolStripMenuItem.Checked = false;
                toolStrip.Visible = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(1, CLCACMN_STA_ID.FF_NO) != 0)
            {
                statusbarToolStripMenuItem.Checked = true;
                statusStrip.Visible = true;
            }
            else
            {
                statusbarToolStripMenuItem.Checked = false;
                statusStrip.Visible = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(17, CLCACMN_STA_ID.FF_NO) != 0)
            {
                statusToolStripMenuItem.Checked = true;
                statusPanel.Visible = true;
            }
            else
            {
                statusToolStripMenuItem.Checked = false;
                statusPanel.Visible = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(18, CLCACMN_STA_ID.FF_NO) != 0)
            {
                dcprelatedItem.Show();
                relatedItemToolStripMenuItem.Checked = true;
            }
            else
            {
                dcprelatedItem.Close();
                relatedItemToolStripMenuItem.Checked = false;
            }
            SplashCountUp(80);
            if (this.m_ceINIObj.GetSetIniItemVisible(19, CLCACMN_STA_ID.FF_NO) != 0)
            {
                dcpTopics.Show();
                helpTopicToolStripMenuItem1.Checked = true;
            }
            else
            {
                dcpTopics.Close();
                helpTopicToolStripMenuItem1.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(2, CLCACMN_STA_ID.FF_NO) != 0)
            {
                priToolStripMenuItem.Checked = true;
            }
            else
            {
                priToolStripMenuItem.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(3, CLCACMN_STA_ID.FF_NO) != 0)
            {
                wNToolStripMenuItem1.Checked = true;
            }
            else
            {
                wNToolStripMenuItem1.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(4, CLCACMN_STA_ID.FF_NO) != 0)
            {
                frequencyToolStripMenuItem1.Checked = true;
            }
            else
            {
                frequencyToolStripMenuItem1.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(5, CLCACMN_STA_ID.FF_NO) != 0)
            {
                subAudioToolStripMenuItem1.Checked = true;
            }
            else
            {
                subAudioToolStripMenuItem1.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(6, CLCACMN_STA_ID.FF_NO) != 0)
            {
                powerSaveToolStripMenuItem1.Checked = true;
            }
            else
            {
                powerSaveToolStripMenuItem1.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(7, CLCACMN_STA_ID.FF_NO) != 0)
            {
                powerToolStripMenuItem1.Checked = true;
            }
            else
            {
                powerToolStripMenuItem1.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(8, CLCACMN_STA_ID.FF_NO) != 0)
            {
                scanToolStripMenuItem1.Checked = true;
            }
            else
            {
                scanToolStripMenuItem1.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(9, CLCACMN_STA_ID.FF_NO) != 0)
            {
                dialScanToolStripMenuItem1.Checked = true;
            }
            else
            {
                dialScanToolStripMenuItem1.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(10, CLCACMN_STA_ID.FF_NO) != 0)
            {
                tOTToolStripMenuItem1.Checked = true;
            }
            else
            {
                tOTToolStripMenuItem1.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(11, CLCACMN_STA_ID.FF_NO) != 0)
            {
                squelchToolStripMenuItem.Checked = true;
            }
            else
            {
                squelchToolStripMenuItem.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(12, CLCACMN_STA_ID.FF_NO) != 0)
            {
                dTMFANIToolStripMenuItem.Checked = true;
            }
            else
            {
                dTMFANIToolStripMenuItem.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(13, CLCACMN_STA_ID.FF_NO) != 0)
            {
                lockOutToolStripMenuItem1.Checked = true;
            }
            else
            {
                lockOutToolStripMenuItem1.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(14, CLCACMN_STA_ID.FF_NO) != 0)
            {
                signalingToolStripMenuItem.Checked = true;
            }
            else
            {
                signalingToolStripMenuItem.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(15, CLCACMN_STA_ID.FF_NO) != 0)
            {
                clockShiftToolStripMenuItem1.Checked = true;
            }
            else
            {
                clockShiftToolStripMenuItem1.Checked = false;
            }
            if (this.m_ceINIObj.GetSetIniItemVisible(16, CLCACMN_STA_ID.FF_NO) != 0)
            {
                aRTSToolStripMenuItem1.Checked = true;
            }
            else
            {
                aRTSToolStripMenuItem1.Checked = false;
            }
            // Runs only after every display menu item has its checked state from the INI object.
            mainItemsDisplaySwitch();


            bool reedflg = false;
            // When defaultPositionFlg is set, no file is read and the load counts as successful;
            // the flag is cleared at the end of Load.
            if (!defaultPositionFlg)
            {
                //ファイル名の作成
                if (this.m_CEOptionMode != CE99CompileOptions.CE99Run_OBJECT_OPTION_MODE.OPTION_CE99TOOL_ANALYTICS)
                {
                    // A name without ".c99" anywhere is replaced by the band's default file in
                    // absoluteFolderPath.
                    if (editFileName.LastIndexOf(".c99") == -1)
                    {
                        editFileName = absoluteFolderPath + '\\' + defaultFileName[m_iBandNum];
                    }
                    else
                    {
                        int iBPos = 0;
                        int iEPos = 0;

                        // Positions of the first and last backslash pick how the name is made
                        // absolute. "a.c99" becomes m_CurrentPath\a.c99. "\a.c99" gets the drive
                        // of m_CurrentPath, such as "C:", in front. "C:\a.c99" and
                        // "\\host\x\a.c99" are kept. Other relative forms, like "dir\a.c99", get
                        // m_CurrentPath in front.
                        iBPos = editFileName.IndexOf('\\');
                        iEPos = editFileName.LastIndexOf('\\');

                        if ((iBPos == -1) && (iEPos == -1))
                        {
                            editFileName = m_CurrentPath + '\\' + editFileName;
                        }
                        else
                        {
                            if (iBPos == iEPos)
                            {
                                if (iBPos == 0)
                                {
                                    editFileName = m_CurrentPath.Substring(0, 2) + editFileName;
                                }
                                else
                                {
                                    if ((editFileName[1] != ':') || (editFileName[2] != '\\'))
                                    {
                                        editFileName = m_CurrentPath + '\\' + editFileName;
                                    }
                                }
                            }
                            else
                            {
                                if ((!((editFileName[1] == ':') && (editFileName[2] == '\\'))) && (!((editFileName[0] == '\\') && (editFileName[1] == '\\'))))
                                {
                                    if ((editFileName[0] == '\\') && (editFileName[1] != '\\'))
                                    {
                                        editFileName = m_CurrentPath.Substring(0, 2) + editFileName;
                                    }
                                    else
                                    {
                                        editFileName = m_CurrentPath + '\\' + editFileName;
                                    }
                                }
                            }
                        }
                    }
                    // The silent read is tried first. On failure, the first default file is read
                    // with ReadFile, and its result decides whether the title shows FILENAME_NONE.
                    reedflg = this.channelSettingForm.m_ceRomDataObj.ReadFileSilent(editFileName);
                    if (reedflg == false)
                    {
                        editFileName = absoluteFolderPath + '\\' + defaultFileName[0];
                        reedflg = this.channelSettingForm.m_ceRomDataObj.ReadFile(editFileName);
                    }
                    fiveToneCreatControl();
                }
                else
                {
                    //コマンドラインの取得
                    string str = System.Environment.CommandLine;

                    string fileNm = System.IO.Path.GetFileName(Application.ExecutablePath);

                    int index = str.LastIndexOf(fileNm);

                    try
                    {
                        str = str.Substring(0, index);
                    }
                    catch (Exception)
                    {
                    }
                    this.m_ceLogObj.LogWrite(str);
                    editFileName = str + defaultFileName[0];
                    editFileName = editFileName.Trim('"');

                    this.m_ceLogObj.LogWrite(editFileName);


                    // 起動時ダイアログが出ないように、サイレントで読み込む
                    
                    reedflg = this.channelSettingForm.m_ceRomDataObj.ReadFileSilent(editFileName);
                }
            }
            else
            {
                reedflg = true;
            }

            // On a failed read the title bar and editFileName show FILENAME_NONE instead of a
            // path.
            if (reedflg == false)
            {
                editFileName = FILENAME_NONE;
            }
            SplashCountUp(90);
            ChangeTitleBar(editFileName);

            // The loaded data goes into the grids first; then the channel form updates its check
            // boxes and enabled states from it.
            fromDatatoGrid();


            // 関連情報を反映させる
            this.channelSettingForm.checkBoxReflection();
            this.channelSettingForm.enableDisableReflection();

            // Four recent-file slots, 0 to 3, are read. Each non-blank slot shows its menu item
            // with an accelerator, such as "&1 path", and adds one to usefileCounter, which this
            // loop does not reset. The dmy items stay hidden.
            int fileCount = 0;
            String Str = "";
            toolStripMenuItem2.Visible = false;
            toolStripMenuItem3.Visible = false;
            toolStripMenuItem4.Visible = false;
            toolStripMenuItem5.Visible = false;
            dmy1ToolStripMenuItem.Visible = false;
            dmy2ToolStripMenuItem.Visible = false;
            dmy3ToolStripMenuItem.Visible = false;
            dmy4ToolStripMenuItem.Visible = false;
            dmy5ToolStripMenuItem.Visible = false;
            for (fileCount = 0; fileCount < 4; fileCount++)
            {
                Str = m_ceINIObj.GetIniRecentFiles(fileCount);
                Str = Str.Trim();
                if (Str != "")
                {
                    flg = true;
                    usefileCounter++;
                    if (fileCount == 0)
                    {
                        toolStripMenuItem2.Visible = true;
                        toolStripMenuItem2.Text = "&" + (fileCount + 1).ToString() + " " + Str;
                    }
                    else if (fileCount == 1)
                    {
                        toolStripMenuItem3.Visible = true;
                        toolStripMenuItem3.Text = "&" + (fileCount + 1).ToString() + " " + Str;
                    }
                    else if (fileCount == 2)
                    {
                        toolStripMenuItem4.Visible = true;
                        toolStripMenuItem4.Text = "&" + (fileCount + 1).ToString() + " " + Str;
                    }
                    else if (fileCount == 3)
                    {
                        toolStripMenuItem5.Visible = true;
                        toolStripMenuItem5.Text = "&" + (fileCount + 1).ToString() + " " + Str;
                    }
                }
            }

            // The placeholder item is shown only when all four slots are blank.
            if (flg)
            {
                toolStripMenuItem1.Visible = false;
            }
            else
            {
                toolStripMenuItem1.Visible = true;
            }

           // キー機能コンボボックスにデータを追加
            //キーコンボのクリア
            int iLoopCnt = 0;
            this.keyfunctionCombo1.Items.Clear();
            this.keyfunctionCombo2.Items.Clear();
            this.keyfunctionCombo3.Items.Clear();
            this.keyfunctionCombo4.Items.Clear();

            // Combos 1 and 2 take the first 18 press functions, and combos 3 and 4 take the first
            // 20 press-and-hold functions. Without five-tone each count drops by 2, to 16 and 18,
            // so the last two entries of each table appear only with five-tone.
            int iTempCnt = 18;
            int iHenkouTempCnt = 20;
            if (this.FifeToneFlag != true)
            {
                iTempCnt = iTempCnt - 2;
                iHenkouTempCnt = iHenkouTempCnt - 2;
            }
            for (iLoopCnt = 0; iLoopCnt < iTempCnt; iLoopCnt++)
            {
                this.keyfunctionCombo1.Items.Add(st_KeyFunctionPress[iLoopCnt].strFunctionName);
            }
            for (iLoopCnt = 0; iLoopCnt < iTempCnt; iLoopCnt++)            
            {                
                this.keyfunctionCombo2.Items.Add(st_KeyFunctionPress[iLoopCnt].strFunctionName);
            }
            for (iLoopCnt = 0; iLoopCnt < iHenkouTempCnt; iLoopCnt++)            
            {  
                this.keyfunctionCombo3.Items.Add(st_KeyFunctionPsAndHd[iLoopCnt].strFunctionName);
            }
            for (iLoopCnt = 0; iLoopCnt < iHenkouTempCnt; iLoopCnt++)            
            {
                this.keyfunctionCombo4.Items.Add(st_KeyFunctionPsAndHd[iLoopCnt].strFunctionName);
            }
            
            // Help page URIs for the common tabs are built once here from st_FilePash.
            Uri_common1 = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HARDWARE.htm"));
            Uri_common2 = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Scanning\\HLP_SCAN.htm"));
            Uri_common3 = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_PowerSaving\\HLP_POWERSAVE.htm"));
            Uri_common4 = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_LockFunction\\HLP_MNU_FP.htm"));
            Uri_common5 = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_KeyFunction\\HLP_KEYFUNC.htm"));
            Uri_common6 = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Emergency\\HLP_MNU_EMG.htm"));
            Uri_common7 = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Marketing\\HLP_MARKETING.htm"));
            Uri_common8 = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Miscellaneous\\HLP_MISC.htm"));
            Uri_common9 = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Password\\HLP_PASWD.htm"));



            // 【CE99CompileOptions.CE99Run_OBJECT_OPTION_MODE.OPTION_CE99TOOL_ANALYTICS】以外は、メイン画面を表示する。
            if (this.m_CEOptionMode == CE99CompileOptions.CE99Run_OBJECT_OPTION_MODE.OPTION_CE99TOOL_ANALYTICS)
            {
                // Analytics mode keeps the form visible but far off-screen and out of the taskbar,
                // and SilentWait closes it after four seconds. The splash is stopped by setting
                // m_TreStopFlg, waiting up to 500 ms for its thread, then closing and disposing
                // it.
                this.Location = new System.Drawing.Point(10000, 10000);
                // タスクバーに表示されないように
                ShowInTaskbar = false;
                // 関連情報出力
                relatedItemPanel.Visible = true;
                ultraDockManager.Visible = true;
                this.Visible = true;

                // 自動で消える
                SilentWaitThread = new Thread(new ThreadStart(SilentWait));
                SilentWaitThread.Start();
                this.SplashForm.m_TreStopFlg = true;
                this.SplashForm.ViewThread.Join(500);
                this.SplashForm.Close();
                this.SplashForm.Dispose();
            }
            else
            {

                // Normal mode shows full progress, shuts the splash down the same way, then
                // activates the form and shows the dock manager.
                SplashCountUp(100);
                this.SplashForm.m_TreStopFlg = true;
                this.SplashForm.ViewThread.Join(500);
                this.SplashForm.Close();
                this.SplashForm.Dispose();


                Activate();
                ultraDockManager.Visible = true;
            }

            // The channel form gets the band index read at the top of Load.
            this.channelSettingForm.m_iBandNum = m_iBandNum;
            defaultPositionFlg = false;

            //セパレーターの非表示
            toolStripSeparator17.Visible =false;
            enableToolStripMenuItem.Visible =false;
            disableToolStripMenuItem.Visible =false;
            
            //スイッチの初期値設定
            this.channelSettingForm.m_iCoordinates_Y = 2;

            // 関連情報の初期化
            relatedItemInitial();
            topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Main\\HLP_CHAN_NR.htm"));


            this.m_ceLogObj.LogWrite("mainScreen_Load:Load廔椆");
        }
        /// <summary>
        /// 拡大率を算出します
        /// </summary>
        private void SetZoomMagnification()
        {
            // The zoom factor is horizontal DPI over 96, so 120 DPI gives 1.25.
            m_Graphics = this.CreateGraphics();
            this.m_formDpi = this.m_Graphics.DpiX;
            m_fZoom = this.m_formDpi / 96f;
        }
        /// <summary>
        /// ProgressBarを進めます
        /// </summary>
        /// <param name="a_iCount"></param>
        private void SplashCountUp(int a_iCount)
        {
            // In analytics mode no splash progress is shown and no messages are pumped.
            if (m_CEOptionMode != CE99CompileOptions.CE99Run_OBJECT_OPTION_MODE.OPTION_CE99TOOL_ANALYTICS)
            {
                this.SplashForm.ProgressMsgCount = a_iCount;
                Application.DoEvents();
            }
        }
        /// <summary>
        /// サイレントモード用タイマ
        /// </summary>
        private void SilentWait()
        {
            // The worker sleeps for four seconds and then marshals Close onto the UI thread with
            // Invoke, because a form must be closed on the thread that owns it. Close raises
            // FormClosing as usual.
            Thread.Sleep(4000);
            this.Invoke(new UseControl(
                () =>
                {
                    Close();
                }
            ));
        }

        /// <summary>
        /// An empty string gives 0. A first character other than a space adds 10, and the digit in
        /// the second character is added. " 5" gives 5 and "A3" gives 13. "A" gives 10, because the
        /// index error is caught, and a non-digit second character adds nothing.
        /// </summary>
        private int selectChannelConversion(string channelStr)
        {
            char firstChar = ' ';
            int num = 0;
            if (channelStr != "")
            {
                firstChar = channelStr[0];
                if (firstChar != ' ')
                {
                    num = 10;
                }
                try
                {
                    num = num + int.Parse(channelStr[1].ToString());
                }
                catch (SystemException)
                {
                }
            }
            return num;
        }
        /// <summary>
        /// 未保存チェック（メインスクリーンが保護する子のみ）
        /// </summary>
        /// <returns>未保存の情報があるならtrue</returns>
        private bool getNoSaveChange_Child()
        {
            // True when any of the eight tab flags or any of the five five-tone pages (0 to 4)
            // reports a change.
            bool retBool = this.m_blCommon_NoSaveChangeFlg;
            retBool |= this.m_blDTMFANI_NoSaveChangeFlg;
            retBool |= this.m_blDTMF_NoSaveChangeFlg;
            retBool |= this.m_blDTMFCode_NoSaveChangeFlg;
            retBool |= this.m_blToneTable_NoSaveChangeFlg;
            retBool |= this.m_blToneSystem_NoSaveChangeFlg;
            retBool |= this.m_blToneParam_NoSaveChangeFlg;
            retBool |= this.m_blToneEncode_NoSaveChangeFlg;

            for (int iLoop = 0; iLoop < 5; iLoop++)
            {
                retBool |= fiveTone_GetChanged(iLoop);
            }

            return retBool;
        }
        /// <summary>
        /// 未保存チェック（全画面）
        /// </summary>
        /// <returns>未保存の情報があるならtrue</returns>
        private bool getNoSaveChange_All()
        {
            // Adds the main form's and the channel form's own change flags to the child-tab check.
            bool retBool = m_blChangeFlg;
            retBool |= this.channelSettingForm.m_blChangeFlg;
            retBool |= getNoSaveChange_Child();

            return retBool;
        }
        /// <summary>
        /// 終了処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes saves and hides the form. No hides it without saving. Cancel sets e.Cancel and
            // returns before any dock area is closed or INI value written.
            if (getNoSaveChange_All())
            {
                DialogResult iResult;

                iResult = MessageBox.Show("是否保存变更?","CE99",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (iResult == DialogResult.Yes)
                {
                    saveConfirmation();
                    this.Visible = false;
                }
                else if (iResult == DialogResult.Cancel)
                {
                    // キャンセル
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // 保存せずに終了
                    this.Visible = false;
                }
            }

            // A Manager of null means the area is not attached. The common, DTMF, two-tone and
            // five-tone areas are closed only when their first-time flags are false as well.
            if (dapTopics.Manager != null)
            {
                ultraDockManager.DockAreas[TOPICS_KEY].Close();
            }
            if (!m_blCommonFirstFlg)
            {
                if (dapCommon.Manager != null)
                {
                    ultraDockManager.DockAreas[COMMON_KEY].Close();
                }
            }
            if (!m_blDTMFFirstFlg)
            {
                if (dapDtmf.Manager != null)
                {
                    ultraDockManager.DockAreas[DTMF_KEY].Close();
                }
            }
            if (!m_bl2ToneFirstFlg)
            {
                if (dap2Tone.Manager != null)
                {
                    ultraDockManager.DockAreas[TONE_KEY].Close();
                }
            }
            if (!m_bl5ToneFirstFlg)
            {
                if (dap5Tone.Manager != null)
                {
                    ultraDockManager.DockAreas[FIVETONE_KEY].Close();
                }
            }
            // The normal-state size comes from GetNormalWindowSize, and the maximized state is
            // stored separately. Nothing is written in analytics mode.
            if (this.m_CEOptionMode != CE99CompileOptions.CE99Run_OBJECT_OPTION_MODE.OPTION_CE99TOOL_ANALYTICS)
            {
                int iWindowWidth = 0;
                int iWindowHeight = 0;
                bool blMaximized;
                Size temp;
                temp = CloneEditor.Component.Initial.InitialHelper.GetNormalWindowSize(this);

                blMaximized = (WindowState == FormWindowState.Maximized);
                iWindowWidth = temp.Width;
                iWindowHeight = temp.Height;

                this.m_ceINIObj.SetIniWindowSize(iWindowWidth, iWindowHeight, blMaximized);
                this.m_ceINIObj.SetIniBAND(m_iBandNum);
                this.m_ceINIObj.SetIniFilePath(LastFilePath);
            }
        }

        /// <summary>
        /// 親子のとあわせ
        /// </summary>
        private void parentCollation()
        {
            // Hides the form and closes every attached dock area, without the first-time flag
            // checks that FormClosing applies.
            Visible = false;
            if (dapTopics.Manager != null)
            {
                ultraDockManager.DockAreas[TOPICS_KEY].Close();
            }
            if (dapCommon.Manager != null)
            {
                ultraDockManager.DockAreas[COMMON_KEY].Close();
            }
            if (dapDtmf.Manager != null)
            {
                ultraDockManager.DockAreas[DTMF_KEY].Close();
            }
            if (dap2Tone.Manager != null)
            {
                ultraDockManager.DockAreas[TONE_KEY].Close();
            }
            if (dap5Tone.Manager != null)
            {
                ultraDockManager.DockAreas[FIVETONE_KEY].Close();
            }
        }
        #endregion

        #region バー処理
        private void ultraDockManager1_BeforeDockChange(object sender, Infragistics.Win.UltraWinDock.BeforeDockChangeEventArgs e)
        {
            
        }

        private void Panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ultraDockManager1_BeforeDockChange_1(object sender, Infragistics.Win.UltraWinDock.BeforeDockChangeEventArgs e)
        {

        }

        private void mainVisibleToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void subVisibleToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }
        #endregion

        #region メニューバー：ファイル処理

        private void _flex_LeaveEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

        }

        private void _flex_BeforeRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {

        }

        private void _flex_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
        {

        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        

        private void Panel2_Click(object sender, EventArgs e)
        {

        }

        private void ultraDockManager1_BeforeDockChange_2(object sender, Infragistics.Win.UltraWinDock.BeforeDockChangeEventArgs e)
        {

        }

        private void hardwareChange(object sender, EventArgs e)
        {

        }

        private void recentFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
#endregion

        #region コモンタブ：ラベル表示 ホームボタン（読み込み）処理
        #endregion

        #region Toneタブ：Tone表示 読み込みボタン処理
        #endregion

        #region Dtmfタブ：DTMF表示 読み込みボタン処理
        #endregion

        #region DTMFコードタブ：Dtmfコード表示 読み込みボタン処理
        private void dtmfPanel_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        #region DTMF-ANIタブ：DTMF-ANI表示 読み込みボタン処理
        private void dtmfCodePanel_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        private void dtmfCallHistoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #region Tone表示：パラメータ設定処理

        private void toneParameterButton3_Click(object sender, EventArgs e)
        {

        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Value 2 is the one Load sets, so the edit menu opens item 0 in that case and item 1
            // otherwise.
            if (this.channelSettingForm.m_iCoordinates_Y == 2)
            {
                ShowEditItem(0);
            }
            else
            {
                ShowEditItem(1);
            }
        }

        private void editToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 【HARDWARECONFIGURATION ハードウェアの見直し】
        /// ● コモン画面の【該当期目】テキストボックス値変更時、未保管が発生する問題を修正
        /// </summary>
        #region コモン【該当機能】テキストボックス値変更
        private void hardwareText4_TextChanged(object sender, EventArgs e)
        {

            // Only when m_CommonCreatFlg is set does a text change mark the common data unsaved,
            // enable Apply and switch to the second common tab.
            if (this.m_CommonCreatFlg)
            {
                m_blCommon_NoSaveChangeFlg = true;
                commonApplyButton.Enabled = true;
                this.iComTabNum = (int)CE99Run_OBJECT.TAB_COM_NO.SECOND;
                TabChange(iComTabNum);
            }
        }
        #endregion
        /// <summary>
        /// 【HARDWARECONFIGURATION ハードウェアの見直し】
        /// ● コモン画面の【該当3項目】テキストボックス値変更時、未保管が発生する問題を修正
        /// </summary>
        #region コモン【該当3項目】テキストボックス値変更
        private void hardwareText5_TextChanged(object sender, EventArgs e)
        {

            // Follows the same rule as hardwareText4: changes count as unsaved only while
            // m_CommonCreatFlg is set, and the second common tab is selected.
            if (this.m_CommonCreatFlg)
            {
                m_blCommon_NoSaveChangeFlg = true;
                commonApplyButton.Enabled = true;
                this.iComTabNum = (int)CE99Run_OBJECT.TAB_COM_NO.SECOND;
                TabChange(iComTabNum);
            }
        }
        #endregion
        /// <summary>
        /// DTMF-ANIタブDTMF-ANIパネルクリックイベント
        /// </summary>
        private void dtmfAniPanel_Click(object sender, EventArgs e)
        {
            // A click anywhere on the DTMF-ANI panel activates its docked pane.
            dcpDtmfAni.Activate();
        }
        #endregion




    }
}
