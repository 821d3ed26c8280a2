/*
 * Builds, shows and regroups the floating tabbed dock windows that hold the DTMF and two-tone
 * settings, and runs the upload of device data into the program. Each menu handler builds its
 * window group on first use only, guarded by m_blDTMFFirstFlg or m_bl2ToneFirstFlg. On every use
 * it moves any closed sibling pane back into the requested pane's tab group, then shows and
 * activates that pane. The builder methods size everything by m_fZoom, center the area on screen
 * and set default texts. They then run the data loaders with the creation flag held false and set
 * it true afterwards. The upload handler offers to save unsaved changes, runs the modal upDownload
 * dialog, and on success copies the read buffers into channelSettingForm's data object before
 * refreshing the grids.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using C1.Win.C1FlexGrid;

namespace CE99
{
    public partial class mainScreen : Form
    {
        #region Private事前処理
        /// <summary>
        /// DTMFウインドウ生成
        /// </summary>
        private void dtmfObjectMaker()
        {
            //コントロールの非表示化
            ultraDockManager.Visible = false;
            // DTMFANI用
            dcpDtmfAni = new Infragistics.Win.UltraWinDock.DockableControlPane(DTMFANI_TITLE, DTMFANI_TITLE, this.dtmfAniPanel);
            // DTMF用
            dcpDtmf = new Infragistics.Win.UltraWinDock.DockableControlPane(DTMF_TITLE, DTMF_TITLE, this.dtmfPanel);
            // DTMFCODE用
            dcpDtmfCode = new Infragistics.Win.UltraWinDock.DockableControlPane(DTMFCODE_TITLE, DTMFCODE_TITLE, this.dtmfCodePanel);

            // The group pane in TabGroup style shows its children as tabs of one window. Only the
            // ANI and DTMF panes are added to it; the code pane is built above but is not placed
            // in this group.
            dgpDtmf = new Infragistics.Win.UltraWinDock.DockableGroupPane();
            dgpDtmf.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;

            dgpDtmf.Panes.Add(dcpDtmfAni);
            dgpDtmf.Panes.Add(dcpDtmf);

            // The area floats rather than docking to a form edge. Its Key DTMF_KEY is how the
            // lines below find it again in ultraDockManager.DockAreas.
            dapDtmf = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating);

            dapDtmf.Panes.Add(dgpDtmf);
            dapDtmf.Key = DTMF_KEY;

            ultraDockManager.DockAreas.Add(dapDtmf);

            // Panelのサイズ設定
            int iPanelWidth = (int)(428 * m_fZoom);
            // All three panels share one size scaled by m_fZoom, and the int cast truncates. For
            // example, zoom 1.25 gives 428*1.25 = 535 and 289*1.25 = 361.25, which becomes 361.
            int iPanelHeight = (int)(289 * m_fZoom);

            dtmfAniPanel.Size = new System.Drawing.Size(iPanelWidth, iPanelHeight);//428,289
            dtmfPanel.Size = new System.Drawing.Size(iPanelWidth, iPanelHeight);
            dtmfCodePanel.Size = new System.Drawing.Size(iPanelWidth, iPanelHeight);

            // DockAreaPaneのサイズ設定
            int iDockAreaPaneWidth = (int)(428 * m_fZoom);
            // The dock area is 49 units taller than the panels before scaling (338 against 289),
            // while the widths are equal.
            int iDockAreaPaneHeight = (int)(338 * m_fZoom);

            this.ultraDockManager.DockAreas[DTMF_KEY].Size = new System.Drawing.Size(iDockAreaPaneWidth, iDockAreaPaneHeight);                      //428, 338
            // Screen.GetBounds(this) is the screen that holds this form, so the window is centered
            // there. For example, a 1920-wide screen and a 428-wide area give (1920 - 428) / 2 =
            // 746.
            this.ultraDockManager.DockAreas[DTMF_KEY].FloatingLocation = new System.Drawing.Point((Screen.GetBounds(this).Width - ultraDockManager.DockAreas[DTMF_KEY].Size.Width) / 2,       //基準点を求める
                                                                                                  (Screen.GetBounds(this).Height - ultraDockManager.DockAreas[DTMF_KEY].Size.Height) / 2);

        
            //初期値設定
            this.dtmfAniCombo1.Text = DTMFANICOMBO1DEFAULTVALUE;
            // These defaults are set before DatatoDTMFANI and datatoDTMF run below, so the combos
            // show these texts only where the loaders leave them unchanged.
            this.dtmfAniCombo2.Text = " 50 毫秒(10位数)";
            this.dtmfAniCombo3.Text = "100 毫秒";
           



            this.dtmfCombo1.Text = "禁止";
            this.dtmfCombo2.Text = "  2 秒";


            // A newly built window starts with every apply button disabled.
            dtmfAniApplyButton.Enabled = false;
            dtmfApplyButton.Enabled = false;
            dtmfCodeApplyButton.Enabled = false;

            //プロパティ
            this.dcpDtmf.TextTab = DTMF_TITLE;
            this.dcpDtmfAni.TextTab = DTMFANI_TITLE;
            // Docking to the top edge is turned off at every level: each pane, the group pane and
            // the dock area itself.
            this.dcpDtmfAni.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.dcpDtmf.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.dcpDtmfCode.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.dgpDtmf.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager.DockAreas[DTMF_KEY].Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;

            this.dtmfAniPanel.Visible = true;
            this.dtmfPanel.Visible = true;
            this.ResumeLayout();
            //コントロールの表示化
            ultraDockManager.Visible = true;

            // m_DTMFCreatFlg reads false for the whole time the two loaders run and true once both
            // have returned.
            m_DTMFCreatFlg = false;

            DatatoDTMFANI();
            datatoDTMF();

            m_DTMFCreatFlg = true;


            // The unsaved-change flag is cleared after loading, so the window starts with no
            // pending change whatever the loaders did to it.
            m_blDTMF_NoSaveChangeFlg = false;
        }
        #endregion

        #region mainScreenのEvent処理
        /// <summary>
        /// DTMF-Ani Showフォームの生成
        /// </summary>
        private void dTMFANIToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The dock objects are built only on the first click of any of the three DTMF menu
            // items. The flag is then cleared so that later clicks reuse the same panes.
            if (m_blDTMFFirstFlg)
            {
                dtmfObjectMaker();
                m_blDTMFFirstFlg = false;
            }
            // If the user closed the DTMF tab, it is put back into the ANI pane's group so both
            // tabs come back together in one window.
            if (!dcpDtmf.IsVisible)
            {
                dcpDtmf.RepositionToGroup(dcpDtmfAni.Parent);
            }


            m_Comkey = false;
            this.dcpDtmfAni.Show();
            this.dcpDtmfAni.Activate();
            this.dtmfAniCombo1.Focus();//活性化した後にフォーカスを当てる
        }
        /// <summary>
        /// DTMF Showフォームの生成
        /// </summary>
        private void dTMFToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (m_blDTMFFirstFlg)
            {
                dtmfObjectMaker();
                m_blDTMFFirstFlg = false;
            }
            if (!dcpDtmfAni.IsVisible)
            {
                dcpDtmfAni.RepositionToGroup(dcpDtmf.Parent);
            }
            m_Comkey = false;
            this.dcpDtmf.Show();
            this.dcpDtmf.Activate();
            this.dtmfCombo1.Focus();


        }


        /// <summary>
        /// DTMF Code Showフォーム生成
        /// </summary>
        private void dTMFCodeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // No regrouping is done here, because the code pane was never added to the ANI/DTMF
            // tab group.
            if (m_blDTMFFirstFlg)
            {
                dtmfObjectMaker();
                m_blDTMFFirstFlg = false;
            }
            this.dcpDtmfCode.Show();
            this.dcpDtmfCode.Activate();
        }
        /// <summary>
        /// 2Tone-Table用　ウインドウ作成
        /// </summary>
        private void twoToneObjectMaker()
        {
            int rowcnt = 0;
            int colcnt = 0;

            // These are the five header captions, in column order, that are written into row 0 of
            // toneSystemGrid below.
            string[] tsColName = { TONETABLECOLNAME1, 
                                   "第一", 
                                   "第二", 
                                   "自动复位", 
                                   "静音" };


            // This SuspendLayout is paired with the ResumeLayout near the end of the method, so
            // the panels are resized without redrawing at each step.
            this.SuspendLayout();

            //コントロールの非表示化
            ultraDockManager.Visible = false;

            // All four two-tone panes go into one tab group. The menu handlers below rely on that
            // single group when they regroup a pane.
            dcp2ToneTable = new Infragistics.Win.UltraWinDock.DockableControlPane(TONETABLE_TITLE, TONETABLE_TITLE, this.toneTablePanel);
            dcp2ToneSystem = new Infragistics.Win.UltraWinDock.DockableControlPane(TONESYSTEM_TITLE, TONESYSTEM_TITLE, this.toneSystemPanel);
            dcp2ToneParameter = new Infragistics.Win.UltraWinDock.DockableControlPane(TONEPARAMETER_TITLE, TONEPARAMETER_TITLE, this.toneParameterPanel);
            dcp2ToneEncode = new Infragistics.Win.UltraWinDock.DockableControlPane(TONEENCODE_TITLE, TONEENCODE_TITLE, this.toneEncodePanel);

            dgp2Tone = new Infragistics.Win.UltraWinDock.DockableGroupPane();
            dgp2Tone.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;

            dgp2Tone.Panes.Add(dcp2ToneTable);
            dgp2Tone.Panes.Add(dcp2ToneSystem);
            dgp2Tone.Panes.Add(dcp2ToneParameter);
            dgp2Tone.Panes.Add(dcp2ToneEncode);

            dap2Tone = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating);

            dap2Tone.Panes.Add(dgp2Tone);
            dap2Tone.Key = TONE_KEY;

            #region 2Tone Show初期値保存
            // リセットのため2Tone Showの初期値を保存する           
            m_strTextBox1_Default = this.toneTableTextBox1.Text;
            // The designer texts are captured here, before the assignments further down replace
            // every box with the same value, so a reset can restore the original texts.
            m_strTextBox2_Default = this.toneTableTextBox2.Text;
            m_strTextBox3_Default = this.toneTableTextBox3.Text;
            m_strTextBox4_Default = this.toneTableTextBox4.Text;
            m_strTextBox5_Default = this.toneTableTextBox5.Text;
            m_strTextBox6_Default = this.toneTableTextBox6.Text;
            m_strTextBox7_Default = this.toneTableTextBox7.Text;
            m_strTextBox8_Default = this.toneTableTextBox8.Text;
            m_strTextBox9_Default = this.toneTableTextBox9.Text;
            m_strTextBox10_Default = this.toneTableTextBox10.Text;
            m_strTextBox11_Default = this.toneTableTextBox11.Text;
            m_strTextBox12_Default = this.toneTableTextBox12.Text;
            m_strTextBox13_Default = this.toneTableTextBox13.Text;
            m_strTextBox14_Default = this.toneTableTextBox14.Text;
            m_strTextBox15_Default = this.toneTableTextBox15.Text;
            m_strTextBox16_Default = this.toneTableTextBox16.Text;
            m_strTextBox17_Default = this.toneTableTextBox17.Text;
            m_strTextBox18_Default = this.toneTableTextBox18.Text;
            m_strTextBox19_Default = this.toneTableTextBox19.Text;
            m_strTextBox20_Default = this.toneTableTextBox20.Text;
            #endregion

            #region toneSystemPanel用Grid　サイズ変更
            // Every column is first given the scaled 80 width, and column 0 is then narrowed to
            // 60. At zoom 1 the columns total 60 + 4*80 = 380, inside the 384-wide grid.
            int iColWidth = (int)(80 * m_fZoom);        //各列の幅　80
            int iRowHeight = (int)(20 * m_fZoom);       //各行の高さ　20

            //Gridの列幅の調整
            for (colcnt = 0; colcnt < 5; colcnt++)
            {
                this.toneSystemGrid.Cols[colcnt].Width = iColWidth;
            }

            this.toneSystemGrid.Cols[0].Width = (int)(60 * m_fZoom);           //".."の列幅の調整 60
            this.toneSystemPanel.Width = this.toneSystemGrid.Width = (int)(384 * m_fZoom);              // 384

            //Gridの行高の調整
            for (rowcnt = 0; rowcnt < 17; rowcnt++)
            {
                // There are 17 rows, the header plus 16 numbered rows, each 20 high. At zoom 1
                // they take 340 of the grid's 344 height.
                this.toneSystemGrid.Rows[rowcnt].Height = iRowHeight;
            }
            this.toneSystemPanel.Height = this.toneSystemGrid.Height = (int)(344 * m_fZoom);


            #endregion

            #region SystemGridの初期文字セット
            //ヘッダー
            for (colcnt = 0; colcnt < 5; colcnt++)
            {
                // The indexer is [row, col], so this fills row 0 across all five columns with the
                // captions from tsColName.
                this.toneSystemGrid[0, colcnt] = tsColName[colcnt];
            }

            //Left side
            for (rowcnt = 1; rowcnt < 17; rowcnt++)
            {
                // Column 0 of rows 1 to 16 gets the row number as text, "1" through "16".
                toneSystemGrid[rowcnt, 0] = rowcnt.ToString();
            }
            #endregion

            #region チェックリストのプリセット

            // Column 3 is preset true and columns 0, 1, 2 and 4 false for all 17 rows, so the
            // buffer must be at least [17, 5]. Row 0 and columns 0 and 1 are filled but are never
            // read by toneSystemCheckReflection.
            for (rowcnt = 0; rowcnt < 17; rowcnt++)
            {
                for (colcnt = 0; colcnt < 5; colcnt++)
                {
                    if (colcnt == 3)
                    {
                        m_blToneSystemCheckBuf[rowcnt, colcnt] = true;
                    }
                    else
                    {
                        m_blToneSystemCheckBuf[rowcnt, colcnt] = false;
                    }
                }
            }
            #endregion


            // The preset buffer is rendered into cell images before the dock area is added, so the
            // grid is drawn with its marks already in place.
            toneSystemCheckReflection();

            this.ultraDockManager.DockAreas.Add(dap2Tone);

            // Panelのサイズ設定
            int iPanelWidth = (int)(433 * m_fZoom);
            // The tone panels are 433 by 494 before scaling, and the dock area below is 452 by
            // 546, which is 19 wider and 52 taller.
            int iPanelHeight = (int)(494 * m_fZoom);

            toneTablePanel.Size = new System.Drawing.Size(iPanelWidth, iPanelHeight);
            toneSystemPanel.Size = new System.Drawing.Size(iPanelWidth, iPanelHeight);
            toneParameterPanel.Size = new System.Drawing.Size(iPanelWidth, iPanelHeight);
            toneEncodePanel.Size = new System.Drawing.Size(iPanelWidth, iPanelHeight);

            // DockAreaPaneのサイズ設定
            int iDockAreaPaneWidth = (int)(452 * m_fZoom);
            int iDockAreaPaneHeight = (int)(546 * m_fZoom);
            this.ultraDockManager.DockAreas[TONE_KEY].Size = new System.Drawing.Size(iDockAreaPaneWidth, iDockAreaPaneHeight);                  //452, 546        
            this.ultraDockManager.DockAreas[TONE_KEY].FloatingLocation = new System.Drawing.Point((Screen.GetBounds(this).Width - ultraDockManager.DockAreas[TONE_KEY].Size.Width) / 2,  //基準点を求める
                                                                                               (Screen.GetBounds(this).Height - ultraDockManager.DockAreas[TONE_KEY].Size.Height) / 2);
            // textbox初期セット
            toneTableTextBox1.Text = "288.5 Hz";
            // All twenty tone-table boxes start with the same text. The values that were saved
            // above still hold their earlier texts.
            toneTableTextBox2.Text = "288.5 Hz";
            toneTableTextBox3.Text = "288.5 Hz";
            toneTableTextBox4.Text = "288.5 Hz";
            toneTableTextBox5.Text = "288.5 Hz";
            toneTableTextBox6.Text = "288.5 Hz";
            toneTableTextBox7.Text = "288.5 Hz";
            toneTableTextBox8.Text = "288.5 Hz";
            toneTableTextBox9.Text = "288.5 Hz";
            toneTableTextBox10.Text = "288.5 Hz";
            toneTableTextBox11.Text = "288.5 Hz";
            toneTableTextBox12.Text = "288.5 Hz";
            toneTableTextBox13.Text = "288.5 Hz";
            toneTableTextBox14.Text = "288.5 Hz";
            toneTableTextBox15.Text = "288.5 Hz";
            toneTableTextBox16.Text = "288.5 Hz";
            toneTableTextBox17.Text = "288.5 Hz";
            toneTableTextBox18.Text = "288.5 Hz";
            toneTableTextBox19.Text = "288.5 Hz";
            toneTableTextBox20.Text = "288.5 Hz";


            // These defaults for the parameter and encode combos are set before the four loaders
            // run, so each shows its default only where loading leaves it unchanged.
            toneParameterCombo1.Text = "   5 秒";
            toneParameterCombo2.Text = "禁止";
            toneParameterCombo3.Text = "禁止";
            toneParameterCombo4.Text = "禁止";
            toneParameterCombo5.Text = TONEPARAMETERCOMBO5DEFAULTVALUE;
            toneParameterCombo6.Text = "禁止";
            toneParameterCombo8.Text = "禁止";
            toneParameterCombo9.Text = TONEPARAMETERCOMBO9DEFAULTVALUE;
            toneParameterCombo10.Text = TONEPARAMETERCOMBO10DEFAULTVALUE;
            toneParameterCombo11.Text = TONEPARAMETERCOMBO11DEFAULTVALUE;
            toneParameterCombo12.Text = TONEPARAMETERCOMBO12DEFAULTVALUE;

            toneEncodeCombo1.Text = TONEENCODECOMBO1DEFAULTVALUE;
            toneEncodeCombo2.Text = TONEENCODECOMBO2DEFAULTVALUE;
            toneEncodeCombo3.Text = TONEENCODECOMBO3DEFAULTVALUE;
            toneEncodeCombo4.Text = TONEENCODECOMBO4DEFAULTVALUE;
            // All four apply buttons start disabled. The parameter button is disabled once more
            // after loading, below.
            toneTableApplyButton.Enabled = false;
            toneSystemApplyButton.Enabled = false;
            toneParameterApplyButton.Enabled = false;
            toneEncodeApplyButton.Enabled = false;

            //プロパティ
            this.dcp2ToneTable.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.dcp2ToneSystem.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.dcp2ToneParameter.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.dcp2ToneEncode.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.dgp2Tone.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager.DockAreas[TONE_KEY].Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;

            this.toneTablePanel.Visible = true;
            this.toneSystemPanel.Visible = true;
            this.toneParameterPanel.Visible = true;
            this.toneEncodePanel.Visible = true;
            this.ResumeLayout();

            //コントロールの表示化
            ultraDockManager.Visible = true;

            //初期値セット
            m_ToneCreatFlg = false;

            // The four loaders run in a fixed order (table, system, parameter, encode) while
            // m_ToneCreatFlg is false.
            DataToTwoToneTBL();
            DataToTwoToneSys();
            DataToTwoTonePram();
            DataToTwoToneEnc();

            m_ToneCreatFlg = true;
            // The parameter apply button is turned off again after the flag is set, so the
            // parameter tab opens disabled even if loading had enabled it.
            toneParameterApplyButton.Enabled = false;

            // Only the parameter and table change flags are cleared here; the system and encode
            // tabs have no flag reset in this method.
            m_blToneParam_NoSaveChangeFlg = false;      //変更はないフラグに
            m_blToneTable_NoSaveChangeFlg = false;
        }
        /// <summary>
        /// 2Tone-Tableフォームの生成
        /// </summary>
        private void toneTableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // twoToneObjectMaker leaves m_ToneCreatFlg true, but the value saved here is restored
            // afterwards. If the flag was false before the first open, it is false again after it.
            if (m_bl2ToneFirstFlg)
            {
                bool blSavedToneCreatFlg = m_ToneCreatFlg;        //一時的にfalseに
                m_ToneCreatFlg = false;
                twoToneObjectMaker();
                m_ToneCreatFlg = blSavedToneCreatFlg;
            }
            // On the first open the group has just been built, so only the flag is cleared. On
            // later opens the pane is repositioned into its own parent group.
            if (m_bl2ToneFirstFlg)
            {
                m_bl2ToneFirstFlg = false;
            }
            else
            {
                this.dcp2ToneTable.RepositionToGroup(dcp2ToneTable.Parent);
            }
            // Each sibling tab that the user closed is pulled back into the table pane's group.
            // This way, showing one two-tone pane brings back all four tabs in one window.
            if (!dcp2ToneSystem.IsVisible)
            {
                dcp2ToneSystem.RepositionToGroup(dcp2ToneTable.Parent);
            }
            if (!dcp2ToneParameter.IsVisible)
            {
                dcp2ToneParameter.RepositionToGroup(dcp2ToneTable.Parent);
            }
            if (!dcp2ToneEncode.IsVisible)
            {
                dcp2ToneEncode.RepositionToGroup(dcp2ToneTable.Parent);
            }
            this.dcp2ToneTable.Show();
            this.dcp2ToneTable.Activate();
            this.toneTableTextBox1.Focus();
        }
        /// <summary>
        /// 2Tone-Table用チェックボックスのチェックを入れる処理
        /// </summary>
        private void toneSystemCheckReflection()
        {
            int rowcnt = 0;
            int colcnt = 0;

            // The cell images come from the project resources, and each call reads its own Bitmap
            // from there.
            Bitmap imgMid = Properties.Resources.checkMiddle;
            Bitmap imgSt = Properties.Resources.checkSmallest;
            Bitmap imgSm = Properties.Resources.checkSmall;
            Bitmap imgFalse = Properties.Resources.checkFalse;

            // Only rows 1 to 16 and columns 2 to 4 are drawn. The header row and the number and
            // first-data columns keep their text and get no image.
            for (rowcnt = 1; rowcnt < 17; rowcnt++)
            {
                for (colcnt = 2; colcnt < 5; colcnt++)
                {
                    // A true cell has its text cleared and gets the checkMiddle image. A false
                    // cell gets the checkFalse image and the text "-". After the preset above,
                    // column 3 shows the check image on every row, and columns 2 and 4 show "-".
                    if (m_blToneSystemCheckBuf[rowcnt, colcnt] == true)
                    {
                        toneSystemGrid[rowcnt, colcnt] = "";
                        toneSystemGrid.SetCellImage(rowcnt, colcnt, imgMid);
                    }
                    else
                    {
                        toneSystemGrid.SetCellImage(rowcnt, colcnt, imgFalse);
                        toneSystemGrid[rowcnt, colcnt] = "-";
                    }
                }
            }
        }
        /// <summary>
        /// 2Tone-Systemフォームの生成
        /// </summary>
        private void toneSystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is the same lazy first-build, with m_ToneCreatFlg saved and restored around it,
            // as in the table handler.
            if (m_bl2ToneFirstFlg)
            {
                bool blSavedToneCreatFlg = m_ToneCreatFlg;        //一時的にfalseに
                m_ToneCreatFlg = false;
                twoToneObjectMaker();
                m_ToneCreatFlg = blSavedToneCreatFlg;
            }
            if (!dcp2ToneTable.IsVisible)
            {
                dcp2ToneTable.RepositionToGroup(dcp2ToneSystem.Parent);
            }
            // The first-open check comes after the table pane is regrouped here. The outcome is
            // the same as in the table handler: the flag is cleared once, and the pane is
            // repositioned on each later open.
            if (m_bl2ToneFirstFlg)
            {
                m_bl2ToneFirstFlg = false;
            }
            else
            {
                this.dcp2ToneSystem.RepositionToGroup(dcp2ToneSystem.Parent);
            }
            if (!dcp2ToneParameter.IsVisible)
            {
                dcp2ToneParameter.RepositionToGroup(dcp2ToneSystem.Parent);
            }
            if (!dcp2ToneEncode.IsVisible)
            {
                dcp2ToneEncode.RepositionToGroup(dcp2ToneSystem.Parent);
            }
            #region GridToneSystem
            this.dcp2ToneSystem.Show();
            this.dcp2ToneSystem.Activate();
            this.toneSystemGrid.Focus();
            // After the grid gets focus, the cursor is set to row 1, column 1, which is the first
            // data cell to the right of the row numbers.
            this.toneSystemGrid.Col = 1;
            this.toneSystemGrid.Row = 1;
            #endregion
        }

        private void toneSystemPanel_Focus(Object sender, PaintEventArgs e)
        {
            #region Gridのフォーカス外れ時の残像解消
            // This paint handler acts once per time toneSystemPanel_FocusChange sets bFocusflg.
            // Clearing the flag here stops later repaints from moving the cursor back to cell (1,
            // 1) again and again.
            if (bFocusflg == true)
            {
                this.toneSystemGrid.Col = 1;            //わざとフォーカスを移して背面になるように
                this.toneSystemGrid.Row = 1;

                bFocusflg = false;
            }
            #endregion
        }
        private void toneSystemPanel_FocusChange(Object sender, PaintEventArgs e)
        {
            #region Gridのフォーカス外れ時の残像解消
            // This only raises the flag. toneSystemPanel_Focus does the work on its next call and
            // then clears the flag.
            bFocusflg = true;
            #endregion
        }
        /// <summary>
        /// 2Tone-Parameterフォームの生成
        /// </summary>
        private void toneParameterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is the same first-build pattern: m_ToneCreatFlg is kept through
            // twoToneObjectMaker, which would otherwise leave it true.
            if (m_bl2ToneFirstFlg)      //一度もウインドウを開いていない場合
            {
                bool blSavedToneCreatFlg = m_ToneCreatFlg;        //falseにして飛ばす
                m_ToneCreatFlg = false;
                twoToneObjectMaker();
                m_ToneCreatFlg = blSavedToneCreatFlg;
            }
            if (!dcp2ToneTable.IsVisible)
            {
                dcp2ToneTable.RepositionToGroup(dcp2ToneParameter.Parent);
            }
            if (!dcp2ToneSystem.IsVisible)
            {
                dcp2ToneSystem.RepositionToGroup(dcp2ToneParameter.Parent);
            }
            if (m_bl2ToneFirstFlg)
            {
                m_bl2ToneFirstFlg = false;
            }
            else
            {
                this.dcp2ToneParameter.RepositionToGroup(dcp2ToneParameter.Parent);
            }
            if (!dcp2ToneEncode.IsVisible)
            {
                dcp2ToneEncode.RepositionToGroup(dcp2ToneParameter.Parent);
            }

            // m_Comkey is cleared before the pane is shown, as in the DTMF-ANI, DTMF and encode
            // handlers.
            m_Comkey = false;
            this.dcp2ToneParameter.Show();
            this.dcp2ToneParameter.Activate();
            this.toneParameterCombo1.Focus();
        }
        /// <summary>
        /// 2Tone-Encodeフォームの生成
        /// </summary>
        private void toneEncodeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This is the same first-build pattern as the other three two-tone handlers, with
            // m_ToneCreatFlg saved and restored.
            if (m_bl2ToneFirstFlg)
            {
                bool blSavedToneCreatFlg = m_ToneCreatFlg;
                m_ToneCreatFlg = false;
                twoToneObjectMaker();
                m_ToneCreatFlg = blSavedToneCreatFlg;
            }
            if (!dcp2ToneTable.IsVisible)
            {
                dcp2ToneTable.RepositionToGroup(dcp2ToneEncode.Parent);
            }
            if (!dcp2ToneSystem.IsVisible)
            {
                dcp2ToneSystem.RepositionToGroup(dcp2ToneEncode.Parent);
            }
            if (!dcp2ToneParameter.IsVisible)
            {
                dcp2ToneParameter.RepositionToGroup(dcp2ToneEncode.Parent);
            }
            // The first-open flag is only cleared here, after the three siblings have been
            // regrouped into the encode pane's group.
            if (m_bl2ToneFirstFlg)
            {
                m_bl2ToneFirstFlg = false;
            }
            else
            {
                this.dcp2ToneEncode.RepositionToGroup(dcp2ToneEncode.Parent);
            }



            m_Comkey = false;
            this.dcp2ToneEncode.Show();
            this.dcp2ToneEncode.Activate();
            this.toneEncodeCombo1.Focus();
        }


        /// <summary>
        /// 丸め計算用メソッド
        /// </summary>
        /// <param name="dValue">丸め対象の数値</param>
        /// <param name="iDigits">丸め対象の次数</param>
        /// <returns>丸め計算した値</returns>
        public static double ToHalfAdjust(double dValue, int iDigits)
        {
            // The value is scaled so the wanted digit sits just left of the decimal point, shifted
            // by half away from zero, cut toward zero, and scaled back. This rounds half away from
            // zero. Example: (1.25, 1) gives 12.5 + 0.5 = 13, so 1.3. (-1.25, 1) gives -12.5 - 0.5
            // = -13, so -1.3.
            double dCoef = System.Math.Pow(10, iDigits);

            // Zero takes the second branch: Ceiling(-0.5) is 0, so zero is returned. A negative
            // iDigits rounds to tens or hundreds; for example, (15, -1) gives Floor(1.5 + 0.5) =
            // 2, divided by 0.1, which is 20.
            return dValue > 0 ? System.Math.Floor((dValue * dCoef) + 0.5) / dCoef :
                                System.Math.Ceiling((dValue * dCoef) - 0.5) / dCoef;
        }
        #endregion

        #region アップロードの処理(M30)
        /// <summary>
        /// Upload関係の処理
        /// </summary>
        private void uploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult drResult;

            //CEデータをアップロードする前に保存の確認を行う
            if (getNoSaveChange_All() == true)
            {
                // The prompt appears only when getNoSaveChange_All reports unsaved changes. Yes
                // saves first, No uploads without saving, and Cancel leaves before any dialog is
                // built.
                drResult = MessageBox.Show("是否保存变更?", "CE99", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (drResult == DialogResult.Yes)
                {
                    saveConfirmation();
                }
                else if (drResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                // With nothing unsaved, m_saveCancelFlg is reset to false without asking the user.
                m_saveCancelFlg = false;
            }

            //アップデートの準備
            //MainScreen用
            upDownload rf = new upDownload(0);
            //五音ラジオボタンのアップロード可否（表示）
            rf.tFiveToneFlg = FifeToneFlag;
            // FIF10SPOK set here is the value cleared further down after a successful upload, so
            // the next upload dialog receives false unless something sets it again.
            rf.FIF10SPFlag = FIF10SPOK;
            rf.m_FIF10SP_Selected = m_FIF10SP_Selected;
            rf.Text = UPLOADTITLEBARTEXT;

            // The progress bar is laid out right to left, so it fills from the right edge.
            rf.upDownloadProgressBar.RightToLeft = RightToLeft.Yes;
            rf.upDownloadProgressBar.RightToLeftLayout = true;
            rf.m_CEOptionMode = m_CEOptionMode;
            // The dialog gets the port and baud rate that are stored on this form.
            rf.m_iPortNum = m_ComPort;
            rf.m_iBaudRate = m_BaudRate;

            // A fresh CERomData is given to the dialog to fill. Only its four byte buffers are
            // read back after the dialog closes.
            rf.m_clsRomData = new CERomData(0, 0, 774, 26, 323);

            // ShowDialog is modal and returns only when the upload dialog closes.
            rf.ShowDialog();

            //アップロードの終了待ち
            while (rf.Visible)
            {
                if (rf.Visible != true)
                {
                    break;
                }
                else
                {
                    Thread.Sleep(100);
                }
            }

            //アップ成功時のみ実行
            if (rf.m_CommStatus == true)
            {
                //読み込んだM30データをグローバルオブジェクトに移送
                channelSettingForm.m_ceRomDataObj.DataCopy(rf.m_clsRomData.m_bEeprom, rf.m_clsRomData.m_bFlash, rf.m_clsRomData.m_bSGData, rf.m_clsRomData.m_bFiveTone);
                //グローバルオブジェクトのデータをグリッドに反映
                fromDatatoGrid();
                // This block runs only when the dialog reports m_CommStatus true. The four buffers
                // are copied into channelSettingForm.m_ceRomDataObj before fromDatatoGrid runs,
                // because the grids are refreshed from that object. After that, the checkbox marks
                // and the enabled states of the channel form are recomputed.
                channelSettingForm.checkBoxReflection();                          //引数なしのフォームを再チェック（コモンチェック用）
                channelSettingForm.enableDisableReflection();

                //タイトルバーも載せかえ*サーバ経由の場合はファイル名を紐づけられないので
                ChangeTitleBar(FILENAME_NONE);


                // If the serial-write checkbox was checked, an upload clears it, disables
                // marketingText2 and sets FIF10SPOK to false.
                if (SerialWritecheck.Checked == true)
                {    //サーバから読み込んでシリアル書き込み許可チェックボックスがチェックされていた場合
                    SerialWritecheck.Checked = false;
                    marketingText2.Enabled = false;
                    FIF10SPOK = false;
                }

            }
        }
        #endregion
    }
}
