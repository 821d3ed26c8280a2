/*
 * Event handlers for the common settings tabs, the menus and the help keys mostly steer help to
 * the right topic. Entering a field calls relatedItemInitial and then sets topicsBrowser.Url to a
 * page built by getToipcUri from st_FilePash and a path inside the help file; text fields also
 * select their contents. F1 in a field hands that field to a per-section help routine. The
 * show..._thehelpFile routines pick a page from the sender's TabIndex and open it with
 * Help.ShowHelp. Tab captions ending in '*' get a red star, and a tab switch starts a background
 * thread for its help.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CE99
{
	/// <summary>
	/// Handlers that the designer parts wire for the common settings panel, the menus and the
	/// 2-tone panels, and the help routines the panels call.
	/// </summary>
	public partial class mainScreen : System.Windows.Forms.Form
	{
		#region common Tab

		/// <summary>
		/// Draws a tab caption; a trailing '*' (set by TabChange) is drawn in red after the title.
		/// </summary>
		private void CommonTab_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			// The sender is cast to TabControl, so this handler suits only owner-drawn tab
			// controls; e.Index picks the page being painted.
			TabControl tab = (TabControl)sender;
			string strText = tab.TabPages[e.Index].Text;
			// TrimEnd removes every trailing '*', so "Hardware*" gives the title "Hardware", and a
			// caption with two stars still shows a single red star.
			string strTitle = strText.TrimEnd('*');
			Rectangle rect = tab.GetTabRect(e.Index);

			// The background is painted first so the text lands on top of it.
			e.DrawBackground();
			using (Brush brText = new SolidBrush(tab.TabPages[e.Index].ForeColor))
			{
				// Text starts 4 pixels right of and 3 pixels below the tab rectangle's corner, and
				// the brush is disposed as soon as the title is drawn.
				e.Graphics.DrawString(strTitle, tab.Font, brText, rect.X + 4, rect.Y + 3);
			}
			// 変更ありのタブは「*」を赤で表示
			if (strTitle.Length != strText.Length)
			{
				// The star starts where the measured title ends; with the same 4 and 3 pixel
				// offsets it sits right after the title. A caption without a star has equal
				// lengths and gets nothing more drawn.
				SizeF size = e.Graphics.MeasureString(strTitle, tab.Font);
				e.Graphics.DrawString("*", tab.Font, Brushes.Red, rect.X + 4 + size.Width, rect.Y + 3);
			}
		}

		/// <summary>
		/// Switching tabs points the topics pane at the tab's help page; commonTab_helpread_thr
		/// reads the tab title through Invoke, so it runs on its own thread.
		/// </summary>
		private void commonTab_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// ウィンドウ生成前はInvokeできないので処理しない
			if (!this.IsHandleCreated)
			{
				return;
			}
			// Each tab switch starts a new thread, and IsBackground lets the process exit without
			// waiting for it to finish.
			Thread thrHelp = new Thread(new ThreadStart(commonTab_helpread_thr));
			thrHelp.IsBackground = true;
			thrHelp.Start();
		}

		#endregion

		#region hardware Enter

		private void hardwareCombo1_Enter(object sender, System.EventArgs e)
		{
			// Every Enter handler calls relatedItemInitial first and sets the help page second, so
			// the topics pane follows whichever field has focus.
			relatedItemInitial();
			// For example, this URL becomes st_FilePash followed by
			// "::\Ce99_CM_Hardware\HLP_HRD_FREQ.htm".
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_FREQ.htm"));
		}

		private void hardwareCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_OFFSET.htm"));
		}

		private void hardwareCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_SPACE.htm"));
		}

		private void hardwareCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_SQREL.htm"));
		}

		private void hardwareCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_SQATCK.htm"));
		}

		private void hardwareCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_SQHYST.htm"));
		}

		private void hardwareCombo7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_DCSRX.htm"));
		}

		private void hardwareCombo8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_DCSTX.htm"));
		}

		private void hardwareCombo9_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_CTCRELEASE.htm"));
		}

		private void hardwareText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			// hardwareText1 opens the section page HLP_HARDWARE.htm rather than a page named after
			// a single field.
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HARDWARE.htm"));
			// SelectAll runs after the help update, so typing into the box that just took focus
			// replaces its whole value.
			this.hardwareText1.SelectAll();
		}

		private void hardwareText2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_IF.htm"));
			this.hardwareText2.SelectAll();
		}

		private void hardwareText3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_PLLBREGISTER.htm"));
			this.hardwareText3.SelectAll();
		}

		private void hardwareText4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_FREQ_RANGE_FROM.htm"));
			this.hardwareText4.SelectAll();
		}

		private void hardwareText5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HRD_FREQ_RANGE_TO.htm"));
			this.hardwareText5.SelectAll();
		}

		#endregion

		#region scanning Enter

		private void scanningCombo1_Enter(object sender, System.EventArgs e)
		{
			// The scanning combos follow the same two steps, with pages from the Ce99_CM_Scanning
			// folder.
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Scanning\\HLP_SCN_RESUME1.htm"));
		}

		private void scanningCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Scanning\\HLP_SCN_RESUME2.htm"));
		}

		private void scanningCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Scanning\\HLP_SCN_TALKBK.htm"));
		}

		private void scanningCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Scanning\\HLP_SCN_REVCHAN.htm"));
		}

		private void scanningCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Scanning\\HLP_SCN_SCNBEEP.htm"));
		}

		private void scanningCombo7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Scanning\\HLP_SCN_DWINSCAN.htm"));
		}

		#endregion

		#region powerSaving Enter

		private void powerSaveCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			// Each power saving combo maps to one HLP_PSAV page in the Ce99_CM_PowerSaving folder.
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_PowerSaving\\HLP_PSAV_TRANST.htm"));
		}

		private void powerSaveCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_PowerSaving\\HLP_PSAV_PENALT.htm"));
		}

		private void powerSaveCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_PowerSaving\\HLP_PSAV_REL.htm"));
		}

		private void powerSaveCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_PowerSaving\\HLP_PSAV_SAVEMODE.htm"));
		}

		private void powerSaveCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_PowerSaving\\HLP_PSAV_BTRYALERT.htm"));
		}

		private void powerSaveCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_PowerSaving\\HLP_PSAV_TXBTRYALERT.htm"));
		}

		private void powerSaveCombo7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_PowerSaving\\HLP_PSAV_BTRYALERTINT.htm"));
		}

		private void powerSaveCombo8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_PowerSaving\\HLP_PSAV_MICGAIN.htm"));
		}

		#endregion

		#region frontPanel Enter

		private void frontPanelCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			// Front panel combos take their pages from the Ce99_CM_LockFunction folder.
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_LockFunction\\HLP_FP_PTTLOCK.htm"));
		}

		private void frontPanelCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_LockFunction\\HLP_FP_DIALLOCK.htm"));
		}

		private void frontPanelCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_LockFunction\\HLP_FP_KEYLOCK.htm"));
		}

		#endregion

		#region keyFunction Enter

		private void keyfunctionCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			// Key-function combos 1 to 4 map to the SIDE1/SIDE2 PRESS and HOLD pages in that
			// order: 1 and 2 are PRESS, 3 and 4 are HOLD.
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_KeyFunction\\HLP_KF_SIDE1_PRESS.htm"));
		}

		private void keyfunctionCombo1_Leave(object sender, System.EventArgs e)
		{
			// Leaving one of these four combos calls relatedItemInitial again without touching the
			// topics URL, so the page stays until another field is entered.
			relatedItemInitial();
		}

		private void keyfunctionCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_KeyFunction\\HLP_KF_SIDE2_PRESS.htm"));
		}

		private void keyfunctionCombo2_Leave(object sender, System.EventArgs e)
		{
			relatedItemInitial();
		}

		private void keyfunctionCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_KeyFunction\\HLP_KF_SIDE1_HOLD.htm"));
		}

		private void keyfunctionCombo3_Leave(object sender, System.EventArgs e)
		{
			relatedItemInitial();
		}

		private void keyfunctionCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_KeyFunction\\HLP_KF_SIDE2_HOLD.htm"));
		}

		private void keyfunctionCombo4_Leave(object sender, System.EventArgs e)
		{
			relatedItemInitial();
		}

		#endregion

		#region emergency Enter

		private void emergencyCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Emergency\\HLP_EMG_SILENT.htm"));
		}

		private void emergencyText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			// emergencyText1 selects its text on entry like the other text fields, and its page
			// name starts with HLP_DTMF although it sits in the emergency folder.
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Emergency\\HLP_DTMF_EMGCODE.htm"));
			this.emergencyText1.SelectAll();
		}

		private void emergencyCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Emergency\\HLP_EMG_RXT.htm"));
		}

		private void emergencyCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Emergency\\HLP_EMG_TXT.htm"));
		}

		private void emergencyCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Emergency\\HLP_EMG_KHOLDT.htm"));
		}

		private void emergencyCombo7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Emergency\\HLP_EMG_LWT.htm"));
		}

		private void emergencyCombo8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Emergency\\HLP_EMG_RXBEEP.htm"));
		}

		#endregion

		#region marketing Enter

		private void marketingText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			// Marketing fields are all text boxes, so each one also selects its contents on entry.
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Marketing\\HLP_MKT_APP.htm"));
			this.marketingText1.SelectAll();
		}

		private void marketingText2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Marketing\\HLP_MKT_SERIAL.htm"));
			this.marketingText2.SelectAll();
		}

		private void marketingText3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Marketing\\HLP_MKT_CUSTMA.htm"));
			this.marketingText3.SelectAll();
		}

		#endregion

		#region miscellaneous Enter

		private void miscellaneousText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			// miscellaneousText1 is the only text box in this group, and the miscellaneous combos
			// only set their page.
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Miscellaneous\\HLP_MIC_SPLIT.htm"));
			this.miscellaneousText1.SelectAll();
		}

		private void miscellaneousCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Miscellaneous\\HLP_MIC_PWRON.htm"));
		}

		private void miscellaneousCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Miscellaneous\\HLP_MIC_BELL.htm"));
		}

		private void miscellaneousCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Miscellaneous\\HLP_MIC_CTCSSTAIL.htm"));
		}

		private void miscellaneousCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Miscellaneous\\HLP_MIC_RADIOTORADIO.htm"));
		}

		private void miscellaneousCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Miscellaneous\\HLP_MIC_ARTSMODE.htm"));
		}

		private void miscellaneousCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Miscellaneous\\HLP_MIC_ARTSBEEP.htm"));
		}

		private void miscellaneousCombo8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Miscellaneous\\HLP_MIC_EXTJACK.htm"));
		}

		private void miscellaneousCombo10_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_CM_Miscellaneous\\HLP_MIC_LIGHTING.htm"));
		}

		#endregion

		#region KeyDown (F1)

		private void Hardware1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only F1 is acted on. Other keys are not marked Handled and reach the control as
			// usual, and the control that raised the event is passed on as sender.
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showHardware_thehelpFile(sender);
			}
		}

		private void Hardware2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				// All nine hardware handlers make the same call and differ only in their names.
				this.showHardware_thehelpFile(sender);
			}
		}

		private void Hardware3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showHardware_thehelpFile(sender);
			}
		}

		private void Hardware4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showHardware_thehelpFile(sender);
			}
		}

		private void Hardware5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showHardware_thehelpFile(sender);
			}
		}

		private void Hardware6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showHardware_thehelpFile(sender);
			}
		}

		private void Hardware7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showHardware_thehelpFile(sender);
			}
		}

		private void Hardware8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showHardware_thehelpFile(sender);
			}
		}

		private void Hardware9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showHardware_thehelpFile(sender);
			}
		}

		private void Scanning1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				// The scanning handlers send F1 to showScanning_thehelpFile with the same sender
				// rule.
				this.showScanning_thehelpFile(sender);
			}
		}

		private void Scanning2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showScanning_thehelpFile(sender);
			}
		}

		private void Scanning3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showScanning_thehelpFile(sender);
			}
		}

		private void Scanning4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showScanning_thehelpFile(sender);
			}
		}

		private void Scanning5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showScanning_thehelpFile(sender);
			}
		}

		private void Scanning6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showScanning_thehelpFile(sender);
			}
		}

		private void Scanning7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showScanning_thehelpFile(sender);
			}
		}

		private void Powersaving1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				// The power saving handlers use showPowerSaving_thehelpFile.
				this.showPowerSaving_thehelpFile(sender);
			}
		}

		private void Powersaving2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showPowerSaving_thehelpFile(sender);
			}
		}

		private void Powersaving3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showPowerSaving_thehelpFile(sender);
			}
		}

		private void Powersaving4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showPowerSaving_thehelpFile(sender);
			}
		}

		private void Powersaving5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showPowerSaving_thehelpFile(sender);
			}
		}

		private void Powersaving6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showPowerSaving_thehelpFile(sender);
			}
		}

		private void Powersaving7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showPowerSaving_thehelpFile(sender);
			}
		}

		private void Powersaving8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showPowerSaving_thehelpFile(sender);
			}
		}

		private void Frontpanel1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				// The three front panel handlers call showFrontPanel_thehelpFile.
				this.showFrontPanel_thehelpFile(sender);
			}
		}

		private void Frontpanel2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showFrontPanel_thehelpFile(sender);
			}
		}

		private void Frontpanel3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showFrontPanel_thehelpFile(sender);
			}
		}

		private void Keyfunction1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				// The key-function F1 handlers are separate from the Leave handlers above, and
				// none of them calls relatedItemInitial.
				this.showKeyFunction_thehelpFile(sender);
			}
		}

		private void Keyfunction2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showKeyFunction_thehelpFile(sender);
			}
		}

		private void Keyfunction3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showKeyFunction_thehelpFile(sender);
			}
		}

		private void Keyfunction4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showKeyFunction_thehelpFile(sender);
			}
		}

		private void Emergency1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				// Emergency handlers 1 to 8 all route to showEmergency_thehelpFile.
				this.showEmergency_thehelpFile(sender);
			}
		}

		private void Emergency2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showEmergency_thehelpFile(sender);
			}
		}

		private void Emergency3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showEmergency_thehelpFile(sender);
			}
		}

		private void Emergency4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showEmergency_thehelpFile(sender);
			}
		}

		private void Emergency5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showEmergency_thehelpFile(sender);
			}
		}

		private void Emergency6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showEmergency_thehelpFile(sender);
			}
		}

		private void Emergency7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showEmergency_thehelpFile(sender);
			}
		}

		private void Emergency8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showEmergency_thehelpFile(sender);
			}
		}

		private void Miscellaneous1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				// Miscellaneous1 to 9 and the two miscellaneous text boxes below share
				// showMiscellaneous_thehelpFile.
				this.showMiscellaneous_thehelpFile(sender);
			}
		}

		private void Miscellaneous2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showMiscellaneous_thehelpFile(sender);
			}
		}

		private void Miscellaneous3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showMiscellaneous_thehelpFile(sender);
			}
		}

		private void Miscellaneous4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showMiscellaneous_thehelpFile(sender);
			}
		}

		private void Miscellaneous5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showMiscellaneous_thehelpFile(sender);
			}
		}

		private void Miscellaneous6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showMiscellaneous_thehelpFile(sender);
			}
		}

		private void Miscellaneous7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showMiscellaneous_thehelpFile(sender);
			}
		}

		private void Miscellaneous8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showMiscellaneous_thehelpFile(sender);
			}
		}

		private void Miscellaneous9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showMiscellaneous_thehelpFile(sender);
			}
		}

		private void miscellaneousText2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showMiscellaneous_thehelpFile(sender);
			}
		}

		private void miscellaneousText3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				this.showMiscellaneous_thehelpFile(sender);
			}
		}

		#endregion

		#region Menu

		/// <summary>
		/// The Edit menu shows the enable/disable items the same way as its Click handler.
		/// </summary>
		private void editToolStripMenuItem_DropDownOpened(object sender, System.EventArgs e)
		{
			// m_iCoordinates_Y is read from channelSettingForm every time the menu opens, so the
			// items follow its current value: 2 gives ShowEditItem(0), and any other value gives
			// ShowEditItem(1).
			if (this.channelSettingForm.m_iCoordinates_Y == 2)
			{
				ShowEditItem(0);
			}
			else
			{
				ShowEditItem(1);
			}
		}

		/// <summary>
		/// Command event of [View]-[Toolbar]; ini item 0 holds the toolbar state.
		/// </summary>
		private void toolbarToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//Updates the display to tool bar.
			if (false == toolbarToolStripMenuItem.Checked)
			{
				// The branch follows Checked as it stands when the handler runs: false hides the
				// toolbar and writes 0 to ini item 0, and true shows it and writes 1.
				toolbarToolStripMenuItem.Checked = false;
				toolStrip.Visible = false;
				//Write the display value of the tool bar in the ini file.
				m_ceINIObj.GetSetIniItemVisible(0, 0);
			}
			else
			{
				toolbarToolStripMenuItem.Checked = true;
				toolStrip.Visible = true;
				m_ceINIObj.GetSetIniItemVisible(0, 1);
			}
		}

		#endregion

		#region Help

		/// <summary>
		/// Topic URL inside the compiled help: helpFilePath is the "mk:@MSITStore:...CE99.chm"
		/// prefix and topic the page path, joined by "::\" as basicAlignment does.
		/// </summary>
		private string getToipcUri(string helpFilePath, string topic)
		{
			// For example, topic "Ce99_Signaling\HLP_MNU_2TONC.htm" yields helpFilePath followed
			// by "::\Ce99_Signaling\HLP_MNU_2TONC.htm"; neither side is checked for an existing
			// separator.
			return helpFilePath + "::\\" + topic;
		}

		///<summary>
		/// DTMF ANIヘルプを開く
		///</summary>
		private void showDTMFANI_thehelpFile( object sender )
		{
			// sender must be a Control, because its TabIndex picks the page; changing tab indexes
			// in the designer changes which page a field opens.
			Control me = (Control)sender;
			int i = me.TabIndex;
			string defaultPage;
			string helpFileName;

			switch( i )
			{
				// TabIndex 2, 4, 6 and 8 open the ANI_TX, ANI_ANICODE, ANI_SPEED and ANI_DELAY
				// pages, and any other index, odd ones included, opens the ANI menu page.
				case 2:
					defaultPage = "Ce99_Signaling\\HLP_ANI_TX.htm";
					break;

				case 4:
					defaultPage = "Ce99_Signaling\\HLP_ANI_ANICODE.htm";
					break;

				case 6:
					defaultPage = "Ce99_Signaling\\HLP_ANI_SPEED.htm";
					break;

				case 8:
					defaultPage = "Ce99_Signaling\\HLP_ANI_DELAY.htm";
					break;

				default:
					defaultPage = "Ce99_Signaling\\HLP_MNU_ANI.htm";
					break;
			}

			System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
			// The help file is looked for beside the entry assembly. For Location "dir\app.exe",
			// GetFileName gives "app.exe", Remove cuts those 7 characters to leave "dir\", and
			// CST_HELPFILE_NAME is appended to that.
			string strFile = System.IO.Path.GetFileName( asm.Location );
			helpFileName = asm.Location.Remove(asm.Location.Length - strFile.Length) + CST_HELPFILE_NAME;

			// ShowHelp opens the help file with this form as parent and passes the chosen page as
			// its keyword argument, whereas the topics pane takes a full URL from getToipcUri.
			Help.ShowHelp( this, helpFileName, defaultPage );
		}

		///<summary>
		/// DTMFヘルプを開く
		///</summary>
		private void showDTMF_thehelpFile( object sender )
		{
			Control me = (Control)sender;
			int i = me.TabIndex;
			string defaultPage;
			string helpFileName;

			// The DTMF routine uses the same scheme with three mapped indexes, 2, 4 and 6; any
			// other index opens HLP_MNU_DTMF.htm.
			switch( i )
			{
				case 2:
					defaultPage = "Ce99_Signaling\\HLP_DTMF_PAUSEC.htm";
					break;

				case 4:
					defaultPage = "Ce99_Signaling\\HLP_DTMF_PAUSET.htm";
					break;

				case 6:
					defaultPage = "Ce99_Signaling\\HLP_DTMF_CODE.htm";
					break;

				default:
					defaultPage = "Ce99_Signaling\\HLP_MNU_DTMF.htm";
					break;
			}

			System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
			string strFile = System.IO.Path.GetFileName( asm.Location );
			// The help path is built the same way as in the ANI routine, from the entry assembly's
			// folder.
			helpFileName = asm.Location.Remove(asm.Location.Length - strFile.Length) + CST_HELPFILE_NAME;

			Help.ShowHelp( this, helpFileName, defaultPage );
		}

		///<summary>
		/// パスワードヘルプを開く
		///</summary>
		private void showPasswprd_thehelpFile( object sender )
		{
			Control me = (Control)sender;
			int i = me.TabIndex;
			string defaultPage;
			string helpFileName;

			// Here the mapped TabIndex values are the odd numbers 1 and 3, and every other index
			// opens HLP_PASWD.htm.
			switch( i )
			{
				case 1:
					defaultPage = "Ce99_CM_Password\\HLP_PAS_ENABLE.htm";
					break;

				case 3:
					defaultPage = "Ce99_CM_Password\\HLP_PAS_PASSWD.htm";
					break;

				default:
					defaultPage = "Ce99_CM_Password\\HLP_PASWD.htm";
					break;
			}

			System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
			string strFile = System.IO.Path.GetFileName( asm.Location );
			helpFileName = asm.Location.Remove(asm.Location.Length - strFile.Length) + CST_HELPFILE_NAME;

			// The password help opens through the same ShowHelp call, with the page as keyword.
			Help.ShowHelp( this, helpFileName, defaultPage );
		}

		#endregion
	}
}
