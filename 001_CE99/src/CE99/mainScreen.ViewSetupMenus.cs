using System;

namespace CE99
{
	public partial class mainScreen : System.Windows.Forms.Form
	{
        #region Menu

        #region Options

        /// <summary>
        /// Command event of [Options]-[Status Bar]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void statusbarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {   
            //Updates the display to status bar.
            if (false == statusbarToolStripMenuItem.Checked)
            {
                // The menu item has already toggled its own check mark before this handler runs,
                // so Checked holds the new state. Setting it again keeps the menu, the status bar
                // and the ini value in step.
                statusbarToolStripMenuItem.Checked = false;
                // bottom status bar
                statusStrip.Visible = false;
                //Write the display value of the status bar in the ini file.
                m_ceINIObj.GetSetIniItemVisible(1, 0);
            }
            else
            {
                // Same as the hidden branch. Item 1 in the ini file holds the status bar state, 1
                // for shown and 0 for hidden.
                statusbarToolStripMenuItem.Checked = true;
                //bottom status bar display
                statusStrip.Visible = true;
                //Write the display value of the status bar in the ini file.
                m_ceINIObj.GetSetIniItemVisible(1, 1);
            }		
		}
		
		
		/// <summary>
        /// Command event of [Options]-[Default Positions]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void defaultPositionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Ini items 0 to 19 are all forced to 1 (shown). Item 1 is the status bar, items 2 to
            // 16 are the grid column groups, 17 is the status panel, 18 is the related item panel
            // and 19 is the help panel. Item 0 is written here too, though no handler in this file
            // writes it.
            int i = 0;

            // If [Default Positions] is clicked, the all value of ini is set to 1.
            for (i = 0; i < 20; i++)
            {
                // The bound of 20 covers every index passed to GetSetIniItemVisible in this file,
                // from 0 to 19. An item added above 19 would not be reset unless this bound grows
                // with it.
                m_ceINIObj.GetSetIniItemVisible(i, 1);
            }

            //When data from the ini file is expanded, the grid column is not displayed Notwithstanding call from the default location grid column always is displayed.
            //Therefore, data from the ini file is expanded after the main window is displayed once.

            //In a grid, narrow data is written.
            fromGridtoData();

            // The initial screen is displayed.
            AllSetData();

            //The comparison of initial data is carried out by flag.
            defaultPositionFlg = true;

            // The change flag of the main window is reset.
            m_blChangeFlg = false;

            // Channel Setting Screen resets the change flag.
            channelSettingForm.m_blChangeFlg = false;

            // The change flag of [Option]-[Common] is reset.
            m_blCommon_NoSaveChangeFlg = false;

            // The change flag of [ANI] is reset.
            m_blDTMFANI_NoSaveChangeFlg = false;

            // The change flag of [Setup]-[DTMF] is reset.
            m_blDTMF_NoSaveChangeFlg = false;

            // The change flag of [Code] is reset.
            m_blDTMFCode_NoSaveChangeFlg = false;

            //The change flag of [Flusher Table] of [Channel Setting Window]-[Setup]-[Tone/Inter Table] is reset.
            m_blToneTable_NoSaveChangeFlg = false;

            //The change flag of [System] of [Channel Setting Window]-[Setup]-[Tone/Inter Table] is reset.
            m_blToneSystem_NoSaveChangeFlg = false;

            //The change flag of [Parameter] of [Channel Setting Window]-[Setup]-[Tone/Inter Table] is reset.
            m_blToneParam_NoSaveChangeFlg = false;

            //The change flag of [System] of [Channel Setting Window]-[Setup]-[Tone/Inter Table] is reset.
            m_blToneSystem_NoSaveChangeFlg = false;

            // The form closes after every change flag has been cleared, so the close path sees no
            // unsaved changes and has nothing to prompt about. defaultPositionFlg stays set for
            // the rest of that path to read.
            Close(); // Closing the window.
        }

        /// <summary>
        /// Command event of [Options]-[Main Items]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void mainItemsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // set display items by item visiblity setting
            mainItemsDisplaySwitch();
        }
        
        /// <summary>
        /// Item Display Switch
        /// </summary>
		private void mainItemsDisplaySwitch()
		{
            //Pro is displayed at true mark.
            if (priToolStripMenuItem.Checked)
            {
                // Display Pri column of channel screen
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME2].Visible = true;
                //Write the display value of the Pro. item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(2, 1);
            }
            else
            {
                //  Channel screen doesn't have Pri column to display item
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME2].Visible = false;
                //Write the display value of the Pro. item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(2, 0);
            }


            //Name is displayed at true mark.
            if (wNToolStripMenuItem1.Checked)
            {
                // Display Name column of channel screen
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME3].Visible = true;
                //Write the display value of the Name item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(3, 1);
            }
            else
            {
                // Channel screen doesn't have Name column to display item
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME3].Visible = false;
                //Write the display value of the Name item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(3, 0);
            }


            //Frequency is displayed at true mark.
            if (frequencyToolStripMenuItem1.Checked)
            {
                //TX Freq and RX Freq item is displayed on channel configuration screen Frequency column.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME4].Visible = true;
                // One menu item drives two grid columns, TX and RX frequency, but only one ini
                // item, 4. The two columns must always be switched together.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME5].Visible = true;

                //Write the display value of the frequency item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(4, 1);
            }
            else
            {
                //TX Freq and RX Freq item does not display Frequency item on channel configuration screen.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME4].Visible = false;
                // Both frequency columns are hidden together, keeping them paired with ini item 4.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME5].Visible = false;
                //Write the display value of the frequency item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(4, 0);
            }


            //The display of sub-audio dial item is displayed by true.
            if (subAudioToolStripMenuItem1.Checked)
            {
                //In a channel setting window, the Tx dial and Rx dial items of sub-audio dial item are displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME6].Visible = true;
                // The two sub-audio dial columns share ini item 5 and are always shown or hidden
                // as a pair.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME7].Visible = true;
                //Write the display value of the sub-audio dial item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(5, 1);
            }
            else
            {
                //In a channel setting window, the Tx dial and Rx dial items of sub-audio dial item are not displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME6].Visible = false;
                // Both sub-audio dial columns are hidden together to match ini item 5.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME7].Visible = false;
                //Write the display value of the sub-audio dial item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(5, 0);
            }


            //The display of the energy saving item is displayed by true.
            if (powerSaveToolStripMenuItem1.Checked)
            {
                //In a channel setting window,the Pwr. save and Pre. power save items of the power saving item are displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME8].Visible = true;
                // The two power save columns share ini item 6 and move as a pair.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME9].Visible = true;
                //Write the display value of the power saving item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(6, 1);
            }
            else
            {
                //In a channel setting window,the Pwr. save and Pre. power save items of the power saving item are not displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME8].Visible = false;
                // Both power save columns are hidden together to match ini item 6.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME9].Visible = false;
                //Write the display value of the power saving item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(6, 0);
            }


            //power display is displayed as true mark.
            if (powerToolStripMenuItem1.Checked)
            {
                //Power item is displayed on channel configuration screen Power item.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME10].Visible = true;
                //Write the display value of the power item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(7, 1);
            }
            else
            {
                //Power item is not displayed on channel configuration screen Power item.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME10].Visible = false;
                //Write the display value of the power item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(7, 0);
            }


            //The display of the scan item is displayed by true.
            if (scanToolStripMenuItem1.Checked)
            {
                //In a channel setting window, the scan item of scanning project is displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME11].Visible = true;
                //Write the display value of the scan item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(8, 1);
            }
            else
            {
                //In a channel setting window, the scan item of scanning project is not displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME11].Visible = false;
                //Write the display value of the scan item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(8, 0);
            }


            //the selection display of the dial scanning item is displayed by true.
            if (dialScanToolStripMenuItem1.Checked)
            {
                //In a channel setting window, the dial scan item of scanning project is displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME12].Visible = true;
                //Write the display value of the selection of the dial scanning item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(9, 1);
            }
            else
            {
                //In a channel setting window, the dial scan item of scanning project is not displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME12].Visible = false;
                //Write the display value of the selection of the dial scanning item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(9, 0);
            }


            //[Option]-[Item]-[TOT] is displayed by true.
            if (tOTToolStripMenuItem1.Checked)
            {
                //In a channel setting window, the TOT item is displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME13].Visible = true;
                //The display value of TOT item is written in an ini file.
                m_ceINIObj.GetSetIniItemVisible(10, 1);
            }
            else
            {
                //In a channel setting window, TOT item is not displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME13].Visible = false;
                //The display value of TOT item is written in an ini file.
                m_ceINIObj.GetSetIniItemVisible(10, 0);
            }


            //The display of the squelch item is displayed by true.
            if (squelchToolStripMenuItem.Checked)
            {
                //In a channel setting window, the squelch item is displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME14].Visible = true;
                //Write the display value of the squelch item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(11, 1);
            }
            else
            {
                //In a channel setting window, the squelch item is not displayed. 
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME14].Visible = false;
                //Write the display value of the squelch item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(11, 0);
            }


            //The display of the DTMF ANI item is displayed by true.
            if (dTMFANIToolStripMenuItem.Checked)
            {
                //In a channel setting window, the DTMF ANI item is displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME15].Visible = true;
                //Write the display value of the DTMF ANI item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(12, 1);
            }
            else
            {
                 //In a channel setting window, the DTMF ANI item is not displayed.
                 channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME15].Visible = false;
                //Write the display value of the DTMF ANI item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(12, 0);
            }


            //Lockout display is displayed as true mark.
            if (lockOutToolStripMenuItem1.Checked)
            {
                //Lockout item is displayed on channel configuration screen Setting column.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME16].Visible = true;
                //Write the display value of Lockout item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(13, 1);
            }
            else
            {
                //Lockout item is not displayed on channel configuration screen Setting column.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME16].Visible = false;
                //Write the display value of Lockout item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(13, 0);
            }


            //The display of the signaling item is displayed by true.
            if (signalingToolStripMenuItem.Checked)
            {
                //In a channel setting window, the signaling item is displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME17].Visible = true;
                //Write the display value of the signaling item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(14, 1);
            }
            else
            {
                //In a channel setting window, the signaling item is not displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME17].Visible = false;
                //Write the display value of the signaling item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(14, 0);
            }


            //The display of the clock shift item is displayed by true.
            if (clockShiftToolStripMenuItem1.Checked)
            {
                //In a channel setting window, the clock shift item is displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME18].Visible = true;
                //Write the display value of the clock item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(15, 1);
            }
            else
            {
                //In a channel setting window, the clock shift item is not displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME18].Visible = false;
                //Write the display value of the clock shift item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(15, 0);
            }


            //The display of the ARTS item is displayed by true.
            if (aRTSToolStripMenuItem1.Checked)
            {
                //In a channel setting window, the ARTS item is displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME19].Visible = true;
                //Write the display value of the ARTS item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(16, 1);
            }
            else
            {
                //In a channel setting window, the ARTS item is not displayed.
                channelSettingForm.channelSettingGrid.Cols[GRIDCOLNAME19].Visible = false;
                //Write the display value of the ARTS item in the ini file.
                m_ceINIObj.GetSetIniItemVisible(16, 0);
            }
		}
		
		
		/// <summary>
        /// Command event of [Options]-[Visible items]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void visbleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A fresh dialog is created on each use. Its check boxes are filled from the menu
            // below rather than from the ini file, so the menu is the one source of the current
            // state.
            mainVisible dlgVisibleItems = new mainVisible();

            //Load the present condition in the location setting window.
            dlgVisibleItems.checkBox1.Checked	 	= priToolStripMenuItem.Checked;
            // The check box numbers do not follow the menu order. For example, checkBox3 is Name
            // and checkBox2 is Frequency. This mapping must match the copy-back block exactly, or
            // choices will land on the wrong column.
            dlgVisibleItems.checkBox3.Checked	 	= wNToolStripMenuItem1.Checked;
            dlgVisibleItems.checkBox2.Checked	 	= frequencyToolStripMenuItem1.Checked;
            dlgVisibleItems.checkBox5.Checked		= subAudioToolStripMenuItem1.Checked;
            dlgVisibleItems.checkBox4.Checked 	    = powerSaveToolStripMenuItem1.Checked;
            dlgVisibleItems.checkBox8.Checked		= powerToolStripMenuItem1.Checked;
            dlgVisibleItems.checkBox7.Checked       = scanToolStripMenuItem1.Checked;
            dlgVisibleItems.checkBox6.Checked		= dialScanToolStripMenuItem1.Checked;
            dlgVisibleItems.checkBox10.Checked		= tOTToolStripMenuItem1.Checked;
            dlgVisibleItems.checkBox9.Checked		= squelchToolStripMenuItem.Checked;
            dlgVisibleItems.checkBox12.Checked		= dTMFANIToolStripMenuItem.Checked;
            dlgVisibleItems.checkBox11.Checked		= lockOutToolStripMenuItem1.Checked;
            dlgVisibleItems.checkBox13.Checked		= signalingToolStripMenuItem.Checked;
            dlgVisibleItems.checkBox15.Checked		= clockShiftToolStripMenuItem1.Checked;
            dlgVisibleItems.checkBox16.Checked		= aRTSToolStripMenuItem1.Checked;
         

            // ShowDialog blocks until the dialog closes. The dialog's cancelFlg, not the dialog
            // result, decides below whether the choices are applied.
            dlgVisibleItems.ShowDialog();

            while (true == dlgVisibleItems.Visible)
            {
                System.Threading.Thread.Sleep(100);
            }

            //Unless the dialog was cancelled, the new values are taken into the menu.
            if (false == dlgVisibleItems.cancelFlg)
            {
                // This is the reverse of the load mapping above, pair for pair. The grid columns
                // and ini items then follow from the menu state in mainItemsDisplaySwitch.
                priToolStripMenuItem.Checked        = dlgVisibleItems.checkBox1.Checked;
                wNToolStripMenuItem1.Checked        = dlgVisibleItems.checkBox3.Checked;
                frequencyToolStripMenuItem1.Checked = dlgVisibleItems.checkBox2.Checked;
                subAudioToolStripMenuItem1.Checked  = dlgVisibleItems.checkBox5.Checked;
                powerSaveToolStripMenuItem1.Checked = dlgVisibleItems.checkBox4.Checked;
                powerToolStripMenuItem1.Checked     = dlgVisibleItems.checkBox8.Checked;
                scanToolStripMenuItem1.Checked      = dlgVisibleItems.checkBox7.Checked;
                dialScanToolStripMenuItem1.Checked  = dlgVisibleItems.checkBox6.Checked;
                tOTToolStripMenuItem1.Checked       = dlgVisibleItems.checkBox10.Checked;
                squelchToolStripMenuItem.Checked    = dlgVisibleItems.checkBox9.Checked;
                dTMFANIToolStripMenuItem.Checked    = dlgVisibleItems.checkBox12.Checked;
                lockOutToolStripMenuItem1.Checked   = dlgVisibleItems.checkBox11.Checked;
                signalingToolStripMenuItem.Checked  = dlgVisibleItems.checkBox13.Checked;
                clockShiftToolStripMenuItem1.Checked = dlgVisibleItems.checkBox15.Checked;
                aRTSToolStripMenuItem1.Checked      = dlgVisibleItems.checkBox16.Checked;

                // set display items by item visiblity setting
                mainItemsDisplaySwitch();
            }
        }

        /// <summary>
        /// Command event of [Options]-[Status]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void statusToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // if the status checkbox is ON
            if (true == statusToolStripMenuItem.Checked)
            {
                // display the status panel
                statusPanel.Visible = true;
                //Write in the ini file
                m_ceINIObj.GetSetIniItemVisible(17, 1);
            }
            else
            {
                //The status panel is disappeared.
                statusPanel.Visible = false;
                //Write in the ini file
                m_ceINIObj.GetSetIniItemVisible(17, 0);
            }
        }

        /// <summary>
        /// Command event of [Options]-[Related Item]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void relatedItemToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            
            // if the related item checkbox is ON
            if (true == relatedItemToolStripMenuItem.Checked)
            {
                //The related item panel is displayed.
                dcprelatedItem.Show();
                //Write in the ini file
                m_ceINIObj.GetSetIniItemVisible(18, 1);
            }
            else
            {
                //The related item panel is closed.
                dcprelatedItem.Close();
                //Write in the ini file
                m_ceINIObj.GetSetIniItemVisible(18, 0);
            }

        }

        /// <summary>
        /// Command event of [Options]-[Help Topic]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void helpTopicToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {		
			// if the help topic checkbox is ON
			if (true == helpTopicToolStripMenuItem1.Checked)
            {
                //The help panel is displayed.
                dcpTopics.Show();
				//Write in the ini file
				m_ceINIObj.GetSetIniItemVisible(19, 1);
            }
            else
            {
                //The help panel is closed.
                dcpTopics.Close();
				//Write in the ini file
				m_ceINIObj.GetSetIniItemVisible(19, 0);
            }
	    }

        #endregion Options

        #region Setup

        /// <summary>
        /// The creation of the setup common panel.
        /// </summary>
        private void commonObjectMaker()
		{
            // Layout is suspended and the dock manager hidden while the pane tree and the panel
            // sizes are built, so that the partly built floating pane is not drawn. Both are
            // restored near the end, in the same order.
            SuspendLayout();
			// Operate it when this sub-window is not visible.
            ultraDockManager.Visible = false;

            // Making setup common panel
            dcpCommon = new Infragistics.Win.UltraWinDock.DockableControlPane(COMMON_TITLE, COMMON_TITLE, commonPanel);

            // Making the setup common panel into group pane
            dgpCommon = new Infragistics.Win.UltraWinDock.DockableGroupPane();

            // Child panes of the setting group panel are shown as a tab group
            dgpCommon.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            // The pane nesting is fixed: the control pane goes in the group pane, the group pane
            // in a floating dock area, and that area in the dock manager. The area is looked up
            // later by COMMON_KEY, so the key must be set before the area is added.
            dgpCommon.Panes.Add(dcpCommon);

            //Making a floating dock area pane in dock manager
            dapCommon = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating);
            dapCommon.Panes.Add(dgpCommon);
            // Later lines index DockAreas by this key. A different key would make those lookups
            // miss this area.
            dapCommon.Key = COMMON_KEY;

            // From this point, ultraDockManager.DockAreas[COMMON_KEY] refers to dapCommon.
            ultraDockManager.DockAreas.Add(dapCommon);

			//Display position of setup common panel
			int TabSizeX = (int)Math.Floor(888f * m_fZoom);
			// Sizes scale with m_fZoom and are rounded down. For example, at 1.25 the tab is 1110
			// by 387 (387.5 floored) and each panel is 1110 by 506 (506.25 floored).
			int TabSizeY = (int)Math.Floor(310f * m_fZoom);
			int panelSizeX = (int)Math.Floor(888f * m_fZoom);
			int panelSizeY = (int)Math.Floor(405f * m_fZoom);

			// The tab is shorter than the panels (310 against 405 before zoom). The panels share
			// one size so that switching pages does not resize the floating pane.
			commonTab.Size = new System.Drawing.Size(TabSizeX,TabSizeY);

			//Size of Tab panel.
			commonPanel.Size = new System.Drawing.Size(panelSizeX,panelSizeY);
		    // Every page panel gets the same size as commonPanel, and the dock area below takes
		    // commonPanel's size.
		    hardwarePanel.Size = new System.Drawing.Size(panelSizeX,panelSizeY);
		    scanningPanel.Size = new System.Drawing.Size(panelSizeX,panelSizeY);
		    powerSavingPanel.Size = new System.Drawing.Size(panelSizeX,panelSizeY);
		    frontPanelPanel.Size = new System.Drawing.Size(panelSizeX,panelSizeY);
		    keyFunctionPanel.Size = new System.Drawing.Size(panelSizeX,panelSizeY);
		    emergencyPanel.Size = new System.Drawing.Size(panelSizeX,panelSizeY);
		    marketingPanel.Size = new System.Drawing.Size(panelSizeX,panelSizeY);
		    miscellaneousPanel.Size = new System.Drawing.Size(panelSizeX,panelSizeY);
		    passwordpanel.Size = new System.Drawing.Size(panelSizeX,panelSizeY);

			//Make the position setting window of setup common panel and the screen size same
			int dcpCommonSizeX	= commonPanel.Width;
			// The floating area takes its size from commonPanel after zoom, not from the tab.
			int dcpCommonSizeY	= commonPanel.Height;
			// The area is centred on the screen that holds this form. For example, with a screen
			// 1920 wide and an area 1110 wide, the left edge is (1920 - 1110) / 2 = 405. Integer
			// division drops any half pixel.
			ultraDockManager.DockAreas[COMMON_KEY].Size = new System.Drawing.Size(dcpCommonSizeX, dcpCommonSizeY);

			//[Application]Setup common panel is in the center of the screen.
		    ultraDockManager.DockAreas[COMMON_KEY].FloatingLocation = new System.Drawing.Point((System.Windows.Forms.Screen.GetBounds(this).Width - ultraDockManager.DockAreas[COMMON_KEY].Size.Width)/2, (System.Windows.Forms.Screen.GetBounds(this).Height - ultraDockManager.DockAreas[COMMON_KEY].Size.Height)/2);

            //Initial values of the hardware combo boxes.
            hardwareCombo1.Text = HARDWARECOMBO1DEFAULTVALUE;
            // These defaults only fill the controls before datatoCommon runs. That call then loads
            // the current data over them.
            hardwareCombo2.Text = HARDWARECOMBO2DEFAULTVALUE;
            hardwareCombo3.Text = HARDWARECOMBO3DEFAULTVALUE;
            hardwareCombo4.Text = HARDWARECOMBO4DEFAULTVALUE;
            hardwareCombo5.Text = HARDWARECOMBO5DEFAULTVALUE;
            hardwareCombo6.Text = HARDWARECOMBO6DEFAULTVALUE;
            hardwareCombo7.Text = HARDWARECOMBO7DEFAULTVALUE;
            hardwareCombo8.Text = HARDWARECOMBO8DEFAULTVALUE;
            hardwareCombo9.Text = HARDWARECOMBO9DEFAULTVALUE;

            //Initial values of the scanning combo boxes.
            scanningCombo1.Text = "   2 秒";
            // Literal defaults must match an entry in the combo list exactly, including the
            // leading spaces, or the text will not line up with a list item.
            scanningCombo2.Text = "   5 秒";
            scanningCombo3.Text = "   2 秒";
            scanningCombo4.Text = "禁止";
            scanningCombo5.Text = SCANNINGCOMBO5DEFAULTVALUE;
            scanningCombo6.Text = "允许";

            //Initial values of the power saving combo boxes.
            powerSaveCombo1.Text = POWERSAVINGCOMBO1DEFAULTVALUE;
            powerSaveCombo2.Text = POWERSAVINGCOMBO2DEFAULTVALUE;
            // The leading spaces here differ from the scanning defaults ("  2 秒" against "   2
            // 秒"). Each string must match its own combo's list.
            powerSaveCombo3.Text = "  2 秒";
            powerSaveCombo4.Text = "1 : 2";
            powerSaveCombo5.Text = "允许";
            powerSaveCombo6.Text = "禁止";
            powerSaveCombo7.Text = "  2 秒";
            powerSaveCombo8.Text = POWERSAVINGCOMBO8DEFAULTVALUE;

            //Initial values of the front panel combo boxes.
            frontPanelCombo1.Text = "禁止";
            frontPanelCombo2.Text = "禁止";
            frontPanelCombo3.Text = "禁止";

			//Initial values of the key function combo boxes.
			keyfunctionCombo1.Text = KEYFUNCTIONCOMBO1DEFAULTVALUE;
			// As with the other literal defaults, the text must match a combo entry exactly.
			keyfunctionCombo2.Text = "无";
			keyfunctionCombo3.Text = KEYFUNCTIONCOMBO3DEFAULTVALUE;
			keyfunctionCombo4.Text = "无";
			
			//Initial values of the emergency combo boxes.
			emergencyCombo1.Text = EMERGENCYCOMBO1DEFAULTVALUE;
			emergencyCombo2.Text = EMERGENCYCOMBO2DEFAULTVALUE;
			emergencyCombo3.Text = "禁止";
			emergencyCombo4.Text = EMERGENCYCOMBO4DEFAULTVALUE;
			emergencyCombo5.Text = EMERGENCYCOMBO5DEFAULTVALUE;
			emergencyCombo6.Text = EMERGENCYCOMBO6DEFAULTVALUE;
			emergencyCombo7.Text = EMERGENCYCOMBO7DEFAULTVALUE;
			
			//Initial values of the miscellaneous combo boxes.
			miscellaneousCombo1.Text = MISCELLANEOUSCOMBO1DEFAULTVALUE;
			miscellaneousCombo2.Text = "禁止";
			miscellaneousCombo3.Text = "禁止";
			miscellaneousCombo4.Text = "禁止";
			miscellaneousCombo5.Text = "接收发射";
			miscellaneousCombo6.Text = "禁止";
			miscellaneousCombo7.Text = MISCELLANEOUSCOMBO7DEFAULTVALUE;
			miscellaneousCombo8.Text = MISCELLANEOUSCOMBO8DEFAULTVALUE;
			miscellaneousCombo9.Text = "禁止";
			miscellaneousCombo10.Text = "允许";
			miscellaneousCombo11.Text = "允许";
						
			//Initial value of the password setting.
			passwordCombo1.Text = "禁止";

			//The apply button starts disabled.
			commonApplyButton.Enabled = false;
			
			//Initialize the variables.
			iComTabNum = 0;
			// The index and flag are reset so that tab handling starts from the first page.
			TabComflg = true;

			//Forbid docking on setting common panel.
            dcpCommon.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            // Top docking is forbidden at all three levels (pane, group and area), so the pane
            // cannot be docked to the top from any of them.
            dgpCommon.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
			ultraDockManager.DockAreas[COMMON_KEY].Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;

			//Temporarily, all work sheets are displayed so that task switch temporarily does not run.
			commonTab.Visible = true;
			// Every page is made visible once while layout is suspended, so each page is created
			// before tab switching begins. CommonViewChange then adjusts which controls are
			// enabled or shown.
			hardwarePanel.Visible = true;
			scanningPanel.Visible = true;
			powerSavingPanel.Visible = true;
			frontPanelPanel.Visible = true;
			keyFunctionPanel.Visible = true;
			emergencyPanel.Visible = true;
			marketingPanel.Visible = true;
			miscellaneousPanel.Visible = true;
			passwordpanel.Visible = true;

			//Whole display is finished.
			//Besides, the original transition view changes in CommonViewChange.


			//not enable to enter marketing code.
			marketingText2.Enabled = false;

            //In 1st screen of setup common, commonPanel state is visible = true.
            commonPanel.Visible = true;

            // Layout resumes before the dock manager is shown again, so the pane appears at its
            // final size and position.
            ResumeLayout();
            // Generated and operated when this sub-window is visible.
            ultraDockManager.Visible = true;

            //Once setup common panel is built, the current data is set into the setup common panel.
			m_CommonCreatFlg = false;
			// m_CommonCreatFlg is false only while the current data is loaded into the controls.
			// Handlers that check it can then tell loading apart from user edits. It must be set
			// back to true straight after.
			datatoCommon();
			// The change flag is cleared after loading, so values set by datatoCommon do not count
			// as unsaved changes.
			m_CommonCreatFlg = true;
			
			//The common-setup change flag in advance is nullified.
			m_blCommon_NoSaveChangeFlg = false;
		}
		
		
		/// <summary>
        /// Command event of [Setup]-[Hardware]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void hardwareToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			//The setup common panel is built on first use.
			if(true == m_blCommonFirstFlg) 
			{
                // The pane is built only on the first Setup command. Every Setup handler clears
                // m_blCommonFirstFlg after building, so later calls reuse the same pane and keep
                // the user's edits.
                commonObjectMaker();
				// The flag is cleared only after the build returns. If the build throws, the next
				// command tries again.
				m_blCommonFirstFlg = false;
			}
			
			//Display the setup common panel.
			dcpCommon.Show();
			
			//Change display appropriately according to the setting above.
			CommonViewChange();
			
			//Initial seeting is [Hardware] work sheet.
			dcpCommon.Activate();
			// The tab indexes follow the page order: 0 Hardware, 1 Scanning, 2 Power Saving, 3
			// Front Panel, 4 KeyFunction, 5 Emergency, 6 Marketing, 7 Miscellaneous, 8 Password.
			// Reordering the tabs means updating every Setup handler.
			commonTab.SelectedIndex = 0;

            //help of Tab Hardware.
            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_CM_Hardware\\HLP_HARDWARE.htm"));
		}
		
		
		/// <summary>
        /// Command event of [Setup]-[Scanning]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void scanningToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			//The setup common panel is built on first use.
			if(true == m_blCommonFirstFlg) 
			{
                commonObjectMaker();
				m_blCommonFirstFlg = false;
			}
			
			//Display the setup common panel.
			dcpCommon.Show();
			
			//Change display appropriately according to the setting above.
			CommonViewChange();
			
			//Initial seeting is [Scanning] work sheet.
			dcpCommon.Activate();
			// Index 1 is the Scanning page. This handler does not set the help URL itself.
			commonTab.SelectedIndex = 1;
		}


        /// <summary>
        /// Command event of [Setup]-[Power Saving]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void powerSavingToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			//The setup common panel is built on first use.
			if(true == m_blCommonFirstFlg) 
			{
                commonObjectMaker();
				m_blCommonFirstFlg = false;
			}
			
			//Display the setup common panel.
			dcpCommon.Show();
			
			//Change display appropriately according to the setting above.
			CommonViewChange();
			
			//Initial seeting is [Power Saving] work sheet.
			dcpCommon.Activate();
			commonTab.SelectedIndex = 2;
		}
		

		/// <summary>
        /// Command event of [Setup]-[Front Panel]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void frontPanelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			//The setup common panel is built on first use.
			if(true == m_blCommonFirstFlg) 
			{
                commonObjectMaker();
				m_blCommonFirstFlg = false;
			}
			
			//Display the setup common panel.
			dcpCommon.Show();
			
			//Change display appropriately according to the setting above.
			CommonViewChange();
			
			//Initial seeting is [Front Panel] work sheet.
			dcpCommon.Activate();
			commonTab.SelectedIndex = 3;
		}
		
		
		/// <summary>
        /// Command event of [Setup]-[KeyFunction]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void keyFunctionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			//The setup common panel is built on first use.
			if(true == m_blCommonFirstFlg) 
			{
                commonObjectMaker();
				m_blCommonFirstFlg = false;
			}
			
			//Display the setup common panel.
			dcpCommon.Show();
			
			//Change display appropriately according to the setting above.
			CommonViewChange();
			
			//Initial seeting is [KeyFunction] work sheet.
			dcpCommon.Activate();
			commonTab.SelectedIndex = 4;
		}
		
		
		/// <summary>
        /// Command event of [Setup]-[Emergency]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void emergencyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			//The setup common panel is built on first use.
			if(true == m_blCommonFirstFlg) 
			{
                commonObjectMaker();
				m_blCommonFirstFlg = false;
			}
			
			//Display the setup common panel.
			dcpCommon.Show();
			
			//Change display appropriately according to the setting above.
			CommonViewChange();
			
			//Initial seeting is [Emergency] work sheet.
			dcpCommon.Activate();
			commonTab.SelectedIndex = 5;
		}
		
		
		/// <summary>
        /// Command event of [Setup]-[Marketing]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void marketingToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			//The setup common panel is built on first use.
			if(true == m_blCommonFirstFlg) 
			{
                commonObjectMaker();
				m_blCommonFirstFlg = false;
			}
			
			//Display the setup common panel.
			dcpCommon.Show();
			
			//Change display appropriately according to the setting above.
			CommonViewChange();
			
			//Initial seeting is [Marketing] work sheet.
			dcpCommon.Activate();
			commonTab.SelectedIndex = 6;
		}
		
		
		/// <summary>
        /// Command event of [Setup]-[Miscellaneous]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void miscellaneousToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			//The setup common panel is built on first use.
			if(true == m_blCommonFirstFlg) 
			{
                commonObjectMaker();
				m_blCommonFirstFlg = false;
			}
			
			//Display the setup common panel.
			dcpCommon.Show();
			
			//Change display appropriately according to the setting above.
			CommonViewChange();
			
			//Initial seeting is [Others] work sheet.
			dcpCommon.Activate();
			commonTab.SelectedIndex = 7;
		}
		
		
		/// <summary>
        /// Command event of [Setup]-[Password]
        /// </summary>
        /// <param name="sender">EventSource</param>
        /// <param name="e">Event</param>
        private void passwordToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			//The setup common panel is built on first use.
			if(true == m_blCommonFirstFlg) 
			{
                commonObjectMaker();
				m_blCommonFirstFlg = false;
			}
			
			//Change display appropriately according to the setting above.
			CommonViewChange();

			//Display the setup common panel.
			dcpCommon.Show();

			//Initial seeting is [Password] work sheet.
			dcpCommon.Activate();
			// Unlike the other Setup handlers, this one calls CommonViewChange before Show. Index
			// 8 is the Password page.
			commonTab.SelectedIndex = 8;

            //help of Password.
            topicsBrowser.Url = new Uri(getToipcUri(st_FilePash, "Ce99_CM_Password\\HLP_PASWD.htm"));
		}


        #endregion Setup

        #endregion Menu

        /// <summary>
		/// Change the appearance appropriately according to the option mode and the firmware version.
		/// </summary>
		private void CommonViewChange()
		{
			//Outside option mode 2, the marketing code and hardware settings cannot be edited.
			if(2 != m_CEOptionMode)
			{		
				//Cannot enter marketing code.
				marketingText3.Enabled = false;
				
				//Hardware settings are disabled.
				hardwareCombo1.Enabled = false;
				// Below option mode 2 the hardware combos and texts are disabled, but nothing here
				// enables them again. Once disabled, they stay disabled until other code enables
				// them.
				hardwareCombo2.Enabled = false;
				hardwareCombo3.Enabled = false;
				hardwareCombo4.Enabled = false;
				hardwareCombo5.Enabled = false;
				hardwareCombo6.Enabled = false;
				hardwareCombo7.Enabled = false;
				hardwareCombo8.Enabled = false;
				hardwareCombo9.Enabled = false;
				hardwareText1.Enabled = false;
				hardwareText2.Enabled = false;
				hardwareText3.Enabled = false;
				hardwareText4.Enabled = false;
				hardwareText5.Enabled = false;
			}
			//When the firmware supports the emergency RX beep
			if(true == IsEmgRxBeep(m_usFirmwareVersionNum))
			{
				// The eighth emergency combo and its label are shown or hidden together, depending
				// on the firmware version read into m_usFirmwareVersionNum.
				emergencyCombo8.Visible = true;
				emergencyLabel8.Visible = true;
			}
			else
			{
				// The combo and its label are hidden as a pair, so no label is left without its
				// control.
				emergencyCombo8.Visible = false;
				emergencyLabel8.Visible = false;
			}
		}

        /// <summary>
        /// The thread function when the tab on the setup common window is switched.
        /// </summary>
        private void commonTab_helpread_thr()
        {
            //Get the name of the selected tab, and show its help page.
            this.Invoke(new UseControl(delegate() {
            tab_txt = commonTab.SelectedTab.Text;

            //In the case of [Hardware] tab
            if (tab_txt == "硬件 ")
            {
                // The tab text is matched as an exact string, including its trailing space. If a
                // tab caption is renamed, the matching string here must change with it, or that
                // tab will not update the help page. A tab with no match leaves the current help
                // page unchanged.
                topicsBrowser.Url = Uri_common1;
            }
            else if (tab_txt == "扫描 ")
            {
                topicsBrowser.Url = Uri_common2;
            }
            else if (tab_txt == "省电功能 ")
            {
                topicsBrowser.Url = Uri_common3;
            }
            else if (tab_txt == "锁定功能 ")
            {
                topicsBrowser.Url = Uri_common4;
            }
            else if (tab_txt == "键盘按键定义 ")
            {
                topicsBrowser.Url = Uri_common5;
            }
            else if (tab_txt == "紧急报警 ")
            {
                topicsBrowser.Url = Uri_common6;
            }
            else if (tab_txt == "产品编号 ")
            {
                topicsBrowser.Url = Uri_common7;
            }
            else if (tab_txt == "其他功能 ")
            {
                topicsBrowser.Url = Uri_common8;
            }
            else if (tab_txt == "密码 ")
            {
                topicsBrowser.Url = Uri_common9;
            }
            }));
        }
    }
}
