/*
 * Drives the five 5-tone setting panes (common, table, system, decode, encode) of the main form.
 * Each pane is found by a shared index 0–4 that selects its menu item, panel, OK/Cancel/Apply
 * buttons and dockable pane from parallel arrays. A pane's unsaved-edit state lives only in its
 * tab text: it counts as changed when the text equals FIVETONE_TITEL_CHECK[index], and saving or
 * cancelling resets it to FIVETONE_TITEL[index]. OK, Cancel and Apply close or save panes through
 * that index, clear the mark, and point the topic browser at the pane's help page. Grid helpers
 * store check marks as cell images and map combo strings to list indexes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Infragistics.Win.UltraWinDock;
using C1.Win.C1FlexGrid;

namespace CE99
{
	public partial class mainScreen : System.Windows.Forms.Form
	{
		#region 変数定義
		/// <summary>
		/// Marks or unmarks a pane as edited by rewriting its tab caption; an index outside 0–4
		/// gives no pane and nothing happens.
		/// </summary>
		private void fiveTone_SetChanged(int id,string str)
		{
			DockableControlPane dcp = FiveTone_GetDCPControl(id);
			if(dcp == null){
				return;
			}
			dcp.TextTab = str;
		}
		/// <summary>
		/// Reports an unsaved edit by comparing the caption with FIVETONE_TITEL_CHECK[id], so it
		/// works only while other code writes exactly that string as the edited caption. An index
		/// outside 0–4 counts as unchanged.
		/// </summary>
		private bool fiveTone_GetChanged(int id)
		{
			DockableControlPane dcp = FiveTone_GetDCPControl(id);
			if(dcp == null){
				return false;
			}
			return dcp.TextTab == FIVETONE_TITEL_CHECK[id];
		}
		#region メニュー・パネル・ボタン関連
		/// <summary>
		/// Every Get…Index/Get…Control pair below lists its controls in the same common, table,
		/// system, decode, encode order. The handlers cast these indexes to ToneIndex, so that
		/// enum's order must match the arrays. The Index form returns -1 for a sender that is not
		/// in the list; the Control form returns null for an index outside 0–4.
		/// </summary>
		private int FiveTone_GetMenuIndex(object sender)
		{
			ToolStripMenuItem[] items = new ToolStripMenuItem[]{
				fiveToneCommonToolStripMenuItem,
				fiveToneTableToolStripMenuItem,
				fiveToneSystemToolStripMenuItem,
				fiveToneDecodeToolStripMenuItem,
				fiveToneEncodeToolStripMenuItem
			};
			for(int i=0;i<items.Length;i++){
				if(sender.Equals(items[i])){
					return i;
				}
			}
			return -1;
		}
		private ToolStripMenuItem FiveTone_GetMenuControl(int index)
		{
			ToolStripMenuItem[] items = new ToolStripMenuItem[]{
				fiveToneCommonToolStripMenuItem,
				fiveToneTableToolStripMenuItem,
				fiveToneSystemToolStripMenuItem,
				fiveToneDecodeToolStripMenuItem,
				fiveToneEncodeToolStripMenuItem
			};
			if(0<=index && index<items.Length){
				return items[index];
			}
			return null;
		}

		private int FiveTone_GetPanelIndex(object sender)
		{
			Panel[] panels = new Panel[]{
				fiveToneCommonPanel,
				fiveToneTablePanel,
				fiveToneSystemPanel,
				fiveToneDecodePanel,
				fiveToneEncodePanel
			};
			for(int i=0;i<panels.Length;i++){
				if(sender.Equals(panels[i])){
					return i;
				}
			}
			return -1;
		}
		private Panel FiveTone_GetPanelControl(int index)
		{
			Panel[] panels = new Panel[]{
				fiveToneCommonPanel,
				fiveToneTablePanel,
				fiveToneSystemPanel,
				fiveToneDecodePanel,
				fiveToneEncodePanel
			};
			if(0<=index && index<panels.Length){
				return panels[index];
			}
			return null;
		}
		private int FiveTone_GetOKButtonIndex(object sender)
		{
			Button[] buttons = new Button[]{
				fiveToneCommonOKButton,
				fiveToneTableOKButton,
				fiveToneSystemOKButton,
				fiveToneDecodeOKButton,
				fiveToneEncodeOKButton
			};
			for(int i=0;i<buttons.Length;i++){
				if(sender.Equals(buttons[i])){
					return i;
				}
			}
			return -1;
		}
		private Button FiveTone_GetOKButtonControl(int index)
		{
			Button[] buttons = new Button[]{
				fiveToneCommonOKButton,
				fiveToneTableOKButton,
				fiveToneSystemOKButton,
				fiveToneDecodeOKButton,
				fiveToneEncodeOKButton
			};
			if(0<=index && index<buttons.Length){
				return buttons[index];
			}
			return null;
		}
		private int FiveTone_GetCancelButtonIndex(object sender)
		{
			Button[] buttons = new Button[]{
				fiveToneCommonCancelButton,
				fiveToneTableCancelButton,
				fiveToneSystemCancelButton,
				fiveToneDecodeCancelButton,
				fiveToneEncodeCancelButton
			};
			for(int i=0;i<buttons.Length;i++){
				if(sender.Equals(buttons[i])){
					return i;
				}
			}
			return -1;
		}
		private Button FiveTone_GetCancelButtonControl(int index)
		{
			Button[] buttons = new Button[]{
				fiveToneCommonCancelButton,
				fiveToneTableCancelButton,
				fiveToneSystemCancelButton,
				fiveToneDecodeCancelButton,
				fiveToneEncodeCancelButton
			};
			if(0<=index && index<buttons.Length){
				return buttons[index];
			}
			return null;
		}
		private int FiveTone_GetApplyButtonIndex(object sender)
		{
			Button[] buttons = new Button[]{
				fiveToneCommonApplyButton,
				fiveToneTableApplyButton,
				fiveToneSystemApplyButton,
				fiveToneDecodeApplyButton,
				fiveToneEncodeApplyButton
			};
			for(int i=0;i<buttons.Length;i++){
				if(sender.Equals(buttons[i])){
					return i;
				}
			}
			return -1;
		}
		private Button FiveTone_GetApplyButtonControl(int index)
		{
			Button[] buttons = new Button[]{
				fiveToneCommonApplyButton,
				fiveToneTableApplyButton,
				fiveToneSystemApplyButton,
				fiveToneDecodeApplyButton,
				fiveToneEncodeApplyButton
			};
			if(0<=index && index<buttons.Length){
				return buttons[index];
			}
			return null;
		}

		private int FiveTone_GetDCPIndex(object sender)
		{
			DockableControlPane[] items = new DockableControlPane[]{
				dcp5ToneCommon,
				dcp5ToneTable,
				dcp5ToneSystem,
				dcp5ToneDecode,
				dcp5ToneEncode
			};
			for(int i=0;i<items.Length;i++){
				if(sender.Equals(items[i])){
					return i;
				}
			}
			return -1;
		}
		private DockableControlPane FiveTone_GetDCPControl(int index)
		{
			DockableControlPane[] items = new DockableControlPane[]{
				dcp5ToneCommon,
				dcp5ToneTable,
				dcp5ToneSystem,
				dcp5ToneDecode,
				dcp5ToneEncode
			};
			if(0<=index && index<items.Length){
				return items[index];
			}
			return null;
		}
		/// <summary>
		/// Has no null check, so id must be 0–4; any other value makes the lookup return null and
		/// the Enabled assignment throws.
		/// </summary>
		private void FiveTone_ApplyEnable(int id,bool val)
		{
			Button ctrl = FiveTone_GetApplyButtonControl(id);
			ctrl.Enabled = val;
		}
		/// <summary>
		/// Fills the grid from the top-left cell; see the overload below.
		/// </summary>
		private void FiveTone_SetCellString(C1FlexGrid grid,string[,] strCell,int eRow,int eCol)
		{
			FiveTone_SetCellString(grid,strCell,0,0,eRow,eCol);
		}
		/// <summary>
		/// Copies strCell into grid rows sRow..eRow-1 and columns sCol..eCol-1, with strCell
		/// indexed relative to the start. For example, sRow=1 and sCol=2 puts strCell[0,0] into
		/// grid[1,2]. strCell must be at least (eRow-sRow) by (eCol-sCol).
		/// </summary>
		private void FiveTone_SetCellString(C1FlexGrid grid,string[,] strCell,int sRow,int sCol,int eRow,int eCol)
		{
			for(int i=sRow;i<eRow;i++){
				for(int j=sCol;j<eCol;j++){
					// An empty string ends the copy for the current row only, leaving its
					// remaining grid cells unchanged; the next row still copies.
					if(strCell[i-sRow,j-sCol].Length == 0){
						break;
					}
					grid[i,j] = strCell[i-sRow,j-sCol];
				}
			}
			return;
		}

		#endregion

		#endregion

		#region RNコントローラウィンドウ

		#region 共通のイベントハンドラ
		/// <summary>
		/// Closes the clicked pane, then saves every hidden pane that still carries the edited
		/// caption, not only the clicked one.
		/// </summary>
		private void fiveToneOKButton_Click(object sender, System.EventArgs e)
		{
			int index = FiveTone_GetOKButtonIndex(sender);
			if (index == -1)
			{
				return;
			}

			// Closing comes before the loop because the loop only saves panes that are no longer
			// visible.
			DockableControlPane pane = FiveTone_GetDCPControl(index);
			if(pane.ParentFloating != null){
				pane.ParentFloating.Close();
			}
			if(pane.ParentDocked != null){
				pane.ParentDocked.Close();
			}

			// Each saved pane gets Apply disabled, its normal caption back, and m_blChangeFlg
			// raised to record that settings changed.
			for (int i = 0; i < (int)ToneIndex.MAX; i++)
			{
				pane = FiveTone_GetDCPControl(i);
				if(pane.IsVisible == false){
					if(fiveTone_GetChanged(i)){
						ToneIndex ix = (ToneIndex)i;
						switch(ix){
							case ToneIndex.COMMON: fiveToneCommon_SaveData();	break;
							case ToneIndex.TABLE:  fiveToneTable_SaveData();	break;
							case ToneIndex.SYSTEM: fiveToneSystem_SaveData();	break;
							case ToneIndex.DECODE: fiveToneDecode_SaveData();	break;
							case ToneIndex.ENCODE: fiveToneEncode_SaveData();	break;
							default:continue;
						}
						FiveTone_ApplyEnable(i,false);
						fiveTone_SetChanged(i,FIVETONE_TITEL[i]);
						m_blChangeFlg = true;
					}
				}
			}
			//ヘルプ表示
			string helpfile = "Ce99_Signaling\\HLP_5TONE_COMMON.htm";
			if(index==(int)ToneIndex.TABLE){
				helpfile = "Ce99_Signaling\\HLP_5TONE_TABLE.htm";
			}else if(index==(int)ToneIndex.SYSTEM){
				helpfile = "Ce99_Signaling\\HLP_5TONE_SYSTEMS.htm";
			}else if(index==(int)ToneIndex.DECODE){
				helpfile = "Ce99_Signaling\\HLP_5TONE_DECODE.htm";
			}else if(index==(int)ToneIndex.ENCODE){
				helpfile = "Ce99_Signaling\\HLP_5TONE_ENCODE.htm";
			}
			fiveTone_TopicKeyWord(helpfile);
		}

		/// <summary>
		/// Mirrors the OK handler but never saves: hidden panes with the edited caption just lose
		/// the mark and have Apply disabled. The edited control values are not reloaded here.
		/// </summary>
		private void fiveToneCancelButton_Click(object sender, System.EventArgs e)
		{
			int index = FiveTone_GetCancelButtonIndex(sender);
			if (index == -1)
			{
				return;
			}

			DockableControlPane pane = FiveTone_GetDCPControl(index);
			if(pane.ParentFloating != null){
				pane.ParentFloating.Close();
			}
			if(pane.ParentDocked != null){
				pane.ParentDocked.Close();
			}
			for (int i = 0; i < (int)ToneIndex.MAX; i++)
			{
				pane = FiveTone_GetDCPControl(i);
				if(pane.IsVisible == false){
					if(fiveTone_GetChanged(i)){
						FiveTone_ApplyEnable(i,false);
						fiveTone_SetChanged(i,FIVETONE_TITEL[i]);
					}
				}
			}
			//ヘルプ表示
			string helpfile = "Ce99_Signaling\\HLP_5TONE_COMMON.htm";
			if(index==(int)ToneIndex.TABLE){
				helpfile = "Ce99_Signaling\\HLP_5TONE_TABLE.htm";
			}else if(index==(int)ToneIndex.SYSTEM){
				helpfile = "Ce99_Signaling\\HLP_5TONE_SYSTEMS.htm";
			}else if(index==(int)ToneIndex.DECODE){
				helpfile = "Ce99_Signaling\\HLP_5TONE_DECODE.htm";
			}else if(index==(int)ToneIndex.ENCODE){
				helpfile = "Ce99_Signaling\\HLP_5TONE_ENCODE.htm";
			}
			fiveTone_TopicKeyWord(helpfile);
		}

		/// <summary>
		/// Saves only the pane that owns the button, whether or not its caption shows an edit. The
		/// pane stays open.
		/// </summary>
		private void fiveToneApplyButton_Click(object sender, System.EventArgs e)
		{
			int index = FiveTone_GetApplyButtonIndex(sender);
			if (index == -1)
			{
				return;
			}
			switch((ToneIndex)index){
				case ToneIndex.COMMON: fiveToneCommon_SaveData();	break;
				case ToneIndex.TABLE:  fiveToneTable_SaveData();	break;
				case ToneIndex.SYSTEM: fiveToneSystem_SaveData();	break;
				case ToneIndex.DECODE: fiveToneDecode_SaveData();	break;
				case ToneIndex.ENCODE: fiveToneEncode_SaveData();	break;
				// An index with no matching ToneIndex case leaves the method before the mark is
				// cleared or the help page changes.
				default:	return;
			}

			FiveTone_ApplyEnable(index,false);
			fiveTone_SetChanged(index,FIVETONE_TITEL[index]);
			m_blChangeFlg = true;
			// Only the common pane moves focus after Apply, to its Cancel button.
			if(index==(int)ToneIndex.COMMON){
				fiveToneCommonCancelButton.Focus();
			}

			//ヘルプ表示
			string helpfile = "Ce99_Signaling\\HLP_5TONE_COMMON.htm";
			if(index==(int)ToneIndex.TABLE){
				helpfile = "Ce99_Signaling\\HLP_5TONE_TABLE.htm";
			}else if(index==(int)ToneIndex.SYSTEM){
				helpfile = "Ce99_Signaling\\HLP_5TONE_SYSTEMS.htm";
			}else if(index==(int)ToneIndex.DECODE){
				helpfile = "Ce99_Signaling\\HLP_5TONE_DECODE.htm";
			}else if(index==(int)ToneIndex.ENCODE){
				helpfile = "Ce99_Signaling\\HLP_5TONE_ENCODE.htm";
			}
			fiveTone_TopicKeyWord(helpfile);
		}

		/// <summary>
		/// Clicking anywhere on a pane's panel brings its dockable pane to the front.
		/// </summary>
		private void fiveTonePanel_Click(object sender, System.EventArgs e)
		{
			int index = FiveTone_GetPanelIndex(sender);
			if (index == -1)
			{
				return;
			}
			DockableControlPane pane = FiveTone_GetDCPControl(index);
			pane.Activate();
		}

		/// <summary>
		/// Builds the help file path from the entry assembly's folder and opens it at the given
		/// keyword in the Windows help viewer.
		/// </summary>
		private void fiveTone_HelpKeyWord(string keyword)
		{
			String path;

			//ヘルプファイル取得
			Assembly asm = Assembly.GetEntryAssembly();
			path = asm.Location;
			// Cuts at the last slash or backslash, which drops the executable name and the
			// separator. CST_HELPFILE_NAME is appended directly after that, with no separator
			// added.
			path = path.Remove(path.LastIndexOfAny(new char[] { '\\', '/' }));
			path += CST_HELPFILE_NAME;
			//ヘルプファイル表示
			Help.ShowHelp(this, path, keyword);
		}
		private void fiveTone_TopicKeyWord(string keyword)
		{
			String path;

			//トピックファイル取得
			Assembly asm = Assembly.GetEntryAssembly();
			path  = "mk:@MSITStore:";
			path += asm.Location;
			// The prefix has no slash or backslash, so the cut still lands on the separator before
			// the executable name.
			path = path.Remove(path.LastIndexOfAny(new char[] { '\\', '/' }));
			path += CST_HELPFILE_NAME;
			//ヘルプファイル表示
			topicsBrowser.Url = new Uri(getToipcUri(path,keyword));

			return;
		}


		/// <summary>
		/// m_5ToneSystemRefresh stays true while every pane builds its controls and is reset to
		/// false at the end. m_5ToneScreenCreateFlg is set only after all five panes are built.
		/// </summary>
		private void fiveTone_FormInit()
		{
			m_5ToneSystemRefresh = true;

			fiveToneCommon_FormInit();
			fiveToneTable_FormInit();
			fiveToneSystem_FormInit();
			fiveToneDecode_FormInit();
			fiveToneEncode_FormInit();

			// Every pane starts with Apply disabled, because nothing has been edited yet, and with
			// all three buttons shown.
			for(int i=0;i<(int)ToneIndex.MAX;i++){
				Button ctrl = FiveTone_GetApplyButtonControl(i);
				ctrl.Enabled = false;
				ctrl.Visible = true;

				Button okctrl = FiveTone_GetOKButtonControl(i);
				okctrl.Visible = true;

				Button canctrl = FiveTone_GetCancelButtonControl(i);
				canctrl.Visible = true;
			}

			m_5ToneScreenCreateFlg = true;
			m_5ToneSystemRefresh = false;

			return;
		}

		/// <summary>
		/// Reloads all five panes unconditionally, open or not, with the refresh flag held true
		/// throughout.
		/// </summary>
		private void fiveTone_LoadData()
		{
			m_5ToneSystemRefresh = true;

			fiveToneCommon_LoadData();
			fiveToneTable_LoadData();
			fiveToneSystem_LoadData();
			fiveToneDecode_LoadData();
			fiveToneEncode_LoadData();

			m_5ToneSystemRefresh = false;

			return;
		}
		/// <summary>
		/// Unlike fiveTone_LoadData, this reloads only hidden panes, so values a user is editing in
		/// an open pane are kept.
		/// </summary>
		private void fiveTone_ShowData()
		{
			m_5ToneSystemRefresh = true;

			//FT1500,FT1200と FT7800,FT8800でリシーバによるサイドトーンのon/off項目を切り替える。
			if(Is5ToneSideTone(m_usFirmwareVersionNum)){
				fiveToneCommonCheck12.Visible = true;
			}else{
				fiveToneCommonCheck12.Visible = false;
			}

			for(int i=0;i<(int)ToneIndex.MAX;i++){
				DockableControlPane pane = FiveTone_GetDCPControl(i);
				if(pane.IsVisible == false){
					ToneIndex ix = (ToneIndex)i;
					switch(ix){
						case ToneIndex.COMMON:	fiveToneCommon_LoadData();	break;
						case ToneIndex.TABLE:	fiveToneTable_LoadData();	break;
						case ToneIndex.SYSTEM:	fiveToneSystem_LoadData();	break;
						case ToneIndex.DECODE:	fiveToneDecode_LoadData();	break;
						case ToneIndex.ENCODE:	fiveToneEncode_LoadData();	break;
						default:continue;
					}
				}
			}

			m_5ToneSystemRefresh = false;

			return;
		}
		/// <summary>
		/// Saves the visible panes that carry the edited caption, the opposite set from the OK
		/// handler's. It leaves m_blChangeFlg alone.
		/// </summary>
		private void fiveTone_SaveData()
		{
			//遷移可能なウインドウ全てを保存しておく！
			for(int i=0;i<(int)ToneIndex.MAX;i++){
				DockableControlPane pane = FiveTone_GetDCPControl(i);
				// The null check and the visibility test mean closed panes are skipped here; the
				// OK handler covers those.
				if(pane != null && pane.IsVisible && fiveTone_GetChanged(i)){
					ToneIndex ix = (ToneIndex)i;
					switch(ix){
						case ToneIndex.COMMON: fiveToneCommon_SaveData();	break;
						case ToneIndex.TABLE:  fiveToneTable_SaveData();	break;
						case ToneIndex.SYSTEM: fiveToneSystem_SaveData();	break;
						case ToneIndex.DECODE: fiveToneDecode_SaveData();	break;
						case ToneIndex.ENCODE: fiveToneEncode_SaveData();	break;
						default:continue;
					}
					FiveTone_ApplyEnable(i,false);
					fiveTone_SetChanged(i,FIVETONE_TITEL[i]);
				}
			}

			return;
		}

		/// <summary>
		/// Ignores fixed header rows and columns and anything past the grid's end. The check state
		/// is held in the cell image, so a checked cell gets an image and empty text, and an
		/// unchecked cell loses the image and shows "-".
		/// </summary>
		private void fiveTone_SetChecked(C1FlexGrid grid,int row,int col,bool chk)
		{
			//バウンドチェック
			if(row < grid.Rows.Fixed || grid.Rows.Count <= row){
				return;
			}
			if(col < grid.Cols.Fixed || grid.Cols.Count <= col){
				return;
			}
			Bitmap bmpTrue	= CE99.Properties.Resources.checkMiddle;
			Bitmap bmpFalse	= CE99.Properties.Resources.checkFalse;
			if(chk == true){
				grid[row,col] = "";
				grid.SetCellImage(row,col, bmpTrue);
			}else{
				grid.SetCellImage(row,col, null );
				grid[row,col] = "-";
			}
			return;
		}

		/// <summary>
		/// Any image in the cell counts as checked, whatever its text. Cells outside the editable
		/// area read as unchecked.
		/// </summary>
		private bool fiveTone_GetChecked(C1FlexGrid grid,int row,int col)
		{
			//バウンドチェック
			if(row < grid.Rows.Fixed || grid.Rows.Count <= row){
				return false;
			}
			if(col < grid.Cols.Fixed || grid.Cols.Count <= col){
				return false;
			}
			Image img = grid.GetCellImage(row,col);
			if(img != null){
				return true;
			}

			return false;
		}

		/// <summary>
		/// Turns a stored index into display text; an index out of range falls back to the first
		/// entry, so mtx must not be empty.
		/// </summary>
		private string fiveTone_GetString(string[] mtx,int val)
		{
			if(0<=val && val<mtx.Length){ return mtx[val]; }
			return mtx[0];
		}
		/// <summary>
		/// Reverse of fiveTone_GetString. The first exact match wins, and an unknown string also
		/// returns 0, so a failed lookup cannot be told apart from the first entry.
		/// </summary>
		private int fiveTone_GetValue(string[] mtx,string str)
		{
			for(int i=0;i<mtx.Length;i++){
				if(str == mtx[i]){
					return i;
				}
			}
			return 0;
		}
		#endregion

		#region 共通
		/// <summary>
		/// The nine common-pane text boxes share one index 0–8 across this lookup and the two unit
		/// tables below.
		/// </summary>
		private int FiveToneCommon_GetTextIndex(object sender)
		{
			TextBox[] texts = new TextBox[]{
				fiveToneCommonText1,
				fiveToneCommonText2,
				fiveToneCommonText3,
				fiveToneCommonText4,
				fiveToneCommonText5,
				fiveToneCommonText6,
				fiveToneCommonText7,
				fiveToneCommonText8,
				fiveToneCommonText9
			};
			for(int i=0;i<texts.Length;i++){
				if(sender.Equals(texts[i])){
					return i;
				}
			}
			return -1;
		}
		private TextBox FiveToneCommon_GetTextControl(int index)
		{
			TextBox[] texts = new TextBox[]{
				fiveToneCommonText1,
				fiveToneCommonText2,
				fiveToneCommonText3,
				fiveToneCommonText4,
				fiveToneCommonText5,
				fiveToneCommonText6,
				fiveToneCommonText7,
				fiveToneCommonText8,
				fiveToneCommonText9
			};
			if(0<=index && index<texts.Length){
				return texts[index];
			}
			return null;
		}
		/// <summary>
		/// Entries 6 and 7 (the seventh and eighth boxes) are in seconds; every other box uses
		/// CST_MILLISECOND. An index outside 0–8 gives null.
		/// </summary>
		private string FiveToneCommon_GetTextUnit(int index)
		{
			string[] unit = new string[]{
				CST_MILLISECOND,
				CST_MILLISECOND,
				CST_MILLISECOND,
				CST_MILLISECOND,
				CST_MILLISECOND,
				CST_MILLISECOND,
				"秒",
				"秒",
				CST_MILLISECOND
			};
			if(0<=index && index<unit.Length){
				return unit[index];
			}
			return null;
		}
		/// <summary>
		/// Runs parallel to the unit strings: 10 wherever the unit is CST_MILLISECOND and 1 for the
		/// two seconds fields. An index outside 0–8 gives 0.
		/// </summary>
		private int FiveToneCommon_GetIntUnit(int index)
		{
			int[] unit = new int[]{
				10,
				10,
				10,
				10,
				10,
				10,
				1,
				1,
				10
			};
			if(0<=index && index<unit.Length){
				return unit[index];
			}
			return 0;
		}
		/// <summary>
		/// Maps the focused common-pane control to its help topic by object identity, so the
		/// entries' order does not matter. A control missing from the table falls back to the
		/// pane's general page.
		/// </summary>
		private string fiveToneCommon_GetKeyWord(object sender)
		{
			string			helpfile	= "Ce99_Signaling\\HLP_5TONE_COMMON.htm";
			ObjectString[]	def			= new ObjectString[]{
				new ObjectString(fiveToneCommonCombo1	,"Ce99_Signaling\\HLP_5G_GRPTONE.htm"	),
				new ObjectString(fiveToneCommonCombo2	,"Ce99_Signaling\\HLP_5G_RPTTONE.htm"	),
				new ObjectString(fiveToneCommonCombo3	,"Ce99_Signaling\\HLP_5G_LGTONE.htm"	),
				new ObjectString(fiveToneCommonCombo4	,"Ce99_Signaling\\HLP_5G_CALL.htm"	),
				new ObjectString(fiveToneCommonCombo5	,"Ce99_Signaling\\HLP_5G_CALL.htm"	),
				new ObjectString(fiveToneCommonCombo6	,"Ce99_Signaling\\HLP_5G_AUTORST.htm"	),
				new ObjectString(fiveToneCommonCheck1	,"Ce99_Signaling\\HLP_5G_COMP.htm"	),
				new ObjectString(fiveToneCommonCheck2	,"Ce99_Signaling\\HLP_5G_COMP.htm"	),
				new ObjectString(fiveToneCommonCheck3	,"Ce99_Signaling\\HLP_5G_COMP.htm"	),
				new ObjectString(fiveToneCommonCheck4	,"Ce99_Signaling\\HLP_5G_COMP.htm"	),
				new ObjectString(fiveToneCommonCheck5	,"Ce99_Signaling\\HLP_5G_COMP.htm"	),
				new ObjectString(fiveToneCommonCheck6	,"Ce99_Signaling\\HLP_5G_COMP.htm"	),
				new ObjectString(fiveToneCommonCheck7	,"Ce99_Signaling\\HLP_5G_COMP.htm"	),
				new ObjectString(fiveToneCommonCheck8	,"Ce99_Signaling\\HLP_5G_COMP.htm"	),
				new ObjectString(fiveToneCommonCheck9	,"Ce99_Signaling\\HLP_5G_CLEAR.htm"	),
				new ObjectString(fiveToneCommonCheck10	,"Ce99_Signaling\\HLP_5G_PTT_CALL.htm"	),
				new ObjectString(fiveToneCommonCheck11	,"Ce99_Signaling\\HLP_5G_RSTBEEP.htm"	),
				new ObjectString(fiveToneCommonCheck12	,"Ce99_Signaling\\HLP_5G_SIDE_TONE.htm"	),
				new ObjectString(fiveToneCommonText1	,"Ce99_Signaling\\HLP_5G_EXFIRST.htm"	),
				new ObjectString(fiveToneCommonText2	,"Ce99_Signaling\\HLP_5G_2PERIOD.htm"	),
				new ObjectString(fiveToneCommonText3	,"Ce99_Signaling\\HLP_5G_LASTGAP.htm"	),
				new ObjectString(fiveToneCommonText4	,"Ce99_Signaling\\HLP_5G_LEADIN.htm"	),
				new ObjectString(fiveToneCommonText5	,"Ce99_Signaling\\HLP_5G_LEADOUT.htm"	),
				new ObjectString(fiveToneCommonText6	,"Ce99_Signaling\\HLP_5G_ACKDEC.htm"	),
				new ObjectString(fiveToneCommonText9	,"Ce99_Signaling\\HLP_5G_DECTIME.htm"	),
				new ObjectString(fiveToneCommonText7	,"Ce99_Signaling\\HLP_5G_BEEPRPT.htm"	),
				new ObjectString(fiveToneCommonText8	,"Ce99_Signaling\\HLP_5G_TXTIME.htm"	)
			};
			for(int i=0;i<def.Length;i++){
				if(sender.Equals(def[i].obj)){
					helpfile = def[i].def;
					break;
				}
			}
			return helpfile;
		}
		#endregion

		#region システム
		/// <summary>
		/// Although named row, the index comes from the selected grid column. Column 0 and any
		/// other sender give the general systems page, and columns above 14 are clamped to the last
		/// entry. For example, LeftCol 20 becomes 14, which gives HLP_5S_DECODE.
		/// </summary>
		private string fiveToneSystem_GetKeyWord(object sender)
		{
			int row=0;
			string strKeyword = "Ce99_Signaling\\HLP_5TONE_SYSTEMS.htm";
			string[] helpTab = new string[]{
				"Ce99_Signaling\\HLP_5TONE_SYSTEMS.htm"		,
				"Ce99_Signaling\\HLP_5S_FORMAT.htm"			,
				"Ce99_Signaling\\HLP_5S_MONI.htm"			,
				"Ce99_Signaling\\HLP_5S_CH.htm"				,
				"Ce99_Signaling\\HLP_5S_CALLSW.htm"			,
				"Ce99_Signaling\\HLP_5S_PTT.htm"			,
				"Ce99_Signaling\\HLP_5S_REP_TONE.htm"		,
				"Ce99_Signaling\\HLP_5S_CALL_TONE.htm"		,
				"Ce99_Signaling\\HLP_5S_ID_TONE.htm"		,
				"Ce99_Signaling\\HLP_5S_FLOW.htm"			,
				"Ce99_Signaling\\HLP_5S_ANI.htm"			,
				"Ce99_Signaling\\HLP_5S_RESET.htm"			,
				"Ce99_Signaling\\HLP_5S_COMPLE.htm"			,
				"Ce99_Signaling\\HLP_5S_DUTY.htm"			,
				"Ce99_Signaling\\HLP_5S_DECODE.htm"
			};
			if(sender.Equals(fiveToneSystemFlexGrid)){
				row = fiveToneSystemFlexGrid.Selection.LeftCol;
				if(14<row){
					row = 14;
				}
			}
			strKeyword = helpTab[row];

			return strKeyword;
		}
		#endregion

		#region 5トーンテーブル設定
		/// <summary>
		/// Uses the selection's bottom row: row 17 maps to the period topic, row 18 to the gap
		/// topic, and every other row to the frequency topic. The general table page is returned
		/// only when the sender is not the grid.
		/// </summary>
		private string fiveToneTable_GetKeyWord(object sender)
		{
			int row=0;
			string strKeyword = "Ce99_Signaling\\HLP_5TONE_TABLE.htm";
			string[] helpTab = new string[]{
				"Ce99_Signaling\\HLP_5TONE_TABLE.htm"		,
				"Ce99_Signaling\\HLP_5T_FREQ.htm"				,
				"Ce99_Signaling\\HLP_5T_PERIOD.htm"			,
				"Ce99_Signaling\\HLP_5T_RGAP.htm"
			};
			if(sender.Equals(fiveToneTableFlexGrid)){
				row = fiveToneTableFlexGrid.Selection.BottomRow;
				if(row == 17){
					row = 2;
				}else if(row == 18){
					row = 3;
				}else{
					row = 1;
				}
			}
			strKeyword = helpTab[row];

			return strKeyword;
		}
		#endregion

		#region デコード
		/// <summary>
		/// Same column-to-topic scheme as the systems pane: the index is the selected column,
		/// column 0 gives the general decode page, and anything above 11 is clamped to the final
		/// entry.
		/// </summary>
		private string fiveToneDecode_GetKeyWord(object sender)
		{
			int row=0;
			string strKeyword = "Ce99_Signaling\\HLP_5TONE_DECODE.htm";
			string[] helpTab = new string[]{
				"Ce99_Signaling\\HLP_5TONE_DECODE.htm"		,
				"Ce99_Signaling\\HLP_5D_CODE.htm"			,
				"Ce99_Signaling\\HLP_5D_TRANCODE.htm"		,
				"Ce99_Signaling\\HLP_5D_ID_DISPLAY.htm"	,
				"Ce99_Signaling\\HLP_5D_DISPLAY.htm"		,
				"Ce99_Signaling\\HLP_5D_MUTEMODE.htm"		,
				"Ce99_Signaling\\HLP_5D_SCAN.htm"			,
				"Ce99_Signaling\\HLP_5D_BEEP_TONE.htm"		,
				"Ce99_Signaling\\HLP_5D_BEEP_MODE.htm"		,
				"Ce99_Signaling\\HLP_5D_STUN.htm"			,
				"Ce99_Signaling\\HLP_5D_AUTOTX.htm"		,
				"Ce99_Signaling\\HLP_5D_EMGOFF.htm"
			};
			if(sender.Equals(fiveToneDecodeFlexGrid)){
				row = fiveToneDecodeFlexGrid.Selection.LeftCol;
				if(11<row){
					row = 11;
				}
			}
			strKeyword = helpTab[row];

			return strKeyword;
		}
		#endregion

		#region エンコード
		/// <summary>
		/// Selected column 0 gives the general encode page; columns above 4 all share the last
		/// entry.
		/// </summary>
		private string fiveToneEncode_GetKeyWord(object sender)
		{
			int row=0;
			string strKeyword = "Ce99_Signaling\\HLP_5TONE_ENCODE.htm";
			string[] helpTab = new string[]{
				"Ce99_Signaling\\HLP_5TONE_ENCODE.htm"		,
				"Ce99_Signaling\\HLP_5E_CODE.htm"			,
				"Ce99_Signaling\\HLP_5E_FIRST.htm"			,
				"Ce99_Signaling\\HLP_5E_TRANDEC.htm"		,
				"Ce99_Signaling\\HLP_5E_TRANBEEP.htm"
			};
			if(sender.Equals(fiveToneEncodeFlexGrid)){
				row = fiveToneEncodeFlexGrid.Selection.LeftCol;
				if(4<row){
					row = 4;
				}
			}
			strKeyword = helpTab[row];

			return strKeyword;
		}
		#endregion

		#region ヘルプ
		/// <summary>
		/// Common-pane help goes to the external help viewer through fiveTone_HelpKeyWord, while
		/// the button handlers use the embedded topic browser.
		/// </summary>
		private void fiveToneCommon_HelpKeyWord(object sender)
		{
			string strKeyWord = "";
			strKeyWord = fiveToneCommon_GetKeyWord(sender);
			fiveTone_HelpKeyWord(strKeyWord);
		}
		#endregion
		private void fiveToneCommon_FormInit()
		{
		}
		#endregion
	}
}
