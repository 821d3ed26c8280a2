/*
 * Handles the main window's radio transfer, basic alignment, help, channel-edit and five-tone menu
 * commands of mainScreen. Each radio transfer gives a modal upDownload dialog its own CERomData
 * copy of channelSettingForm's ROM buffers. The buffers are copied back only when the dialog's
 * m_CommStatus is true, and the grid is then rebuilt with fromDatatoGrid. Basic alignment chains
 * three dialogs: a read transfer, the basicAlignment editor and a write transfer, handing the
 * buffers and the chosen unit string from each one to the next. Channel edits are forwarded to
 * channelSettingForm. The five-tone panes are built once into an Infragistics dock area and then
 * shown on demand.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using System.Reflection;

namespace CE99
{
	/// <summary>
	/// mainScreen の概略説明です。
	/// </summary>
	public partial class mainScreen : Form
	{
		#region EventHandler：ダウンロード・ボタンのクリック
		/// <summary>
		/// ダウンロード・ボタンのクリック
		/// </summary>
		private void downloadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Unapplied edits in a child panel block the download outright; the user must apply
			// them first. The alignment and firmware commands instead offer to save.
			if(getNoSaveChange_Child() == true)
			{
				MessageBox.Show("点击 \"应用\" 或 \"确定\" 键以保存变更。"
					, "CE99"
					, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			if(MessageBox.Show("是否要开始写入?"
				,DOWNLOADTITLEBARTEXT
				,MessageBoxButtons.YesNo
				,MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Every value the transfer needs is assigned to the dialog's fields before
				// ShowDialog; nothing is handed over once the dialog is running.
				upDownload upDownloadFrm = new upDownload(1);

                upDownloadFrm.tFiveToneFlg = FifeToneFlag;

                upDownloadFrm.FIF10SPFlag = FIF10SPOK;

                upDownloadFrm.m_FIF10SP_Selected = m_FIF10SP_Selected;

				upDownloadFrm.Text = DOWNLOADTITLEBARTEXT;

				// The progress bar fills right-to-left for this transfer. The write stage of basic
				// alignment sets the opposite layout.
				upDownloadFrm.upDownloadProgressBar.RightToLeft = RightToLeft.Yes;
				upDownloadFrm.upDownloadProgressBar.RightToLeftLayout = true;

                upDownloadFrm.m_CEOptionMode = m_CEOptionMode;

                upDownloadFrm.m_iPortNum = m_ComPort;
                upDownloadFrm.m_iBaudRate = m_BaudRate;
                // メイン画面上のデータを保存する

				saveEditingData();

				// CEデータオブジェクトを作成し、メモリに確保する

				upDownloadFrm.m_clsRomData = new CERomData(0, 0, 774, 26, 323);	// スレッドに引数を渡せないのでいったんフレーム側に渡す。

				// fromGridtoData runs before DataCopy, so anything it stores into
				// channelSettingForm's ROM object is part of the buffers sent to the dialog.
				fromGridtoData();

				// The dialog works on its own CERomData, so a failed or aborted transfer leaves
				// channelSettingForm's data as it was.
				upDownloadFrm.m_clsRomData.DataCopy(channelSettingForm.m_ceRomDataObj.m_bEeprom
					, channelSettingForm.m_ceRomDataObj.m_bFlash
					, channelSettingForm.m_ceRomDataObj.m_bSGData
					, channelSettingForm.m_ceRomDataObj.m_bFiveTone);

				upDownloadFrm.ShowDialog();

				// Buffers are copied back only on success. The grid is then rebuilt before the
				// checkbox and enable states are reapplied, so those controls follow the new data.
				if(upDownloadFrm.m_CommStatus == true)
				{
					channelSettingForm.m_ceRomDataObj.DataCopy(upDownloadFrm.m_clsRomData.m_bEeprom
						, upDownloadFrm.m_clsRomData.m_bFlash
						, upDownloadFrm.m_clsRomData.m_bSGData
						, upDownloadFrm.m_clsRomData.m_bFiveTone);

					// フレーム画面上のデータを設定する

					fromDatatoGrid();
					channelSettingForm.checkBoxReflection();
					channelSettingForm.enableDisableReflection();

				}


                // Runs after any confirmed download, whether it succeeded or not. It unticks the
                // serial-write box, disables marketingText2 and clears FIF10SPOK, so the next
                // download carries FIF10SPOK false unless the box is ticked again.
                if (SerialWritecheck.Checked == true)
                {
                    SerialWritecheck.Checked = false;
                    marketingText2.Enabled = false;
                    FIF10SPOK = false;
                }



            }
		}
		#endregion



		#region EventHandler：基本校正調整のクリック
		/// <summary>
		/// 基本校正調整のクリック
		/// </summary>
		private void basicAllignmentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// buttonResult is reused for both prompts below; its Cancel start value is always
			// overwritten before it is read.
			DialogResult buttonResult = DialogResult.Cancel;

			// Yes saves first, No continues without saving, and Cancel abandons alignment.
			if((getNoSaveChange_All() == true))
			{
				buttonResult = MessageBox.Show("是否保存变更?",
					"CE99",
					MessageBoxButtons.YesNoCancel,
					MessageBoxIcon.Question);
				
				if(buttonResult == DialogResult.Yes)
				{
					// 現在の設定をコンピュータ上に保存する
					
					// アプリケーションにCEデータファイル名の記録をおく
					saveConfirmation();
				}
				else if(buttonResult == DialogResult.Cancel)
				{
					return;
				}
			}
			else
			{
				m_saveCancelFlg = false;
			}
			
			// This answer replaces whatever m_saveCancelFlg held from the branches above. Only OK
			// here lets alignment go ahead.
			buttonResult = MessageBox.Show("注意!\n您正要开始调整模式。\n必须遵循所有VX-230 系列服务手册里的调整指南。",
				"CE99",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Warning);
			if(buttonResult == DialogResult.OK)
			{
				m_saveCancelFlg = false;
			}
			else
			{
				m_saveCancelFlg = true;
			}

			if(m_saveCancelFlg == false)
			{
				// First stage: a transfer dialog that works on a copy of the current buffers and
				// returns the radio's data in m_clsRomData.
				upDownload upDownloadFrm1 = new upDownload(2);

                upDownloadFrm1.tFiveToneFlg = FifeToneFlag;

                upDownloadFrm1.Text = "基本校准";
				upDownloadFrm1.upDownloadProgressBar.RightToLeft = RightToLeft.Yes;
				upDownloadFrm1.upDownloadProgressBar.RightToLeftLayout = true;

                upDownloadFrm1.strBasicAlignmentUnit = strBasicAlignmentUnit;

                upDownloadFrm1.m_CEOptionMode = m_CEOptionMode;

                upDownloadFrm1.m_iPortNum = m_ComPort;
                upDownloadFrm1.m_iBaudRate = m_BaudRate;
                upDownloadFrm1.m_FIF10SP_Selected = m_FIF10SP_Selected;

				// 無線機データの読み出し

				upDownloadFrm1.m_clsRomData = new CERomData(0, 0, 774, 26, 323);	// スレッドに引数を渡せないのでいったんフレーム側に渡す。

				upDownloadFrm1.m_clsRomData.DataCopy(channelSettingForm.m_ceRomDataObj.m_bEeprom, channelSettingForm.m_ceRomDataObj.m_bFlash, channelSettingForm.m_ceRomDataObj.m_bSGData, channelSettingForm.m_ceRomDataObj.m_bFiveTone);

                // ShowDialog returns only once the form is hidden or closed, so this loop normally
                // ends on its first check. While the form is still visible it sleeps 100 ms per
                // pass on the UI thread.
                upDownloadFrm1.ShowDialog();

                while (upDownloadFrm1.Visible == true)
                {
                    if (upDownloadFrm1.Visible == false)
                        break;
                    System.Threading.Thread.Sleep(100);
                }


				// The unit string goes into the read dialog and back out. It then seeds the
				// alignment combo and is read back from it after that dialog closes.
				strBasicAlignmentUnit = upDownloadFrm1.strBasicAlignmentUnit;

				if(upDownloadFrm1.m_CommStatus == true)
				{
					// The alignment editor is created only after a successful read, on the same
					// COM port.
					basicAlignment	basicAlignmentFrm1 = new basicAlignment(m_ComPort);

                    // The main object takes the read data before alignment, so the grid shows the
                    // radio's values even if alignment is later cancelled.
                    channelSettingForm.m_ceRomDataObj.DataCopy(upDownloadFrm1.m_clsRomData.m_bEeprom,
                                                                upDownloadFrm1.m_clsRomData.m_bFlash,
                                                                upDownloadFrm1.m_clsRomData.m_bSGData,
                                                                upDownloadFrm1.m_clsRomData.m_bFiveTone);

					// The editor gets a separate copy, so its changes reach channelSettingForm
					// only through a successful write.
					basicAlignmentFrm1.m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);	// スレッドに引数を渡せないのでいったんフレーム側に渡す。

					basicAlignmentFrm1.m_ceRomDataObj.DataCopy(upDownloadFrm1.m_clsRomData.m_bEeprom, upDownloadFrm1.m_clsRomData.m_bFlash, upDownloadFrm1.m_clsRomData.m_bSGData, upDownloadFrm1.m_clsRomData.m_bFiveTone);

					fromDatatoGrid();

					basicAlignmentFrm1.basicAlignmentCombo1.Text = strBasicAlignmentUnit;

					basicAlignmentFrm1.m_iBand = m_iBandNum;
                    basicAlignmentFrm1.st_FilePash = st_FilePash;

					basicAlignmentFrm1.ShowDialog();


                    while (basicAlignmentFrm1.Visible == true)
                    {
                        if (basicAlignmentFrm1.Visible == false)
                            break;
                        System.Threading.Thread.Sleep(100);
                    }

                    // Stored even when alignment was cancelled, so the next run starts from the
                    // last unit chosen.
                    strBasicAlignmentUnit = basicAlignmentFrm1.basicAlignmentCombo1.Text;

					// A write stage runs only when the editor was closed without cancelling.
					if(basicAlignmentFrm1.cancelFlg == false)
					{
						upDownload upDownloadFrm2 = new upDownload(3);
                        upDownloadFrm2.tFiveToneFlg = FifeToneFlag;
                        upDownloadFrm2.m_CEOptionMode = m_CEOptionMode;
						// The write stage uses a left-to-right progress bar and a writing label.
						// uploadFlg is set only for this third dialog.
						upDownloadFrm2.upDownloadProgressBar.RightToLeft = RightToLeft.No;
						upDownloadFrm2.upDownloadProgressBar.RightToLeftLayout = false;
						upDownloadFrm2.Text = "基本校准";
						upDownloadFrm2.upDownloadLabel.Text = "正在写入...";

						upDownloadFrm2.uploadFlg = true;

						upDownloadFrm2.m_iPortNum = m_ComPort;
						// Fixed at 9600 rather than m_BaudRate, matching the speed the alignment
						// work leaves the radio at.
						upDownloadFrm2.m_iBaudRate = 9600;	// 校正作業で変更した速度

						upDownloadFrm2.m_clsRomData = new CERomData(0, 0, 774, 26, 323);	// スレッドに引数を渡せないのでいったんフレーム側に渡す。

						// The editor's buffers are what get written, not channelSettingForm's.
						upDownloadFrm2.m_clsRomData.DataCopy(basicAlignmentFrm1.m_ceRomDataObj.m_bEeprom
							, basicAlignmentFrm1.m_ceRomDataObj.m_bFlash
							, basicAlignmentFrm1.m_ceRomDataObj.m_bSGData
							, basicAlignmentFrm1.m_ceRomDataObj.m_bFiveTone);

						upDownloadFrm2.ShowDialog();


                        while (upDownloadFrm2.Visible == true)
                        {
                            if (upDownloadFrm2.Visible == false)
                                break;
                            System.Threading.Thread.Sleep(100);
                        }

						// After a successful write the main object mirrors exactly what was
						// written. After a failed write it keeps the read data.
						if(upDownloadFrm2.m_CommStatus == true)
						{
							channelSettingForm.m_ceRomDataObj.DataCopy(upDownloadFrm2.m_clsRomData.m_bEeprom
								, upDownloadFrm2.m_clsRomData.m_bFlash
								, upDownloadFrm2.m_clsRomData.m_bSGData
								, upDownloadFrm2.m_clsRomData.m_bFiveTone);
						}
					}

					// Runs whether or not a write happened, reloading the grid from
					// channelSettingForm. The title bar is then set to FILENAME_NONE, since the
					// data now comes from the radio rather than a saved file.
					fromDatatoGrid();
					channelSettingForm.checkBoxReflection();
					channelSettingForm.enableDisableReflection();
					ChangeTitleBar(FILENAME_NONE);


                    if (SerialWritecheck.Checked == true)
                    {
                        SerialWritecheck.Checked = false;
                        marketingText2.Enabled = false;
                        FIF10SPOK = false;
                    }


                }
			}
		}
		#endregion


		#region EventHandler：ヘルプ・トピックスのクリック

		/// <summary>
		/// The help path is the executable's directory plus CST_HELPFILE_NAME: removing the file
		/// name from a location ending in "\\bin\\CE99.exe" leaves "...\\bin\\", and the help file
		/// name is appended to that.
		/// </summary>
		private void	helpTopicsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Assembly assem = Assembly.GetEntryAssembly();
			string strExeFile = Path.GetFileName(assem.Location);
			string strHelpPath = assem.Location.Remove(assem.Location.Length - strExeFile.Length) + CST_HELPFILE_NAME;
			// The third argument selects a topic page inside the help file; the toolbar help
			// button opens this same page.
			Help.ShowHelp(this, strHelpPath, "Ce99_Main\\HLP_CHAN_NR.htm");
		}
		#endregion

		#region EventHandler：始める前にのクリック
		private void	getStartedToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Assembly assem = Assembly.GetEntryAssembly();
			string strExeFile = Path.GetFileName(assem.Location);
			string strHelpPath = assem.Location.Remove(assem.Location.Length - strExeFile.Length) + CST_HELPFILE_NAME;
			Help.ShowHelp(this, strHelpPath, "Ce99\\HLP_OVERVIEW.htm");
		}
		#endregion

		#region FUNCTION: ChangetoBig
		string ChangetoBig(string in_str)
		{
			string strOut = "";
			return strOut;
		}
		#endregion

		#region EventHandler：よくあるトラブルのクリック
		private void commonProblemsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Assembly assem = Assembly.GetEntryAssembly();
			string strExeFile = Path.GetFileName(assem.Location);
			string strHelpPath = assem.Location.Remove(assem.Location.Length - strExeFile.Length) + CST_HELPFILE_NAME;
			Help.ShowHelp(this, strHelpPath, "Ce99\\HLP_COM_PROBLEMS.htm");
		}
		#endregion

		#region EventHandler：CE99内容のクリック
		private void aboutCE99ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			about	aboutFrm1 = new about();

			aboutFrm1.ShowDialog();
		}
		#endregion

		#region EventHandler:右クリック-ChannelCopy
		/// <summary>
		/// The toolbar icon and the context-menu item share behaviour by calling the same
		/// channelSettingForm method.
		/// </summary>
		private void copyIcon_Click(object sender, System.EventArgs e)
		{
			channelSettingForm.ChannelSetting_Copy();
		}

		private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			channelSettingForm.ChannelSetting_Copy();
		}
		#endregion

		#region EventHandler:右クリック、ツールバー-ChannelPaste
		/// <summary>
		/// The undo snapshot has to be taken before the paste changes the grid, so that
		/// undoExecuter brings back the state from before the paste.
		/// </summary>
		private void pasteIcon_Click(object sender, System.EventArgs e)
		{
			// UNDOバッファに保存する

			channelSettingForm.undoMaker();

			// ペーストを実行する

			channelSettingForm.ChannelSetting_Paste();
		}

		private void pasteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// UNDOバッファに保存する

			channelSettingForm.undoMaker();

			// ペーストを実行する

			channelSettingForm.ChannelSetting_Paste();
		}
		#endregion

		#region EventHandler:右クリック、ツールバー-ChannelCut
		/// <summary>
		/// Unlike paste, neither cut, insert nor delete calls undoMaker in these handlers before
		/// forwarding.
		/// </summary>
		private void cutIcon_Click(object sender, System.EventArgs e)
		{
			channelSettingForm.ChannelSetting_Cut();
		}

		private void cutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			channelSettingForm.ChannelSetting_Cut();
		}
		#endregion

		#region EventHandler:右クリック、ツールバー-ChannelInsert
		private void insertIcon_Click(object sender, System.EventArgs e)
		{
			channelSettingForm.ChannelSetting_Insert();
		}

		private void insertToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			channelSettingForm.ChannelSetting_Insert();
		}
		#endregion

		#region EventHandler:右クリック、ツールバー-ChannelDelete
		private void deleteIcon_Click(object sender, System.EventArgs e)
		{
			channelSettingForm.ChannelSetting_Delete();
		}

		private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			channelSettingForm.ChannelSetting_Delete();
		}
		#endregion


		#region EventHandler:右クリック　ChannelEnable
		private void enableToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			channelSettingForm.ChannelSetting_ChEnable();
		}
		#endregion

		#region EventHandler:右クリック　ChannelDisable
		private void disableToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			channelSettingForm.ChannelSetting_ChDisble();
		}
		#endregion
		#region EventHandler:ツールバー　Undo
		/// <summary>
		/// Restores the snapshot kept by undoMaker, which in this file is taken only before a
		/// paste.
		/// </summary>
		private void undoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			channelSettingForm.undoExecuter();
		}
		#endregion

		#region EventHandler:Hlpボタン
		private void hlptoolbutton_click(object sender, System.EventArgs e)
		{
			Assembly assem = Assembly.GetEntryAssembly();
			string strExeFile = Path.GetFileName(assem.Location);
			string strHelpPath = assem.Location.Remove(assem.Location.Length - strExeFile.Length) + CST_HELPFILE_NAME;
			Help.ShowHelp(this, strHelpPath, "Ce99_Main\\HLP_CHAN_NR.htm");
		}
		#endregion

		#region EventHandler:ファームウェアアップデートボタン
		/// <summary>
		/// Unapplied child edits can be saved, discarded (No) or used to abort (Cancel) before the
		/// external updater starts.
		/// </summary>
		private void firmwareUpdateToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			// ファームウェアアップデートプログラムを起動する
			if(getNoSaveChange_Child() == true)
			{
				DialogResult buttonResult = DialogResult.Cancel;

				buttonResult = MessageBox.Show("是否保存变更?",
					"CE99",
					MessageBoxButtons.YesNoCancel,
					MessageBoxIcon.Question);
				if(buttonResult == DialogResult.Yes)
				{
					// 現在の設定をコンピュータ上に保存する

					// アプリケーションにCEデータファイル名の記録をおく
					saveConfirmation();
				}
				else if(buttonResult == DialogResult.Cancel)
				{
					return;
				}
			}
			string	strPath;

			strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			// The updater is started by bare file name. Process_Exited is the only place where the
			// controls disabled below are enabled again.
			hProcess = Process.Start("FW4.exe");
			// Exited is raised only when EnableRaisingEvents is true.
			hProcess.EnableRaisingEvents = true;				// イベント処理をする
			hProcess.Exited += new EventHandler(Process_Exited);		// イベント処理を記載したメソッド
			Application.DoEvents();

			// Keep this list the same as the one in Process_Exited; a control disabled here but
			// not re-enabled there stays unusable after the update.
			this.menuStrip.Enabled = false;
			this.toolStrip.Enabled = false;
			this.dtmfCodePanel.Enabled = false;
			this.dtmfPanel.Enabled = false;
			this.dtmfAniPanel.Enabled = false;
			this.toneTablePanel.Enabled = false;
			this.toneParameterPanel.Enabled = false;
			this.toneEncodePanel.Enabled = false;
			this.toneSystemPanel.Enabled = false;
			this.fiveToneCommonPanel.Enabled = false;
			this.fiveToneTablePanel.Enabled = false;
			this.fiveToneSystemPanel.Enabled = false;
			this.fiveToneDecodePanel.Enabled = false;
			this.fiveToneEncodePanel.Enabled = false;
			this.commonPanel.Enabled = false;
			this.channelSettingForm.channelSettingGrid.Enabled =false;

            // Same serial-write reset as after a download.
            if (SerialWritecheck.Checked == true)
            {
                SerialWritecheck.Checked = false;
                marketingText2.Enabled = false;
                FIF10SPOK = false;
            }

        }
		/// <summary>
		/// With no SynchronizingObject set, Exited arrives on a worker thread. The re-enabling
		/// therefore runs through Invoke on the UI thread.
		/// </summary>
		private void Process_Exited(object sender, EventArgs e)
		{
			Application.DoEvents();
			this.Invoke(new UseControl( ()=>{

				this.menuStrip.Enabled = true;
				this.toolStrip.Enabled = true;
				this.dtmfCodePanel.Enabled = true;
				this.dtmfPanel.Enabled = true;
				this.dtmfAniPanel.Enabled = true;
				this.toneTablePanel.Enabled = true;
				this.toneParameterPanel.Enabled = true;
				this.toneEncodePanel.Enabled = true;
				this.toneSystemPanel.Enabled = true;
				this.fiveToneCommonPanel.Enabled = true;
				this.fiveToneTablePanel.Enabled = true;
				this.fiveToneSystemPanel.Enabled = true;
				this.fiveToneDecodePanel.Enabled = true;
				this.fiveToneEncodePanel.Enabled = true;
				this.commonPanel.Enabled = true;
				this.channelSettingForm.channelSettingGrid.Enabled =true;
				// The process has already exited, so WaitForExit returns at once. Close then
				// releases the Process resources held by hProcess.
				hProcess.WaitForExit();
				hProcess.Close();
			}));

			Application.DoEvents();
		}

		#endregion

		#region EventHandler:5音サブメニュー押下動作
		/// <summary>
		/// Shows the five-tone pane picked from the submenu. All hidden panes are first gathered
		/// into one tab group so they reappear together.
		/// </summary>
		private void fiveToneSubMenuItem_Click(object sender, EventArgs e)
		{
			int		intCnt;
			// -1 means the sender is not one of the five-tone menu items, and nothing changes.
			int		intMenuIndex = FiveTone_GetMenuIndex(sender);

			if(intMenuIndex == -1)
			{
				return;
			}

			//非表示にしておく
			this.ultraDockManager.Visible = false;

			// 5音データ未作成時の処理
			if(m_bl5ToneFirstFlg == true)
			{
				// 5音パネルを確保するを確保する
				fiveToneObjectMaker();
				m_bl5ToneFirstFlg = false;
			}

			Infragistics.Win.UltraWinDock.DockableControlPane	dcpDummy = null;
			Infragistics.Win.UltraWinDock.DockableControlPane	dcpControl;

			// The first hidden pane becomes the anchor, and each later hidden pane moves into the
			// anchor's parent group. For example, if panes 1 and 3 are hidden, pane 3 joins pane
			// 1's group and pane 1 is the anchor.
			for(intCnt = 0; intCnt < 5; intCnt ++)
			{
				//対象DCP取得
				dcpControl = FiveTone_GetDCPControl(intCnt);
				if(dcpControl.IsVisible == false)
				{
					if(dcpDummy == null)
					{
						dcpDummy = dcpControl;
					}
					else
					{
						dcpControl.RepositionToGroup(dcpDummy.Parent);
					}
				}
			}

			//対象DCP取得
			Infragistics.Win.UltraWinDock.DockableControlPane	dcpTable = FiveTone_GetDCPControl(intMenuIndex);

			// When all five panes are already visible there is no anchor, so the requested pane
			// itself is the one shown.
			if(dcpDummy == null)
			{
				dcpDummy = dcpTable;
			}

			fiveTone_ShowData();

			//表示に戻す
			this.ultraDockManager.Visible = true;
			
			// Showing the anchor brings its whole group back; Activate then brings the requested
			// pane's tab to the front.
			m_Comkey = false;

			//表示
			dcpDummy.Show();

			//アクティブにする
			dcpTable.Activate();

		}
		#endregion

		#region FUNCTION:5音エリア設定
		/// <summary>
		/// Builds the five-tone dock area, sizes it, then initialises the forms and loads their
		/// data. The loop makes a second call return at once if dap5Tone is already registered.
		/// </summary>
		private void fiveToneObjectMaker()
		{
			int intChkDockFormCnt;

			for(intChkDockFormCnt = 0; intChkDockFormCnt < ultraDockManager.DockAreas.Count; intChkDockFormCnt++)
			{
				if(ultraDockManager.DockAreas[intChkDockFormCnt].Equals(dap5Tone))
				{
					return;
				}
			}
			//****************************//
			//*** Dockable Area Pane生成 ***//
			//****************************//
			dcp5ToneCommon = new Infragistics.Win.UltraWinDock.DockableControlPane(	FIVETONECOMMON_TITLE
																					, FIVETONECOMMON_TITLE
																					, this.fiveToneCommonPanel);
			dcp5ToneTable = new Infragistics.Win.UltraWinDock.DockableControlPane(	FIVETONETABLE_TITLE
																					, FIVETONETABLE_TITLE
																					, this.fiveToneTablePanel);
			dcp5ToneSystem = new Infragistics.Win.UltraWinDock.DockableControlPane(	FIVETONESYSTEM_TITLE
																					, FIVETONESYSTEM_TITLE
																					, this.fiveToneSystemPanel);
			dcp5ToneDecode = new Infragistics.Win.UltraWinDock.DockableControlPane(	FIVETONEDECODE_TITLE
																					, FIVETONEDECODE_TITLE
																					, this.fiveToneDecodePanel);
			dcp5ToneEncode = new Infragistics.Win.UltraWinDock.DockableControlPane(	FIVETONEENCODE_TITLE
																					, FIVETONEENCODE_TITLE
																					, this.fiveToneEncodePanel);

			// The five panes are tabs in one group, and the group sits in an area docked to the
			// left.
			dgp5Tone = new Infragistics.Win.UltraWinDock.DockableGroupPane();

			// グループにパネルを設定する
			dgp5Tone.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dgp5Tone.Panes.Add(dcp5ToneCommon);
			dgp5Tone.Panes.Add(dcp5ToneTable);
			dgp5Tone.Panes.Add(dcp5ToneSystem);
			dgp5Tone.Panes.Add(dcp5ToneDecode);
			dgp5Tone.Panes.Add(dcp5ToneEncode);

			dap5Tone = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft);
			// グループのパネルをエリアに設定する
			dap5Tone.Panes.Add(dgp5Tone);
			
			// The key assigned here is how the area is looked up below; it must be set before
			// those lookups.
			dap5Tone.Key = FIVETONE_KEY;

			ultraDockManager.DockAreas.Add(dap5Tone);


            // Sizes scale with m_fZoom and are floored. At zoom 1.25 each panel is 1100 by 525,
            // and the area is 1123 by 590 (899 × 1.25 = 1123.75, floored).
            int width = (int)Math.Floor(880 * m_fZoom);
            int height = (int)Math.Floor(420 * m_fZoom);

			//エリアサイズ固定値
			this.fiveToneCommonPanel.Size	= new Size(width, height);
			this.fiveToneTablePanel.Size	= new Size(width, height);
			this.fiveToneSystemPanel.Size	= new Size(width, height);
			this.fiveToneDecodePanel.Size	= new Size(width, height);
            this.fiveToneEncodePanel.Size = new Size(width, height);
            //エリア領域サイズ調整
            int width2 = (int)Math.Floor(899 * m_fZoom);
            int height2 = (int)Math.Floor(472 * m_fZoom);
            this.ultraDockManager.DockAreas[FIVETONE_KEY].Size
				= new Size(width2, height2);
			// The floating position centres the area on the form's screen. On a 1920-wide screen
			// with a 1123-wide area, x = (1920 − 1123) / 2 = 398 with integer division.
			this.ultraDockManager.DockAreas[FIVETONE_KEY].FloatingLocation
				= new Point(((Screen.GetBounds(this).Width - this.ultraDockManager.DockAreas[FIVETONE_KEY].Size.Width) / 2)
							, ((Screen.GetBounds(this).Height - this.ultraDockManager.DockAreas[FIVETONE_KEY].Size.Height) / 2));

			//ドッキング可能領域設定
			this.dcp5ToneCommon.Settings.AllowDockTop =  Infragistics.Win.DefaultableBoolean.False;
			// Docking to the top is refused at pane, group and area level alike.
			this.dcp5ToneTable.Settings.AllowDockTop =  Infragistics.Win.DefaultableBoolean.False;
			this.dcp5ToneSystem.Settings.AllowDockTop =  Infragistics.Win.DefaultableBoolean.False;
			this.dcp5ToneDecode.Settings.AllowDockTop =  Infragistics.Win.DefaultableBoolean.False;
			this.dcp5ToneEncode.Settings.AllowDockTop =  Infragistics.Win.DefaultableBoolean.False;

			this.dgp5Tone.Settings.AllowDockTop =  Infragistics.Win.DefaultableBoolean.False;
			this.ultraDockManager.DockAreas[FIVETONE_KEY].Settings.AllowDockTop =  Infragistics.Win.DefaultableBoolean.False;

			//フォームの表示
			this.fiveToneCommonPanel.Visible =  true;
			// The panels are made visible before fiveTone_FormInit, and the data is loaded only
			// after the forms are initialised.
			this.fiveToneTablePanel.Visible =  true;
			this.fiveToneSystemPanel.Visible =  true;
			this.fiveToneDecodePanel.Visible =  true;
			this.fiveToneEncodePanel.Visible =  true;
			//フォームの初期化
			fiveTone_FormInit();

			//5音の取得
			fiveTone_LoadData();
		}
		#endregion
		#region EventHandler:5音システムGrid EnterEvent
		/// <summary>
		/// Entering the grid with the selection's left column at 6, 7, 8, 11 or 14–18 replays the
		/// grid's click handler. For example, column 15 triggers it and column 12 does not.
		/// </summary>
		private void fiveToneSystemGrid_Enter(object sender, EventArgs e)
		{
			int intCol = 0;

			relatedItemInitial();
			intCol = this.fiveToneSystemFlexGrid.Selection.LeftCol;
			if(((intCol == 6) || (intCol == 7)) || ((intCol == 8) || (intCol == 11)) || ((intCol >= 14) && (intCol <= 18)))
			{
				this.fiveToneSystemFlexGrid_Click(sender, e);
			}
			string strKeyWord = "";
			// ヘルプ画面表示
			strKeyWord = fiveToneSystem_GetKeyWord(sender);
			// The keyword is looked up for every sender, but a Button sender returns before any
			// help topic is shown.
			if(sender is System.Windows.Forms.Button)
			{
				return;
			}
			fiveTone_TopicKeyWord(strKeyWord);
		}
		#endregion
		#region EventHandler:5音テーブルGrid Enterイベント
		/// <summary>
		/// Same help-keyword flow as the system grid, without the column check.
		/// </summary>
		private void fiveToneTable_Enter(object sender, System.EventArgs e)
		{
			string strKeyWord = "";
			// ヘルプ画面表示
			strKeyWord = fiveToneTable_GetKeyWord(sender);
			if(sender is System.Windows.Forms.Button)
			{
				return;
			}
			fiveTone_TopicKeyWord(strKeyWord);
		}
		#endregion


	}
}
