/*
 * Handles the main form's File and Options menu actions for CE99 ROM data files: new, open, save,
 * save as, CSV export, print, communication settings and the recent-file list. Each load reads a
 * file into channelSettingForm.m_ceRomDataObj. It then calls fromDatatoGrid and the channel form's
 * checkBoxReflection and enableDisableReflection to refresh the screens. newPreservation and
 * superscriptionPreservation copy grid edits back with fromGridtoData before WriteFile. Unsaved
 * state is kept in the m_bl*_NoSaveChangeFlg fields and channelSettingForm.m_blChangeFlg, and
 * newPreservation reports a cancelled Save As through m_saveCancelFlg, which callers check before
 * saveEditingData. Open, Save As and CSV export copy their dialog title into window_title, which
 * func_thr uses to find and place that dialog window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security;
using System.Security.Permissions;
using Infragistics.Win.UltraWinDock;
using C1.Win.C1FlexGrid;
using System.Threading;


namespace CE99
{
    public partial class mainScreen : Form
    {
        /// <summary>
        /// Maps a shortcut index to a File menu action: 0 new, 1 open, 2 save, 3 save as, 4 print,
        /// 5 refresh the grids from the loaded data, 6 focus the File menu; any other index does
        /// nothing. The index itself is passed as the sender, which none of the called handlers
        /// read.
        /// </summary>
        public void ShortCutKey(int a_iID)
        {
            switch (a_iID)
            {
                case 0:
                    this.newToolStripMenuItem_Click(a_iID, new System.EventArgs());
                    break;

                case 1:
                    this.openToolStripMenuItem_Click(a_iID, new System.EventArgs());
                    break;
                case 2:
                    this.saveToolStripMenuItem_Click(a_iID, new System.EventArgs());
                    break;
                case 3:
                    this.saveAsToolStripMenuItem_Click(a_iID, new System.EventArgs());
                    break;
                case 4:
                    this.printToolStripMenuItem_Click(a_iID, new System.EventArgs());
                    break;
                case 5:
                    this.fromDatatoGrid();
                    break;
                case 6:
                    // Selects the File item before focusing menuStrip, leaving keyboard focus on
                    // the menu bar.
                    this.fileToolStripMenuItem.Select();
                    this.menuStrip.Focus();
                    break;

                default: break;
            }
        }


        /// <summary>
        /// Starts a new document from a built-in default file. After the unsaved-changes prompt,
        /// the newFile dialog picks a band index, and defaultFileName[index] in absoluteFolderPath
        /// is read as the new content. editFileName then names that default file, so a later
        /// overwrite save becomes Save As whenever bCheckDefaultFile matches its name.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ﾌﾟﾛｸﾞﾗﾑが終了してしまうため修正2008.10.27

            this.m_saveCancelFlg = false;

            // 「ファイル」－「新規作成」メニュークリック
            if (getNoSaveChange_All())
            {
                // Asked only when getNoSaveChange_All reports unsaved edits; Yes saves through
                // saveConfirmation, No discards them, and Cancel returns before anything is
                // loaded.
                DialogResult dlgRes;
                dlgRes = MessageBox.Show("是否保存变更?", "CE99",
                                         MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (dlgRes)
                {
                    case DialogResult.Yes:
                        this.saveConfirmation();
                        break;

                    case DialogResult.No:
                        break;

                    case DialogResult.Cancel:
                        return;
                }
            }

            newFile newFileObj = new newFile();
            // The dialog receives the current option mode and band index, and m_Index is read back
            // after it closes as the chosen band.
            newFileObj.m_CeMode = m_CEOptionMode;
            newFileObj.m_Index = this.m_iBandNum;
            this.relatedItemInitial();
            // Points the help pane at the new-file topic before the dialog opens.
            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, @"Ce99\HID_FILE_NEW.htm"));
            newFileObj.ShowDialog();
            while (newFileObj.Visible)
            {
                if (!newFileObj.Visible)
                    break;
                Thread.Sleep(100);
            }

            // CancelFlg comes from the dialog; when it is true nothing is loaded and the current
            // data stays as it was.
            if (!newFileObj.CancelFlg)
            {                    // OKが押された
                bool readFlg = false;
                this.m_iBandNum = newFileObj.m_Index;
                // Example: with m_iBandNum 2 the path is absoluteFolderPath + "\" +
                // defaultFileName[2].
                this.editFileName = absoluteFolderPath + @"\" + this.defaultFileName[this.m_iBandNum];
                // ReadFile returns false when the file can't be read; the grids, channel form and
                // title are only refreshed on success, so a failed read shows just the message
                // box.
                readFlg = channelSettingForm.m_ceRomDataObj.ReadFile(editFileName);
                if (readFlg)
                {
                    // fromDatatoGrid copies the loaded ROM data into the grids, and the two
                    // channelSettingForm calls then update its check boxes and enabled controls
                    // from the same data; most loads and saves in this file end with these three
                    // calls.
                    fromDatatoGrid();
                    this.channelSettingForm.checkBoxReflection();
                    this.channelSettingForm.enableDisableReflection();
                    ChangeTitleBar(this.editFileName);
                }
                else
                {
                    MessageBox.Show("未找到文件", "CE99",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                //---FIF10SPの為の処理 2008.7.8---
                if (this.SerialWritecheck.Checked)
                {
                    // Setting Checked in code does not raise the checkbox's Click event, so the
                    // state SerialWritecheck_Click sets for an unchecked box (marketingText2
                    // disabled, FIF10SPOK false) is applied here by hand. The same reset follows
                    // open, save and save as.
                    this.SerialWritecheck.Checked = false;
                    this.marketingText2.Enabled = false;
                    this.FIF10SPOK = false;
                }
                //----------------------------
            }

        }

        /// <summary>
        /// Opens a .c99 file chosen by the user and keeps the current document if the read fails. A
        /// successful open clears the change flags and moves the file to the top of the recent
        /// list.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ﾌﾟﾛｸﾞﾗﾑが終了してしまうため修正2008.10.27

            this.m_saveCancelFlg = false;

            // Same unsaved-changes prompt as the new-file path: Yes saves first, No discards the
            // edits, and Cancel stops the open.
            if (getNoSaveChange_All())
            {
                DialogResult dlgRes;
                dlgRes = MessageBox.Show("是否保存变更?", "CE99",
                                         MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (dlgRes)
                {
                    case DialogResult.Yes:
                        this.saveConfirmation();
                        break;

                    case DialogResult.No:
                        break;

                    case DialogResult.Cancel:
                        return;
                }
            }

            OpenFileDialog openFileDialogObj = new OpenFileDialog();
            openFileDialogObj.FileName = "";
            // The dialog starts in LastFilePath, the folder of the last file opened or saved.
            openFileDialogObj.InitialDirectory = LastFilePath;

            openFileDialogObj.Filter = this.DIALOG_ALLKINDFILETIPE;
            openFileDialogObj.FilterIndex = 1;
            openFileDialogObj.Title = PLEASEOPENMESSAGE;
            openFileDialogObj.RestoreDirectory = true;
            // window_title mirrors the dialog title so func_thr can locate the dialog window by
            // its caption.
            this.window_title = PLEASEOPENMESSAGE;

            if (openFileDialogObj.ShowDialog() == DialogResult.OK)
            {
                // 拡張子が不正の場合はエラー表示させる
                try
                {
                    // Only the exact extensions ".c99" and ".C99" pass. For example, "a.c99" and
                    // "a.C99" are accepted, while "a.txt" or "a.c9" shows the error and returns.
                    if (Path.GetExtension(openFileDialogObj.FileName) != ".c99" &
                        Path.GetExtension(openFileDialogObj.FileName) != ".C99")
                    {
                        MessageBox.Show(this, "所选文件类型不是CE99 文件(.c99)", "错误", MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                catch (Exception)
                {
                    // Path.GetExtension can throw for a path with invalid characters; that case
                    // gets the same wrong-type message.
                    MessageBox.Show(this, "所选文件类型不是CE99 文件(.c99)", "错误", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    return;
                }

                // The previous name is kept so the current document can be restored if the new
                // file fails to load.
                string prevFileName = editFileName;
                editFileName = openFileDialogObj.FileName;
                // F_openfilePath keeps everything before the last '\' or '/'; e.g. "C:\data\a.c99"
                // gives "C:\data". It becomes LastFilePath even when the read below fails.
                this.F_openfilePath = editFileName.Substring(0, editFileName.LastIndexOfAny(new char[] { '\\', '/' }));
                this.LastFilePath = this.F_openfilePath;
                // On failure the recent list and the change flags are left as they were, and only
                // the help topic is reset.
                if (!channelSettingForm.m_ceRomDataObj.ReadFile(editFileName))
                {
                    editFileName = prevFileName;
                    // A failed read may have filled part of the data, so the previous file is read back and shown.
                    channelSettingForm.m_ceRomDataObj.ReadFileSilent(editFileName);
                    fromDatatoGrid();
                    this.channelSettingForm.checkBoxReflection();
                    this.channelSettingForm.enableDisableReflection();
                    MessageBox.Show("未找到文件", "CE99",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    relatedItemInitial();
                    topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, @"Ce99_Main\HLP_CHAN_NR.htm"));
                    return;
                }
                // ExpandRomData runs after a successful ReadFile and before fromDatatoGrid, so the
                // grids show the data after that step.
                channelSettingForm.m_ceRomDataObj.ExpandRomData();
                fromDatatoGrid();
                this.channelSettingForm.checkBoxReflection();
                this.channelSettingForm.enableDisableReflection();
                ChangeTitleBar(this.editFileName);

                // The freshly loaded file matches what is on disk, so these change flags are
                // cleared.
                m_blChangeFlg = false;
                channelSettingForm.m_blChangeFlg = false;
                m_blCommon_NoSaveChangeFlg = false;
                m_blDTMFANI_NoSaveChangeFlg = false;
                m_blDTMF_NoSaveChangeFlg = false;
                m_blDTMFCode_NoSaveChangeFlg = false;
                m_blToneTable_NoSaveChangeFlg = false;
                m_blToneSystem_NoSaveChangeFlg = false;
                m_blToneParam_NoSaveChangeFlg = false;
                // opFlag 0 puts editFileName at the top of the recent list and writes the new
                // order to the INI entries.
                makeRecentFileItem(0);
                //---FIF10SPの為の処理 2008.7.8---
                if (this.SerialWritecheck.Checked)
                {
                    this.SerialWritecheck.Checked = false;
                    this.marketingText2.Enabled = false;
                    this.FIF10SPOK = false;
                }
                //----------------------------
            }
            // Runs whether the dialog was confirmed or cancelled, resetting the related items and
            // the help topic.
            relatedItemInitial();
            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, @"Ce99_Main\HLP_CHAN_NR.htm"));
        }

        /// <summary>
        /// Overwrites the current file, or asks for a name when there is none. While
        /// getNoSaveChange_Child reports edits in a child panel, it shows a message and stops, so
        /// those edits must be applied before saving.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 「ファイル」－「上書き保存」メニュークリック

            if (getNoSaveChange_Child())
            {
                MessageBox.Show("点击 \"应用\" 或 \"确定\" 键以保存变更。", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // An empty editFileName means the data has no file yet, so Save As is used. Otherwise
            // superscriptionPreservation overwrites the file, and it switches to Save As itself
            // for a default file.
            if (editFileName == "")
            {
                this.newPreservation();
            }
            else
            {
                this.superscriptionPreservation();
            }
            //---FIF10SPの為の処理 2008.7.8---
            if (this.SerialWritecheck.Checked)
            {
                this.SerialWritecheck.Checked = false;
                this.marketingText2.Enabled = false;
                this.FIF10SPOK = false;
            }
            //----------------------------
        }

        /// <summary>
        /// Always shows the Save As dialog. When getNoSaveChange_All reports edits, saveEditingData
        /// also runs after a confirmed dialog and is skipped when m_saveCancelFlg shows it was
        /// cancelled.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 「ファイル」－「名前を付けて保存」メニュークリック
            if (getNoSaveChange_All())
            {
                this.newPreservation(); //保存先データがない場合（名前をつけて保存）
                if (!this.m_saveCancelFlg) this.saveEditingData();
            }
            else
            {
                this.newPreservation();
            }
            //---FIF10SPの為の処理 2008.7.8---
            if (this.SerialWritecheck.Checked)
            {
                this.SerialWritecheck.Checked = false;
                this.marketingText2.Enabled = false;
                this.FIF10SPOK = false;
            }
            //----------------------------
        }

        /// <summary>
        /// Offers to save unsaved edits before exporting. Yes calls saveEditingData directly rather
        /// than saveConfirmation, No exports the current state without saving, and Cancel skips the
        /// export.
        /// </summary>
        private void exportToCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 「ファイル」－「CSVへのエクスポート」メニュークリック
            if (getNoSaveChange_All())
            {
                DialogResult saveResult;
                saveResult = MessageBox.Show("是否保存变更?", "CE99",
                                             MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (saveResult)
                {
                    case DialogResult.Yes:
                        this.saveEditingData();
                        break;

                    case DialogResult.No:
                        break;

                    case DialogResult.Cancel:
                        return;
                }
                this.exportToCSV();
            }
            else
            {
                this.exportToCSV();
            }

        }

        /// <summary>
        /// Writes the ROM data to a user-chosen CSV file. setPrintData fills a CEOutputData of kind
        /// CSV, and CEcsvOutput writes it to the created stream.
        /// </summary>
        private void exportToCSV()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // Unlike open and save, this dialog starts in absoluteFolderPath rather than
            // LastFilePath.
            sfd.InitialDirectory = absoluteFolderPath;
            sfd.Filter = this.DIALOG_ALLKINDFILETIPE_CSV;
            sfd.FilterIndex = 1;
            sfd.Title = PLEASEEXPORTCSVMESSAGE;
            this.window_title = PLEASEEXPORTCSVMESSAGE;
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // File.Create makes the file or truncates an existing one, so choosing an existing
                // name replaces its contents.
                Stream csvFile = File.Create(sfd.FileName);
                CEOutputData outputData = new CEOutputData(channelSettingForm.m_ceRomDataObj, OutputKind.CSV);
                CEcsvOutput csvObj = new CEcsvOutput(ref outputData);
                // FifeToneFlag is given to both the data object and the writer, and setPrintData
                // runs before fileoutput so the data is filled in before it is written.
                outputData.theFifToneFlg = FifeToneFlag;
                csvObj.theFifToneFlg = FifeToneFlag;
                setPrintData(ref outputData);
                csvObj.fileoutput(csvFile);
                csvFile.Close();
            }
        }

        private void printSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates print setup to m_printout.
            m_printout.printOut_SetOut();
        }

        /// <summary>
        /// Builds print data the same way as printToolStripMenuItem_Click, but passes true to
        /// textPrintOut where printing passes false.
        /// </summary>
        private void printToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // デバッグ用
            // 「ファイル」－「印刷preview」メニュークリック
            CEOutputData outputData1 = new CEOutputData(channelSettingForm.m_ceRomDataObj, OutputKind.Print);
            outputData1.theFifToneFlg = FifeToneFlag; //2013.1.29 UPD for FIF10S
            m_printout.tFifTone = FifeToneFlag;       //2013.1.29 ADD
            m_printout.setOutputData(outputData1);
            setPrintData(ref outputData1);
            m_printout.textPrintOut(true);
        }

        /// <summary>
        /// Prints the current ROM data. A CEOutputData of kind Print carries FifeToneFlag, is
        /// handed to m_printout and is filled by setPrintData before textPrintOut(false) runs.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 「ファイル」－「印刷」メニュークリック
            CEOutputData outputData = new CEOutputData(channelSettingForm.m_ceRomDataObj, OutputKind.Print);
            outputData.theFifToneFlg = FifeToneFlag;   //2013.1.29 UPD for FIF10S
            m_printout.tFifTone = FifeToneFlag;        //2013.1.29 ADD
            m_printout.setOutputData(outputData);
            setPrintData(ref outputData);
            m_printout.textPrintOut(false);
        }

        /// <summary>
        /// Shows the communication settings dialog, seeded from CE99.INI. Afterwards the chosen
        /// port, baud rate and type are stored in fields, in the INI file and in the status bar.
        /// The INI keeps a baud-rate index into iBaudRate, while the dialog and m_BaudRate hold the
        /// rate itself.
        /// </summary>
        private void configureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 「オプション」－「通信設定」メニュークリック
            int iComPortNum = 0, iComBaudRateIndex = 0, iComTypeIndex = 0;

            configuration con_comObj = new configuration();

            INIFile myINIFileObj = new INIFile("CE99.INI");
            myINIFileObj.GetIniComSetteings(ref iComPortNum, ref iComBaudRateIndex, ref iComTypeIndex);
            con_comObj.m_iComPort = iComPortNum;
            // The stored index is turned into a rate through iBaudRate; e.g. index 1 gives
            // iBaudRate[1].
            con_comObj.m_iBaudRate = iBaudRate[iComBaudRateIndex];
            con_comObj.m_iType = iComTypeIndex; //機種選択

            // m_ComPort and m_BaudRate take the INI values first and are overwritten by the dialog
            // results once it closes.
            m_ComPort = iComPortNum;
            m_BaudRate = con_comObj.m_iBaudRate;
            this.relatedItemInitial();
            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, @"Ce99\HLP_CONFIG.htm"));

            con_comObj.m_iMode = this.m_CEOptionMode;
            con_comObj.ShowDialog();
            while (con_comObj.Visible)
            {
                if (!con_comObj.Visible)
                    break;
                Thread.Sleep(100);
            }
            // The port, rate and type are read back from the dialog object after it closes, with
            // no check of a dialog result.
            m_ComPort = con_comObj.m_iComPort;
            m_BaudRate = con_comObj.m_iBaudRate;
            m_Type = con_comObj.m_iType;
            // Only type 2 sets m_FIF10SP_Selected.
            if (m_Type == 2)
            {
                m_FIF10SP_Selected = true;
            }
            else
            {
                m_FIF10SP_Selected = false;
            }

            // SerialWritecheck and label31 are shown only for type 2 in option mode 4. Both
            // branches leave the box unchecked, and the else branch also disables marketingText2
            // and clears FIF10SPOK.
            if (m_FIF10SP_Selected && m_CEOptionMode == 4)
            {
                this.label31.Visible = true;
                this.SerialWritecheck.Visible = true;
                this.SerialWritecheck.Checked = false; //2013.1.29 ADD
            }
            else
            {
                //---FIF10SPの為の処理 2008.7.8---
                this.label31.Visible = false;
                this.SerialWritecheck.Visible = false;
                this.SerialWritecheck.Checked = false;
                this.marketingText2.Enabled = false;
                this.FIF10SPOK = false;
                //-----------------------
            }

            // Looks the rate up in the first three iBaudRate entries; a rate not found among them
            // is saved as index 0. Example: if m_BaudRate equals iBaudRate[2], index 2 is written.
            iComBaudRateIndex = 0;
            for (int ii = 0; ii < 3; ii++)
            {
                if (((int)iBaudRate[ii] == m_BaudRate))
                {
                    iComBaudRateIndex = ii;
                    break;
                }
            }

            // The dialog's port and type are written as chosen, and the rate is stored as the
            // index found above.
            myINIFileObj.SetIniComSetteings(con_comObj.m_iComPort, iComBaudRateIndex, con_comObj.m_iType);

            // 2012.05.17 韓国対応
            // FIF-10追加に伴い修正
            if (m_Type == 1)
            {
                // The status bar shows port and rate, with a model label for types 1, 2 and 3 and
                // none for any other type.
                toolStripStatusLabel1.Text = "端口 " + m_ComPort.ToString() + " (FIF-10) / 通信速度 " + m_BaudRate.ToString();
            }

            else if (m_Type == 2)
            {
                toolStripStatusLabel1.Text = "端口 " + m_ComPort.ToString() + " (FIF-10/S) / 通信速度 " + m_BaudRate.ToString();
            }
            else if (m_Type == 3)
            {
                toolStripStatusLabel1.Text = "端口 " + m_ComPort.ToString() + " (FIF-12) / 通信速度 " + m_BaudRate.ToString();
            }
            else
            {
                toolStripStatusLabel1.Text = "端口 " + m_ComPort.ToString() + " / 通信速度 " + m_BaudRate.ToString();
            }
            // end
        }

        /// <summary>
        /// Closes the main form through Close, so the form's closing events run.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {   // 終了
            // 「ファイル」－「終了」メニュークリック
            Close();
        }

        /// <summary>
        /// Runs after the help browser finishes loading a URL ending in "/", unless the URL
        /// contains "dnserror.htm". It reloads the page as text, removes lines containing "img src"
        /// and strips one script include. The result is then shown through DocumentText.
        /// </summary>
        private void topicsBrowser_Compd(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string str = "";
            string otp = "";
            if (e.Url.ToString().EndsWith("/"))
            {
                if (e.Url.ToString().IndexOf("dnserror.htm") != -1)
                {
                    return;
                }

                // The same GB2312 encoding is used to open the reader and to convert the raw bytes
                // into a string.
                System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("gb2312");
                System.IO.StreamReader myreader = new System.IO.StreamReader(topicsBrowser.DocumentStream, encoding);
                // Reads the whole document in one Read call into a buffer sized from the stream
                // length.
                Byte[] obyte = new Byte[myreader.BaseStream.Length];
                myreader.BaseStream.Read(obyte, 0, (int)myreader.BaseStream.Length);
                str = encoding.GetString(obyte);
                string[] sar;
                // Splitting on '\n' and appending the kept pieces drops those newline characters
                // from the rebuilt markup.
                sar = str.Split('\n');
                for (int j = 0; j < sar.Length; j++)
                {
                    if (sar[j].IndexOf("img src") == -1)
                        otp += sar[j].Replace("<script language=\"javascript\" src=\"../ehlpdhtm.js\"></script>", "");
                }

                // Clearing Url and then assigning DocumentText replaces the loaded page with the
                // filtered markup.
                topicsBrowser.Url = null;
                topicsBrowser.DocumentText = otp;
            }
        }

        //------------------------各メニューボタンの表示/非表示---------------------------------------------------
        private void toneSystemPanel_Click(object sender, EventArgs e)
        {   // トーン／T7系/T8系
            // Each of these panel click handlers only activates its dock pane.
            this.dcp2ToneSystem.Activate();
        }

        private void dtmfPanel_Click(object sender, EventArgs e)
        {   // dialPanel /DTMF
            this.dcpDtmf.Activate();
        }

        private void toneEncodePanel_Click(object sender, EventArgs e)
        {   // Encode ----
            this.dcp2ToneEncode.Activate();
        }

        private void toneParameterPanel_Click(object sender, EventArgs e)
        {   // トーン/Parameter
            this.dcp2ToneParameter.Activate();
        }

        private void toneTablePanel_Click(object sender, EventArgs e)
        {   // トーン/Table
            this.dcp2ToneTable.Activate();
        }

        private void commonPanel_Click(object sender, EventArgs e)
        {	// channelPanel / Common

            // Common
            this.dcpCommon.Activate();
        }
        //-------------------------------------------------------
        // テキストボックスがフォーカスを貰ったら＞＞反映ボタンをアクティブ
        private void emergencyText1_TextChanged(object sender, EventArgs e)
        {
            // Only once m_CommonCreatFlg is true does an edit mark the common data unsaved, enable
            // commonApplyButton and switch to tab 6.
            if (this.m_CommonCreatFlg)
            {
                this.m_blCommon_NoSaveChangeFlg = true;
                this.commonApplyButton.Enabled = true;
                this.iComTabNum = 6;
                this.TabChange(this.iComTabNum);
            }
            //小文字が入っていたら大文字にするための強引な手法
            //---------------
            try
            {
                // Forces the text to upper case. Replacing Text moves the caret, so the saved
                // position is put back; e.g. "abc" with the caret at 2 becomes "ABC" with the
                // caret still at 2. Any exception, such as a sender that is not a TextBox, is
                // ignored.
                int bufstart = ((TextBox)sender).SelectionStart;
                ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                ((TextBox)sender).SelectionStart = bufstart;
            }
            catch (Exception)
            {
            }
            //---------------
        }

        private void relatedItemPanel_Resize(object sender, EventArgs e)
        {
            // Splits the panel width between the grid's two columns, minus 5 pixels each. Example:
            // width 301 gives 301/2 = 150 in integer division, so each column is 145.
            int wdt = relatedItemPanel.Width;
            int hgt = relatedItemPanel.Height;

            relatedItemGrid.Cols[0].Width = (int)((wdt / 2) - 5);
            relatedItemGrid.Cols[1].Width = (int)((wdt / 2) - 5);
 
        }

        private void mainScreen_Resize(object sender, EventArgs e)
        {

        }

        private void radiotoolstripmenuitem_click(object sender, EventArgs e)
        {

        }

        private void SerialWritecheck_Click(object sender, EventArgs e)
        {
            // Keeps marketingText2 and FIF10SPOK in step with the checkbox: both are on when it is
            // checked and off when it is not.
            if (this.SerialWritecheck.Checked == true)
            {
                this.marketingText2.Enabled = true;
                this.FIF10SPOK = true;
            }
            else
            {
                this.marketingText2.Enabled = false;
                this.FIF10SPOK = false;
            }
        }

        // SFX専用スレッド 2012.05.24
        private void func_thr()
        {
            // Calls FindWindow with window_title until it returns a non-zero handle, giving up
            // after 10 seconds. The found window is then placed 5 pixels right of and 60 pixels
            // below this form's location.
            IntPtr hwnd;

            DateTime dt1 = DateTime.Now;

            do
            {
                hwnd = FindWindow(null, window_title);

                DateTime dt2 = DateTime.Now;

                TimeSpan diff_msec = (dt2 - dt1);

                if (diff_msec.TotalSeconds > 10.0)
                    return;
            } while (hwnd == IntPtr.Zero);

            // Example: a form at (100, 200) puts the window at (105, 260). The position is set
            // again after Application.DoEvents has handled pending messages.
            SetWindowPos(hwnd, IntPtr.Zero, Location.X + 5, Location.Y + 60, 0, 0, 0x0001);

            Application.DoEvents();

            SetWindowPos(hwnd, IntPtr.Zero, Location.X + 5, Location.Y + 60, 0, 0, 0x0001);
        }
        //-------
        private void statusPanel_Paint(object sender, PaintEventArgs e)
        {

        }
        //----------------------------------------
        #region 上書き保存の確認
        /// <summary>
        /// 上書き保存の確認
        /// </summary>
        private void saveConfirmation()
        {
            // Uses Save As when there is no file name yet and an overwrite otherwise, without
            // asking first.
            if (editFileName == "")
            {
                this.newPreservation(); //保存先データがない場合（名前をつけて保存）
            }
            else
            {
                this.superscriptionPreservation();
            }
            if (!this.m_saveCancelFlg) this.saveEditingData(); //保存先データがない場合（名前をつけて保存）が実行した場合は保存処理はしない

        }
        #endregion
        #region 新規保存
        /// <summary>
        /// 新規保存
        /// </summary>
        private void newPreservation()
        {
            // Asks for a file name and saves there. On OK it clears the change flags, remembers
            // the folder in LastFilePath and moves grid edits into the ROM data with
            // fromGridtoData and AllSetData. It then writes the file and refills the grids from
            // that data. On cancel it only sets m_saveCancelFlg, which callers read to skip
            // further saving.
            SaveFileDialog saveFileDialogObj = new SaveFileDialog();
            saveFileDialogObj.FileName = "";
            saveFileDialogObj.InitialDirectory = LastFilePath;
            // This dialog uses its own fixed filter and title rather than the shared constants
            // used by open and export.
            saveFileDialogObj.Filter = "CE99 File(*.c99)|*.c99|All File(*.*)|*.*";
            saveFileDialogObj.FilterIndex = 1;
            saveFileDialogObj.Title = "保存为";
            saveFileDialogObj.RestoreDirectory = true;

            window_title = "保存为";

            if (saveFileDialogObj.ShowDialog() == DialogResult.OK)
            {
                editFileName = saveFileDialogObj.FileName;
                m_blCommon_NoSaveChangeFlg = false;
                m_blDTMFANI_NoSaveChangeFlg = false;
                channelSettingForm.m_blChangeFlg = false;
                m_blDTMF_NoSaveChangeFlg = false;
                m_blDTMFCode_NoSaveChangeFlg = false;
                m_blToneTable_NoSaveChangeFlg = false;
                m_blToneSystem_NoSaveChangeFlg = false;
                m_blToneParam_NoSaveChangeFlg = false;
                m_blToneEncode_NoSaveChangeFlg = false;
                string filePath = saveFileDialogObj.FileName;
                // Same folder extraction as in open: the part before the last '\' or '/'.
                LastFilePath = filePath.Substring(0, filePath.LastIndexOfAny(new char[] { '\\', '/' }));
                // Grid contents go into the ROM data and AllSetData runs before the file is
                // written and shown again in the grids.
                fromGridtoData();
                AllSetData();
                channelSettingForm.m_ceRomDataObj.WriteFile(editFileName);
                fromDatatoGrid();
                this.channelSettingForm.checkBoxReflection();
                this.channelSettingForm.enableDisableReflection();
                ChangeTitleBar(this.editFileName);
                m_saveCancelFlg = false;
            }
            else
            {
                m_saveCancelFlg = true;
            }
        }
        #endregion

        #region 上書き保存
        /// <summary>
        /// 上書き保存
        /// </summary>
        private void superscriptionPreservation()
        {
            // EditFileがデフォルトファイルであるかを判断する
            // その場合は、新規保存処理を行う

            if (bCheckDefaultFile())
            {
                // 保存先データがない場合（名前をつけて保存）
                this.newPreservation();
                // newPreservation has already set m_saveCancelFlg for this path, so returning here
                // passes that result on to the caller.
                return;
            }

            // Overwrite path: grid edits go into the ROM data and are written to editFileName, the
            // grids are refilled, and m_saveCancelFlg false tells callers to go on.
            fromGridtoData();
            channelSettingForm.m_ceRomDataObj.WriteFile(editFileName);
            channelSettingForm.m_blChangeFlg = false;
            fromDatatoGrid();
            this.channelSettingForm.checkBoxReflection();
            this.channelSettingForm.enableDisableReflection();

            m_saveCancelFlg = false;

        }
        #endregion

        #region デフォルトファイルであるか
        /// <summary>
        /// Returns true when editFileName's file name matches one of four default names; both sides
        /// are upper-cased, so "C:\x\DefaultUA.c99" matches. Any exception, such as a null name
        /// reaching ToUpper, also returns true, so the caller uses Save As. An empty editFileName
        /// gives "" and returns false.
        /// </summary>
        private bool bCheckDefaultFile()
        {
            bool bCheckDefault = false;

            string edpath = this.editFileName;

            try
            {
                string fname = System.IO.Path.GetFileName(edpath);
                fname = fname.ToUpper();

                if (fname == ("defaultvc.c99".ToUpper()))
                {
                    bCheckDefault = true;
                }
                else if (fname == ("defaultua.c99".ToUpper()))
                {
                    bCheckDefault = true;
                }
                else if (fname == ("defaultud.c99".ToUpper()))
                {
                    bCheckDefault = true;
                }
                else if (fname == ("defaultui.c99".ToUpper()))
                {
                    bCheckDefault = true;
                }
                else
                {
                    bCheckDefault = false;
                }
            }
            catch (Exception)
            {
                bCheckDefault = true;
            }
            return bCheckDefault;
        }
        #endregion

        #region 最近使ったファイル履歴の表示
        private void makeRecentFileItem(int opFlag)
        {
            // Maintains the four-entry recent-file list shown in File menu items 13 to 16 and
            // stored as INI entries 0 to 3. opFlag 0 puts editFileName first: a listed file moves
            // to the top and the entries above it shift down one. An unlisted file goes in at the
            // top and the fourth entry drops off. Any other opFlag rebuilds the items from the INI
            // entries.
            bool existFileData = false;
            if (opFlag == 0)
            {// opFlags = 0 の時は、最近使ったファイル履歴に新規追加する
                existFileData = true;
                // 今ファイルが１番目にある場合は、何もしない
                if (fileToolStripMenuItem.DropDownItems[13].Text == RECENTFILENUM1 + editFileName)
                {
                    // 何もしない
                }
                else if (fileToolStripMenuItem.DropDownItems[14].Text == RECENTFILENUM2 + editFileName)
                {
                    // 2番目にある場合は、最上位に持ってきて、以下をシフトする
                    string str1, str2, str3, str4;
                    // Item texts are a 3-character prefix such as the "&1 " built below, followed
                    // by the path, so Substring(3) recovers the path and a shorter text counts as
                    // empty. Match in slot 2: A, B, C, D becomes B, A, C, D.
                    str1 = fileToolStripMenuItem.DropDownItems[13].Text;
                    if (str1.Length >= 3)
                        str1 = str1.Substring(3);
                    else
                        str1 = "";

                    str2 = fileToolStripMenuItem.DropDownItems[14].Text;
                    if (str2.Length >= 3)
                        str2 = str2.Substring(3);
                    else
                        str2 = "";

                    str3 = fileToolStripMenuItem.DropDownItems[15].Text;
                    if (str3.Length >= 3)
                        str3 = str3.Substring(3);
                    else
                        str3 = "";

                    str4 = fileToolStripMenuItem.DropDownItems[16].Text;
                    if (str4.Length >= 3)
                        str4 = str4.Substring(3);
                    else
                        str4 = "";

                    // Visibility is only switched on inside these branches; the checks at the end
                    // of the method settle the final state.
                    fileToolStripMenuItem.DropDownItems[13].Text = RECENTFILENUM1 + str2;
                    if (str2 != "")
                        toolStripMenuItem2.Visible = true;
                    fileToolStripMenuItem.DropDownItems[14].Text = RECENTFILENUM2 + str1;
                    if (str1 != "")
                        toolStripMenuItem3.Visible = true;
                    fileToolStripMenuItem.DropDownItems[15].Text = RECENTFILENUM3 + str3;
                    if (str3 != "")
                        toolStripMenuItem4.Visible = true;
                    fileToolStripMenuItem.DropDownItems[16].Text = RECENTFILENUM4 + str4;
                    if (str4 != "")
                        toolStripMenuItem5.Visible = true;

                    // The INI entries get the same order as the menu, so a later rebuild with
                    // opFlag 1 shows the same list.
                    this.m_ceINIObj.SetIniRecentFiles(0, str2);
                    this.m_ceINIObj.SetIniRecentFiles(1, str1);
                    this.m_ceINIObj.SetIniRecentFiles(2, str3);
                    this.m_ceINIObj.SetIniRecentFiles(3, str4);
                }
                else if (fileToolStripMenuItem.DropDownItems[15].Text == RECENTFILENUM3 + editFileName)
                {
                    // 3番目にある場合は、最上位に持ってきて、以下をシフトする
                    string str1, str2, str3, str4;
                    // Match in slot 3: A, B, C, D becomes C, A, B, D.
                    str1 = fileToolStripMenuItem.DropDownItems[13].Text;
                    if (str1.Length >= 3)
                        str1 = str1.Substring(3);
                    else
                        str1 = "";

                    str2 = fileToolStripMenuItem.DropDownItems[14].Text;
                    if (str2.Length >= 3)
                        str2 = str2.Substring(3);
                    else
                        str2 = "";

                    str3 = fileToolStripMenuItem.DropDownItems[15].Text;
                    if (str3.Length >= 3)
                        str3 = str3.Substring(3);
                    else
                        str3 = "";

                    str4 = fileToolStripMenuItem.DropDownItems[16].Text;
                    if (str4.Length >= 3)
                        str4 = str4.Substring(3);
                    else
                        str4 = "";

                    fileToolStripMenuItem.DropDownItems[13].Text = RECENTFILENUM1 + str3;
                    if (str3 != "")
                        toolStripMenuItem2.Visible = true;
                    fileToolStripMenuItem.DropDownItems[14].Text = RECENTFILENUM2 + str1;
                    if (str1 != "")
                        toolStripMenuItem3.Visible = true;
                    fileToolStripMenuItem.DropDownItems[15].Text = RECENTFILENUM3 + str2;
                    if (str2 != "")
                        toolStripMenuItem4.Visible = true;
                    fileToolStripMenuItem.DropDownItems[16].Text = RECENTFILENUM4 + str4;
                    if (str4 != "")
                        toolStripMenuItem5.Visible = true;

                    this.m_ceINIObj.SetIniRecentFiles(0, str3);
                    this.m_ceINIObj.SetIniRecentFiles(1, str1);
                    this.m_ceINIObj.SetIniRecentFiles(2, str2);
                    this.m_ceINIObj.SetIniRecentFiles(3, str4);
                }
                else if (fileToolStripMenuItem.DropDownItems[16].Text == RECENTFILENUM4 + editFileName)
                {
                    // 4番目にある場合は、最上位に持ってきて、以下をシフトする
                    string str1, str2, str3, str4;
                    // Match in slot 4: A, B, C, D becomes D, A, B, C.
                    str1 = fileToolStripMenuItem.DropDownItems[13].Text;
                    if (str1.Length >= 3)
                        str1 = str1.Substring(3);
                    else
                        str1 = "";

                    str2 = fileToolStripMenuItem.DropDownItems[14].Text;
                    if (str2.Length >= 3)
                        str2 = str2.Substring(3);
                    else
                        str2 = "";

                    str3 = fileToolStripMenuItem.DropDownItems[15].Text;
                    if (str3.Length >= 3)
                        str3 = str3.Substring(3);
                    else
                        str3 = "";

                    str4 = fileToolStripMenuItem.DropDownItems[16].Text;
                    if (str4.Length >= 3)
                        str4 = str4.Substring(3);
                    else
                        str4 = "";

                    fileToolStripMenuItem.DropDownItems[13].Text = RECENTFILENUM1 + str4;
                    if (str4 != "")
                        toolStripMenuItem2.Visible = true;
                    fileToolStripMenuItem.DropDownItems[14].Text = RECENTFILENUM2 + str1;
                    if (str1 != "")
                        toolStripMenuItem3.Visible = true;
                    fileToolStripMenuItem.DropDownItems[15].Text = RECENTFILENUM3 + str2;
                    if (str2 != "")
                        toolStripMenuItem4.Visible = true;
                    fileToolStripMenuItem.DropDownItems[16].Text = RECENTFILENUM4 + str3;
                    if (str3 != "")
                        toolStripMenuItem5.Visible = true;

                    this.m_ceINIObj.SetIniRecentFiles(0, str4);
                    this.m_ceINIObj.SetIniRecentFiles(1, str1);
                    this.m_ceINIObj.SetIniRecentFiles(2, str2);
                    this.m_ceINIObj.SetIniRecentFiles(3, str3);
                }
                else
                {
                    string str1, str2, str3, str4;
                    // Not listed: putting E first gives E, A, B, C, and D drops off the list.
                    str1 = fileToolStripMenuItem.DropDownItems[13].Text;
                    if (str1.Length >= 3)
                        str1 = str1.Substring(3);
                    else
                        str1 = "";

                    str2 = fileToolStripMenuItem.DropDownItems[14].Text;
                    if (str2.Length >= 3)
                        str2 = str2.Substring(3);
                    else
                        str2 = "";

                    str3 = fileToolStripMenuItem.DropDownItems[15].Text;
                    if (str3.Length >= 3)
                        str3 = str3.Substring(3);
                    else
                        str3 = "";

                    str4 = fileToolStripMenuItem.DropDownItems[16].Text;
                    if (str4.Length >= 3)
                        str4 = str4.Substring(3);
                    else
                        str4 = "";

                    fileToolStripMenuItem.DropDownItems[13].Text = RECENTFILENUM1 + editFileName;
                    if (editFileName != "")
                        toolStripMenuItem2.Visible = true;
                    fileToolStripMenuItem.DropDownItems[14].Text = RECENTFILENUM2 + str1;
                    if (str1 != "")
                        toolStripMenuItem3.Visible = true;
                    fileToolStripMenuItem.DropDownItems[15].Text = RECENTFILENUM3 + str2;
                    if (str2 != "")
                        toolStripMenuItem4.Visible = true;
                    fileToolStripMenuItem.DropDownItems[16].Text = RECENTFILENUM4 + str3;
                    if (str3 != "")
                        toolStripMenuItem5.Visible = true;

                    this.m_ceINIObj.SetIniRecentFiles(0, editFileName);
                    this.m_ceINIObj.SetIniRecentFiles(1, str1);
                    this.m_ceINIObj.SetIniRecentFiles(2, str2);
                    this.m_ceINIObj.SetIniRecentFiles(3, str3);
                }
                // usefileCounter is reset to 1 here, while the rebuild branch adds one for each
                // non-empty INI entry.
                usefileCounter = 1; // ここから処理を始める時、一番最初にセットしておく
            }
            else
            {
                // Rebuild: each INI entry is trimmed and written as "&n path" into item 12 + n;
                // e.g. entry 0 "C:\a.c99" gives "&1 C:\a.c99" in item 13. Empty entries still get
                // their "&n " text, and their toolStripMenuItem is hidden.
                int ii = 0;
                string fname = "";
                for (ii = 0; ii < 4; ii++)
                {
                    fname = this.m_ceINIObj.GetIniRecentFiles(ii);
                    fname = fname.Trim();
                    if (fname != "")
                    {
                        existFileData = true;
                        usefileCounter++;
                        fileToolStripMenuItem.DropDownItems[13 + ii].Text = "&" + (ii + 1).ToString() + " " + fname;
                        if (ii == 0)
                        {
                            toolStripMenuItem2.Visible = true;
                        }
                        else if (ii == 1)
                        {
                            toolStripMenuItem3.Visible = true;
                        }
                        else if (ii == 2)
                        {
                            toolStripMenuItem4.Visible = true;
                        }
                        else if (ii == 3)
                        {
                            toolStripMenuItem5.Visible = true;
                        }
                    }
                    else
                    {
                        fileToolStripMenuItem.DropDownItems[13 + ii].Text = "&" + (ii + 1).ToString() + " " + fname;
                        if (ii == 0)
                        {
                            toolStripMenuItem2.Visible = false;
                        }
                        else if (ii == 1)
                        {
                            toolStripMenuItem3.Visible = false;
                        }
                        else if (ii == 2)
                        {
                            toolStripMenuItem4.Visible = false;
                        }
                        else if (ii == 3)
                        {
                            toolStripMenuItem5.Visible = false;
                        }
                    }
                }

            }
            // toolStripMenuItem1 shows only when no recent entry exists; opFlag 0 always counts as
            // having one.
            if (existFileData == true)
                toolStripMenuItem1.Visible = false;
            else
                toolStripMenuItem1.Visible = true;

            // These checks run last, so they decide the final visibility of toolStripMenuItem2 to
            // 5: shown only when the text is longer than 3 characters, i.e. more than the bare
            // prefix.
            if (this.toolStripMenuItem2.Text.Length > 3)
            {
                this.toolStripMenuItem2.Visible = true;
            }
            else
            {
                this.toolStripMenuItem2.Visible = false;
            }

            if (this.toolStripMenuItem3.Text.Length > 3)
            {
                this.toolStripMenuItem3.Visible = true;
            }
            else
            {
                this.toolStripMenuItem3.Visible = false;
            }

            if (this.toolStripMenuItem4.Text.Length > 3)
            {
                this.toolStripMenuItem4.Visible = true;
            }
            else
            {
                this.toolStripMenuItem4.Visible = false;
            }

            if (this.toolStripMenuItem5.Text.Length > 3)
            {
                this.toolStripMenuItem5.Visible = true;
            }
            else
            {
                this.toolStripMenuItem5.Visible = false;
            }
        }
        #endregion

        #region 最近使ったファイル履歴の実行
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Opens a file from the recent list. sender is the clicked item, whose text is
            // expected to read "&N path" with N a single digit. Edits flagged in m_blChangeFlg or
            // the channel form are saved through saveConfirmation without a prompt.
            int usefn = 0;
            ToolStripItem mitem = (ToolStripItem)sender;
            string wStr = "";
            int wInt = 0;

            if (this.m_blChangeFlg || channelSettingForm.m_blChangeFlg)	// Channelの保存フラグもチェックする
            {
                //変更が加わっている
                this.saveConfirmation();
            }
            this.editFileName = mitem.Text;
            // Finds the slot holding the clicked text; if no slot matches exactly, usefn stays 0.
            if (fileToolStripMenuItem.DropDownItems[13].Text == this.editFileName) usefn = 0;
            else if (fileToolStripMenuItem.DropDownItems[14].Text == this.editFileName) usefn = 1;
            else if (fileToolStripMenuItem.DropDownItems[15].Text == this.editFileName) usefn = 2;
            else if (fileToolStripMenuItem.DropDownItems[16].Text == this.editFileName) usefn = 3;

            if (this.editFileName.Length > 4)
            {
                wStr = this.editFileName;
                // The digit after '&' is kept to restore the item text on failure, and the path
                // starts after the 3-character prefix with leading spaces trimmed. Example: "&2
                // C:\b.c99" gives wInt 2 and path "C:\b.c99".
                wInt = Convert.ToInt32(wStr.Substring(1, 1), 10);
                wStr.Remove(3);
                wStr = wStr.Substring(3);
                wStr = wStr.TrimStart();
                this.editFileName = wStr;

                bool filesave = channelSettingForm.m_ceRomDataObj.ReadFile(editFileName);
                if (filesave)
                {
                    // 最近使ったファイルに保存しなおし。
                    // 今回のファイルを最上部にして、他をシフトする
                    this.makeRecentFileItem(0);
                    ChangeTitleBar(this.editFileName);
                    fromDatatoGrid();
                    this.channelSettingForm.checkBoxReflection();
                    this.channelSettingForm.enableDisableReflection();
                    return;
                }
                else
                {
                    // On failure the item keeps only its "&N" text, and the INI entries after the
                    // failed slot move up one, leaving the last one empty. Example: A, B, C, D
                    // with B failing becomes A, C, D, "". makeRecentFileItem(1) then rebuilds the
                    // menu from the INI.
                    mitem.Text = "&" + wInt;
                    // 失敗の場合はINIファイルをシフトする
                    string s1, s2, s3, s4; s4 = null;
                    s1 = this.m_ceINIObj.GetIniRecentFiles(0);
                    s2 = this.m_ceINIObj.GetIniRecentFiles(1);
                    s3 = this.m_ceINIObj.GetIniRecentFiles(2);
                    s4 = this.m_ceINIObj.GetIniRecentFiles(3);
                    switch (usefn)
                    {
                        case 0:
                            s1 = s2; s2 = s3; s3 = s4; s4 = "";
                            break;
                        case 1:
                            s2 = s3; s3 = s4; s4 = "";
                            break;
                        case 2:
                            s3 = s4; s4 = "";
                            break;
                        case 3:
                            s4 = "";
                            break;
                    }
                    this.m_ceINIObj.SetIniRecentFiles(0, s1);
                    this.m_ceINIObj.SetIniRecentFiles(1, s2);
                    this.m_ceINIObj.SetIniRecentFiles(2, s3);
                    this.m_ceINIObj.SetIniRecentFiles(3, s4);
                    makeRecentFileItem(1);
                }
            }
        }
        #endregion
    }
}
