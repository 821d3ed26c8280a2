/*
 * Event handlers for the 2-tone Table, System, Parameter and Encode panes move edits between the
 * pane controls and the stored data. Every pane runs the same cycle. A change sets the pane's own
 * unsaved flag, enables Apply and adds a '*' caption, but only while m_ToneCreatFlg is true. Apply
 * writes the pane with its XxxToData method, and OK also writes every hidden tone pane before
 * closing, while Cancel reloads the pane and the hidden panes with DataToXxx. Any real write sets
 * m_blChangeFlg, and Cancel clears m_ToneCreatFlg while it reloads.
 */
using System;
using System.Windows.Forms;

namespace CE99
{
	/// <summary>
	/// 2-tone panels: the final check of the tone table, and the System, Parameter and Encode
	/// panes' OK/Cancel/Apply, change and key handlers, after the tone table pane's.
	/// </summary>
	public partial class mainScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Tab captions of the 2-tone System and Encode panes while they hold unsaved edits (the
		/// Table and Parameter panes have theirs as TONETABLE_TITLE_CHECK / TONEPARAMETER_TITLE_CHECK).
		/// </summary>
		private const string TONESYSTEM_TITLE_CHECK = "2音系统*";
		private const string TONEENCODE_TITLE_CHECK = "2音编码*";

		#region 2音列表

		/// <summary>
		/// Before OK writes the table, every box gets the same parse, fallback and clamp as when it
		/// loses focus, so text that was typed but never left is stored as a valid value.
		/// </summary>
		private void toneTable_FinelValueCheck()
		{
			// The array lists the twenty table boxes in their numbered order, so the check visits
			// box 1 first and box 20 last.
			TextBox[] wTextBoxes = new TextBox[]{
				toneTableTextBox1,  toneTableTextBox2,  toneTableTextBox3,  toneTableTextBox4,
				toneTableTextBox5,  toneTableTextBox6,  toneTableTextBox7,  toneTableTextBox8,
				toneTableTextBox9,  toneTableTextBox10, toneTableTextBox11, toneTableTextBox12,
				toneTableTextBox13, toneTableTextBox14, toneTableTextBox15, toneTableTextBox16,
				toneTableTextBox17, toneTableTextBox18, toneTableTextBox19, toneTableTextBox20
			};

			for (int i = 0; i < wTextBoxes.Length; i++)
			{
				// The leave handler is called directly, with the box as sender and
				// EventArgs.Empty, so each box is normalised as if focus had just left it,
				// whichever box really holds focus.
				toneTableListTextBox_Leave(wTextBoxes[i], System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Esc works like Cancel, F1 opens the pane's help.
		/// </summary>
		private void toneTablePanel_TextBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// Escape goes to the table pane's Cancel with this sender, so Cancel's focus test
			// decides whether anything reloads; keys other than Escape and F1 pass through
			// untouched.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				toneTableCancel_Click(sender, e);
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				fiveTone_HelpKeyWord("Ce99_Signaling\\HLP_MNU_2TONC.htm");
			}
		}

		#endregion

		#region 2音系统

		/// <summary>
		/// Column 1 steps through "-" and the ten PrimaryTBL entries; columns 2 to 4 toggle their
		/// check in m_blToneSystemCheckBuf, which TwoToneSysToData stores.
		/// </summary>
		private void toneSystemGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// Row and Col give the current cell, which after a double-click or the space bar is
			// the cell to change.
			int rowSel = this.toneSystemGrid.Row;
			int colSel = this.toneSystemGrid.Col;
			int j = 0;

			// ヘッダー行・番号列は対象外
			if (rowSel < 1 || rowSel > 16 || colSel < 1 || colSel > 4)
			{
				// Rows above 16 and columns above 4 are rejected as well, and the grid, buffer and
				// flags stay as they were.
				return;
			}

			if (colSel == 1)
			{
				string cellname = "";
				// An empty cell reads as "", which matches no PrimaryTBL entry and so becomes
				// PrimaryTBL[0], the same as "-".
				if (this.toneSystemGrid[rowSel, colSel] != null)
				{
					cellname = this.toneSystemGrid[rowSel, colSel].ToString();
				}
				// "-" (or an unknown name) goes to the first entry, the last entry back to "-".
				for (j = 0; j < 10; j++)
				{
					// The search stops at the first matching entry, and j ends at 10 only when
					// nothing matched.
					if (cellname == PrimaryTBL[j])
					{
						break;
					}
				}
				if (j == 10)
				{
					this.toneSystemGrid[rowSel, colSel] = PrimaryTBL[0];
				}
				else if (j == 9)
				{
					this.toneSystemGrid[rowSel, colSel] = "-";
				}
				else
				{
					// For example, a cell holding PrimaryTBL[3] stops the search at j = 3 and
					// becomes PrimaryTBL[4].
					this.toneSystemGrid[rowSel, colSel] = PrimaryTBL[j + 1];
				}
			}
			else
			{
				// Columns 2 to 4 are not edited as text: the flag for this row and column in
				// m_blToneSystemCheckBuf is inverted, and toneSystemCheckReflection is called once
				// the buffer has changed.
				m_blToneSystemCheckBuf[rowSel, colSel] = !m_blToneSystemCheckBuf[rowSel, colSel];
				toneSystemCheckReflection();
			}

			// While m_ToneCreatFlg is false, as during Cancel's reload, the cell still changes but
			// the pane is not marked unsaved.
			if (m_ToneCreatFlg)
			{
				m_blToneSystem_NoSaveChangeFlg = true;
				this.toneSystemApplyButton.Enabled = true;
				this.dcp2ToneSystem.TextTab = TONESYSTEM_TITLE_CHECK;
			}

			// 関連項目の更新
			toneSystemGrid_Enter(sender, e);
		}

		/// <summary>
		/// The space bar changes the current cell like a double-click.
		/// </summary>
		private void toneSystemGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Space)
			{
				toneSystemGrid_DoubleClick(sender, e);
				// Handled stops the grid from also processing the space key itself.
				e.Handled = true;
			}
		}

		private void toneSystemPanel_TextBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				toneSystemCancel_Click(sender, e);
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				fiveTone_HelpKeyWord("Ce99_Signaling\\HLP_2TONE_SYSTEM.htm");
			}
		}

		/// <summary>
		/// OK commits the system grid when it has unsaved edits, then the hidden tone panes, as the
		/// table pane's OK does.
		/// </summary>
		private void toneSystemOK_Click(object sender, System.EventArgs e)
		{
			// The grid is written only when it holds unsaved edits, and m_blChangeFlg then records
			// that the stored data changed.
			if (m_blToneSystem_NoSaveChangeFlg)
			{
				TwoToneSysToData();
				m_blChangeFlg = true;
			}
			// The flag, Apply button and caption are reset even when nothing was written, so the
			// pane reopens clean.
			m_blToneSystem_NoSaveChangeFlg = false;
			toneSystemApplyButton.Enabled = false;

			this.dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
			if (this.dcp2ToneSystem.ParentFloating != null)
			{
				this.dcp2ToneSystem.ParentFloating.Close();
			}

			//プロパティー以外のデータ更新
			if (!this.dcp2ToneTable.IsVisible)
			{
				// Each tone pane that is not visible is written to data and its caption reset,
				// without its own unsaved flag being checked or cleared.
				TwoToneTBLToData();
				this.dcp2ToneTable.TextTab = TONETABLE_TITLE;
			}
			if (!this.dcp2ToneParameter.IsVisible)
			{
				TwoTonePramToData();
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
			}
			if (!this.dcp2ToneEncode.IsVisible)
			{
				TwoToneEncToData();
				this.dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
			}

			// The docked container closes only after all writes, and then the topics pane shows
			// the 2-tone menu page.
			if (this.dcp2ToneSystem.ParentDocked != null)
			{
				this.dcp2ToneSystem.ParentDocked.Close();
			}
			this.topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_2TONC.htm"));
		}

		/// <summary>
		/// Cancel reloads the system grid from data and the hidden tone panes too.
		/// </summary>
		private void toneSystemCancel_Click(object sender, System.EventArgs e)
		{
			// When focus is outside this pane, Alt_CDorp runs instead and nothing is reloaded or
			// closed.
			if (!this.dcp2ToneSystem.Control.ContainsFocus)
			{
				Alt_CDorp();
				return;
			}

			// m_ToneCreatFlg stays false until the end, so change handlers fired by the reload,
			// such as toneEncode_TextChanged, do not mark panes unsaved.
			m_ToneCreatFlg = false;
			DataToTwoToneSys();
			m_blToneSystem_NoSaveChangeFlg = false;
			toneSystemApplyButton.Enabled = false;

			this.dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
			if (this.dcp2ToneSystem.ParentFloating != null)
			{
				this.dcp2ToneSystem.ParentFloating.Close();
			}

			//表示していない場合はデータを読んで表示する
			if (!this.dcp2ToneTable.IsVisible)
			{
				// Hidden panes are reloaded from data and their unsaved flags cleared, so any
				// edits they held are dropped.
				DataToTwoToneTBL();
				this.dcp2ToneTable.TextTab = TONETABLE_TITLE;
				m_blToneTable_NoSaveChangeFlg = false;
			}
			if (!this.dcp2ToneParameter.IsVisible)
			{
				DataToTwoTonePram();
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
				m_blToneParam_NoSaveChangeFlg = false;
			}
			if (!this.dcp2ToneEncode.IsVisible)
			{
				DataToTwoToneEnc();
				this.dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
				m_blToneEncode_NoSaveChangeFlg = false;
			}

			if (this.dcp2ToneSystem.ParentDocked != null)
			{
				this.dcp2ToneSystem.ParentDocked.Close();
			}
			// The flag is set back only after every reload, so edits made from here on mark panes
			// unsaved again.
			m_ToneCreatFlg = true;
			this.topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_2TONC.htm"));
		}

		private void toneSystemApply_Click(object sender, System.EventArgs e)
		{
			// Apply writes and resets like OK, but it leaves the pane open and the other tone
			// panes untouched.
			if (m_blToneSystem_NoSaveChangeFlg)
			{
				TwoToneSysToData();
				m_blChangeFlg = true;
			}
			m_blToneSystem_NoSaveChangeFlg = false;
			toneSystemApplyButton.Enabled = false;

			this.dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
		}

		#endregion

		#region 2音参数

		/// <summary>
		/// Esc while a combo's list is open only closes the list.
		/// </summary>
		private void toneParameterPanel_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// sender is cast to ComboBox, so wiring this handler to any other control type
				// throws InvalidCastException when Escape is pressed.
				if (((ComboBox)sender).DroppedDown == false)
				{
					toneParameterCancel_Click(sender, e);
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				fiveTone_HelpKeyWord("Ce99_Signaling\\HLP_2TONE_PARAMETER.htm");
			}
		}

		private void toneParameterPanel_TextBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// Text boxes use this variant, which cancels on Escape without a drop-down test.
				toneParameterCancel_Click(sender, e);
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				fiveTone_HelpKeyWord("Ce99_Signaling\\HLP_2TONE_PARAMETER.htm");
			}
		}

		private void toneParameterOK_Click(object sender, System.EventArgs e)
		{
			// The commit rule matches the System pane: data is written only while
			// m_blToneParam_NoSaveChangeFlg is set.
			if (m_blToneParam_NoSaveChangeFlg)
			{
				TwoTonePramToData();
				m_blChangeFlg = true;
			}
			m_blToneParam_NoSaveChangeFlg = false;
			toneParameterApplyButton.Enabled = false;

			this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
			if (this.dcp2ToneParameter.ParentFloating != null)
			{
				this.dcp2ToneParameter.ParentFloating.Close();
			}

			//プロパティー以外のデータ更新
			if (!this.dcp2ToneTable.IsVisible)
			{
				// Here the Table, System and Encode panes are the ones written when hidden.
				TwoToneTBLToData();
				this.dcp2ToneTable.TextTab = TONETABLE_TITLE;
			}
			if (!this.dcp2ToneSystem.IsVisible)
			{
				TwoToneSysToData();
				this.dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
			}
			if (!this.dcp2ToneEncode.IsVisible)
			{
				TwoToneEncToData();
				this.dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
			}

			if (this.dcp2ToneParameter.ParentDocked != null)
			{
				this.dcp2ToneParameter.ParentDocked.Close();
			}
			this.topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_2TONC.htm"));
		}

		private void toneParameterCancel_Click(object sender, System.EventArgs e)
		{
			// The same focus test as the System pane's Cancel applies, with the Parameter pane's
			// control.
			if (!this.dcp2ToneParameter.Control.ContainsFocus)
			{
				Alt_CDorp();
				return;
			}

			m_ToneCreatFlg = false;
			DataToTwoTonePram();
			m_blToneParam_NoSaveChangeFlg = false;
			toneParameterApplyButton.Enabled = false;

			this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
			if (this.dcp2ToneParameter.ParentFloating != null)
			{
				this.dcp2ToneParameter.ParentFloating.Close();
			}

			//表示していない場合はデータを読んで表示する
			if (!this.dcp2ToneTable.IsVisible)
			{
				DataToTwoToneTBL();
				this.dcp2ToneTable.TextTab = TONETABLE_TITLE;
				m_blToneTable_NoSaveChangeFlg = false;
			}
			if (!this.dcp2ToneSystem.IsVisible)
			{
				DataToTwoToneSys();
				this.dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
				m_blToneSystem_NoSaveChangeFlg = false;
			}
			if (!this.dcp2ToneEncode.IsVisible)
			{
				DataToTwoToneEnc();
				this.dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
				m_blToneEncode_NoSaveChangeFlg = false;
			}

			if (this.dcp2ToneParameter.ParentDocked != null)
			{
				this.dcp2ToneParameter.ParentDocked.Close();
			}
			m_ToneCreatFlg = true;
			this.topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_2TONC.htm"));
		}

		private void toneParameterApply_Click(object sender, System.EventArgs e)
		{
			if (m_blToneParam_NoSaveChangeFlg)
			{
				TwoTonePramToData();
				m_blChangeFlg = true;
			}
			m_blToneParam_NoSaveChangeFlg = false;
			toneParameterApplyButton.Enabled = false;

			this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
		}

		#endregion

		#region 2音编码

		/// <summary>
		/// Only edits made after the tone controls have been built mark the encode pane unsaved.
		/// </summary>
		private void toneEncode_TextChanged(object sender, System.EventArgs e)
		{
			if (m_ToneCreatFlg)
			{
				// The unsaved flag, Apply button and '*' caption are set together, and OK, Apply
				// and Cancel reset all three.
				m_blToneEncode_NoSaveChangeFlg = true;
				this.toneEncodeApplyButton.Enabled = true;
				this.dcp2ToneEncode.TextTab = TONEENCODE_TITLE_CHECK;
			}
		}

		private void toneEncodePanel_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// The Encode combos use the same cast and drop-down test as the Parameter pane.
				if (((ComboBox)sender).DroppedDown == false)
				{
					toneEncodeCancel_Click(sender, e);
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				fiveTone_HelpKeyWord("Ce99_Signaling\\HLP_2TONE_ENCODE.htm");
			}
		}

		private void toneEncodePanel_TextBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				toneEncodeCancel_Click(sender, e);
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				fiveTone_HelpKeyWord("Ce99_Signaling\\HLP_2TONE_ENCODE.htm");
			}
		}

		private void toneEncodeOK_Click(object sender, System.EventArgs e)
		{
			if (m_blToneEncode_NoSaveChangeFlg)
			{
				TwoToneEncToData();
				m_blChangeFlg = true;
			}
			m_blToneEncode_NoSaveChangeFlg = false;
			toneEncodeApplyButton.Enabled = false;

			this.dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
			if (this.dcp2ToneEncode.ParentFloating != null)
			{
				this.dcp2ToneEncode.ParentFloating.Close();
			}

			//プロパティー以外のデータ更新
			if (!this.dcp2ToneTable.IsVisible)
			{
				// After an Encode OK, the Table, System and Parameter panes are the ones committed
				// when hidden.
				TwoToneTBLToData();
				this.dcp2ToneTable.TextTab = TONETABLE_TITLE;
			}
			if (!this.dcp2ToneSystem.IsVisible)
			{
				TwoToneSysToData();
				this.dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
			}
			if (!this.dcp2ToneParameter.IsVisible)
			{
				TwoTonePramToData();
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
			}

			if (this.dcp2ToneEncode.ParentDocked != null)
			{
				this.dcp2ToneEncode.ParentDocked.Close();
			}
			this.topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_2TONC.htm"));
		}

		private void toneEncodeCancel_Click(object sender, System.EventArgs e)
		{
			if (!this.dcp2ToneEncode.Control.ContainsFocus)
			{
				Alt_CDorp();
				return;
			}

			// Reload here follows the same order as the other Cancels: the flag is cleared, the
			// pane is reloaded, and then the hidden panes are reloaded.
			m_ToneCreatFlg = false;
			DataToTwoToneEnc();
			m_blToneEncode_NoSaveChangeFlg = false;
			toneEncodeApplyButton.Enabled = false;

			this.dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
			if (this.dcp2ToneEncode.ParentFloating != null)
			{
				this.dcp2ToneEncode.ParentFloating.Close();
			}

			//表示していない場合はデータを読んで表示する
			if (!this.dcp2ToneTable.IsVisible)
			{
				DataToTwoToneTBL();
				this.dcp2ToneTable.TextTab = TONETABLE_TITLE;
				m_blToneTable_NoSaveChangeFlg = false;
			}
			if (!this.dcp2ToneSystem.IsVisible)
			{
				DataToTwoToneSys();
				this.dcp2ToneSystem.TextTab = TONESYSTEM_TITLE;
				m_blToneSystem_NoSaveChangeFlg = false;
			}
			if (!this.dcp2ToneParameter.IsVisible)
			{
				DataToTwoTonePram();
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE;
				m_blToneParam_NoSaveChangeFlg = false;
			}

			if (this.dcp2ToneEncode.ParentDocked != null)
			{
				this.dcp2ToneEncode.ParentDocked.Close();
			}
			m_ToneCreatFlg = true;
			this.topicsBrowser.Url = new System.Uri(getToipcUri(st_FilePash, "Ce99_Signaling\\HLP_MNU_2TONC.htm"));
		}

		private void toneEncodeApply_Click(object sender, System.EventArgs e)
		{
			// Apply writes only when the Encode pane is unsaved, and it always resets the button
			// and caption.
			if (m_blToneEncode_NoSaveChangeFlg)
			{
				TwoToneEncToData();
				m_blChangeFlg = true;
			}
			m_blToneEncode_NoSaveChangeFlg = false;
			toneEncodeApplyButton.Enabled = false;

			this.dcp2ToneEncode.TextTab = TONEENCODE_TITLE;
		}

		#endregion
	}
}
